/*
 * Handles the install legend, service calendar, service legend and event legend parts of the
 * calendar configuration control. Each handler first checks its lookup editors. It then opens a
 * fresh EMDataContext for the logged-in user and does one insert, update or delete, either through
 * raw parameterized SQL or through EMInstallCalendarConfigurationRepository. Afterwards it reloads
 * the affected grid or removes the focused grid row. Choosing a corporate division fills the
 * service lookups through getDropDownList, and every legend color passes through NormalizeColor
 * before it is stored. The grids share no state beyond their DataSource, so each reload replaces
 * what the user sees with the current database rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.Data.SqlClient;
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
    public partial class CalendarConfiguration : XtraUserControl
    {
        /// <summary>
        /// Saves a new install legend keyed by division or implementation type within a corporate
        /// division. If both keys are empty, or the corporate division or either color is missing,
        /// it shows a message and stops before any database work.
        /// </summary>
        private async void btnAddLegendConfig_Click(object sender, EventArgs e)
        {
            if (cboLegendDivision.EditValue == null && cboLegendType.EditValue == null)
            {
                XtraMessageBox.Show("You must select either an Install Division or an Install Type to save a new legend configuration.", "Error");
                return;
            }

            if (cboLegendCorpDiv.EditValue == null || cboLegendForeColor.EditValue == null || cboLegendBackColor.EditValue == null)
            {
                XtraMessageBox.Show("Corporate Division, Fore Color, and Back Color are all required fields.", "Error");
                return;
            }

            // Normalize inputs: allow NULL for either side, but never allow both null
            string division = (cboLegendDivision.EditValue as string)?.Trim();
            string implType = (cboLegendType.EditValue as string)?.Trim();

            string backColor = NormalizeColor(cboLegendBackColor.EditValue);
            string foreColor = NormalizeColor(cboLegendForeColor.EditValue);

            // The as-cast expects the editor to hold an EMCorporateDivision, whose ID is bound to
            // @corp.
            int corpDiv = (cboLegendCorpDiv.EditValue as EMCorporateDivision).ID;
            bool hasDivision = !string.IsNullOrWhiteSpace(division);
            bool hasType = !string.IsNullOrWhiteSpace(implType);

            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // The insert and the duplicate check run as one statement, so the row is written
                // only when no matching legend exists, and the row count tells which happened. A
                // match is an existing row in the same corporate division with the same division
                // and no type, or the same type and no division. Example: division "North", no
                // type, corporate division 3 is skipped if a North / NULL / 3 row exists; a null
                // parameter switches off its own branch.
                string sql = @"
                                    INSERT INTO dbo.ProjectImplementationLegend
                                        (Division, ImplementationType, BackColor, ForeColor, CorporateDivisionID)
                                    SELECT 
                                        @division, @implType, @back, @fore, @corp
                                    WHERE NOT EXISTS
                                    (
                                        SELECT 1
                                        FROM dbo.ProjectImplementationLegend pil
                                        WHERE
                                            (
                                                (@division IS NOT NULL AND pil.Division = @division AND pil.ImplementationType IS NULL)
                                                OR
                                                (@implType IS NOT NULL AND pil.ImplementationType = @implType AND pil.Division IS NULL)
                                            )
                                            AND
                                            (
                                                (@corp IS NULL AND pil.CorporateDivisionID IS NULL)
                                                OR
                                                (pil.CorporateDivisionID = @corp)
                                            )
                                    );";


                // ExecuteSqlRawAsync returns the rows affected: 1 when the row was inserted, 0
                // when the NOT EXISTS guard found a match. Null strings are sent as DBNull.Value
                // so SQL sees a true NULL.
                int affected = await context.Database.ExecuteSqlRawAsync(sql, new object[]
                {
                    new SqlParameter("@division", (object)(division) ?? DBNull.Value),
                    new SqlParameter("@implType", (object)(implType) ?? DBNull.Value),
                    new SqlParameter("@back", (object)backColor ?? DBNull.Value),
                    new SqlParameter("@fore", (object)foreColor ?? DBNull.Value),
                    new SqlParameter("@corp", (object)corpDiv ?? DBNull.Value)
                });

                if (affected > 0)
                {
                    XtraMessageBox.Show("Legend added.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Only a successful insert reloads the install legend grid.
                    await LoadInstallLegend();
                }
                else
                {
                    XtraMessageBox.Show("A matching legend already exists. No changes made.\n\nIf you would like to update an existing configuration, please delete it and re-add.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The color and key editors are cleared on both outcomes, while the corporate
                // division selection is left as it is.
                cboLegendForeColor.EditValue = null;
                cboLegendBackColor.EditValue = null;
                cboLegendDivision.EditValue = null;
                cboLegendType.EditValue = null;
            }
        }

        /// <summary>
        /// Loads the service calendar grid first and then the legend grid, awaiting each in turn,
        /// and each load uses its own context.
        /// </summary>
        private async Task LoadServiceTab()
        {
            await LoadServiceCalendarGrid();
            await LoadServiceLegend();
        }

        /// <summary>
        /// Shows the loading panel while the rows for the logged-in user are fetched, then binds
        /// them and hides the panel.
        /// </summary>
        private async Task LoadServiceCalendarGrid()
        {
            viewServiceCalendars.LoadingPanelVisible = true;
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var configRepo = new EMInstallCalendarConfigurationRepository(context);
                gridConfigureServiceCalendar.DataSource = await configRepo.GetServiceConfigsForGridAsync(Globals.LoggedInUser.ID);
                gridConfigureServiceCalendar.Refresh();
            }
            viewServiceCalendars.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Follows the same pattern as the calendar grid, but the legend query takes no user
        /// filter, so every service legend is listed.
        /// </summary>
        private async Task LoadServiceLegend()
        {
            viewServiceLegend.LoadingPanelVisible = true;
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var configRepo = new EMInstallCalendarConfigurationRepository(context);
                gridConfigureServiceLegend.DataSource = await configRepo.GetServiceLegendsAsync();
                gridConfigureServiceLegend.Refresh();
            }
            viewServiceLegend.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Together with the division handler below, this keeps at most one of type and division
        /// selected, because a service legend is keyed by only one of them. Clearing the other
        /// editor raises that editor's own handler, which finds its value null and stops, so the
        /// pair cannot loop.
        /// </summary>
        private void cboServiceLegendType_EditValueChanged(object sender, EventArgs e)
        {
            if (cboServiceLegendType.EditValue != null && cboServiceLegendDivision.EditValue != null)
            {
                cboServiceLegendDivision.EditValue = null;
            }
        }

        /// <summary>
        /// Mirrors the type handler: choosing a division clears any chosen type.
        /// </summary>
        private void cboServiceLegendDivision_EditValueChanged(object sender, EventArgs e)
        {
            if (cboServiceLegendDivision.EditValue != null && cboServiceLegendType.EditValue != null)
            {
                cboServiceLegendType.EditValue = null;
            }
        }

        /// <summary>
        /// Refills the service type and service legend lookups whenever the corporate division
        /// changes. A null value shows a message and leaves the current lists in place.
        /// </summary>
        private async void cboServiceCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            if (cboServiceCorpDiv.EditValue == null)
            {
                XtraMessageBox.Show("You must select a Corporate Division to load Install Types and Divisions.");
                return;
            }
            int divId = (cboServiceCorpDiv.EditValue as EMCorporateDivision).ID;
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                string[] listNames = new[] { "Service Types", "Service Schedule Divisions" };

                EMDropDownValues dropRepo = new EMDropDownValues(context);
                // Both lists come back from one call as a dictionary keyed by list name, holding
                // only the active values for this corporate division.
                Dictionary<string, EMDropDownListItemData> dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, divId);

                // cboServiceType and cboServiceLegendType share the "Service Types" list. A list
                // name missing from the dictionary leaves that editor unchanged.
                getDropDownList(cboServiceType, "Service Types", dropDownDataDict);
                getDropDownList(cboServiceLegendType, "Service Types", dropDownDataDict);
                getDropDownList(cboServiceLegendDivision, "Service Schedule Divisions", dropDownDataDict);
            }
        }

        /// <summary>
        /// Works like the install legend add but without a corporate division: the table has no
        /// such column, and the duplicate check looks only at division or service type.
        /// </summary>
        private async void btnAddServiceLegend_Click(object sender, EventArgs e)
        {
            if (cboServiceLegendDivision.EditValue == null && cboServiceLegendType.EditValue == null)
            {
                XtraMessageBox.Show("You must select either an Service Division or an Service Type to save a new legend configuration.", "Error");
                return;
            }

            if (cboServiceForeColor.EditValue == null || cboServiceBackColor.EditValue == null)
            {
                XtraMessageBox.Show("Fore Color and Back Color are required fields.", "Error");
                return;
            }

            // Normalize inputs: allow NULL for either side, but never allow both null
            string division = (cboServiceLegendDivision.EditValue as string)?.Trim();
            string servType = (cboServiceLegendType.EditValue as string)?.Trim();

            string backColor = NormalizeColor(cboServiceBackColor.EditValue);
            string foreColor = NormalizeColor(cboServiceForeColor.EditValue);

            bool hasDivision = !string.IsNullOrWhiteSpace(division);
            bool hasType = !string.IsNullOrWhiteSpace(servType);

            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // Uses the same single-statement guard as the install legend. Example: service
                // type "Repair" with no division is skipped if a row with ServiceType Repair and a
                // NULL Division already exists.
                string sql = @"
                                    INSERT INTO dbo.ServiceLegend
                                        (Division, ServiceType, BackColor, ForeColor)
                                    SELECT 
                                        @division, @servType, @back, @fore 
                                    WHERE NOT EXISTS
                                    (
                                        SELECT 1
                                        FROM dbo.ServiceLegend pil
                                        WHERE
                                            (
                                                (@division IS NOT NULL AND pil.Division = @division AND pil.ServiceType IS NULL)
                                                OR
                                                (@servType IS NOT NULL AND pil.ServiceType = @servType AND pil.Division IS NULL)
                                            )
                                    );";

                int affected = await context.Database.ExecuteSqlRawAsync(sql, new object[]
                {
                    new SqlParameter("@division", (object)(division) ?? DBNull.Value),
                    new SqlParameter("@servType", (object)(servType) ?? DBNull.Value),
                    new SqlParameter("@back", (object)backColor ?? DBNull.Value),
                    new SqlParameter("@fore", (object)foreColor ?? DBNull.Value)
                });

                if (affected > 0)
                {
                    XtraMessageBox.Show("Legend added.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Only an inserted row triggers the legend grid reload.
                    await LoadServiceLegend();
                }
                else
                {
                    XtraMessageBox.Show("A matching legend already exists. No changes made.\n\nIf you would like to update an existing configuration, please delete it and re-add.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // All four editors are cleared whether or not a row was added.
                cboServiceForeColor.EditValue = null;
                cboServiceBackColor.EditValue = null;
                cboServiceLegendDivision.EditValue = null;
                cboServiceLegendType.EditValue = null;
            }
        }

        /// <summary>
        /// Deletes the focused service legend after confirmation, choosing the WHERE clause from
        /// whichever key the row holds.
        /// </summary>
        private async void btnServiceLegendDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            EMServiceLegend curLegend = viewServiceLegend.GetRow(viewServiceLegend.FocusedRowHandle) as EMServiceLegend;
            if (curLegend == null)
                return;

            if (XtraMessageBox.Show("Are you sure you would like to delete this Service Calendar Legend Configuration?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    string sql;
                    var parameters = new List<SqlParameter>();

                    // ServiceType is checked first, so a row with both values set is deleted by
                    // type, and the statement removes every ServiceLegend row with that type.
                    if (!string.IsNullOrWhiteSpace(curLegend.ServiceType))
                    {
                        sql = "DELETE FROM dbo.ServiceLegend WHERE ServiceType = @type";
                        parameters.Add(new SqlParameter("@type", curLegend.ServiceType));
                    }
                    else if (!string.IsNullOrWhiteSpace(curLegend.ServiceDivision))
                    {
                        sql = "DELETE FROM dbo.ServiceLegend WHERE Division = @div";
                        parameters.Add(new SqlParameter("@div", curLegend.ServiceDivision));
                    }
                    else
                    {
                        // A row with neither value has no key to delete by, so nothing is sent to
                        // the database.
                        XtraMessageBox.Show("Either Service Type or Service Division must be set to delete this configuration. Please submit a Help Ticket.", "Delete Error");
                        return;
                    }

                    int affected = await context.Database.ExecuteSqlRawAsync(sql, parameters.ToArray());
                    // The grid row is removed locally, without a reload, only when at least one
                    // database row was deleted.
                    if (affected > 0)
                        viewServiceLegend.DeleteRow(viewServiceLegend.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// The confirmation shows the row's corporate division name, service type and calendar, and
        /// the delete is then done by ID.
        /// </summary>
        private async void btnDeleteServiceCalendar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            EMServiceCalendarConfiguration row = viewServiceCalendars.GetRow(viewServiceCalendars.FocusedRowHandle) as EMServiceCalendarConfiguration;
            if (XtraMessageBox.Show("Are you sure you would like to delete this configuration?" + Environment.NewLine + "Corporate Division = " + row.CorporateDivision.Name + Environment.NewLine + "Service Type = " + row.ServiceType + Environment.NewLine + $"Calendar = {row.Calendar}", "Delete Configuration", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var configRepo = new EMInstallCalendarConfigurationRepository(context);
                    await configRepo.DeleteServiceCalendarConfiguration(row.ID);
                }
                // The grid row is removed once the repository call returns, without checking any
                // count; an exception from the repository skips this line.
                viewServiceCalendars.DeleteRow(viewServiceCalendars.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Every cell edit writes the whole bound row back through a fresh context. A handle with
        /// no EMServiceCalendarConfiguration behind it gives null, and nothing is saved.
        /// </summary>
        private async void viewServiceCalendars_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            EMServiceCalendarConfiguration row = viewServiceCalendars.GetRow(e.RowHandle) as EMServiceCalendarConfiguration;
            if (row == null)
                return;

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var repo = new EMInstallCalendarConfigurationRepository(context);
                await repo.UpdateServiceCalendarConfigAsync(row);
            }
        }

        /// <summary>
        /// New configurations always start active, with priority 1, for the logged-in user.
        /// </summary>
        private async void btnAddServiceCalendar_Click(object sender, EventArgs e)
        {
            if (cboServiceCalendar.EditValue == null || cboServiceType.EditValue == null || cboServiceCorpDiv.EditValue == null)
            {
                XtraMessageBox.Show("All fields are required. Please ensure you have filled them in before hitting Add.", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // ServiceType is taken from the editor's display text rather than its EditValue, and
            // Convert.ToInt16 turns the selected calendar value into the short stored in Calendar.
            EMServiceCalendarConfiguration config = new EMServiceCalendarConfiguration()
            {
                UserId = Globals.LoggedInUser.ID,
                ServiceType = cboServiceType.Text,
                Active = true,
                Priority = 1,
                Calendar = Convert.ToInt16(cboServiceCalendar.EditValue),
                CorporateDivisionId = (cboServiceCorpDiv.EditValue as EMCorporateDivision).ID,
                CorporateDivision = cboServiceCorpDiv.EditValue as EMCorporateDivision
            };
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var configRepo = new EMInstallCalendarConfigurationRepository(context);
                await configRepo.AddNewServiceConfigAsync(config);
            }
            // The grid is reloaded from the database instead of having config appended, so it
            // shows the row as the repository stored it.
            await LoadServiceCalendarGrid();
        }

        /// <summary>
        /// Binds the configured event legends and rebuilds the event type lookup. The lookup starts
        /// from the active "Event Types" list for DefaultDivision and drops every type already
        /// configured, so each event type can be given a color only once.
        /// </summary>
        private async Task LoadEventLegendGrid()
        {
            viewEventLegendConfig.LoadingPanelVisible = true;
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var repo = new EMInstallCalendarConfigurationRepository(context);
                var events = await repo.GetConfiguredEventLegendAsync();
                gridEventLegendConfig.DataSource = events;
                gridEventLegendConfig.Refresh();

                // Stored types are trimmed before they are compared, so padding on a saved value
                // does not keep a configured type in the list. Example: configured "Meeting " and
                // "Holiday" against the list Meeting, Holiday, Travel leaves only Travel.
                var existingTypes = events.Select(e => e.EventType.Trim()).ToList();
                EMDropDownValues dropRepo = new EMDropDownValues(context);
                var allTypes = await dropRepo.GetActiveDropDownValues("Event Types", DefaultDivision.ID);
                foreach (var exist in existingTypes)
                    if (allTypes.Contains(exist))
                        allTypes.Remove(exist);
                // The filtered list becomes the lookup's source; each configured type removed at
                // most one matching entry.
                cboEventType.Properties.DataSource = allTypes;

            }
            viewEventLegendConfig.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Requires both a type and a color. EventType is taken from the editor's text, and the
        /// color is normalized the same way as the legend colors.
        /// </summary>
        private async void btnAddEventLegend_Click(object sender, EventArgs e)
        {
            if (cboEventColor.EditValue == null || cboEventType.EditValue == null)
            {
                XtraMessageBox.Show("Please select both an Event Type and a Color to assign.", "Invalid Values");
                return;
            }
            EMEventLegend config = new EMEventLegend()
            {
                EventType = cboEventType.Text,
                Color = NormalizeColor(cboEventColor.EditValue)

            };
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var repo = new EMInstallCalendarConfigurationRepository(context);
                await repo.AddEventLegendConfigAsync(config);
            }
            // Reloading refreshes both the grid and the type lookup, so the type just added drops
            // out of the list.
            await LoadEventLegendGrid();
        }

        /// <summary>
        /// Deletes the focused event legend by ID after confirmation and then removes its grid row.
        /// Nothing happens when no row is focused.
        /// </summary>
        private async void btnEventLegendRemove_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            EMEventLegend curLegend = viewEventLegendConfig.GetRow(viewEventLegendConfig.FocusedRowHandle) as EMEventLegend;
            if (curLegend == null) { return; }

            if (XtraMessageBox.Show("Are you sure you would like to delete this Event Calendar Legend Configuration?", "Confirm Delete",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var repo = new EMInstallCalendarConfigurationRepository(context);
                    await repo.DeleteEventLegendConfigAsync(curLegend.ID);
                }
                viewEventLegendConfig.DeleteRow(viewEventLegendConfig.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Turns an editor value into the string stored as a legend color, or null for no color.
        /// Named or known colors keep their name, and other colors become eight hex digits in
        /// alpha, red, green, blue order. Example: alpha 128 with blue 255 and no red or green
        /// gives "#800000FF".
        /// </summary>
        static string NormalizeColor(object editValue)
        {
            if (editValue == null || editValue is DBNull)
                return null; // prefer NULL over empty string

            // DevExpress ColorEdit -> System.Drawing.Color
            if (editValue is Color dxColor)
            {
                if (dxColor.IsEmpty) return null;
                // Prefer known names when possible; fallback to #AARRGGBB
                if (dxColor.IsNamedColor || dxColor.IsKnownColor)
                    return dxColor.Name; // e.g. "Black"
                return $"#{dxColor.A:X2}{dxColor.R:X2}{dxColor.G:X2}{dxColor.B:X2}"; // e.g. "#FFFF0000"
            }

            // Strings are trimmed, and text that is blank after trimming becomes null, so a blank
            // entry stores no color.
            var s = editValue as string;
            if (s != null)
            {
                s = s.Trim();
                return string.IsNullOrEmpty(s) ? null : s;
            }

            // fallback if it's something else entirely
            return editValue.ToString();
        }

        /// <summary>
        /// Binds one named list from the dictionary to a lookup editor and may preselect a value.
        /// </summary>
        private void getDropDownList(LookUpEdit cbo, string listName, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            // TryGetValue leaves data null when the list name is missing, which ends the method
            // before the editor is touched.
            dropDownDataDict.TryGetValue(listName, out var data);
            if (data == null) return;

            // A free-form list (IsFreeForm 1) lets the user type text that is accepted as a new
            // value. Nothing here switches an editor back to non-free-form afterwards.
            if (data.IsFreeForm == 1)
            {
                cbo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                cbo.Properties.AcceptEditorTextAsNewValue =
                            DevExpress.Utils.DefaultBoolean.True;
            }

            if (data?.Items != null)
            {
                cbo.Properties.DataSource = data.Items;
            }

            // A null or empty item list leaves the selection untouched.
            int count = data?.Items?.Count() ?? 0;
            if (count == 0) return;

            // Default selection logic
            if (count == 1 && cbo.EditValue == null)
                cbo.ItemIndex = 0;

            // Default value from DB - only set if we didn't already set single-item
            if (!string.IsNullOrEmpty(data.DefaultValue) && cbo.EditValue == null)
            {
                // Example: with one item and an empty editor, item 0 is selected, so the database
                // default is skipped; with three items and no selection, DefaultValue is applied.
                cbo.EditValue = data.DefaultValue;
            }
        }

        /// <summary>
        /// On explicit disposal, releases the designer-created components before the base control
        /// does its own cleanup.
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
