/*
 * Turns newly made planner assignments into installer, subcontractor and truck rows of an
 * installation, skipping resources the installation already has. When the global setting for
 * timesheets from the calendar is on, each new installer gets its employee ID and default pay
 * schedules from active employee records, and any installer without a schedule is counted for a
 * warning. The rows are saved through the installation repository in one data context, then
 * appended to the in-memory installation before its detail is refreshed. A grid button handler
 * removes one resource under the shared installation semaphore and reloads the planner week.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;

namespace mirevik.Installation
{
    public partial class ctlResourcePlanner
    {
        #region Timesheets
        /// <summary>
        /// ✅ Creates InstallItem installer/sub/truck rows from planner assignments,
        ///    auto-populating pay schedules where employee details are known.
        /// </summary>
        public async Task CreateInstallItemsFromNewPlannerAssignments(
            List<EMPlannerResourceAssignment> newAssignments,
            EMProjectInstallationSchedule targetInstall)
        {
            // A null or empty list returns before any data context is opened, so the installation
            // detail is not refreshed either.
            if (newAssignments == null || newAssignments.Count == 0) return;

            // Snapshot existing install resources — does NOT include planner assignments
            var existingInstallerNames = targetInstall.Installers.Select(s => s.Installer.Trim()).ToHashSet();
            // Subcontractors and trucks are matched by resource ID, while installers above are
            // matched by trimmed name.
            var existingSubConractorIDs = targetInstall.SubContractors.Select(s => s.SubContractor.ID).ToHashSet();
            var existingTruckIDs = targetInstall.InstallTrucks.Select(s => s.TruckID).ToHashSet();

            var newInstallers = new List<EMProjectInstaller>();
            var newSubContractors = new List<EMSubcontractor>();
            var newTrucks = new List<EMInstallTruck>();
            var processedAssignments = new List<EMPlannerResourceAssignment>(); // ✅ collect for batch linking

            // Each assignment that passes its duplicate check is queued for saving and also
            // recorded in processedAssignments, which later links it to the installation.
            foreach (var assignment in newAssignments)
            {
                switch (assignment.ResourceType)
                {
                    case EMPlannerResource.PlannerResourceType.Installer:
                        // The continue skips the processedAssignments add at the end of the loop,
                        // so an assignment for an installer already present is not linked to
                        // PlannerResources.
                        if (existingInstallerNames.Contains(assignment.Name.Trim()))
                            continue;
                        newInstallers.Add(new EMProjectInstaller
                        {
                            InstallationId = assignment.InstallationID,
                            DropDownListID = assignment.ResourceID,
                            StartTime = assignment.StartDate,
                            EndTime = assignment.EndDate,
                            Installer = assignment.Name.TrimEnd(),
                            Installing = string.Empty
                        });
                        break;

                    case EMPlannerResource.PlannerResourceType.Subcontractor:
                        if (existingSubConractorIDs.Contains(assignment.ResourceID))
                            continue;
                        newSubContractors.Add(new EMSubcontractor
                        {
                            InstallID = assignment.InstallationID,
                            SubContractor = new EMCompany
                            {
                                ID = assignment.ResourceID,
                                Name = assignment.Name?.Trim()
                            },
                            NumCrew = 1,
                            Installing = string.Empty
                        });
                        break;

                    case EMPlannerResource.PlannerResourceType.Truck:
                        if (existingTruckIDs.Contains(assignment.ResourceID))
                            continue;
                        newTrucks.Add(new EMInstallTruck
                        {
                            InstallationID = assignment.InstallationID,
                            TruckID = assignment.ResourceID,
                            Name = assignment.Name?.TrimEnd()
                        });
                        break;
                }

                // An assignment whose ResourceType matches none of the three cases creates no row
                // but is still added here.
                processedAssignments.Add(assignment);
            }

            // This stays zero unless pay schedule templates are in use, so the warning below can
            // only appear in that mode.
            int missingScheduleCount = 0;

            using (var context = new EMDataContext())
            {
                var repo = new EMProjectInstallationRepository(context);

                if (newInstallers.Any())
                {
                    var igs = context.GlobalSettings.AsNoTracking();
                    // FirstAsync throws if GlobalSettings has no row; only a stored value of 1
                    // turns template lookup on.
                    bool usePayScheduleTemplates = await igs.Select(g => g.CreateTimesheetsFromCalendar == 1).FirstAsync();

                    if (usePayScheduleTemplates)
                    {
                        // ✅ Resolve installer names → EmployeeIDs, then fetch pay schedules in bulk
                        var allInstallerNames = newInstallers.Select(i => i.Installer).ToArray();

                        // Only employees without a termination date are matched, and the
                        // dictionary is keyed by the fully trimmed name; ToDictionaryAsync throws
                        // if two active employees share the same trimmed name.
                        var employeeMap = await context.Employees.AsNoTracking()
                            .Where(e =>
                                allInstallerNames.Contains(e.Installer.TrimEnd()) &&
                                e.TerminationDate == null)
                            .Select(e => new
                            {
                                e.EmployeeId,
                                Installer = e.Installer.Trim()
                            })
                            .ToDictionaryAsync( g => g.Installer, g =>g.EmployeeId);

                        // Bulk fetch — one query for all installers
                        var paySchedules = await repo.GetDefautlPaySchedulesBulkAsync(
                            employeeMap.Values.ToHashSet());

                        foreach (var installer in newInstallers)
                        {
                            // When a name has no match, TryGetValue leaves employeeID at its
                            // default value, and the pay schedule lookup then uses that default
                            // too.
                            employeeMap.TryGetValue(installer.Installer, out var employeeID);
                            paySchedules.TryGetValue(employeeID, out var paySchedule);
                            installer.EmployeeID = employeeID;
                            // A null or empty schedule string is stored as null, so for example a
                            // schedule with an empty overtime entry leaves OvertimePaySchedule
                            // null while the other three are still copied.
                            installer.PaySchedule = !string.IsNullOrEmpty(paySchedule?.PaySchedule)
                                ? paySchedule.PaySchedule : null;
                            installer.OvertimePaySchedule = !string.IsNullOrEmpty(paySchedule?.OvertimePaySchedule)
                                ? paySchedule.OvertimePaySchedule : null;
                            installer.TravelTimePaySchedule = !string.IsNullOrEmpty(paySchedule?.TravelTimePaySchedule)
                                ? paySchedule.TravelTimePaySchedule : null;
                            installer.DoubleTimePaySchedule = !string.IsNullOrEmpty(paySchedule?.DoubleTimePaySchedule)
                                ? paySchedule.DoubleTimePaySchedule : null;

                            // Only a missing schedule record is counted, not one whose individual
                            // strings are empty.
                            if (paySchedule == null)
                                missingScheduleCount++;
                        }
                    }

                    // Installers are saved whether or not their schedules were resolved; the
                    // warning only asks the user to fill them in later.
                    await repo.AddInstallersToInstallItem(newInstallers);
                }

                if (newSubContractors.Any())
                {
                    await repo.AddSubconractorsToInstallItem(newSubContractors);
                }

                if (newTrucks.Any())
                {
                    await repo.SaveInstallationTrucksAsync(0, newTrucks);
                }

                // ✅ Update both local state and in-memory object
                targetInstall.Installers.AddRange(newInstallers);
                // The in-memory lists are extended only after every repository call has completed,
                // so a failed save leaves targetInstall unchanged.
                targetInstall.SubContractors.AddRange(newSubContractors);
                targetInstall.InstallTrucks.AddRange(newTrucks);
                // This links the processed assignments, including any with an unmatched resource
                // type, to the installation in memory.
                targetInstall.PlannerResources.AddRange(processedAssignments);

                // The warning appears after all saves, while the data context is still open.
                if (missingScheduleCount > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        $"Your database is set to allow creating Timesheets from the Installation Calendar, but {missingScheduleCount} installers did not have default pay schedules."
                        + Environment.NewLine +
                        "Please ensure you update the relevant installation items with the correct pay schedules before creating timesheets from the Calendar.",
                        "Missing Pay Schedules", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // The refresh runs after the data context has been disposed and only after the whole
            // method has succeeded.
            RefreshInstallationDetail(targetInstall);
        }

        #endregion

        /// <summary>
        /// The remove button of an installation's resource row: the installer, subcontractor or truck is taken off the
        /// installation, under the same lock as the other installation edits, and the planner week is reloaded.
        /// </summary>
        private async void btnModifyResourceGridDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The grid control is taken from the button editor's parent; if that is missing, the
            // focused view of gridModifyExistingInstallations is used instead.
            var view = (sender as BaseEdit)?.Parent as DevExpress.XtraGrid.GridControl;
            var detail = (view?.FocusedView ?? gridModifyExistingInstallations.FocusedView) as GridView;
            // Nothing happens unless the focused row is a planner resource assignment.
            if (!(detail?.GetFocusedRow() is EMPlannerResourceAssignment resource)) return;
            if (XtraMessageBox.Show("Remove " + resource.Name + " from this installation?", "Remove Resource", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;

            // The semaphore keeps this removal from overlapping other installation edits that wait
            // on the same lock.
            await installationUpdateSemaphore.WaitAsync();
            try
            {
                using (EMDataContext db = new EMDataContext())
                {
                    var repo = new EMProjectInstallationRepository(db);
                    switch (resource.ResourceType)
                    {
                        // Removal uses ResourceTableID, the row key in the resource table, and not
                        // ResourceID.
                        case EMPlannerResource.PlannerResourceType.Installer: await repo.RemoveInstallerAsync(resource.ResourceTableID); break;
                        case EMPlannerResource.PlannerResourceType.Subcontractor: await repo.RemoveSubcontractorAsync(resource.ResourceTableID); break;
                        case EMPlannerResource.PlannerResourceType.Truck: await repo.RemoveTruckAsync(resource.ResourceTableID); break;
                        // An unknown resource type returns inside the try, so the finally block
                        // still releases the semaphore but the planner week is not reloaded.
                        default: return;
                    }
                }
            }
            finally
            {
                // The release runs even when a remove call throws, so later edits are not blocked.
                installationUpdateSemaphore.Release();
            }
            // The week reloads only after the lock is released, so the reload does not run under
            // the lock.
            await LoadPlannerWeek();
        }
    }
}
