/*
 * Shows a list of proposed resource assignments for review and writes the chosen ones to the
 * database as installers, subcontractors or trucks on their installations. The constructor takes
 * the proposals and a division ID. The Load handler binds the proposals to the grid, fills the
 * summary tiles and then loads the "Installing" drop-down values. Focusing or editing a row fills
 * the detail panel through PopulateAssignment. The schedule button filters the selection by
 * conflict, depending on the user's answers, and hands it to ScheduleProrposedAssignments, which
 * saves new links and then removes the scheduled rows from the shared binding list.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik.CustomizableLayoutControl;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec.Services;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace mirevik
{
    public partial class ctlReviewResourceAssignments : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Division ID passed to the drop-down lookup, so the values shown are limited to this
        /// division.
        /// </summary>
        private int CorpDivID;
        /// <summary>
        /// Rows behind the grid. The summary, the detail panel and scheduling all read this list,
        /// and scheduling removes rows from it. The initial empty list is replaced in the
        /// constructor.
        /// </summary>
        private BindingList<EMPlannerProposedAssignment> ProposedAssignments = new BindingList<EMPlannerProposedAssignment>();
        public ctlReviewResourceAssignments(List<EMPlannerProposedAssignment> proposed, int corpDivId)
        {
            InitializeComponent();
            ProposedAssignments = new BindingList<EMPlannerProposedAssignment>(proposed);
            CorpDivID = corpDivId;
            // Called after InitializeComponent, because the layout control it acts on only exists
            // after that call.
            layoutControlResourceAssignmentsMain.EnableEmanageCustomization();
        }

        private async void ctlReviewResourceAssignments_Load(object sender, EventArgs e)
        {
            // The grid is bound before UpdateSummary runs, and UpdateSummary works from this same
            // list. The drop-down load is awaited last, so the grid and tiles can appear before
            // the lookup values arrive.
            gridReviewResourceAssignments.DataSource = ProposedAssignments;
            UpdateSummary();
            await LoadDropDowns();

        }

        private async Task LoadDropDowns()
        {
            // Only one list is requested. Its name must match the key used in both Configure calls
            // below.
            string[] listNames = new[]
            {
                "Installation Product Types"
            };

            using (var context = new EMDataContext())
            {
                var dropRepo = new EMDropDownValues(context);

                var dropDownDataDict =
                    await dropRepo.GetActiveDropDownValuesCombinedAsync(
                        listNames,
                        CorpDivID
                    );


                // The same dictionary fills the stand-alone bulk editor above the details and the
                // in-grid editor of the Installing column, so both offer identical choices.
                subs.ConfigureDevXDropDownFromDictionary(cboInstalling, "Installation Product Types", dropDownDataDict);

                subs.ConfigureDevXRepositoryEditFromDictionary(cboGridInstalling, "Installation Product Types", dropDownDataDict);

            }
        }
        private void UpdateSummary()
        {
            // Installations are counted by distinct ID, because several proposals can target one
            // installation. For example, four proposals over two installations with one conflict
            // give 2, 4, 3 and 1 on the four tiles.
            int installationCount = ProposedAssignments.Select(x => x.Installation.ID).Distinct().Count();
            int proposedCount = ProposedAssignments.Count;
            int conflictFreeCount = ProposedAssignments.Count(x => !x.HasConflict);
            int conflictCount = ProposedAssignments.Count(x => x.HasConflict);

            SetSummaryLabel(lblInstallationCount, "INSTALLATIONS", installationCount);
            SetSummaryLabel(lblProposedAssignmentCount, "PROPOSED ASSIGNMENTS", proposedCount);
            SetSummaryLabel(lblConflictFreeCount, "CONFLICT-FREE", conflictFreeCount);
            // Only the conflicts tile gets a colour, so it stands out.
            SetSummaryLabel(lblConflictCount, "CONFLICTS", conflictCount, "Red");
        }
        private void SetSummaryLabel(LabelControl label, string caption, int value, string color = null)
        {
            // Builds DevExpress HTML-style markup, which the labels render because AllowHtmlString
            // is on. For value 7, caption "CONFLICTS" and colour "Red", the label text becomes
            // "<size=-1>CONFLICTS</size><br><color=Red><size=+8><b>7</b></size></color>".
            var valueMarkup = $"<size=+8><b>{value}</b></size>";

            if (!string.IsNullOrWhiteSpace(color))
                valueMarkup = $"<color={color}>{valueMarkup}</color>";

            label.Text = $"<size=-1>{caption}</size><br>{valueMarkup}";
        }
        /// <summary>
        /// Fills the read-only fields on the right from one proposal and switches the conflict box
        /// between its two looks. It is called from both the focus-change and cell-change handlers.
        /// </summary>
        private void PopulateAssignment(EMPlannerProposedAssignment prop)
        {
            // Project, Order and Phase use null-conditional access, so a missing one leaves its
            // box empty. Installation and Resource are read directly.
            txtProject.Text = prop.Installation.Project?.IDAndName;
            txtInstallTime.Text = prop.Installation.StartEndTime;
            txtOrder.Text = prop.Installation.Order?.Name;
            txtPhase.Text = prop.Installation.Phase?.Name;

            txtResourceName.Text = prop.Resource.Name;
            txtResourceType.Text = prop.Resource.ResourceType.ToString();
            txtProprosed.Text = prop.ProposedTime;
            
            if (prop.HasConflict)
            {
                // In the conflict case, the label and its surrounding panel both get the pale red
                // background, and the details text turns red.
                lblConflictLabel.Text = $"<color=#D13438><b>Conflict Detected</b></color>";


                lblConflictLabel.Appearance.BackColor = Color.FromArgb(255, 235, 235);
                pnlConflictLabel.Appearance.BackColor = Color.FromArgb(255, 235, 235);

                txtConflictDetails.ForeColor = Color.Red;


            }
            else
            {
                lblConflictLabel.Text = $"<color=#2E7D32><b>No Conflict</b></color>";

                lblConflictLabel.Appearance.BackColor = Color.FromArgb(235, 248, 238);

                txtConflictDetails.ResetForeColor();
            }
          
            // Without this flag the label ignores the BackColor set in either branch.
            lblConflictLabel.Appearance.Options.UseBackColor = true;

            if (prop == null || !prop.HasConflict)
            {
                txtConflictDetails.Text = "No conflicts detected.";
            }
            else
            {
                var lines = new System.Collections.Generic.List<string>();
                // The header already ends with a newline, and the join below adds two more. The
                // header is therefore followed by extra blank space before the first conflict.
                lines.Add($"Already assigned to:{System.Environment.NewLine}");
                foreach (var function in prop.Conflicts)
                {
                    // Each conflict becomes two lines, for example "12 - Main St" and then "Mar 4,
                    // 8:00 AM - 4:30 PM". The end time omits the date.
                    lines.Add(
                        $"{function.ProjectID} - {function.ProjectName}" +
                        System.Environment.NewLine +
                        $"{function.StartDate:MMM d, h:mm tt} - {function.EndDate:h:mm tt}");
                }

                txtConflictDetails.Text = string.Join(System.Environment.NewLine + System.Environment.NewLine, lines);
            }

        }

        /// <summary>
        /// Turns the chosen proposals into new installer, subcontractor and truck records.
        /// Resources already attached to the same installation are skipped. Anything it adds is
        /// saved, and those proposals are then removed from the grid.
        /// </summary>
        private async Task ScheduleProrposedAssignments(List<EMPlannerProposedAssignment> allProposed)
        {
            // Existing installers of every installation involved are gathered and keyed by
            // installation ID, each with a list of trimmed names. The duplicate check below
            // compares by name for installers, but by ID for subcontractors and trucks.
            var groupedInstallers =
                allProposed
                    .SelectMany(a => a.Installation.Installers)
                    .ToList();

            var installInstallers = groupedInstallers
                .GroupBy(i => i.InstallationId)
                .ToDictionary(
                    g => g.Key,
                    g => g.Select(x => x.Installer.Trim()).ToList()
                );

            // Existing subcontractors are keyed by install ID, each with a list of company IDs.
            var grouped =
                allProposed
                    .SelectMany(a => a.Installation.SubContractors)
                    .ToList();

            var installSubs = grouped
                .GroupBy(i => i.InstallID)
                .ToDictionary(
                    g => g.Key,
                    g => g.Select(x => x.SubContractor.ID).ToList()
                );

            // Existing trucks are keyed by installation ID, each with a list of truck IDs.
            var groupedTrucks =
                allProposed
                    .SelectMany(a => a.Installation.InstallTrucks)
                    .ToList();

            var installTrucks = groupedTrucks
                .GroupBy(i => i.InstallationID)
                .ToDictionary(
                    g => g.Key,
                    g => g.Select(x => x.TruckID).ToList()
                );


            // The three lookups above are built once before the loop. They reflect only the
            // records the installations already held, not the ones being added in this pass.
            var installersToAdd = new List<EMProjectInstaller>();
            var subconsToAdd = new List<EMSubcontractor>();
            var trucksToAdd = new List<EMInstallTruck>();

            foreach (var prop in allProposed)
            {
                var type = prop.Resource.ResourceType;

                // Resource types other than these three fall through, and nothing is added for
                // them.
                switch (type)
                {
                    case EMPlannerResource.PlannerResourceType.Installer:
                        {

                            // TryGetValue leaves installedNames null when the installation has no
                            // installers yet, and the null check then lets the add go ahead.
                            installInstallers.TryGetValue(prop.Installation.ID, out var installedNames);

                            if (installedNames != null &&
                                installedNames.Contains(prop.Resource.Name.TrimEnd()))
                            {
                                // continue here moves on to the next proposal. It does not only
                                // leave the switch.
                                continue;
                            }

                            // The name is stored with trailing spaces removed, so it matches the
                            // trimmed names in the duplicate lookup.
                            installersToAdd.Add(new EMProjectInstaller
                            {
                                InstallationId = prop.Installation.ID,
                                DropDownListID = prop.Resource.ID,
                                StartTime = prop.StartTime,
                                EndTime = prop.EndTime,
                                Installer = (prop.Resource.Name).TrimEnd(),
                                Installing = prop.Installing
                            });

                            break;
                        }
                    case EMPlannerResource.PlannerResourceType.Subcontractor:
                        {
                            installSubs.TryGetValue(prop.Installation.ID, out var installeSubs);

                            if (installeSubs != null &&
                                installeSubs.Contains(prop.Resource.ID))
                            {
                                continue;
                            }

                            // NumCrew falls back to 1 when Quantity is zero or negative. For
                            // example, 0 becomes 1 and 3 stays 3. Only subcontractor rows can edit
                            // Quantity in the grid.
                            subconsToAdd.Add(new EMSubcontractor
                            {

                                InstallID = prop.Installation.ID,
                                SubContractor = new EMCompany
                                {
                                    ID = prop.Resource.ID,
                                    Name = prop.Resource.Name
                                },
                                NumCrew = prop.Quantity > 0 ? prop.Quantity : 1,
                                Installing = prop.Installing
                            });

                            break;
                        }
                    case EMPlannerResource.PlannerResourceType.Truck:
                        {
                            installTrucks.TryGetValue(prop.Installation.ID, out var installedTrucks);

                            if (installedTrucks != null &&
                                installedTrucks.Contains(prop.Resource.ID))
                            {
                                continue;
                            }

                            trucksToAdd.Add(new EMInstallTruck
                            {
                                InstallationID = prop.Installation.ID,
                                TruckID = prop.Resource.ID,
                                Name = prop.Resource.Name?.TrimEnd()
                            });

                            break;
                        }

                }

            }
            // A single context serves the settings read, the employee lookup and all three saves.
            using (var context = new EMDataContext())
            {
                var installRepo = new EMProjectInstallationRepository(context);
                if (installersToAdd.Any())
                {


                    // This counts installers with no default pay schedule. It can only become
                    // non-zero when the calendar-timesheet setting is on.
                    int schedulesMissing = 0;

                    // Reads the first GlobalSettings row and treats CreateTimesheetsFromCalendar
                    // equal to 1 as on. FirstAsync throws if the table has no rows.
                    bool autoPopForCalendar = await context.GlobalSettings.AsNoTracking().Select(g => g.CreateTimesheetsFromCalendar == 1).FirstAsync();


                    if (autoPopForCalendar)
                    {
                        // Only employees with no termination date are matched, by trimmed
                        // installer name, and each is mapped to their employee ID.
                        var allInstallerNames = installersToAdd.Select(i => i.Installer).ToArray();

                        var employeeDict = await context.Employees
                            .AsNoTracking()
                            .Where(e =>
                                allInstallerNames.Contains(e.Installer.TrimEnd())
                                && e.TerminationDate == null
                            )
                            .Select(e => new
                            {
                                EmployeeID = e.EmployeeId,
                                Installer = e.Installer.Trim()
                            })
                            .ToDictionaryAsync(g => g.Installer, g => g.EmployeeID);

                        var allEmployeeIds = employeeDict.Values.ToHashSet();

                        // Default pay schedules are fetched in one call for all matched employee
                        // IDs, keyed by employee ID.
                        var defaultPaySchedules = await installRepo.GetDefautlPaySchedulesBulkAsync(allEmployeeIds);

                        foreach (var install in installersToAdd)
                        {
                            // An installer with no matching employee gets the default ID. Its
                            // pay-schedule lookup then usually misses, which counts it as missing.
                            employeeDict.TryGetValue(install.Installer, out var employeeId);

                            defaultPaySchedules.TryGetValue(employeeId, out var defaultPayRates);

                            install.EmployeeID = employeeId;

                            // Each non-empty schedule has every single quote doubled, so a'b
                            // becomes a''b. An empty or absent schedule is stored as null.
                            install.PaySchedule = !string.IsNullOrEmpty(defaultPayRates?.PaySchedule) ? defaultPayRates?.PaySchedule.Replace("'", "''") : null;
                            install.OvertimePaySchedule = !string.IsNullOrEmpty(defaultPayRates?.OvertimePaySchedule) ? defaultPayRates?.OvertimePaySchedule.Replace("'", "''") : null;
                            install.TravelTimePaySchedule = !string.IsNullOrEmpty(defaultPayRates?.TravelTimePaySchedule) ? defaultPayRates?.TravelTimePaySchedule.Replace("'", "''") : null;
                            install.DoubleTimePaySchedule = !string.IsNullOrEmpty(defaultPayRates?.DoubleTimePaySchedule) ? defaultPayRates?.DoubleTimePaySchedule.Replace("'", "''") : null;

                            if (defaultPayRates == null)
                                schedulesMissing++;

                        }
                    }

                    // Installers are saved whether or not pay schedules were filled in. The
                    // warning comes only after the save.
                    await installRepo.AddInstallersToInstallItem(installersToAdd);

                    if (schedulesMissing > 0)
                    {
                        XtraMessageBox.Show($"Your database is set to allow creating Timesheets from the Installation Calendar, but {schedulesMissing} installers did not have default pay schedules." + Environment.NewLine +
                            "Please ensure you update the relevant installation items with the correct pay schedules before creating timesheets from the Calendar.", "Missing Pay Schedules", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }



                if (subconsToAdd.Any())
                {
                    await installRepo.AddSubconractorsToInstallItem(subconsToAdd);
                }

                if (trucksToAdd.Any())
                {
                    await installRepo.SaveInstallationTrucksAsync(0, trucksToAdd);

                }

            }


            // Rebind if you need visual updates
            gridReviewResourceAssignments.BeginUpdate();

            // Data updates are batched so the grid regroups only once after the removals.
            viewResourceAssignments.BeginDataUpdate();

            try
            {
                // Rows are removed from the shared binding list by reference, so only the
                // proposals passed in leave the grid.
                foreach (var a in allProposed)
                    ProposedAssignments.Remove(a);
            }
            finally
            {
                gridReviewResourceAssignments.EndUpdate();

                viewResourceAssignments.EndDataUpdate();
                // Forces the grid to re-read the list once updates are released.
                gridReviewResourceAssignments.RefreshDataSource();

            }

        }

        /// <summary>
        /// Draws the preview row's text starting at the "Name" column's cell rather than at the row
        /// edge. The background still fills the whole preview area. Setting Handled stops the
        /// default preview drawing.
        /// </summary>
        private void viewResourceAssignments_CustomDrawRowPreview(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // Negative handles are group rows, which have no data object.
            if (!(sender is GridView view) || e.RowHandle < 0)
                return;

            var row = view.GetRow(e.RowHandle) as EMPlannerResource;
            if (row == null || string.IsNullOrWhiteSpace(row.AvailabilityDescription))
                return;

            var nameColumn = view.Columns["Name"];
            if (nameColumn == null)
                return;

            // Start at the actual Name column
            var previewBounds = e.Bounds;

            var gridViewInfo = view.GetViewInfo() as GridViewInfo;
            var nameCell = gridViewInfo?.GetGridCellInfo(e.RowHandle, nameColumn);

            // If the cell's layout info is unavailable, the text keeps the full preview bounds.
            if (nameCell != null)
            {
                previewBounds.X = nameCell.Bounds.X + 5;
                previewBounds.Width = e.Bounds.Right - previewBounds.X;
            }

            e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);

            e.Cache.DrawString(
                row.AvailabilityDescription,
                e.Appearance.Font,
                e.Appearance.GetForeBrush(e.Cache),
                previewBounds,
                e.Appearance.GetStringFormat()
            );

            e.Handled = true;
        }

        /// <summary>
        /// Colours only the Status column, using the skin's critical colour for conflicts and its
        /// information colour otherwise, and always in bold.
        /// </summary>
        private void viewResourceAssignments_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column != colAssignmentsStatus)
                return;

            var row = viewResourceAssignments.GetRow(e.RowHandle) as EMPlannerProposedAssignment;

            if (row == null)
                return;

            if (row.HasConflict)
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            else
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;

            e.Appearance.FontStyleDelta = FontStyle.Bold;
        }

        /// <summary>
        /// Group rows have negative handles, since the view is grouped by installation, and are
        /// ignored. The detail panel then keeps the last data row shown.
        /// </summary>
        private void viewResourceAssignments_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
                return;

            EMPlannerProposedAssignment prop = viewResourceAssignments.GetRow(e.FocusedRowHandle) as EMPlannerProposedAssignment;

            PopulateAssignment(prop);
        }

        /// <summary>
        /// Subcontractor rows show their real quantity. Every other row shows " - " in the Quantity
        /// column, matching the editor lock in ShowingEditor.
        /// </summary>
        private void viewResourceAssignments_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column != colAssignmentsQuantity)
                return;

            var row = viewResourceAssignments.GetRow(e.RowHandle) as EMPlannerProposedAssignment;

            if (row == null || row.Resource.ResourceType == EMPlannerResource.PlannerResourceType.Subcontractor)
                return;


            e.DisplayText = " - ";
        }

        /// <summary>
        /// Blocks editing Quantity unless the focused row is a subcontractor proposal. A row
        /// without a Resource is blocked too, because null does not equal Subcontractor.
        /// </summary>
        private void viewResourceAssignments_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is GridView view)
            {
                if (view.FocusedColumn == colAssignmentsQuantity)
                {
                    if (!(view.GetFocusedRow() is EMPlannerProposedAssignment row) ||
                        row.Resource?.ResourceType != EMPlannerResource.PlannerResourceType.Subcontractor)
                    {
                        e.Cancel = true;
                    }
                }

            }
        }

        /// <summary>
        /// Any edit other than Quantity refreshes the detail panel for that row. Quantity is not
        /// shown there, so it is skipped.
        /// </summary>
        private void viewResourceAssignments_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0 || e.Column == colAssignmentsQuantity)
                return;

            var prop = viewResourceAssignments.GetRow(e.RowHandle) as EMPlannerProposedAssignment;
            PopulateAssignment(prop);

        }

        /// <summary>
        /// Collects the checked rows, asks how to treat conflicts, and schedules what remains. The
        /// button is disabled while saving, so a second click cannot start an overlapping run.
        /// </summary>
        private async void btnScheduleSelected_Click(object sender, EventArgs e)
        {
            // Group rows are filtered out by the r >= 0 test, so only data rows are scheduled.
            var allProposed = viewResourceAssignments
                .GetSelectedRows()
                .Where(r => r >= 0)
                .Select(r => viewResourceAssignments.GetRow(r) as EMPlannerProposedAssignment)
                .ToList();

            if (allProposed == null || allProposed.Count == 0)
            {
                XtraMessageBox.Show(
                    "Please select at least one planned assignement to schedule.",
                    "No Selection",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return;
            }

            // With 5 selected and 2 in conflict: answering Yes schedules all 5. Answering No and
            // then Yes schedules 3. Answering No and then No schedules nothing.
            var conflictingAssignments = allProposed
                .Where(a => a.HasConflict)
                .ToList();

            // Ask only if at least one selected assignment has a conflict
            if (conflictingAssignments.Count > 0)
            {
                var conflictText = conflictingAssignments.Count == 1
                    ? "There is 1 scheduling conflict."
                    : $"There are {conflictingAssignments.Count} scheduling conflicts.";

                var result = XtraMessageBox.Show(
                    $"{conflictText}{Environment.NewLine}{Environment.NewLine}" +
                    $"A scheduling conflict means that a selected resource is already scheduled for another installation during the same time period.{Environment.NewLine}{Environment.NewLine}" +
                    "Would you like to schedule the conflicting assignments anyway?",
                    "Scheduling Conflicts",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2);

                // No is the default button, so pressing Enter leads to the conflict-free question
                // rather than scheduling the conflicts.
                if (result == DialogResult.No)
                {
                    var continueResult = XtraMessageBox.Show(
                        "Would you like to continue and schedule only the assignments that do not have conflicts?",
                        "Schedule Conflict-Free Assignments",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1);

                    if (continueResult == DialogResult.No)
                        return;

                    allProposed = allProposed
                        .Where(a => !a.HasConflict)
                        .ToList();

                    // This is reached when every selected row had a conflict.
                    if (allProposed.Count == 0)
                    {
                        XtraMessageBox.Show(
                            "There are no conflict-free assignments remaining to schedule.",
                            "Nothing to Schedule",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

                        return;
                    }
                }
            }

            viewResourceAssignments.LoadingPanelVisible = true;
            btnScheduleSelected.Enabled = false;

            try
            {
                await ScheduleProrposedAssignments(allProposed);
            }
            finally
            {
                // Runs even if saving throws, so the loading panel never stays up and the button
                // is always re-enabled.
                viewResourceAssignments.LoadingPanelVisible = false;
                btnScheduleSelected.Enabled = true;
            }
        }

        /// <summary>
        /// The lookup has two buttons, and only the one captioned "Update Selected" applies the
        /// value. The drop-down button uses its normal behaviour.
        /// </summary>
        private void cboInstalling_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            if (e.Button.Caption != "Update Selected") return;

            if (viewResourceAssignments.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("");
                return;
            }

            // Group rows are excluded, as in the schedule handler.
            var allProposed = viewResourceAssignments
                    .GetSelectedRows()
                    .Where(r => r >= 0)
                    .Select(r => viewResourceAssignments.GetRow(r) as EMPlannerProposedAssignment)
                    .ToList();

            viewResourceAssignments.LoadingPanelVisible = true;
            // The handler is detached so that setting Installing on many rows does not refresh the
            // detail panel once per row. It is reattached in finally even if an assignment throws.
            viewResourceAssignments.CellValueChanged -= viewResourceAssignments_CellValueChanged;
            gridReviewResourceAssignments.BeginUpdate();
            viewResourceAssignments.BeginDataUpdate();
            try
            {
                // The editor's displayed text, trimmed, is written to each selected proposal.
                // Clearing the editor gives an empty string on every selected row.
                foreach (var a in allProposed)
                    a.Installing = cboInstalling.Text?.Trim();
            }
            finally
            {
                viewResourceAssignments.LoadingPanelVisible = false;
                viewResourceAssignments.CellValueChanged += viewResourceAssignments_CellValueChanged;
                gridReviewResourceAssignments.EndUpdate();
                viewResourceAssignments.EndDataUpdate();
            }

        }
    }
}
