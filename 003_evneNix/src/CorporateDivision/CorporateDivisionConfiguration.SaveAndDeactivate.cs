/*
 * Saves, reloads, deactivates and refreshes the corporate division being edited in this control.
 * SaveDivisionAsync commits grid edits, validates required fields and division rules, and writes
 * the division through the repository with a filtered user-access list. It then copies the
 * generated keys back and updates the cached division list through ShowSavedDivisionAsync. The
 * shared _saving flag blocks a second save and makes reload and deactivate do nothing while a save
 * is running. Deactivate and refresh first call ResolvePendingChangesAsync and stop when it
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace evneNix.CorporateDivision
{
    public partial class CorporateDivisionConfiguration : XtraUserControl, IConfirmLeave
    {
        /// <summary>
        /// Returns true only when both the save and the refresh afterwards succeed. A validation
        /// failure, or any exception, shows a message and returns false.
        /// </summary>
        private async Task<bool> SaveDivisionAsync()
        {
            if (_saving)
                return false;

            // Commits a cell still being edited in the user-access grid, so its value is in the
            // bound list before validation and ReadControls read it.
            viewUserAccess.CloseEditor();
            viewUserAccess.UpdateCurrentRow();

            if (!subs.ValidateRequired(dxValidationProvider, layoutControlDivision, RequiredControls, HasValue))
            {
                // Switches to the settings tab so the fields flagged by the validation provider
                // are visible.
                tabSettings.SelectedTabPage = tabDivisionSettings;
                return false;
            }

            // ValidateDivision returns null when the division is valid; otherwise it returns the
            // text to show.
            string validationMessage = ValidateDivision();
            if (validationMessage != null)
            {
                XtraMessageBox.Show(validationMessage, "Corporate Divisions", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            try
            {
                // The finally block below resets both the flag and the button on every exit from
                // this try, including failures.
                _saving = true;
                btnSave.Enabled = false;

                ReadControls(_current);

                // Capture before SaveAsync — ID is 0 on new rows before save generates it.
                bool isNew = _current.ID == 0;

                // Keeps the bound list. The list from UserAccessForSave is swapped in only for the
                // repository call.
                var users = _current.UserAccess;
                var savedUsers = UserAccessForSave(users);

                try
                {
                    _current.UserAccess = savedUsers;

                    using (var activeDataContext = new EMDataContext())
                    {
                        await new jalvoTec.Repositories.EMCorporateDivisionRepository(activeDataContext).SaveFullDivisionAsync(_current);
                    }
                }
                finally
                {
                    // Restores the bound list even when the save throws.
                    _current.UserAccess = users;
                }

                // Copies keys by index, so savedUsers must match users in count and order. For
                // example, users[2] takes the ID of savedUsers[2].
                for (int i = 0; i < users.Count; i++)
                {
                    users[i].ID = savedUsers[i].ID;
                    users[i].CorporateDivisionID = savedUsers[i].CorporateDivisionID;
                }

                try
                {
                    await ShowSavedDivisionAsync(isNew);
                }
                catch (Exception ex)
                {
                    // The rethrow reaches the outer catch, which shows its own message and returns
                    // false.
                    XtraMessageBox.Show("The division was saved, but it could not be refreshed.\n\n" + ex.Message, "Corporate Divisions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw;
                }

                // Stopping before starting restarts the timer's interval from zero on each
                // successful save.
                saveTimer.Stop();
                saveFlyoutPanel.ShowPopup();
                saveTimer.Start();
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The division could not be saved.\n\n" + ex.Message, "Corporate Divisions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                _saving = false;
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Updates the in-memory division list from _current instead of reloading every division.
        /// </summary>
        private async Task ShowSavedDivisionAsync(bool isNew)
        {
            // Only a new division loads accounting lookups, keyed by the ID assigned during the
            // save.
            if (isNew)
            {
                using (var activeDataContext = new EMDataContext())
                {
                    var (accounts, accountingClassesFromQbo) = await GetAccountingLookupsAsync(activeDataContext, _current.ID);
                    ShowAccountingLookups(_current.ID, accounts, accountingClassesFromQbo);
                }
            }

            // A newly saved division is not cached yet, so a row is added with creator details
            // from the logged-in user. UserId falls back to 0 when no user is logged in.
            EMCorporateDivision row = _divisions.FirstOrDefault(d => d.ID == _current.ID);
            if (row == null)
            {
                row = new EMCorporateDivision
                {
                    ID = _current.ID,
                    CreatedBy = Globals.LoggedInUser,
                    UserId = Globals.LoggedInUser?.ID ?? 0,
                    CreateDate = DateTime.Now
                };
                _divisions.Add(row);
            }

            row.Name = _current.Name;
            row.Description = _current.Description;
            row.Active = _current.Active;
            row.UseQbo = _current.UseQbo;
            // Stores only a stub company file carrying the division ID, which records that a file
            // exists without copying its details.
            row.QBCompanyFile = _current.QBCompanyFile != null
                ? new EMQBCompanyFile { CorporateDivisionID = _current.ID }
                : null;

            RefreshDivisionRows(_current.ID);
            await ShowFocusedOrKeepCurrentAsync();
        }

        async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_saving)
                return;

            try
            {
                // Passes 0 when no division is loaded.
                await ShowDivisionAsync(_current?.ID ?? 0);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The division could not be reloaded.\n\n" + ex.Message, "Corporate Divisions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        private async void btnDeactivate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts only on a saved division (ID greater than 0) that is still active, and never
            // during a save.
            if (_saving || !(_current?.ID > 0) || !_current.Active)
                return;

            // Captures the ID before the awaits, because resolving pending changes may replace
            // _current.
            var divisionId = _current.ID;
            if (XtraMessageBox.Show(
                        "Make " + _current.Name?.Trim() + " inactive? Nothing is deleted, and you can reactivate it later.",
                        "Deactivate Division",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            if (!await ResolvePendingChangesAsync())
                return;

            try
            {
                using (var activeDataContext = new EMDataContext())
                    await new jalvoTec.Repositories.EMCorporateDivisionRepository(activeDataContext).DeactivateAsync(divisionId);

                EMCorporateDivision row = _divisions.FirstOrDefault(d => d.ID == divisionId);
                // Marks the cached row inactive locally rather than reloading the list from the
                // database.
                if (row != null)
                    row.Active = false;

                RefreshDivisionRows(_current.ID);
                // Shows whichever row the grid focuses after the refresh, falling back to the
                // current division's ID.
                await ShowDivisionAsync((viewDivisions.GetFocusedRow() as EMCorporateDivision)?.ID ?? _current.ID);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The division could not be deactivated.\n\n" + ex.Message, "Corporate Divisions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (!await ResolvePendingChangesAsync())
                    return;

                // Reloads the whole list, passing the current ID, or 0 when none is loaded.
                await ReloadDivisionsAsync(_current?.ID ?? 0);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The divisions could not be reloaded.\n\n" + ex.Message, "Corporate Divisions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

    }
}
