/*
 * Manages the hold state of one sales lead, with an optional follow-up. The constructor stores the
 * lead id and then calls Init, which reads the current hold details and the lead's company, and
 * fills the follow-up type list for that company's division. Save puts the lead on hold, can
 * schedule a follow-up, and stamps the last activity date. Reactivate clears every hold field.
 * Both actions then reload any open "Leads" tab and close the form that hosts this control.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabbedMdi;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlPendingLead
    {
        /// <summary>
        /// Set once by the constructor and used as the key in every query and update below.
        /// </summary>
        private int _leadID;
        private int _contactID;
        /// <summary>
        /// Filled by Init from SalesLeadView and used to pick the division whose follow-up types
        /// fill the drop-down.
        /// </summary>
        private int _companyID;

        public ctlPendingLead(int leadID)
        {
            InitializeComponent();
            _leadID = leadID;
            // Must run after _leadID is assigned, because each query in Init filters on it.
            Init();
        }

        private void Init()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = cn;
            cn.Open();
            cmd.CommandText = "SELECT * FROM PendingSalesLeadView WHERE SalesLeadID = " + _leadID.ToString();
            var dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                // The hold fields are filled only when both PendingBy and PendingDate are
                // non-null; otherwise the editors keep their designer defaults and the
                // reactivation date stays null.
                if (dr["PendingBy"] != System.DBNull.Value && !(dr["PendingDate"] == System.DBNull.Value))
                {
                    lblPendingSince.Text = "On Hold by " + Strings.RTrim(Conversions.ToString(dr["PendingBy"])) + " on " + Conversions.ToDate(dr["PendingDate"]).ToShortDateString();
                    // Concatenating with "" turns DBNull into an empty string, so a missing reason
                    // shows as blank.
                    txtPendingReason.Text = Strings.RTrim(Conversions.ToString(dr["PendingReason"] + ""));
                    // A null reactivation date leaves the editor empty, so Save's required check
                    // stops a save until the user picks one.
                    if (!(dr["PendingReactivationdate"] == System.DBNull.Value))
                        txtReactivationDate.Value = dr["PendingReactivationdate"];
                }
            }
            // The reader must be closed before the same command and connection can run the next
            // query.
            dr.Close();

            // Get Contact and Company for this lead, and load FollowUp type drop down for this company
            cmd.CommandText = "SELECT ContactID, CompanyID FROM SalesLeadView WHERE SalesLeadID = " + _leadID.ToString();
            dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                _contactID = Conversions.ToInteger(dr["ContactID"]);
                _companyID = Conversions.ToInteger(dr["CompanyID"]);
                // The loader takes the editor by ref, so the field is copied to a local variable
                // and then assigned back after the call.
                UltraComboEditor argictl = txtFollowUpType;
                subs.LoadDropDownInfra(subs.getDivisionFromRecordString("Company", _companyID), ref argictl, "Follow-Up Types");
                txtFollowUpType = argictl;
            }
            dr.Close();
            cn.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checked before any connection is opened, so nothing is written when the date is
            // missing.
            if (txtReactivationDate.Value == null)
            {
                Interaction.MsgBox("Reactivation Date is required");
                return;
            }
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = cn;
            cn.Open();
            cmd.CommandText = "UPDATE SalesLeads SET IsPending = 1, PendingUserID = @PendingUserID, PendingDate = @PendingDate, PendingReason = @PendingReason, PendingReactivationDate = @PendingReactivationDate WHERE SalesLeadID = @SalesLeadID";
            cmd.Parameters.AddWithValue("@PendingUserID", em7User.CurrentUser.UserID);
            // The current time and the picked date are sent as strings from Conversions.ToString,
            // not as DateTime values.
            cmd.Parameters.AddWithValue("@PendingDate", Conversions.ToString(DateAndTime.Now));
            cmd.Parameters.AddWithValue("@PendingReason", txtPendingReason.Text ?? "");
            cmd.Parameters.AddWithValue("@PendingReactivationDate", Conversions.ToString(txtReactivationDate.Value));
            cmd.Parameters.AddWithValue("@SalesLeadID", _leadID);
            cmd.ExecuteNonQuery();

            // schedule a follow-up
            if (Operators.CompareString(txtFollowUpRegarding.Text, "", false) > 0 & Operators.CompareString(txtFollowUpType.Text, "", false) > 0 & txtFollowUpDate.Value != null)
            {
                // Captured once so that the insert and the GetNewFollowUpID lookup get the same
                // name and schedule date, which the lookup uses to find the new row.
                DateTime ScheduleDate = DateAndTime.Now;
                cmd.Parameters.Clear();
                cmd.CommandText = "EXEC InsertFollowUpWithLead @ContactID, @FollowUpDate, @Regarding, @FullName, 'Low', 4, 0, @ScheduleDate, @FollowUpType, 0, @SalesLeadID";
                cmd.Parameters.AddWithValue("@ContactID", subs.GetContactIDFromSalesLead(_leadID));
                cmd.Parameters.AddWithValue("@FollowUpDate", Conversions.ToString(txtFollowUpDate.Value));
                cmd.Parameters.AddWithValue("@Regarding", txtFollowUpRegarding.Text ?? "");
                cmd.Parameters.AddWithValue("@FullName", em7User.CurrentUser.FullName ?? "");
                cmd.Parameters.AddWithValue("@ScheduleDate", Conversions.ToString(ScheduleDate));
                cmd.Parameters.AddWithValue("@FollowUpType", txtFollowUpType.Text ?? "");
                cmd.Parameters.AddWithValue("@SalesLeadID", _leadID);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "EXEC GetNewFollowUpID @FullName, @ScheduleDate";
                cmd.Parameters.AddWithValue("@FullName", em7User.CurrentUser.FullName ?? "");
                cmd.Parameters.AddWithValue("@ScheduleDate", Conversions.ToString(ScheduleDate));
                var newFollowUpID = cmd.ExecuteScalar();
                // A recipient row is added only when the lookup returned an id.
                if (newFollowUpID != null)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "EXEC InsertFollowUpRecipient @FollowUpID, @UserID, @FollowUpDate";
                    cmd.Parameters.AddWithValue("@FollowUpID", newFollowUpID);
                    cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    cmd.Parameters.AddWithValue("@FollowUpDate", Conversions.ToString(txtFollowUpDate.Value));
                    cmd.ExecuteNonQuery();
                }
                cmd.Parameters.Clear();
                // Copies the follow-up onto the lead so its next-follow-up columns match what was
                // scheduled.
                cmd.CommandText = "Update salesLeads set NextFollowUpDate = @NextFollowUpDate, NextFollowupType = @NextFollowupType, NextfollowupRegarding = @NextfollowupRegarding where salesleadid = @SalesLeadID";
                cmd.Parameters.AddWithValue("@NextFollowUpDate", Conversions.ToString(txtFollowUpDate.Value));
                cmd.Parameters.AddWithValue("@NextFollowupType", txtFollowUpType.Text ?? "");
                cmd.Parameters.AddWithValue("@NextfollowupRegarding", txtFollowUpRegarding.Text ?? "");
                cmd.Parameters.AddWithValue("@SalesLeadID", _leadID);
                cmd.ExecuteNonQuery();
                OpenLeadsView.ReloadRequired = true;
            }
            cmd.Parameters.Clear();
            // Runs whether or not a follow-up was scheduled.
            cmd.CommandText = "Update salesLeads set LastActivityDate = getdate() where salesleadid = " + _leadID;
            cmd.ExecuteNonQuery();
            cn.Close();

            RefreshLeadsTab();
            // Closes the hosting form, so this control must sit on a form.
            this.ParentForm.Close();
        }

        private void btnReactivate_Click(object sender, EventArgs e)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = cn;
            cn.Open();
            // Resets every hold column that Save sets, which returns the lead to active.
            cmd.CommandText = "UPDATE SalesLeads SET IsPending = 0, PendingUserID = null, PendingDate = null, PendingReason = null, PendingReactivationDate = null WHERE SalesLeadID = " + _leadID.ToString();
            cmd.ExecuteNonQuery();
            cn.Close();

            RefreshLeadsTab();
            this.ParentForm.Close();
        }

        /// <summary>
        /// Walks the explorer's MDI children and, for each form titled "Leads", sets ReloadRequired
        /// and reloads the OpenLeadsView that is its active control. It does nothing when the
        /// tabbed manager has no tab groups.
        /// </summary>
        private void RefreshLeadsTab()
        {
            if (Functions.ShowExplorer.UltraTabbedMdiManager1.TabGroups.Count > 0)
            {
                MdiTab tab;
                foreach (Form frm in Functions.ShowExplorer.MdiChildren)
                {
                    tab = Functions.ShowExplorer.UltraTabbedMdiManager1.TabFromForm(frm);
                    if (tab.Form.Text == "Leads")
                    {
                        var c = tab.Form.ActiveControl as OpenLeadsView;
                        OpenLeadsView.ReloadRequired = true;
                        c.LoadOpenLeads();
                    }
                }
            }
        }
    }
}
