/*
 * Loads one Monday-based week of installations for a resource planner and binds them to two grids
 * and a scheduler timeline. It also flattens each installation's installers, subcontractors and
 * trucks into the shared AllAssignments list. A division change reloads the drop-downs and the
 * resource pool. Picking a calendar date snaps to the week start, locks the timeline to that week
 * and reloads it. Availability is recomputed per resource by testing the time overlap between its
 * assignments and the selected installations, which fills each resource's status and conflict
 * list. Ribbon handlers print work orders or pick lists for the selected rows, or open a window to
 * add an installation.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraScheduler;

#endregion

namespace mirevik.Installation;

public partial class ctlResourcePlanner : XtraUserControl
{
	/// <summary>
	/// Returns at once until a week start has been set. Otherwise it queries the seven days from
	/// plannerWeekStart with the three filter combos and CorpDivId, rebuilds AllAssignments, and
	/// rebinds both grids and the scheduler. The loading panels are hidden in the finally block, so
	/// they go away even if the query throws.
	/// </summary>
	async Task LoadPlannerWeek()
	{
		if (plannerWeekStart == default) return;

		viewResourceInstallations.LoadingPanelVisible = true;
		viewModifyExistingInstallations.LoadingPanelVisible = true;

		try
		{
			// A filter that has nothing or everything checked comes back as null, so the
			// repository gets a list only for a partial selection.
			var projectManagers = GetCheckedValuesOrNull(cboPM);
			var divisions = GetCheckedValuesOrNull(cboInstallDivision);
			var types = GetCheckedValuesOrNull(cboInstallType);
			// Load data
			using (var context = new EMDataContext())
			{
				var instRepo = new EMProjectInstallationRepository(context);

				// The end bound is the start plus seven days, so a Monday 00:00 start gives the
				// following Monday 00:00 as the end.
				var installs = await instRepo.GetInstallationsForResourcePlannerAsync(
					plannerWeekStart, plannerWeekStart.AddDays(7), projectManagers, divisions, types, CorpDivId);

				gridResourceInstallations.DataSource = installs;

				// Clearing first keeps a reload from piling the previous week's or previous
				// filter's rows on top of the new ones.
				AllAssignments.Clear();
				foreach(var install in installs)
				{
					string projName = install.Project.ProjectName.Trim();

					// Installers are the only resources with their own times, and a null StartTime
					// or EndTime falls back to the installation's date. Subcontractors and trucks
					// below take the installation's span.
					foreach (var installer in install.Installers)
						AllAssignments.Add(new EMPlannerResourceAssignment
						{
							ResourceID = installer.DropDownListID,
							ResourceTableID = installer.ID,
							Name = installer.Installer,
							ProjectID = install.Project.ID,
							ProjectName = projName,
							EndDate = installer.EndTime ?? install.EndDate,
							StartDate = installer.StartTime ?? install.StartDate,
							InstallationID = install.ID,
							ResourceType = EMPlannerResource.PlannerResourceType.Installer,
						});

					// 2. Sub-contractors
					foreach (var sub in install.SubContractors)
						AllAssignments.Add(new EMPlannerResourceAssignment
						{
							ResourceID = sub.SubContractor.ID,
							ResourceTableID = sub.ID,
							Name = sub.SubContractor.Name,
							ProjectID = install.Project.ID,
							ProjectName = projName,
							EndDate = install.EndDate,
							StartDate = install.StartDate,
							InstallationID = install.ID,
							ResourceType = EMPlannerResource.PlannerResourceType.Subcontractor
						});

					// 3. Trucks
					foreach (var truck in install.InstallTrucks)
						AllAssignments.Add(new EMPlannerResourceAssignment
						{
							ResourceID = truck.TruckID,
							ResourceTableID = truck.ID,
							Name = truck.Name,
							ProjectID = install.Project.ID,
							ProjectName = projName,
							EndDate = install.EndDate,
							StartDate = install.StartDate,
							InstallationID = install.ID,
							ResourceType = EMPlannerResource.PlannerResourceType.Truck
						});
				}
				// Grouping by installation gives each installation its own assignment list.
				// Installations with no resources are skipped and keep their PlannerResources
				// unchanged.
				var resourceLookup = AllAssignments.GroupBy(x => x.InstallationID).ToDictionary(x => x.Key, x=>x.ToList());

				foreach (var install in installs)
				{
					if (!resourceLookup.TryGetValue(install.ID, out var resources))
						continue;

					if (resources == null || resources.Count == 0)
						continue;

					install.PlannerResources = resources;
				}
				// This grid gets a BindingList over the same installation objects the first grid
				// shows, so both see the PlannerResources attached above.
				gridModifyExistingInstallations.DataSource = new BindingList<EMProjectInstallationSchedule>(installs);
			}
			// The mapping strings must match property names on the assignment class. Renaming one
			// of those properties breaks the binding.
			schedulerDataStorage.Appointments.DataSource = AllAssignments;
			schedulerDataStorage.Appointments.Mappings.AppointmentId = "InstallationID";
			schedulerDataStorage.Appointments.Mappings.Start = "StartDate";
			schedulerDataStorage.Appointments.Mappings.End = "EndDate";
			schedulerDataStorage.Appointments.Mappings.Subject = "Subject";
			schedulerDataStorage.Appointments.Mappings.ResourceId = "SchedulerResourceID";

			// Only resources with at least one assignment this week become timeline rows. This
			// narrows the full pool that the division handler bound.
			var activeResourceIds = AllAssignments
												.Select(x => x.SchedulerResourceID)
												.ToHashSet();

			var schedulerResources = AllResources
									.Where(r => activeResourceIds.Contains(r.SchedulerResourceID))
									.ToList();

			schedulerDataStorage.Resources.DataSource = schedulerResources;
		}
		finally
		{
			viewResourceInstallations.LoadingPanelVisible = false;
			viewModifyExistingInstallations.LoadingPanelVisible = false;
		}
	}
	/// <summary>
	/// Stores the chosen division's ID and runs the four loaders concurrently, waiting for all of
	/// them before binding AllResources so the grid and the scheduler see the complete pool. The
	/// resource mappings set here are reused when LoadPlannerWeek later rebinds a subset.
	/// </summary>
	async void barCorpDiv_EditValueChanged(object sender, EventArgs e)
	{
		CorpDivId = (barCorpDiv.EditValue as EMCorporateDivision).ID;
		await Task.WhenAll(
			LoadDropDowns(),
			LoadInstallers(),
			LoadSubcontractors(),
			LoadTrucks());

		gridAvailableResources.DataSource = AllResources;
		viewAvailableResources.BestFitColumns();

		schedulerDataStorage.Resources.DataSource = AllResources;
		schedulerDataStorage.Resources.Mappings.Id = "SchedulerResourceID";
		schedulerDataStorage.Resources.Mappings.Caption = "Name";
	}

	async void calendarControl_DateTimeCommit(object sender, EventArgs e)
	{
		var weekStart = GetWeekStart(calendarControl.DateTime);

		// Closes the ribbon popup that hosts the calendar once a date is committed.
		var editor = ribbonControl1.Manager.ActiveEditor as PopupContainerEdit;
		editor?.ClosePopup();

		// Picking another day of the same week changes nothing and skips the query.
		if (weekStart == plannerWeekStart)
			return;

		plannerWeekStart = weekStart;
		barSelectedWeek.EditValue = weekStart;

		// The timeline is moved to the new week before the data loads, so the appointments land in
		// the visible range.
		SetTimelineWeek();

		await LoadPlannerWeek();

	}
	/// <summary>
	/// With 3 of 5 items checked it returns those 3 strings; with 0 or 5 checked it returns null.
	/// The Cast requires the checked values to be strings.
	/// </summary>
	List<string> GetCheckedValuesOrNull(
	RepositoryItemCheckedComboBoxEdit combo)
	{
		var values = combo
			.Items
			.GetCheckedValues()
			.Cast<string>()
			.ToList();

		if (values == null ||
			values.Count == 0 ||
			values.Count == combo.Items.Count)
			return null;

		return values;
	}
	DateTime GetWeekStart(DateTime date)
	{
		// Monday = 0 ... Saturday = 5, Sunday = 6
		int mondayBasedDay = ((int)date.DayOfWeek + 6) % 7;

		return date.Date.AddDays(-mondayBasedDay);
	}
	/// <summary>
	/// Recomputes every resource's status against the rows currently selected in the installations
	/// grid. Grid refreshes are suspended until the finally block.
	/// </summary>
	void RecalculateResourceAvailability()
	{
		viewAvailableResources.LoadingPanelVisible = true;
		gridAvailableResources.BeginUpdate();          // prevent UI refresh overhead
		viewAvailableResources.BeginDataUpdate();      // batch updates
		try
		{
			// 1. Get selected installations
			var selectedInstallations = viewResourceInstallations.GetSelectedRows()
					.Where(x => x >= 0)
					.Select(x => viewResourceInstallations.GetRow(x) as EMProjectInstallationSchedule)
					.Where(x => x != null)
					.ToList();

			// 2. Precompute assignment lookup once
			var assignmentLookup = AllAssignments
				.GroupBy(x => new { x.ResourceType, Name = x.Name.Trim() })
				.ToDictionary(
					x => (x.Key.ResourceType, x.Key.Name.Trim()),
					x => x.ToList());


			// 3. Recalculate each resource
			foreach (var resource in AllResources)
			{
				assignmentLookup.TryGetValue((resource.ResourceType, resource.Name.Trim()), out var filteredAssignments);
				CalculateAvailability(resource, selectedInstallations, filteredAssignments ?? new List<EMPlannerResourceAssignment>());
			}
		}
		finally
		{
			// Re-enabling list events and resetting the bindings makes the grid reload every
			// changed row in one pass.
			AllResources.RaiseListChangedEvents = true;
			AllResources.ResetBindings();

			viewAvailableResources.EndDataUpdate();
			viewResourceInstallations.RefreshData();
			gridAvailableResources.EndUpdate();
			viewAvailableResources.LoadingPanelVisible = false;
		}
	}

	/// <summary>
	/// Counts the selected installations whose span overlaps none of the resource's assignments.
	/// The test is strict, so an assignment ending exactly when an installation starts is no
	/// conflict. A resource already assigned to a selected installation conflicts with it, because
	/// its own assignment overlaps it. With 2 selected and 1 free the result is Partial; with none
	/// selected both counts are 0 and the status is Available.
	/// </summary>
	void CalculateAvailability(EMPlannerResource resource, List<EMProjectInstallationSchedule> selectedInstallations, List<EMPlannerResourceAssignment> assignments)
	{
		resource.SelectedInstallationCount = selectedInstallations.Count;
		resource.AvailableInstallationCount = 0;
		if (resource.Conflicts == null)
			resource.Conflicts = new List<EMPlannerResourceConflict>();
		// Conflicts are rebuilt on every call. An assignment overlapping several selected
		// installations is added once per installation.
		resource.Conflicts.Clear();
		foreach (var install in selectedInstallations)
		{
			if (resource.SelectedInstallationCount == 0)
			{
				resource.AvailabilityStatus = EMPlannerResource.PlannerAvailabilityStatus.None;
				return;
			}

			var conflicts = assignments
				.Where(x => x.Name.Trim() == resource.Name.Trim())
				.Where(x => x.ResourceType == resource.ResourceType)
				.Where(x => x.StartDate < install.EndDate && x.EndDate > install.StartDate)
				.ToList();

			if (conflicts.Count == 0)
			{
				resource.AvailableInstallationCount++;
			}
			else
			{
				foreach (var item in conflicts)
				{
					resource.Conflicts.Add(new EMPlannerResourceConflict
					{
						ResourceID = item.ResourceID,
						Name = item.Name,
						ProjectID = item.ProjectID,
						EndDate = item.EndDate,
						StartDate = item.StartDate,
						ProjectName = item.ProjectName,
						ResourceType = item.ResourceType,
					});
				}
			}
		}


		// Result
		if (resource.AvailableInstallationCount == resource.SelectedInstallationCount)
		{
			resource.AvailabilityStatus = EMPlannerResource.PlannerAvailabilityStatus.Available;
		}
		else if (resource.AvailableInstallationCount == 0)
		{
			resource.AvailabilityStatus = EMPlannerResource.PlannerAvailabilityStatus.Conflict;
		}
		else
		{
			resource.AvailabilityStatus = EMPlannerResource.PlannerAvailabilityStatus.Partial;
		}
	}
	void ApplyResourceTypeFilter(EMPlannerResource.PlannerResourceType resourceType)
	{
		var column = viewAvailableResources.Columns["ResourceType"];
		if (column == null)
			return;

		viewAvailableResources.BeginUpdate();

		try
		{
			column.ClearFilter();

			// The filter is cleared first, so choosing All leaves the grid unfiltered.
			if (resourceType == EMPlannerResource.PlannerResourceType.All)
				return;

			// The enum's name is used as the value, so Truck gives [ResourceType] = 'Truck'.
			column.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(
				$"[{nameof(EMPlannerResource.ResourceType)}] = '{resourceType}'");
		}
		finally
		{
			viewAvailableResources.EndUpdate();
		}
	}
	/// <summary>
	/// The start, the limit interval and the visible interval are all the same seven-day span, so
	/// the timeline cannot scroll outside the loaded week.
	/// </summary>
	void SetTimelineWeek()
	{
		DateTime start = plannerWeekStart.Date;
		DateTime end = start.AddDays(7);

		TimeInterval weekInterval = new DevExpress.XtraScheduler.TimeInterval(start, end);

		// Set scheduler start date
		schedulerResourceTimeline.Start = start;

		// Lock scheduler to this week only
		schedulerResourceTimeline.LimitInterval = weekInterval;

		// Also force timeline range
		TimelineView timelineView = schedulerResourceTimeline.TimelineView;

		TimeIntervalCollection intervals = new DevExpress.XtraScheduler.TimeIntervalCollection();
		intervals.Add(weekInterval);

		timelineView.SetVisibleIntervals(intervals);
	}
	/// <summary>
	/// Builds the cross product of installations and resources, so 2 installations and 3 resources
	/// give 6 entries, each with quantity 1. Each entry keeps only the resource's conflicts that
	/// overlap that installation, and a null Conflicts list gives an empty one.
	/// </summary>
	List<EMPlannerProposedAssignment> BuildProposedAssignments(List<EMProjectInstallationSchedule> installations, List<EMPlannerResource> resources)
	{
		var list = new List<EMPlannerProposedAssignment>();
		foreach (var installation in installations)
		{
			foreach (var resource in resources)
			{
				var conflicts = resource.Conflicts?.Where(conflict => conflict.StartDate < installation.EndDate && conflict.EndDate > installation.StartDate).ToList() ?? new EMPlannerResourceConflict[0].ToList();
				list.Add(new EMPlannerProposedAssignment
				{
					Installation = installation,
					Resource = resource,
					StartTime = installation.StartDate,
					EndTime = installation.EndDate,
					Conflicts = conflicts,
					HasConflict = conflicts?.Count > 0,
					Quantity = 1
				});
			}
		}

		return list;
	}

	async void barApplyFilters_ItemClick(object sender, ItemClickEventArgs e)
	{
		// Applying the filters reloads the whole week with the current combo selections.
		await LoadPlannerWeek();
	}
	void ResourceFilter_Click(object sender, EventArgs e)
	{
		// Each filter button's Tag must hold a PlannerResourceType, or the cast below fails.
		var clickedButton = (CheckButton)sender;
		if (clickedButton == null)
			return;

		var resourceButtons = new[]
		{
			btnAllResources,
			btnInstallers,
			btnSubs,
			btnTrucks
		};

		// belt-and-suspenders: explicit radio behavior
		foreach (var button in resourceButtons)
		{
			// Only the clicked button stays checked.
			button.Checked = (button == clickedButton);
		}
		ApplyResourceTypeFilter(
			(EMPlannerResource.PlannerResourceType)clickedButton.Tag);
	}

	/// <summary>
	/// One selected row opens a single report with the installation and project IDs. Several rows
	/// open one multi report with the IDs comma-joined, such as "12,15,20".
	/// </summary>
	void barWorkOrder_ItemClick(object sender, ItemClickEventArgs e)
	{
		var selected = viewResourceInstallations.GetSelectedRows()
			.Where(r => r >= 0)
			.Select(r => viewResourceInstallations.GetRow(r) as EMProjectInstallationSchedule)
			.ToList();

		if (selected == null || selected.Count == 0)
		{
			XtraMessageBox.Show(
				"Please select at least one Installation to print a Work Order for.",
				"No Selection",
				MessageBoxButtons.OK,
				MessageBoxIcon.Error);
			return;
		}

		if (selected.Count == 1)
		{
			// Single work order
			var i = selected.First();
			subs.OpenReport(
				"WorkOrder",
				Globals.LoggedInUser.ID.ToString(),
				i.ID.ToString(),
				i.Project.ID.ToString(),
				$"Work Order Project {i.Project.ID}",
				$"Work Order for Project {i.Project.ID} - {i.Project.ProjectName}"
			);
		}
		else
		{
			// Multiple work orders — pass IDs as comma-delimited string
			var installIds = string.Join(",", selected.Select(i => i.ID));

			subs.OpenReport(
				"WorkOrderMulti",
				Globals.LoggedInUser.ID.ToString(),
				installIds,
				null,
				"Work Orders", $"Work Order for Multiple Projects");
		}
	}

	void barPrintPickLists_ItemClick(object sender, ItemClickEventArgs e)
	{
		// One pick list is opened per distinct start date, in date order, so three installations
		// on two days give two reports.
		var selectedDates = viewResourceInstallations.GetSelectedRows()
			.Where(r => r >= 0)
			.Select(r => viewResourceInstallations.GetRow(r) as EMProjectInstallationSchedule)
			.Where(x => x != null)
			.Select(x => x.StartDate.Date)
			.Distinct()
			.OrderBy(x => x)
			.ToList();

		if (selectedDates == null || selectedDates.Count == 0)
		{
			XtraMessageBox.Show(
				"Please select at least one Installation to print a Pick List for.",
				"No Selection",
				MessageBoxButtons.OK,
				MessageBoxIcon.Error);
			return;
		}
		foreach (var date in selectedDates)
			subs.OpenReport(
				"PickList",
				Globals.LoggedInUser.ID.ToString(),
				date.ToString("yyyy-MM-dd"),
				CorpDivId.ToString(),
				$"Pick List {date:yyyy-MM-dd}",
				$"Pick List For {date.ToShortDateString()}");
	}

	void barNewInstallation_ItemClick(object sender, ItemClickEventArgs e)
	{
		// The callback reloads the week so the new installation appears in the planner.
		subs.AddDXToolWindow(new ctlNewInstallItem(CorpDivId, 0, 0, null, null, 0), "Schedule New Installation", async (_, __) => await LoadPlannerWeek());
	}
}
