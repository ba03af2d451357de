/*
 * Fills the corporate division screen's lookup lists and division grid, rebinds the grid with a
 * chosen division focused, asks about unsaved edits, and fetches one division's accounts and
 * accounting classes. The load handler reads companies, logos and action-item options through one
 * context, then calls ReloadDivisionsAsync. ReloadDivisionsAsync rebinds and refocuses the grid
 * while _suppressFocusChange is set, then calls ShowDivisionAsync once for the focused row.
 * PromptSaveChangesIfNeededAsync returns true when the caller may go on and false when it must
 * stop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Menu;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace evneNix.CorporateDivision
{
    public partial class CorporateDivisionConfiguration : XtraUserControl, IConfirmLeave
    {
        /// <summary>
        /// Matches on ID rather than reference, so a freshly loaded copy of the division still
        /// counts as current.
        /// </summary>
        private bool IsCurrentDivision(EMCorporateDivision d) => d.ID == _current.ID;

        // Loaded on first CD config access
        private async void CorporateDivisionConfiguration_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Shown for the whole load; the finally block hides it again even when loading
                // throws.
                viewDivisions.LoadingPanelVisible = true;

                using (var context = new EMDataContext())
                {
                    // Load the lookup lists one after another on the same context
                    var companies = await new jalvoTec.Repositories.EMCompanyRepository(context).GetAllActiveCompaniesForDropDownAsync();
                    // Trimmed in place before binding, so both company dropdowns show trimmed
                    // names and locations.
                    companies.ForEach(c => { c.Name = c.Name?.Trim(); c.Location = c.Location?.Trim(); });
                    var logos = await new jalvoTec.Repositories.EMCompanyRepository(context).GetMyCompanyLogosAsync();
                    var aiOptions = await new EMDropDownValues(context).GetDropDownValues("Project Action Items");

                    subs.LoadDevExpressDropDownProperties(cboMyCompany, companies,
                        new LookUpColumnInfo[] { new LookUpColumnInfo("Name"), new LookUpColumnInfo("Location") }, "ID", "Name", 0);
                    subs.LoadDevExpressDropDownProperties(cboShipTo, companies,
                        new LookUpColumnInfo[] { new LookUpColumnInfo("Name"), new LookUpColumnInfo("Location") }, "ID", "Name", 0);
                    subs.LoadDevExpressDropDownProperties(cboReportLogo, logos, new LookUpColumnInfo[] { new LookUpColumnInfo("CompanyText") }, "MyCompanyId", "CompanyText", 0);
                    cboWorkOrderApprovalAI.Properties.Items.Clear();
                    // Trimming before Distinct makes options that differ only in surrounding
                    // spaces appear once.
                    cboWorkOrderApprovalAI.Properties.Items.AddRange(aiOptions.Select(a => a.Trim()).Distinct().ToArray());
                }

                // Focuses the user's default division; with none, 0 is passed, which matches no
                // row, so the first row is focused.
                await ReloadDivisionsAsync(Globals.LoggedInUser?.DefaultDivision?.ID ?? 0);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading corporate divisions:\n\n" + ex.Message,
                    "Corporate Divisions");
                // Rethrows after showing the message, so the failure is not swallowed.
                throw;
            }
            finally { viewDivisions.LoadingPanelVisible = false; }
        }

        // Single GridControl.DataSource assignment — ApplyInactiveFilter applied once after assignment
        private async Task ReloadDivisionsAsync(int selectId)
        {
            using (var context = new EMDataContext())
            {
                _divisions = await new jalvoTec.Repositories.EMCorporateDivisionRepository(context).GetAllForConfigurationAsync();
            }

            // Set while the grid is rebound and refocused, and cleared in finally so an exception
            // cannot leave it set.
            _suppressFocusChange = true;
            try
            {
                gridCorpDivConfig.DataSource = _divisions;
                ApplyInactiveFilter();

                // Each column is unfixed, fitted to its content, then fixed again so it keeps the
                // fitted width.
                foreach (var col in new[] { colDivisionID, colDivisionActive, colDivisionQuickBooks, colDivisionCreatedBy, colDivisionCreateDate })
                {
                    col.OptionsColumn.FixedWidth = false;
                    col.BestFit();
                    col.OptionsColumn.FixedWidth = true;
                }

                var idx = viewDivisions.LocateByValue("ID", selectId);
                // LocateByValue gives a negative handle when no row has that ID, so focus falls
                // back to row 0.
                viewDivisions.FocusedRowHandle = idx >= 0 ? idx : 0;
            }
            finally
            {
                _suppressFocusChange = false;
            }

            var target = viewDivisions.GetFocusedRow() as EMCorporateDivision;
            // Shows whatever row ended up focused, or ID 0 when the grid has no row.
            await ShowDivisionAsync(target?.ID ?? 0);
        }

        private async Task<bool> PromptSaveChangesIfNeededAsync()
        {
            // Never intercept while a save is in flight — let the current operation finish undisturbed
            if (_saving) return false;

            if (!HasUnsavedChanges())
                return true;

            // An existing division is named by its edited name; a null or unsaved current division
            // reads as the new division.
            var result = XtraMessageBox.Show(
                "Save changes to " + (_current?.ID > 0 ? txtDivisionName.Text : "the new division") + "?",
                "Unsaved Changes",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);

            // Cancel keeps the user on the screen, Yes proceeds only if SaveAsync succeeds, and No
            // or closing the box proceeds without saving.
            switch (result)
            {
                case DialogResult.Cancel: return false;
                case DialogResult.Yes:    return await SaveAsync();
                default:                  return true;
            }
        }

        // Fetches related collections for one division from the DB using the caller's context.
        private async Task<(List<EMAccount> accounts, List<EMAccountingClasses> classes)>
            LoadDivisionDetailCollectionsAsync(EMDataContext context, int divisionId)
        {
            // ID 0 means an unsaved division, so empty lists are returned without querying.
            if (divisionId == 0)
                return (new List<EMAccount>(), new List<EMAccountingClasses>());

            // The queries are awaited one after another because an EF Core context does not allow
            // concurrent operations.
            var accounts = await new jalvoTec.Repositories.EMAccountRepository(context)
                .GetAccountsForDivisionSetupAsync(divisionId);
            var classes = await new jalvoTec.Repositories.EMAccountingClassesRepository(context)
                .GetAllAccountingClassesForDropDownAsync(divisionId);
            return (accounts, classes);
        }
    }
}
