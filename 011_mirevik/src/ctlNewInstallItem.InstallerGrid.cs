/*
 * Manages the installer grids of the new-install-item control: it assigns installers to the
 * current installation, adds blank installer rows, enables deletion and opens the new-installer
 * windows. Any handler that needs a saved installation first calls tsbSave_Click while
 * CurrentInstID is 0. It then acts only once CurrentInstID is positive. Installers checked in the
 * available grid become assignments through the Installer Details tool window when the global
 * setting says timesheets come from the calendar. Otherwise they are written at once through
 * EMProjectInstallationRepository. After a write, loadingPanel stays visible until
 * LoadAvailableInstallers and LoadAssignedInstallers have refreshed the grids from the database.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlNewInstallItem
    {
        // The installer list's delete button, clear-installing choice and installer combo.
        private readonly SimpleButton cmdDelInstaller = new SimpleButton { Text = "Delete Installer", Enabled = false };
        /// <summary>
        /// When its text is not empty, a row update copies that text into the rows' Installing
        /// values and sets their DropDownListID to 0 before saving.
        /// </summary>
        private readonly ComboBoxEdit cbClear = new ComboBoxEdit();
        /// <summary>
        /// Its Text is handed to ctlNewInstaller when Enter is pressed on the new-item row, so the
        /// new installer window opens with what was typed.
        /// </summary>
        private readonly LookUpEdit repInstallerCombo = new LookUpEdit();

        /// <summary>
        /// Focuses the scheduled installer row and opens its Installer cell for editing.
        /// </summary>
        private void RenderInstallerEditor(int rowHandle)
        {
            // Returning early keeps an invalid handle from moving focus or opening an editor.
            if (!viewScheduledInstallers.IsValidRowHandle(rowHandle)) return;
            viewScheduledInstallers.FocusedRowHandle = rowHandle;
            // ShowEditor opens the editor of the focused cell, so the column must be focused
            // first.
            viewScheduledInstallers.FocusedColumn = viewScheduledInstallers.Columns["Installer"];
            viewScheduledInstallers.ShowEditor();
        }


        /// <summary>
        /// Turns the installers checked in the available grid into assignments, saving the
        /// installation first if it has no ID yet.
        /// </summary>
        private async void cmdDone_Click(object sender, EventArgs e)
        {
            if (CurrentInstID == 0)
            {
                if (await tsbSave_Click() == false)
                    return;
            }
            // Re-checked because a save that returns true is only acted on once CurrentInstID has
            // become positive.
            if (CurrentInstID > 0)
            {
                // The as cast gives null if the data source is not a List, and the ?? then yields
                // an empty list, so nothing is assigned.
                var selected = gridAvailableInstallers.DataSource as List<EMProjectInstaller>;
                var selectedInstallers = selected?.Where(i => i.Selected).ToList() ?? new List<EMProjectInstaller>();

                if (selectedInstallers.Count > 0)
                {
                    using var dataContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                    var repo = new EMGlobalSettingsRepository(dataContext);
                    var settings = repo.GetGlobalSettings();

                    // A null setting counts as 1, so the tool-window path is taken unless the
                    // setting is explicitly another value.
                    if ((settings.CreateTimesheetsFromCalendar ?? 1) == 1)
                    {
                        // Each bound is the date part of the date editor plus the time of day
                        // parsed from the time editor's text, e.g. a start date at midnight with
                        // teStart text 8:30 AM gives that day at 08:30.
                        ctlInstallationProduct ctlInstalling = new ctlInstallationProduct(
                            (Convert.ToDateTime(dtStart.EditValue).Date + DateTime.Parse(teStart.Text).TimeOfDay),
                            (Convert.ToDateTime(dtEnd.EditValue).Date + DateTime.Parse(teEnd.Text).TimeOfDay),
                            corpDivId,
                            inst,
                            RealAppt,
                            selectedInstallers
                        );

                        ctlInstalling.frmDet3 = this;
                        ctlInstalling.Tag = CurrentInstID;
                        // For multi-day installs the date and time fields are locked. The IDs are
                        // passed on unless the update-all option is shown and left unchecked.
                        if (MultiDaySaveIDs != null && MultiDaySaveIDs.Count > 0)
                        {
                            ctlInstalling.dtEndDate.ReadOnly = true;
                            ctlInstalling.dtStartDate.ReadOnly = true;
                            ctlInstalling.teStartTime.ReadOnly = true;
                            ctlInstalling.teEndTime.ReadOnly = true;
                            var l = layoutItemUpdateAllExisting;
                            if (l.Visibility == LayoutVisibility.Always && chkUpdateAllExisting.Checked)
                                ctlInstalling.multiDaySaveIds = MultiDaySaveIDs;
                            else if (l.Visibility != LayoutVisibility.Always)
                                ctlInstalling.multiDaySaveIds = MultiDaySaveIDs;
                        }

                        // An employee is looked up only for a single installer. The name loses its
                        // " (conflict)" suffix and trailing spaces, and only employees without a
                        // termination date match. FirstOrDefaultAsync gives 0 on no match, which
                        // leaves EmployeeId unset.
                        if (selectedInstallers.Count() == 1)
                        {
                            var installer = selectedInstallers[0];
                            int employeeId = await dataContext.Employees.Where(i => i.Installer.TrimEnd() == installer.Installer.Replace(" (conflict)", "").Replace("'", "''").TrimEnd() && i.TerminationDate == null).Select(i => i.EmployeeId).FirstOrDefaultAsync();
                            if (employeeId > 0)
                                ctlInstalling.EmployeeId = employeeId;
                        }

                        ctlInstalling.teStartTime.EditValue = teStart.EditValue;
                        ctlInstalling.teEndTime.EditValue = teEnd.EditValue;

                        if (!string.IsNullOrEmpty(cboType.Text))
                            ctlInstalling.cboInstalling.EditValue = cboType.EditValue;

                        // From here the Installer Details window, which holds this control through
                        // frmDet3, carries out the assignment.
                        subs.AddDXToolWindow(ctlInstalling, "Installer Details", null);
                    }
                    else
                    {
                        // Here all multi-day IDs are used only when the option is shown and
                        // checked. In every other case only the current installation is used.
                        ArrayList installationIds = layoutItemUpdateAllExisting.Visibility == LayoutVisibility.Always && chkUpdateAllExisting.Checked
                            ? MultiDaySaveIDs
                            : new ArrayList { CurrentInstID };

                        var assignments = new List<EMProjectInstaller>();
                        // One query fetches all active employees for the distinct names. Two
                        // active employees sharing a trimmed name would make ToDictionaryAsync
                        // throw on the duplicate key.
                        var installerNames = selectedInstallers.Select(i => i.Installer.TrimEnd()).Distinct().ToList();
                        var employeeLookup = await dataContext.Employees
                            .AsNoTracking()
                            .Where(e => installerNames.Contains(e.Installer.TrimEnd()) && e.TerminationDate == null)
                            .Select(e => new { EmployeeID = e.EmployeeId, Installer = e.Installer.Trim() })
                            .ToDictionaryAsync(g => g.Installer, g => g.EmployeeID);

                        // One assignment is made per installer per installation, so 2 installers
                        // across 3 installation IDs give 6 rows.
                        foreach (var installer in selectedInstallers)
                        {
                            foreach (var id in installationIds)
                            {
                                // TryGetValue leaves employeeID at 0 for a name with no match, and
                                // the assignment is still added with EmployeeID 0.
                                employeeLookup.TryGetValue(installer.Installer.TrimEnd(), out int employeeID);
                                var assignment = new EMProjectInstaller
                                {
                                    EmployeeID = employeeID,
                                    Installer = installer.Installer.Replace(" (conflict)", "").Replace("'", "''"),
                                    InstallationId = Convert.ToInt32(id),
                                    StartTime = Convert.ToDateTime(Convert.ToDateTime(dtStart.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teStart.Time).ToLongTimeString()),
                                    EndTime = Convert.ToDateTime(Convert.ToDateTime(dtEnd.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teEnd.Time).ToLongTimeString()),
                                    DropDownListID = installer.DropDownListID,
                                    Installing = ""
                                };
                                assignments.Add(assignment);
                            }
                        }
                        var repoInstallers = new EMProjectInstallationRepository(dataContext);
                        loadingPanel.Visible = true;
                        await repoInstallers.AddInstallersToInstallItem(assignments);

                        // Both grids are reloaded so the checked installers and the assigned list
                        // match what was saved.
                        await LoadAvailableInstallers();
                        await LoadAssignedInstallers(0);
                        loadingPanel.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Inserts a placeholder installer row for the current installation and opens its Installer
        /// cell for editing.
        /// </summary>
        private async void cmdAddInstaller_Click(object sender, EventArgs e)
        {
            if (CurrentInstID == 0)
            {
                if (await tsbSave_Click() == false)
                    return;
            }
            cmdDelInstaller.Enabled = false;
            if (CurrentInstID > 0)
            {
                using (var dataContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    // Uses the active employee whose installer name is blank, or 0 if there is
                    // none.
                    int employeeID = await dataContext.Employees.Where(i => i.Installer.TrimEnd() == "" && i.TerminationDate == null).Select(i => i.EmployeeId).FirstOrDefaultAsync();
                    // Takes the first item of the list whose parent is named Installing, or 0 if
                    // there is none.
                    int dropDownId = await dataContext.DropDownListItems.Where(i => i.ParentList.DropDownListText.Trim() == "Installing").Select(i => i.DropDownListItemId).FirstOrDefaultAsync();
                    var newInstaller = new EMProjectInstaller
                    {
                        EmployeeID = employeeID,
                        Installer = "",
                        InstallationId = CurrentInstID,
                        StartTime = Convert.ToDateTime(Convert.ToDateTime(dtStart.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teStart.Time).ToLongTimeString()),
                        EndTime = Convert.ToDateTime(Convert.ToDateTime(dtEnd.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teEnd.Time).ToLongTimeString()),
                        Installing = "",
                        DropDownListID = dropDownId
                    };

                    var repositoryInstallers = new EMProjectInstallationRepository(dataContext);
                    loadingPanel.Visible = true;

                    await repositoryInstallers.AddInstallersToInstallItem([newInstaller]);
                    await LoadAvailableInstallers();
                    await LoadAssignedInstallers(0);

                    loadingPanel.Visible = false;
                }

                // RenderInstallerEditor does nothing if LastFocusedRowHandle is no longer valid
                // after the reload.
                RenderInstallerEditor(LastFocusedRowHandle);
                if (viewScheduledInstallers.DataRowCount > 0)
                    viewScheduledInstallers.FocusedRowHandle = + 1;
            }
        }

        /// <summary>
        /// Only the button at index 1 is handled: Plus opens the New Installer window, and Delete
        /// removes the row at LastFocusedRowHandle from the view.
        /// </summary>
        private void repInstallerCombo_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                if (e.Button.Kind == ButtonPredefines.Plus)
                {
                    // The ID returned by AddToInterestList is passed to the tool window as its
                    // last argument.
                    investigationId = CommonFunctions.AddToInterestList(InteractionTypes.Installation, "Add New Installer", "Create a new installer for install");
                    subs.AddDXToolWindow(new ctlNewInstaller(InteractionTypes.Installation, true), "", "New Installer", investigationId);
                }
                else if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    Console.WriteLine(LastFocusedRowHandle);
                    viewScheduledInstallers.DeleteRow(LastFocusedRowHandle);
                }
            }
        }
        private async void repCheckInstaller_CheckedChanged(object sender, EventArgs e)
        {
            // Counts the checked scheduled rows so the delete button is enabled only when exactly
            // one is checked. With 0 checked it stays disabled, 1 enables it, and a second one
            // disables it and ends the loop.
            cmdDelInstaller.Enabled = false;
            int selectedCount = 0;

            for (int i = 0; i < viewScheduledInstallers.DataRowCount; i++)
            {
                var row = viewScheduledInstallers.GetRow(i) as EMProjectInstaller;
                if (row != null && row.Selected)
                {
                    selectedCount++;
                    if (selectedCount > 1)
                    {
                        cmdDelInstaller.Enabled = false;
                        break;
                    }
                    cmdDelInstaller.Enabled = true;
                }
            }
        }

        private async void repItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Only the new-item row's Installer column is handled. Setting Handled stops
                // further processing of the Enter key before the New Installer window opens.
                if (viewScheduledInstallers.FocusedRowHandle == GridControl.NewItemRowHandle)
                {
                    if (viewScheduledInstallers.FocusedColumn.FieldName == "Installer")
                    {
                        e.Handled = true;
                        investigationId = CommonFunctions.AddToInterestList(InteractionTypes.Installation, "Add New Installer", "Create a new installer for install");
                        subs.AddDXToolWindow(new ctlNewInstaller(InteractionTypes.Installation, true, repInstallerCombo.Text), "", "New Installer", investigationId);
                        viewScheduledInstallers.HideEditor();
                    }
                }
            }
        }

        /// <summary>
        /// Saves scheduled installer edits after a grid row is committed, saving the installation
        /// first if needed.
        /// </summary>
        private async void gridViewInstallers_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (CurrentInstID == 0)
            {
                if (await tsbSave_Click() == false)
                    return;
            }
            if (CurrentInstID > 0)
            {
                var row = e.Row as EMProjectInstaller;
                if (row != null)
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(cbClear.Text))
                        {
                            for (int i = 0; i < viewScheduledInstallers.DataRowCount - 1; i++)
                            {
                                ((EMProjectInstaller)viewScheduledInstallers.GetRow(i)).Installing = cbClear.Text;
                                ((EMProjectInstaller)viewScheduledInstallers.GetRow(i)).DropDownListID = 0;
                            }
                        }
                        // The context is disposed before the reload, which opens its own data
                        // access.
                        using (var dataContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                        {
                            var repositoryInstallers = new EMProjectInstallationRepository(dataContext);
                            loadingPanel.Visible = true;
                            await repositoryInstallers.AddInstallersToInstallItem(gridAvailableInstallers.DataSource as List<EMProjectInstaller>);
                        }
                        await LoadAssignedInstallers(0);
                        loadingPanel.Visible = false;
                    }
                    catch (Exception)
                    {
                        loadingPanel.Visible = false;
                    }
                }
            }
            else
            {
                // Reached only if the installation still has no positive ID after a save that
                // returned true. Both grids are then reloaded.
                await LoadAvailableInstallers();
                await LoadAssignedInstallers(0);
            }
        }
        /// <summary>
        /// Cell values start as valid. A display text of &lt;empty&gt; in the Installer or
        /// Installing column asks whether to create the missing item. Yes opens the matching window
        /// and marks the value invalid, so the editor stays open. No accepts the value.
        /// </summary>
        private async void gridViewInstallers_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            e.Valid = true; 
            if (viewScheduledInstallers.FocusedColumn.FieldName == "Installer")
            { 
                if (e.DisplayText == "<empty>")
                {

                    DialogResult result = XtraMessageBox.Show($"New Installers must be created in the System Manager.{Environment.NewLine}" +
                        $"Would you like to do that now?", "mirevik", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (result == DialogResult.Yes)
                    {
                        investigationId = CommonFunctions.AddToInterestList(InteractionTypes.Installation, "Add New Installer", "Create a new installer for install");
                        subs.AddDXToolWindow(new ctlNewInstaller(InteractionTypes.Installation), "", "New Installer", investigationId);
                        e.Valid = false;
                    }
                }
            }
            else if (viewScheduledInstallers.FocusedColumn.FieldName == "Installing")
            {
                if (e.DisplayText == "<empty>")
                {
                    DialogResult result = XtraMessageBox.Show($"New items for Installing must be created in the System Manager.{Environment.NewLine}" +
                        $"Would you like to do that now?", "mirevik", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (result == DialogResult.Yes)
                    {
                        investigationId = CommonFunctions.AddToInterestList(InteractionTypes.Installation, "Add New Installing", "Create a new install process");
                        subs.AddDXToolWindow(new ctlNewInstallProcess(InteractionTypes.Installation), "", "New Install Process", investigationId);
                        e.Valid = false;
                    }
                }
            }
           
        }
    }

}
