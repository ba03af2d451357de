/*
 * Handles two jobs for the resource planner. The first is resource dragging: it packs the selected
 * grid rows into typed drag data, then adds dropped assignments to an installation or moves them
 * from one installation to another. A move is saved through the repositories before the in-memory
 * collections and detail grids are changed. The second is a step-by-step guide tour.
 * EnsureGuidesInitialized builds the step array, the text map and the flyout once. SelectGuideStep
 * and the selection-changed handler both write currentGuideStep, and the flyout query reads it to
 * fill in the labels and buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Installation
{
    public partial class ctlResourcePlanner : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The first valid selected row decides which list type is packed. Rows of the other type
        /// are dropped by the as-cast filter, so a mixed selection carries only one kind. Handles
        /// below zero, such as group rows, are skipped. If only those are selected, the result is
        /// null.
        /// </summary>
        private IDataObject GetResourceDragData(GridView view)
        {
            var handles = view.GetSelectedRows().Where(r => r >= 0).ToList();
            if (handles.Count == 0) return null;

            object firstRow = view.GetRow(handles[0]);
            if (firstRow is EMPlannerResourceAssignment)
            {
                var list = handles.Select(r => view.GetRow(r) as EMPlannerResourceAssignment).Where(x => x != null).ToList();
                var data = new DataObject();
                // The data format key is the list type, so a drop target must ask for the same
                // List type to get the rows back.
                data.SetData(typeof(List<EMPlannerResourceAssignment>), list);

                return data;
            }
            else if (firstRow is EMPlannerResource)
            {
                var data = new DataObject();
                List<EMPlannerResource> list = handles
                    .Select(r => view.GetRow(r) as EMPlannerResource)
                    .Where(x => x != null)
                    .ToList();

                data.SetData(typeof(List<EMPlannerResource>), list);
                return data;
            }

            return null;
        }

        /// <summary>
        /// Points every new assignment at the target and adds them to the target's in-memory list
        /// before the database insert runs. If the insert throws, the in-memory list already holds
        /// them.
        /// </summary>
        async Task HandleInsertingNewResourcesToExisting(List<EMPlannerResourceAssignment> newAssignments, EMProjectInstallationSchedule targetInstall)
        {
            foreach (var a in newAssignments)
            {
                a.InstallationID = targetInstall.ID;
            }

            targetInstall.PlannerResources.AddRange(newAssignments);
            // Each call opens its own data context and disposes it once the insert is awaited.
            using (var context = new EMDataContext())
            {
                EMPlannerResourceAssignmentRepository resourceAssignmentRepo = new EMPlannerResourceAssignmentRepository(context);
                await resourceAssignmentRepo.InsertAssignmentsAsync(newAssignments);
            }
        }

        /// <summary>
        /// Only the first assignment's InstallationID is used to find the source installation in
        /// the existing-installations grid. All dragged assignments are therefore expected to come
        /// from that one installation.
        /// </summary>
        private async Task HandleMovingResourcesFromExisting(List<EMPlannerResourceAssignment> toBeAssigned, EMProjectInstallationSchedule targetInstallation)
        {
            if (toBeAssigned == null || toBeAssigned.Count == 0) return;

            // Extract old installation details
            var oldInstallId = toBeAssigned.Select(o => o.InstallationID).FirstOrDefault();
            var oldRowHandle = viewModifyExistingInstallations.LocateByValue("ID", oldInstallId);
            var oldInstall = viewModifyExistingInstallations.GetRow(oldRowHandle) as EMProjectInstallationSchedule;

            // Find what resources are old vs new
            var curInstallers = targetInstallation.Installers.Select(s => s.Installer.Trim()).ToHashSet();
            var curSubs = targetInstallation.SubContractors.Select(s => s.SubContractor.ID).ToHashSet();
            var curTrucks = targetInstallation.InstallTrucks.Select(s => s.TruckID).ToHashSet();

            // Installers are matched by trimmed name, while subcontractors and trucks are matched
            // by resource ID. This matches how the target's sets are built above.
            var newInstNames = toBeAssigned.Where(t => t.ResourceType == EMPlannerResource.PlannerResourceType.Installer).Select(t => t.Name.Trim()).ToHashSet();
            var newSubIds = toBeAssigned.Where(t => t.ResourceType == EMPlannerResource.PlannerResourceType.Subcontractor).Select(t => t.ResourceID).ToHashSet();
            var newTruckIds = toBeAssigned.Where(t => t.ResourceType == EMPlannerResource.PlannerResourceType.Truck).Select(t => t.ResourceID).ToHashSet();

            // A resource moves only if the source installation has it, the user dragged it, and
            // the target does not already have it. For example, dragging installers A and B onto a
            // target that already has B moves only A.
            var newInstallers = oldInstall.Installers.Where(r => !curInstallers.Contains(r.Installer.Trim()) && newInstNames.Contains(r.Installer.Trim())).ToList();
            var newSubs = oldInstall.SubContractors.Where(r => !curSubs.Contains(r.SubContractor.ID) && newSubIds.Contains(r.SubContractor.ID)).ToList();
            var newTrucks = oldInstall.InstallTrucks.Where(r => !curTrucks.Contains(r.TruckID) && newTruckIds.Contains(r.TruckID)).ToList();

            // Update existing installers, subcontractors and trucks to have new installation IDs
            foreach (var newInstaller in newInstallers)
            {
                // Moved installers take the target installation's start and end dates as their
                // working times.
                newInstaller.InstallationId = targetInstallation.ID;
                newInstaller.StartTime = targetInstallation.StartDate;
                newInstaller.EndTime = targetInstallation.EndDate;
            }
            foreach (var sub in newSubs)
            {
                sub.InstallID = targetInstallation.ID;
            }
            foreach (var truck in newTrucks)
            {
                truck.InstallationID = targetInstallation.ID;
            }


            // Changes are saved before the UI collections are touched. Each resource kind is
            // written only when it has something to move.
            using (var context = new EMDataContext())
            {
                EMProjectInstallationRepository installationRepo = new EMProjectInstallationRepository(context);
                if (newInstallers.Any())
                {
                    // Installers are passed as the already-updated link objects. Subcontractors
                    // and trucks are passed below as link-record IDs together with the target ID.
                    await installationRepo.MoveInstallersAsync(newInstallers);
                }
                if (newSubs.Any())
                {
                    // x.ID is the link record's own ID, not SubContractor.ID, which was used for
                    // matching.
                    var subIds = newSubs.Select(x => x.ID).ToHashSet();
                    await installationRepo.MoveSubcontractorsAsync(subIds, targetInstallation.ID);
                }
                if (newTrucks.Any())
                {
                    var truckIds = newTrucks.Select(x => x.ID).ToHashSet();
                    await installationRepo.MoveTrucksAsync(truckIds, targetInstallation.ID);
                }
            }

            // Finally, sync the user interfaces by removing old resources, and inserting new resources
            var movedAssignments = toBeAssigned.Where(a =>
                    (a.ResourceType == EMPlannerResource.PlannerResourceType.Installer && newInstallers.Any(i => i.Installer.Trim() == a.Name.Trim())) ||
                    (a.ResourceType == EMPlannerResource.PlannerResourceType.Subcontractor && newSubs.Any(s => s.SubContractor.ID == a.ResourceID)) ||
                    (a.ResourceType == EMPlannerResource.PlannerResourceType.Truck && newTrucks.Any(t => t.TruckID == a.ResourceID))
                ).ToList();

            // movedAssignments is filtered with the same lists that were saved. An assignment
            // whose resource was already on the target therefore stays in the source
            // installation's PlannerResources. Each moved assignment is taken out of the source,
            // given the target's ID and dates, and then added to the target.
            foreach (var assignment in movedAssignments)
            {
                oldInstall.PlannerResources.Remove(assignment);

                assignment.InstallationID = targetInstallation.ID;
                assignment.StartDate = targetInstallation.StartDate;
                assignment.EndDate = targetInstallation.EndDate;
                targetInstallation.PlannerResources.Add(assignment);
            }

            // Moves the link objects themselves between the source and target collections, so both
            // installations' lists match what was saved.
            foreach (var installer in newInstallers)
            {
                oldInstall.Installers.Remove(installer);
                targetInstallation.Installers.Add(installer);
            }
            foreach (var sub in newSubs)
            {
                oldInstall.SubContractors.Remove(sub);
                targetInstallation.SubContractors.Add(sub);
            }
            foreach (var truck in newTrucks)
            {
                oldInstall.InstallTrucks.Remove(truck);
                targetInstallation.InstallTrucks.Add(truck);
            }

            // Refresh detail grids
            RefreshInstallationDetail(oldInstall);
            // Both installations are refreshed, so the emptied source and the filled target show
            // their new contents.
            RefreshInstallationDetail(targetInstallation);
        }
        /// <summary>
        /// Finds the installation's master row by ID and does nothing if it is not in the grid.
        /// Only detail relation 0 is refreshed, re-laid out and cleared of selection, and only when
        /// that detail is currently a GridView.
        /// </summary>
        private void RefreshInstallationDetail(EMProjectInstallationSchedule installation)
        {
            int masterRow = viewModifyExistingInstallations.LocateByValue("ID", installation.ID);
            if (masterRow < 0) return;

            var detail = viewModifyExistingInstallations.GetDetailView(masterRow, 0) as GridView;
            if (detail != null)
            {
                detail.RefreshData();
                detail.LayoutChanged();
                detail.ClearSelection();
            }
        }
        /// <summary>
        /// Runs its setup only once, because guideSteps acts as the built flag. The array order
        /// sets the step numbers shown in the flyout, and guideText is keyed by the same Guide
        /// objects. The early return also keeps the event handler from being subscribed more than
        /// once.
        /// </summary>
        void EnsureGuidesInitialized()
        {
            if (guideSteps != null) return;

            guideSteps = new[]
            {
                guideSelectedWeek, guideFilters, guideAvailableResources, guideResourceInstallations,
                guideScheduleSelected, guideModifyExisting, guideResourceTimeline
            };
            guideText = new Dictionary<Guide, (string, string)>
            {
                [guideSelectedWeek] = ("Select a Week", "Pick any day to select its week (Monday - Sunday). All three tabs will load the installations for that week."),
                [guideFilters] = ("Filters", "Filter by division, type, or project manager, then click Apply Filters to reload installations. A week must be selected first."),
                [guideAvailableResources] = ("Resources Panel", "Installers, subcontractors, and trucks available to schedule. Availability updates based on the installations you select."),
                [guideResourceInstallations] = ("Planning Grid", "All installations for the selected week. Changing your selection updates availability in the Resources Panel."),
                [guideScheduleSelected] = ("Schedule Selected", "Review resource assignments for each selected installation and adjust time, installing product, and subcontractor crew size."),
                [guideModifyExisting] = ("Modify Existing", "Drag resources from the Resources Panel onto an installation, drag between installations to move them, or remove them."),
                [guideResourceTimeline] = ("Resource Timeline", "A read-only view of the resources scheduled for the selected week.")
            };

            BuildGuideFlyout();
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged; // Keeps the current step in sync when the user selects guides themselves
        }
        private void adornerUIManagerGuides_SelectedElementChanged(object sender, DevExpress.Utils.VisualEffects.AdornerUIEventArgs e)
        {
            // Maps the element the user clicked to its step index by reference. An element not in
            // guideSteps leaves the current step unchanged.
            int index = Array.FindIndex(guideSteps, g => ReferenceEquals(g, e.Element));
            if (index >= 0) currentGuideStep = index;
        }

        /// <summary>
        /// All sizes go through LogicalToDeviceUnits so they scale with DPI. In WinForms, the
        /// control added last is docked first. That is why controls are added bottom-up: the title
        /// lands on top, then the step label, then the description, then the navigation row.
        /// </summary>
        private void BuildGuideFlyout()
        {
            int padding = LogicalToDeviceUnits(12);
            guideFlyout = new DevExpress.XtraEditors.PanelControl
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Width = LogicalToDeviceUnits(360),
                Padding = new Padding(padding)
            };

            lblGuideTitle = new DevExpress.XtraEditors.LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical
            };
            lblGuideTitle.Appearance.FontStyleDelta = FontStyle.Bold;
            lblGuideTitle.Appearance.FontSizeDelta = 2;

            lblGuideStep = new DevExpress.XtraEditors.LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical,
                Padding = new Padding(0, 0, 0, padding / 2)
            };
            // The step counter uses the skin's disabled-text colour, so it reads as secondary
            // text.
            lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;

            lblGuideDescription = new DevExpress.XtraEditors.LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical,
                Padding = new Padding(0, 0, 0, padding)
            };
            lblGuideDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            var navPanel = new DevExpress.XtraEditors.PanelControl
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Dock = DockStyle.Top,
                Height = LogicalToDeviceUnits(32)
            };

            int buttonWidth = LogicalToDeviceUnits(75);
            int spacingWidth = LogicalToDeviceUnits(6);
            btnGuideNext = new DevExpress.XtraEditors.SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = buttonWidth };
            btnGuideBack = new DevExpress.XtraEditors.SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = buttonWidth };
            var btnGuideSkip = new DevExpress.XtraEditors.SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = buttonWidth };

            // Next and Back may pass indexes outside the range. SelectGuideStep ignores one below
            // zero and closes the tour past the end.
            btnGuideNext.Click += (_, __) => SelectGuideStep(currentGuideStep + 1);
            btnGuideBack.Click += (_, __) => SelectGuideStep(currentGuideStep - 1);
            btnGuideSkip.Click += (_, __) => CloseGuides();

            // With right docking, Next is docked first and sits at the far right, followed by the
            // spacer and then Back. Skip is docked left.
            navPanel.Controls.Add(btnGuideBack);
            navPanel.Controls.Add(new DevExpress.XtraEditors.PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Right, Width = spacingWidth });
            navPanel.Controls.Add(btnGuideNext);
            navPanel.Controls.Add(btnGuideSkip);

            guideFlyout.Controls.Add(navPanel);
            guideFlyout.Controls.Add(lblGuideDescription);
            guideFlyout.Controls.Add(lblGuideStep);
            guideFlyout.Controls.Add(lblGuideTitle);
        }


        /// <summary>
        /// An index past the last step closes the tour, which is how the Finish button works: with
        /// seven steps, index 7 closes. Three of the guides point at controls on tab pages, so
        /// their page is selected before the element. This makes the target visible when the
        /// adorner highlights it.
        /// </summary>
        private void SelectGuideStep(int index)
        {
            if (index < 0) return;
            if (index >= guideSteps.Length)
            {
                CloseGuides();
                return;
            }

            var target = guideSteps[index];
            if (ReferenceEquals(target, guideResourceInstallations)) tabControlInstallations.SelectedTabPage = tabPageGrid;
            else if (ReferenceEquals(target, guideModifyExisting)) tabControlInstallations.SelectedTabPage = tabPageModifyExisting;
            else if (ReferenceEquals(target, guideResourceTimeline)) tabControlInstallations.SelectedTabPage = tabPageTimeline;
            
            currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(target);
        }

        private void CloseGuides()
        {
            // Only hides the guides. currentGuideStep keeps its value, so reopening the tour
            // starts from that step.
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.False;
        }

        /// <summary>
        /// Rebuilds the shared flyout for the current step each time it is requested, and does
        /// nothing until the guides are initialized. On the last of seven steps it shows "Step 7 of
        /// 7" and relabels Next as "Finish". Back is disabled on the first step.
        /// </summary>
        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e)
        {
            if (guideSteps == null) return;

            int step = currentGuideStep;
            var guideStep = guideText[guideSteps[step]];
            lblGuideTitle.Text = guideStep.Item1;
            lblGuideStep.Text = $"Step {step + 1} of {guideSteps.Length}";
            lblGuideDescription.Text = guideStep.Item2;

            btnGuideBack.Enabled = step > 0;
            btnGuideNext.Text = step == guideSteps.Length - 1 ? "Finish" : "Next";

            // The layout is forced here so the docked navigation panel's Bottom reflects the new
            // label text before the height is worked out.
            guideFlyout.PerformLayout();

            // Size the flyout to end just below the navigation buttons
            var anchor = btnGuideNext.Parent;
            // The height is the navigation panel's bottom edge plus the flyout's bottom padding.
            guideFlyout.Height = anchor.Bottom + guideFlyout.Padding.Bottom;

            e.Control = guideFlyout;
        }


        /// <summary>
        /// Shows the whole week that contains the chosen date instead of the date itself. The year
        /// appears once unless the week crosses a year boundary, and the end month is left out when
        /// it matches the start month.
        /// </summary>
        private void txtCurrentWeek_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value == null) return;

            DateTime selectedDate = Convert.ToDateTime(e.Value);
            DateTime weekStart = GetWeekStart(selectedDate);
            // weekEnd is always six days after weekStart, so the displayed range covers seven days
            // inclusive.
            DateTime weekEnd = weekStart.AddDays(6); // Sunday (Monday + 6)

            // Format like "Mar 9 - 15, 2026" or "Feb 23 - Mar 1, 2026"
            if (weekStart.Year == weekEnd.Year)
            {
                if (weekStart.Month == weekEnd.Month)
                    e.DisplayText = $"{weekStart:MMM d} - {weekEnd:d, yyyy}";
                else
                    e.DisplayText = $"{weekStart:MMM d} - {weekEnd:MMM d, yyyy}";
            }
            else
            {
                e.DisplayText = $"{weekStart:MMM d, yyyy} - {weekEnd:MMM d, yyyy}";
            }
        }

        /// <summary>
        /// Disposes the designer components container, when there is one, before calling the base
        /// control's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
