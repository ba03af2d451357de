/*
 * Lets a user put a lead on hold, keep it on hold with new details, or take it off hold, working
 * on either a napkin lead or a regular lead. Which one is chosen is fixed in the constructor. On
 * load the control picks a division, fills the follow-up type drop-down for that division, then
 * copies the current hold fields into the editors. Save and Reactivate Now write the hold fields
 * onto the chosen entity object, persist it through a repository in a fresh data context, and
 * close the parent form. The three follow-up editors are made required as a group whenever any one
 * of them holds a value.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.CompaniesAndContacts.Leads
{
    public partial class ctlPlaceLeadOnHold : DevExpress.XtraEditors.XtraUserControl
    {
        private EMLead Lead;
        private EMNapkinLead NapkinLead;
        /// <summary>
        /// Set once in the constructor and tested by every later branch. A non-null napkin wins
        /// even when a lead is also passed.
        /// </summary>
        private readonly bool isNapkin;

        /// <summary>
        /// When napkin is null, lead must be non-null, because load and both write paths
        /// dereference Lead without a check.
        /// </summary>
        public ctlPlaceLeadOnHold(EMNapkinLead napkin, EMLead lead)
        {
            InitializeComponent();
            NapkinLead  = napkin;
            Lead        = lead;
            isNapkin    = (NapkinLead != null);
        }

        private async void ctlPlaceLeadOnHold_Load(object sender, EventArgs e)
        {
            // Napkin with a contact, or a regular lead: use the contact's company division,
            // falling back to the user's default when that is null. Napkin without a contact:
            // always the user's default. Example: a lead whose company has a null
            // CorporateDivisionID gets DefaultDivision.ID.
            var div = (isNapkin && NapkinLead.Contact != null)
                ? NapkinLead.Contact.Company.CorporateDivisionID ?? Globals.LoggedInUser.DefaultDivision.ID
                : ((!isNapkin) ? Lead.Contact.Company.CorporateDivisionID ?? Globals.LoggedInUser.DefaultDivision.ID
                : Globals.LoggedInUser.DefaultDivision.ID);

            // A napkin lead with no contact hides the whole follow-up group, so its editors stay
            // empty and add no validation rules.
            if (isNapkin && NapkinLead.Contact == null)
                layoutGroupFollowUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            using (var context = new jalvoTec.EMDataContext())
            {
                // Only active values of the single "Follow-Up Types" category for that division
                // are loaded. The context is disposed once the drop-down is configured.
                var dictionary = await new EMDropDownValues(context).GetActiveDropDownValuesCombinedAsync(
                    new[] { "Follow-Up Types" }, div);
                subs.ConfigureDevXDropDownFromDictionary(cboFollowUpType, "Follow-Up Types", dictionary);
            }

            // Runs only after the awaited lookup finishes, so existing values appear after the
            // drop-down is ready.
            MapExisting();
        }

        /// <summary>
        /// The reason header is replaced with who placed the hold and when only when OnHoldBy is
        /// set. A null PendingDate leaves the date part empty through the null-conditional call.
        /// </summary>
        private void MapExisting()
        {
            if (isNapkin)
            {
                txtReason.Text = NapkinLead.PendingReason;
                dtReactivateDate.EditValue = NapkinLead.PendingReactivationDate;
                if (NapkinLead.OnHoldBy != null)
                    layoutGroupReason.Text = "On Hold by " + NapkinLead.OnHoldBy.FullName + " on " +
                        NapkinLead.PendingDate?.ToShortDateString() + " because:";
            }
            else
            {
                txtReason.Text = Lead.PendingReason;
                dtReactivateDate.EditValue = Lead.PendingReactivationDate;
                if (Lead.OnHoldBy != null)
                    layoutGroupReason.Text = "On Hold by " + Lead.OnHoldBy.FullName + " on " +
                        Lead.PendingDate?.ToShortDateString() + " because:";
            }
        }

        /// <summary>
        /// Header buttons are matched by their "btnBuilder" tag. A match opens a builder tool
        /// window bound to the follow-up memo.
        /// </summary>
        private void layoutGroupFollowUp_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnBuilder")
            {
                NewScopeBuilder newScopeBuilder = new NewScopeBuilder(txtFollowUp, "", "FollowUp");
                subs.AddDXToolWindow(newScopeBuilder, "Follow Up Builder", null);
            }
        }

        /// <summary>
        /// Same tag check as the follow-up group, but the builder writes into the reason memo under
        /// the "LeadHoldReason" key.
        /// </summary>
        private void layoutGroupReason_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnBuilder")
            {
                NewScopeBuilder newScopeBuilder = new NewScopeBuilder(txtReason, "", "LeadHoldReason");
                subs.AddDXToolWindow(newScopeBuilder, "Lead Hold Reason Builder", null);
            }
        }

        private void txtFollowUp_EditValueChanged(object sender, EventArgs e)
        {
            // Example: 400 characters show "Schedule a Follow-Up 400 / 400" in Firebrick. Any
            // length below 400 uses the normal control text color.
            int count = txtFollowUp.Text.Length;
            layoutGroupFollowUp.Text = $"Schedule a Follow-Up {count} / 400";
            layoutGroupFollowUp.AppearanceItemCaption.ForeColor = (count >= 400) ? System.Drawing.Color.Firebrick : System.Drawing.SystemColors.ControlText;
            ToggleFollowUpValidation();
        }

        private void cboFollowUpType_EditValueChanged(object sender, EventArgs e)
        {
            ToggleFollowUpValidation();
        }

        private void dtFollowUpDate_EditValueChanged(object sender, EventArgs e)
        {
            ToggleFollowUpValidation();
        }

        private void ToggleFollowUpValidation()
        {
            // Example: picking only a type sets val true, so the memo and the date become required
            // too, and Save's Validate fails until all three are filled. Clearing all three
            // removes every rule.
            bool val = txtFollowUp.Text.Length > 0 || dtFollowUpDate.EditValue != null || cboFollowUpType.EditValue != null;

            if (val)
            {
                // The memo's rule is used as the marker that the shared rule is already attached
                // to all three editors. This avoids rebuilding it on every keystroke.
                if (dxValidationProvider1.GetValidationRule(txtFollowUp) != null) return;

                DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule rule = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule
                {
                    ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank,
                    ErrorText = "This field is required.",
                    ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical
                };

                dxValidationProvider1.SetValidationRule(txtFollowUp, rule);
                dxValidationProvider1.SetValidationRule(dtFollowUpDate, rule);
                dxValidationProvider1.SetValidationRule(cboFollowUpType, rule);
            }
            else
            {
                dxValidationProvider1.SetValidationRule(txtFollowUp, null);
                dxValidationProvider1.SetValidationRule(dtFollowUpDate, null);
                dxValidationProvider1.SetValidationRule(cboFollowUpType, null);
            }
        }

        /// <summary>
        /// Clears every pending field without running validation. The finally block re-enables the
        /// buttons even after the form closes or the write throws.
        /// </summary>
        private async void btnReactivateNow_Click(object sender, EventArgs e)
        {
            btnReactivateNow.Enabled = false;
            btnCancel.Enabled = false;
            btnSave.Enabled = false;

            try
            {
                using (var context = new jalvoTec.EMDataContext())
                {
                    var leadRepo = new EMLeadRepository(context);

                    if (isNapkin)
                    {
                        NapkinLead.IsPending = false;
                        NapkinLead.PendingUserID = null;
                        NapkinLead.PendingDate = null;
                        NapkinLead.PendingReason = null;
                        NapkinLead.PendingReactivationDate = null;
                        await leadRepo.SetNapkinLeadPendingStatusAsync(NapkinLead);
                    }
                    else
                    {
                        Lead.IsPending = false;
                        Lead.PendingUserID = null;
                        Lead.PendingDate = null;
                        Lead.PendingReason = null;
                        Lead.PendingReactivationDate = null;
                        await leadRepo.SetLeadPendingStatusAsync(Lead);
                    }
                }
                // Called only after the awaited write and the context disposal succeed. A thrown
                // exception leaves the form open.
                ParentForm.Close();
            }
            finally
            {
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnReactivateNow.Enabled = true;
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Covers the reason and reactivation date, plus the follow-up editors whenever
            // ToggleFollowUpValidation has attached rules.
            if (!dxValidationProvider1.Validate()) return;

            btnReactivateNow.Enabled = false;
            btnCancel.Enabled = false;
            btnSave.Enabled = false;

            try
            {
                using (var context = new jalvoTec.EMDataContext())
                {
                    var leadRepo   = new EMLeadRepository(context);

                    if (isNapkin)
                    {
                        NapkinLead.IsPending                    = true;
                        NapkinLead.PendingUserID                = Globals.LoggedInUser.ID;
                        // PendingDate and LastActivityDate each read DateTime.Now separately, so
                        // they can differ slightly.
                        NapkinLead.PendingDate                  = DateTime.Now;
                        NapkinLead.PendingReason                = txtReason.Text;
                        // Validation has already required a non-blank reactivation date, so
                        // DateTime here reflects a user-chosen value.
                        NapkinLead.PendingReactivationDate      = dtReactivateDate.DateTime;
                        NapkinLead.LastActivityDate             = DateTime.Now;
                        await leadRepo.SetNapkinLeadPendingStatusAsync(NapkinLead);
                    }
                    else
                    {
                        Lead.IsPending                       = true;
                        Lead.PendingUserID                   = Globals.LoggedInUser.ID;
                        Lead.PendingDate                     = DateTime.Now;
                        Lead.PendingReason                   = txtReason.Text;
                        Lead.PendingReactivationDate         = dtReactivateDate.DateTime;
                        Lead.LastActivityDate                = DateTime.Now;
                        await leadRepo.SetLeadPendingStatusAsync(Lead);
                    }

                    if (!string.IsNullOrEmpty(txtFollowUp.Text))
                    {
                        var followRepo  = new EMFollowUpRepository(context);
                    }
                }
                ParentForm.Close();
            }
            finally
            {
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnReactivateNow.Enabled = true;
            }
        }

        /// <summary>
        /// Closes without writing. The entity fields change only in the Save and Reactivate Now
        /// handlers, so editor changes are discarded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }
    }
}
