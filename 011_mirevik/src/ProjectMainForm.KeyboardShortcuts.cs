/*
 * Handles Ctrl+Shift keyboard shortcuts on the main form. B and O activate tabs through
 * ActivateTab. T and R run only for the logged-in user whose ID is 1, and only after a
 * confirmation. They reconcile ProjectTeams rows with the SalesTeams configuration for open
 * projects that were created or booked on or after a fixed start date. T adds configured members
 * that are missing, and R deletes members that are not configured. Both follow the same path:
 * target project IDs, then normalized salesperson names per project, then configured user IDs per
 * name, then a comparison with current team rows and one save.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraSpellChecker;

using DevExpress.XtraTreeList;

using Microsoft.EntityFrameworkCore;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;


using Control = System.Windows.Forms.Control;
using DevExpress.XtraEditors.Repository;
using System.Text.Json;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Microsoft.Web.WebView2.Core;
using MsgReader.Outlook;
using System.Net.Http;
using System.Windows.Forms.VisualStyles;
using System.Collections.Immutable;
using System.Reflection.Emit;
using System.Linq.Expressions;
using jalvoTec.Services;

namespace mirevik
{
    public partial class ProjectMainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs on every key press the form receives. Because it is async void, each awaited
        /// database call resumes on the UI thread before the cursor or a message box is touched.
        /// Exceptions in the T and R branches are caught inside those branches.
        /// </summary>
        private async void ProjectMainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each case acts only when both Ctrl and Shift are held. Any other key or modifier
            // combination leaves the handler without doing anything.
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.B:
                    // Ctrl+Shift+B passes a tab key and caption to ActivateTab.
                    if (e.Control && e.Shift) this.ActivateTab("qtNewBOM", "New BOM (BETA)");
                    break;
                case System.Windows.Forms.Keys.O:
                    if (e.Control && e.Shift)
                    {
                        ctlOrderEntry pwrOEntry = new ctlOrderEntry(ThisProject, this);
                        pwrOEntry.Dock = DockStyle.Fill;

                        // Ctrl+Shift+O activates the order entry tab through the same ActivateTab
                        // call.
                        this.ActivateTab("qtNewOrderEntry", "Customer Orders / Order Entry");
                    }
                    break;
                case System.Windows.Forms.Keys.T:
                    if (e.Control && e.Shift)
                    {
                        // The team sync runs only for the logged-in user with ID 1. For anyone
                        // else, Ctrl+Shift+T does nothing and shows no message.
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.ID == 1)
                        {
                            if (XtraMessageBox.Show("Are you sure you would like to update Project Sales Teams for Projects created in 2025?", "Confirm",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The wait cursor is set before the first await. The finally block
                                // restores it on every exit, including the early returns inside
                                // the using block.
                                this.Cursor = Cursors.WaitCursor;
                                try
                                {
                                    // One context serves all the reads and the single save. It is
                                    // disposed when the block ends, whether by return, completion
                                    // or exception.
                                    using (var context = new jalvoTec.EMDataContext())
                                    {
                                        var start2025 = new DateTime(2025, 1, 1);
                                        // Captured once, so every row added in this run shares the
                                        // same CreateDate.
                                        var now = DateTime.Now;

                                        // Target projects have Cancelled and Completed both 0, and
                                        // either a Createdate on or after the start date or a
                                        // BookDate that is set and on or after it. A project
                                        // created earlier but booked after the start date still
                                        // qualifies.
                                        var relProjects = await context.Projects
                                            .AsNoTracking()
                                            .Where(p => p.Cancelled == 0 && p.Completed == 0 && (p.Createdate >= start2025 || (p.BookDate.HasValue && p.BookDate.Value >= start2025)))
                                            .Select(p => p.ProjectId)
                                            .Distinct()
                                            .ToListAsync();

                                        // With no target projects there is nothing to do. The
                                        // handler returns without a message, and finally still
                                        // resets the cursor.
                                        if (relProjects.Count == 0) return;

                                        // Loads raw salesperson names for the target projects
                                        // only. Contains on the in-memory ID list is translated
                                        // into an IN filter in the SQL query.
                                        var pSP = await context.ProjectSalesPeople
                                            .AsNoTracking()
                                            .Where(p => relProjects.Contains(p.ProjectId))
                                            .Select(p => new { ProjectID = p.ProjectId, Salesperson = p.Salesperson })
                                            .ToListAsync();
                                        // NORMALIZE + TRIM + DISTINCT salespeople
                                        var projectsToSalespeople = pSP
                                            .Select(s => new { s.ProjectID, Salesperson = s.Salesperson.NormalizeWhitespace() })
                                            .Where(x => !string.IsNullOrEmpty(x.Salesperson))
                                            .GroupBy(x => x.ProjectID)
                                            .ToDictionary(g => g.Key, g => g.Select(x => x.Salesperson).Distinct().ToList());

                                        // Flattens the names of all projects into one distinct
                                        // list, which narrows the SalesTeams query. A name shared
                                        // by several projects appears once.
                                        var uniqueSales = projectsToSalespeople
                                            .SelectMany(kvp => kvp.Value)
                                            .Distinct()
                                            .ToList();

                                        // If no project has a non-empty salesperson name, nothing
                                        // can match the configuration, so the run ends silently.
                                        if (uniqueSales.Count == 0) return;

                                        // The database side only trims the stored name before
                                        // comparing it. The normalized comparison is repeated in
                                        // memory below, so only names that match after
                                        // NormalizeWhitespace survive.
                                        var relEntries = await context.SalesTeams
                                            .AsNoTracking()
                                            .Where(s => uniqueSales.Contains(
                                                            s.Salesperson.Trim()                 // DB-side trim (no LINQ method)
                                                        ))
                                            .Select(s => new { Salesperson = s.Salesperson, TeamMemberID = s.UserId })
                                            .ToListAsync();

                                        // Builds a map from salesperson name to distinct
                                        // configured user IDs. Example: rows (A,10), (A,10),
                                        // (A,11) give A → [10,11].
                                        var uSPTM = relEntries
                                            .Select(t => new { Salesperson = t.Salesperson.NormalizeWhitespace(), t.TeamMemberID })
                                            .Where(t => uniqueSales.Contains(t.Salesperson))
                                            .GroupBy(t => t.Salesperson)
                                            .ToDictionary(g => g.Key, g => g.Select(x => x.TeamMemberID).Distinct().ToList());

                                        // Current members of the target projects, read untracked
                                        // because only their user IDs are compared.
                                        var projectTeams = await context.ProjectTeams
                                            .AsNoTracking()
                                            .Where(p => relProjects.Contains(p.ProjectId))
                                            .Select(p => new { ProjectID = p.ProjectId, TeamMemberID = p.UserId })
                                            .ToListAsync();

                                        // Maps project ID to distinct existing user IDs. Projects
                                        // without team rows are absent from this dictionary.
                                        var existingByProject = projectTeams
                                            .GroupBy(t => t.ProjectID)
                                            .ToDictionary(g => g.Key, g => g.Select(x => x.TeamMemberID).Distinct().ToList());

                                        var newTeamEntries = new List<ProjectTeams>();

                                        foreach (var projectID in relProjects)
                                        {
                                            // Projects without a usable salesperson name are left
                                            // unchanged.
                                            if (!projectsToSalespeople.TryGetValue(projectID, out var salespeopleNames) || salespeopleNames == null || salespeopleNames.Count == 0)
                                                continue;

                                            // TryGetValue leaves existingForProject null when the
                                            // project has no team rows, and the next statement
                                            // turns that into an empty set.
                                            existingByProject.TryGetValue(projectID, out var existingForProject);
                                            var existingSet = existingForProject != null
                                                ? new HashSet<int>(existingForProject)
                                                : new HashSet<int>();

                                            // hasAnyConfig records whether at least one of the
                                            // project's salespeople has configured members. If
                                            // none do, the project is skipped.
                                            bool hasAnyConfig = false;
                                            var teamMemberIds = new HashSet<int>();

                                            // Takes the union of members across all salespeople on
                                            // the project. Example: project 7 lists A and B, with
                                            // A → [10,11] and B → [11,12], so teamMemberIds
                                            // becomes {10,11,12}.
                                            foreach (var salespersonName in salespeopleNames)
                                            {
                                                if (uSPTM.TryGetValue(salespersonName, out var memberIds) && memberIds != null && memberIds.Count > 0)
                                                {
                                                    hasAnyConfig = true;

                                                    foreach (var memberId in memberIds)
                                                        teamMemberIds.Add(memberId);
                                                }
                                            }

                                            if (!hasAnyConfig || teamMemberIds.Count == 0)
                                                continue;

                                            // Only members missing from the project are queued.
                                            // Continuing the example with existing members {10},
                                            // rows for 11 and 12 are added and 10 is skipped.
                                            foreach (var memberId in teamMemberIds)
                                            {
                                                if (existingSet.Contains(memberId))
                                                    continue;

                                                newTeamEntries.Add(new ProjectTeams
                                                {
                                                    ProjectId = projectID,
                                                    UserId = memberId,
                                                    CreateDate = now
                                                });
                                                // Keeps existingSet in step with the rows already
                                                // queued for this project.
                                                existingSet.Add(memberId);
                                            }
                                        }

                                        // If no project is missing a member, the handler returns
                                        // without saving and without a message.
                                        if (newTeamEntries.Count == 0)
                                            return;

                                        // All new rows are written with one SaveChangesAsync call.
                                        // A failure there is reported once by the catch block.
                                        context.ProjectTeams.AddRange(newTeamEntries);
                                        await context.SaveChangesAsync();

                                        // Counts distinct projects that received rows. The example
                                        // would report 2 Team Members across 1 Project.
                                        var projCount = newTeamEntries.Select(t => t.ProjectId).Distinct().Count();
                                        var memCount = newTeamEntries.Count;

                                        DevExpress.XtraEditors.XtraMessageBox.Show(
                                            $"{memCount} Team Members added across {projCount} Projects");
                                    }

                                }
                                catch (Exception ex)
                                {
                                    // Any exception from the queries or the save lands here and
                                    // only its message is shown. Control then passes to finally.
                                    DevExpress.XtraEditors.XtraMessageBox.Show("An Error occured while updating Team Members:\n\n" + ex.Message);
                                }
                                finally
                                {
                                    this.Cursor = Cursors.Default;
                                }
                            }
                        }
                    }
                    break;
                case System.Windows.Forms.Keys.R:
                    if (e.Control && e.Shift)
                    {
                        // The same user ID gate as the add shortcut applies.
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.ID == 1)
                        {
                            // The exclamation icon precedes a run that deletes ProjectTeams rows.
                            if (XtraMessageBox.Show("Are you sure you would like to CLEAN Project Sales Teams for Projects created/booked in 2025?\n\nThis will REMOVE any ProjectTeam members who are NOT on the Sales Team config.", "Confirm",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                try
                                {
                                    using (var context = new jalvoTec.EMDataContext())
                                    {
                                        var start2025 = new DateTime(2025, 1, 1);
                                        var now = DateTime.Now;

                                        // Target projects: not cancelled/completed and created OR booked in 2025+
                                        var relProjects = await context.Projects
                                            .AsNoTracking()
                                            .Where(p => p.Cancelled == 0
                                                     && p.Completed == 0
                                                     && (p.Createdate >= start2025
                                                         || (p.BookDate.HasValue && p.BookDate.Value >= start2025)))
                                            .Select(p => p.ProjectId)
                                            .Distinct()
                                            .ToListAsync();

                                        // As in the add run, no target projects means a silent
                                        // return.
                                        if (relProjects.Count == 0) return;

                                        // project -> salespeople (normalized + trimmed)
                                        var pSP = await context.ProjectSalesPeople
                                            .AsNoTracking()
                                            .Where(p => relProjects.Contains(p.ProjectId))
                                            .Select(p => new { ProjectID = p.ProjectId, Salesperson = p.Salesperson })
                                            .ToListAsync();

                                        var projectsToSalespeople = pSP
                                            .Select(s => new { s.ProjectID, Salesperson = s.Salesperson.NormalizeWhitespace() })
                                            .Where(x => !string.IsNullOrEmpty(x.Salesperson))
                                            .GroupBy(x => x.ProjectID)
                                            .ToDictionary(g => g.Key, g => g.Select(x => x.Salesperson).Distinct().ToList());

                                        // Distinct names across all target projects. If there are
                                        // none, nothing can be matched, so the run stops.
                                        var uniqueSales = projectsToSalespeople.SelectMany(kvp => kvp.Value).Distinct().ToList();
                                        if (uniqueSales.Count == 0) return;

                                        // salesperson -> config team member user ids (normalized + trimmed)
                                        var relEntries = await context.SalesTeams
                                            .AsNoTracking()
                                            .Where(st => st.Salesperson != null)
                                            .Select(st => new { Salesperson = st.Salesperson, TeamMemberID = st.UserId })
                                            .ToListAsync();

                                        // Maps each salesperson name to the distinct configured
                                        // user IDs, keeping only names that appear on target
                                        // projects.
                                        var uSPTM = relEntries
                                            .Select(t => new { Salesperson = t.Salesperson.NormalizeWhitespace(), t.TeamMemberID })
                                            .Where(t => uniqueSales.Contains(t.Salesperson))
                                            .GroupBy(t => t.Salesperson)
                                            .ToDictionary(g => g.Key, g => g.Select(x => x.TeamMemberID).Distinct().ToList());

                                        // current project teams for target projects
                                        var projectTeams = await context.ProjectTeams
                                            .AsNoTracking()
                                            .Where(pt => relProjects.Contains(pt.ProjectId))
                                            .Select(pt => new { ID = pt.ProjectTeamId, ProjectID = pt.ProjectId, TeamMemberID = pt.UserId })
                                            .ToListAsync();

                                        // Keeps whole rows per project, not just user IDs, because
                                        // each row's ProjectTeamId is needed for the delete.
                                        var currentByProject = projectTeams
                                            .GroupBy(t => t.ProjectID)
                                            .ToDictionary(g => g.Key, g => g.ToList());

                                        var toDeleteIds = new List<int>();

                                        foreach (var projectID in relProjects)
                                        {
                                            // Projects without salesperson names keep all of their
                                            // members.
                                            if (!projectsToSalespeople.TryGetValue(projectID, out var salespeopleNames) ||
                                                salespeopleNames == null || salespeopleNames.Count == 0)
                                                continue;

                                            // Projects without team rows have nothing to remove.
                                            if (!currentByProject.TryGetValue(projectID, out var currentEntries) ||
                                                currentEntries == null || currentEntries.Count == 0)
                                                continue;

                                            // union of allowed member IDs across all salespeople on this project
                                            bool hasAnyConfig = false;
                                            // Allowed members are the union of configured members
                                            // for every salesperson on the project. The
                                            // computation is the same as in the add run.
                                            var allowedMemberIds = new HashSet<int>();

                                            foreach (var salespersonName in salespeopleNames)
                                            {
                                                if (uSPTM.TryGetValue(salespersonName, out var memberIds) &&
                                                    memberIds != null && memberIds.Count > 0)
                                                {
                                                    hasAnyConfig = true;
                                                    foreach (var memberId in memberIds)
                                                        allowedMemberIds.Add(memberId);
                                                }
                                            }

                                            // If none of the project's salespeople has configured
                                            // members, the project is left untouched rather than
                                            // emptied.
                                            if (!hasAnyConfig || allowedMemberIds.Count == 0)
                                                continue;

                                            // Every row whose user is outside the allowed set is
                                            // marked. Example: current users {10,13} with allowed
                                            // {10,11,12} queue only the row for 13. This run only
                                            // removes members and never adds any.
                                            foreach (var row in currentEntries)
                                            {
                                                if (!allowedMemberIds.Contains(row.TeamMemberID))
                                                    toDeleteIds.Add(row.ID);
                                            }
                                        }

                                        // Unlike the add run, this path tells the user when
                                        // nothing was found.
                                        if (toDeleteIds.Count == 0)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show("No extra team members found to remove.");
                                            return;
                                        }

                                        // Stub entities that carry only the key are attached and
                                        // marked Deleted, so SaveChangesAsync deletes by
                                        // ProjectTeamId without reloading the rows. This works
                                        // because the earlier reads were AsNoTracking, so no
                                        // tracked instance shares a key with a stub. If a row has
                                        // already vanished, EF Core reports a concurrency error,
                                        // which the catch block shows.
                                        var toRemove = toDeleteIds.Select(id => new ProjectTeams { ProjectTeamId = id }).ToList();
                                        context.ProjectTeams.RemoveRange(toRemove);
                                        await context.SaveChangesAsync();

                                        // Counts affected projects from the snapshot loaded before
                                        // the delete, matching each removed row ID back to its
                                        // project.
                                        var projCount = projectTeams
                                            .Where(x => toDeleteIds.Contains(x.ID))
                                            .Select(x => x.ProjectID)
                                            .Distinct()
                                            .Count();

                                        DevExpress.XtraEditors.XtraMessageBox.Show(
                                            $"{toDeleteIds.Count} Team Members removed across {projCount} Projects.");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Errors from the reads or the delete are shown by message
                                    // only. Nothing is retried.
                                    DevExpress.XtraEditors.XtraMessageBox.Show("An Error occured while cleaning Team Members:\n\n" + ex.Message);
                                }
                                finally
                                {
                                    // Restores the cursor after success, an early return or an
                                    // exception.
                                    this.Cursor = Cursors.Default;
                                }
                            }
                        }
                    }
                    break;
            }
        }
    }
}
