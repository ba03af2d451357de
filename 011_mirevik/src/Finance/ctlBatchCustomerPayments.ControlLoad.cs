/*
 * Sets up the control on load: with suppressEvents held true, it fills the division dropdown from
 * the logged-in user's divisions, picks a starting division and sets the received date to today,
 * then loads data for that division and preselects a customer only if that load succeeds.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using jalvoTec.BusinessObjects;
using System;
using System.Linq;
using System.Windows.Forms;

namespace mirevik.Finance
{
    public partial class ctlBatchCustomerPayments
    {
        // ═══════════════════════════════════════════════════════
        //  Async init
        // ═══════════════════════════════════════════════════════

        private async void ctlBatchCustomerPayments_Load(object sender, EventArgs e)
        {
            suppressEvents = true;
            try
            {
                // initialDivisionId takes priority over the user's default division; if no listed
                // division matches, FirstOrDefault leaves EditValue null.
                subs.LoadDevExpressDropDown(
                    cboCorporateDivision,
                    Globals.LoggedInUser.CorporateDivisions ?? Array.Empty<EMCorporateDivision>(),
                    new[] { new LookUpColumnInfo("Name") },
                    "ID", "Name");

                // Pre-select from context
                if (initialDivisionId > 0)
                    cboCorporateDivision.EditValue = Globals.LoggedInUser.CorporateDivisions
                                                         ?.FirstOrDefault(d => d.ID == initialDivisionId);
                else if (Globals.LoggedInUser.DefaultDivision?.ID > 0)
                    cboCorporateDivision.EditValue = Globals.LoggedInUser.CorporateDivisions
                                                         ?.FirstOrDefault(d => d.ID == Globals.LoggedInUser.DefaultDivision.ID);

                dteReceived.DateTime = DateTime.Today;
            }
            finally
            {
                // Runs in finally so the flag is cleared even if filling the controls throws.
                suppressEvents = false;
            }

            // The preselected customer is loaded only when a company was passed in and a division
            // is actually selected.
            bool loaded = await OnDivisionChangedAsync();
            if (loaded && preselectCompanyId.HasValue && SelectedDivisionId > 0)
                await PreselectCustomerAsync(preselectCompanyId.Value);
        }
    }
}
