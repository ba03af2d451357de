/*
 * Turns one row of per-user counts in UserCountDatatable into toolbar state: each count decides
 * whether its toolbar button is shown and what its notification badge reads. The badge text also
 * holds the previous count. On each run the new count is compared with it, and a rise stores the
 * difference in a New...Count field and calls that button's notifier unless suspendNotification is
 * set. The same row can force a log-off dialog when SessionLogID is null, and can trigger an
 * invitation check. After the toolbar work, the alerts timer is started at 150 seconds if it is
 * idle, and suspendNotification is cleared, so a suspension covers only one run.
 */
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using Newtonsoft.Json;

namespace mirevik
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when a BackgroundWorker run completes. The event arguments (result, error,
        /// cancellation) are never read, so only the contents of UserCountDatatable affect what
        /// happens.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // With zero rows or several rows, nothing on the toolbar changes. The alerts timer
            // start and the suspendNotification reset at the end still run either way.
            if (UserCountDatatable.Rows.Count == 1)
            {
                // Batches the many badge and visibility changes below into one pass. EndUpdate at
                // the end of this block closes the batch.
                UltraToolbarsManager1.BeginUpdate();
                // Customer orders can only be hidden here, and only when alertedCustomerOrders is
                // set. Nothing in this handler shows btnCO again.
                if (alertedCustomerOrders)
                {
                    // This is a direct unbox to short, so this column must hold a boxed Int16. The
                    // other columns go through VB late-bound comparisons, which accept any numeric
                    // type.
                    if ((short)UserCountDatatable.Rows[0]["CustomerOrdersCount"] == 0)
                        UltraToolbarsManager1.Tools["btnCO"].SharedProps.Visible = false;
                }

                // A zero count clears the badge and hides the button. Clearing matters because an
                // empty badge is how later runs spot a first value, so when the count climbs back
                // from zero it is shown without a notification.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UserCountDatatable.Rows[0]["MessageCount"], 0, false)))
                {
                    UltraToolbarsManager1.Tools["btnMess"].SharedProps.NotificationBadgeText = string.Empty;
                    UltraToolbarsManager1.Tools["btnMess"].SharedProps.Visible = false;
                }
                else
                {
                    // Shown again on every nonzero count, in case an earlier run hid it.
                    UltraToolbarsManager1.Tools["btnMess"].SharedProps.Visible = true;
                    // An empty badge means there is no earlier value to compare with, either on
                    // the first run or because the count was zero last time. The count is then
                    // taken as is and no notification fires.
                    if (string.IsNullOrEmpty(UltraToolbarsManager1.Tools["btnMess"].SharedProps.NotificationBadgeText))
                    {
                        // First value: the count is written into the badge as a string, which
                        // later runs parse back as a number.
                        UltraToolbarsManager1.Tools["btnMess"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["MessageCount"]);
                    }
                    else
                    {
                        // The badge string is compared numerically with the new count through VB
                        // late binding, using binary text comparison. Only a rise notifies; an
                        // equal or smaller count falls through and overwrites the badge.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(UserCountDatatable.Rows[0]["MessageCount"], UltraToolbarsManager1.Tools["btnMess"].SharedProps.NotificationBadgeText, false)))
                        {
                            // Example: badge "3" and MessageCount 5 give NewMessageCount 2, which
                            // mNoti can then read. The difference is converted to short, so a
                            // result outside the Int16 range throws.
                            NewMessageCount = Conversions.ToShort(Operators.SubtractObject(UserCountDatatable.Rows[0]["MessageCount"], UltraToolbarsManager1.Tools["btnMess"].SharedProps.NotificationBadgeText));
                            // suspendNotification still lets badges and New...Count values update;
                            // it only stops the notifier call for this run.
                            if (suspendNotification == false)
                            {
                                mNoti();
                            }
                        }

                        // Written after the comparison so the badge holds this run's count and
                        // becomes the baseline for the next run, which keeps the same rise from
                        // being reported twice.
                        UltraToolbarsManager1.Tools["btnMess"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["MessageCount"]);
                    }
                }

                // Open Actions Menu
                if (em7User.CurrentUser.ShowPrimarySalespersonOpenActionItems)
                {
                    // Users set to see primary salesperson open actions get
                    // SalespersonOpenActionsCount on btnOA; everyone else gets OpenActionsCount in
                    // the branch below. Both feed the same button, NewOpenActionItemCount and
                    // OANoti, so if the setting changes between runs, one column is compared
                    // against a badge written from the other.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UserCountDatatable.Rows[0]["SalespersonOpenActionsCount"], 0, false)))
                    {
                        UltraToolbarsManager1.Tools["btnOA"].SharedProps.NotificationBadgeText = string.Empty;
                        UltraToolbarsManager1.Tools["btnOA"].SharedProps.Visible = false;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["btnOA"].SharedProps.Visible = true;
                        if (string.IsNullOrEmpty(UltraToolbarsManager1.Tools["btnOA"].SharedProps.NotificationBadgeText))
                        {
                            UltraToolbarsManager1.Tools["btnOA"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["SalespersonOpenActionsCount"]);
                        }
                        else
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(UserCountDatatable.Rows[0]["SalespersonOpenActionsCount"], UltraToolbarsManager1.Tools["btnOA"].SharedProps.NotificationBadgeText, false)))
                            {
                                // Same delta rule as for messages: badge "4" and a count of 7 give
                                // NewOpenActionItemCount 3 before OANoti is called.
                                NewOpenActionItemCount = Conversions.ToShort(Operators.SubtractObject(UserCountDatatable.Rows[0]["SalespersonOpenActionsCount"], UltraToolbarsManager1.Tools["btnOA"].SharedProps.NotificationBadgeText));
                                if (suspendNotification == false)
                                {
                                    OANoti();
                                }
                            }

                            // Becomes the baseline for the next run, as with the message badge.
                            UltraToolbarsManager1.Tools["btnOA"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["SalespersonOpenActionsCount"]);
                        }
                    }
                }

                // Normal Open Actions Count
                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UserCountDatatable.Rows[0]["OpenActionsCount"], 0, false)))
                {
                    // General open actions path, with the same zero, first-value and rise handling
                    // as the salesperson path.
                    UltraToolbarsManager1.Tools["btnOA"].SharedProps.NotificationBadgeText = string.Empty;
                    UltraToolbarsManager1.Tools["btnOA"].SharedProps.Visible = false;
                }
                else
                {
                    UltraToolbarsManager1.Tools["btnOA"].SharedProps.Visible = true;
                    if (string.IsNullOrEmpty(UltraToolbarsManager1.Tools["btnOA"].SharedProps.NotificationBadgeText))
                    {
                        UltraToolbarsManager1.Tools["btnOA"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["OpenActionsCount"]);
                    }
                    else
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(UserCountDatatable.Rows[0]["OpenActionsCount"], UltraToolbarsManager1.Tools["btnOA"].SharedProps.NotificationBadgeText, false)))
                        {
                            NewOpenActionItemCount = Conversions.ToShort(Operators.SubtractObject(UserCountDatatable.Rows[0]["OpenActionsCount"], UltraToolbarsManager1.Tools["btnOA"].SharedProps.NotificationBadgeText));
                            if (suspendNotification == false)
                            {
                                OANoti();
                            }
                        }

                        UltraToolbarsManager1.Tools["btnOA"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["OpenActionsCount"]);
                    }
                }

                // Actions To Perform
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UserCountDatatable.Rows[0]["ActionsToPerformCount"], 0, false)))
                {
                    // Actions to perform follow the same three cases on btnAP, feeding
                    // NewActionItemCount and AINoti.
                    UltraToolbarsManager1.Tools["btnAP"].SharedProps.NotificationBadgeText = string.Empty;
                    UltraToolbarsManager1.Tools["btnAP"].SharedProps.Visible = false;
                }
                else
                {
                    UltraToolbarsManager1.Tools["btnAP"].SharedProps.Visible = true;
                    if (string.IsNullOrEmpty(UltraToolbarsManager1.Tools["btnAP"].SharedProps.NotificationBadgeText))
                    {
                        UltraToolbarsManager1.Tools["btnAP"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["ActionsToPerformCount"]);
                    }
                    else
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(UserCountDatatable.Rows[0]["ActionsToPerformCount"], UltraToolbarsManager1.Tools["btnAP"].SharedProps.NotificationBadgeText, false)))
                        {
                            // Example: badge "10" and ActionsToPerformCount 12 set
                            // NewActionItemCount to 2.
                            NewActionItemCount = Conversions.ToShort(Operators.SubtractObject(UserCountDatatable.Rows[0]["ActionsToPerformCount"], UltraToolbarsManager1.Tools["btnAP"].SharedProps.NotificationBadgeText));
                            if (suspendNotification == false)
                            {
                                AINoti();
                            }
                        }

                        UltraToolbarsManager1.Tools["btnAP"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["ActionsToPerformCount"]);
                    }
                }

                // FollowUps
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UserCountDatatable.Rows[0]["FollowUpCount"], 0, false)))
                {
                    // Follow-ups use FollowUpCount on btnFollowUps, with NewFollowUpCount and
                    // FollowNoti, under the same rules.
                    UltraToolbarsManager1.Tools["btnFollowUps"].SharedProps.NotificationBadgeText = string.Empty;
                    UltraToolbarsManager1.Tools["btnFollowUps"].SharedProps.Visible = false;
                }
                else
                {
                    UltraToolbarsManager1.Tools["btnFollowUps"].SharedProps.Visible = true;
                    if (string.IsNullOrEmpty(UltraToolbarsManager1.Tools["btnFollowUps"].SharedProps.NotificationBadgeText))
                    {
                        UltraToolbarsManager1.Tools["btnFollowUps"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["FollowUpCount"]);
                    }
                    else
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(UserCountDatatable.Rows[0]["FollowUpCount"], UltraToolbarsManager1.Tools["btnFollowUps"].SharedProps.NotificationBadgeText, false)))
                        {
                            // Example: badge "1" and FollowUpCount 3 give NewFollowUpCount 2
                            // before FollowNoti is called.
                            NewFollowUpCount = Conversions.ToShort(Operators.SubtractObject(UserCountDatatable.Rows[0]["FollowUpCount"], UltraToolbarsManager1.Tools["btnFollowUps"].SharedProps.NotificationBadgeText));
                            if (suspendNotification == false)
                            {
                                FollowNoti();
                            }
                        }

                        UltraToolbarsManager1.Tools["btnFollowUps"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["FollowUpCount"]);
                    }
                }

                // Open Leads
                if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Hide Open Leads Panel"))
                {
                    // Users holding the "Hide Open Leads Panel" right skip this whole section, so
                    // btnOpenLeads keeps whatever state it had. Otherwise two flags pick one of
                    // four columns. Managed without project leads uses LeadCount; managed with
                    // project leads uses LeadWithProjectLeadCount. Not managed without project
                    // leads uses PrivateLeadCount; not managed with project leads uses
                    // PrivateLeadWithProjectLeadCount. All four share btnOpenLeads, NewLeadCount
                    // and LeadsNoti.
                    if (em7User.CurrentUser.ShowManagedLeads)
                    {
                        if (em7User.CurrentUser.ShowProjectOpenLeads == false)
                        {
                            // This LeadCount branch has no zero test. The button is made visible
                            // for any value, and a zero count is stored as the badge text "0"
                            // instead of an empty badge. A later rise from zero therefore does
                            // notify: badge "0" and LeadCount 2 give NewLeadCount 2 and call
                            // LeadsNoti.
                            UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.Visible = true;
                            if (string.IsNullOrEmpty(UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText))
                            {
                                UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["LeadCount"]);
                            }
                            else
                            {
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(UserCountDatatable.Rows[0]["LeadCount"], UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText, false)))
                                {
                                    NewLeadCount = Conversions.ToShort(Operators.SubtractObject(UserCountDatatable.Rows[0]["LeadCount"], UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText));
                                    if (suspendNotification == false)
                                    {
                                        LeadsNoti();
                                    }
                                }

                                UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["LeadCount"]);
                            }
                        }

                        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UserCountDatatable.Rows[0]["LeadWithProjectLeadCount"], 0, false)))
                        {
                            // Managed users with project leads: a zero count hides the button and
                            // clears the badge.
                            UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText = string.Empty;
                            UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.Visible = false;
                        }
                        else
                        {
                            UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.Visible = true;
                            if (string.IsNullOrEmpty(UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText))
                            {
                                UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["LeadWithProjectLeadCount"]);
                            }
                            else
                            {
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(UserCountDatatable.Rows[0]["LeadWithProjectLeadCount"], UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText, false)))
                                {
                                    // NewLeadCount gets the rise in LeadWithProjectLeadCount; for
                                    // example, badge "1" and a count of 4 give 3.
                                    NewLeadCount = Conversions.ToShort(Operators.SubtractObject(UserCountDatatable.Rows[0]["LeadWithProjectLeadCount"], UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText));
                                    if (suspendNotification == false)
                                    {
                                        LeadsNoti();
                                    }
                                }

                                UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["LeadWithProjectLeadCount"]);
                            }
                        }
                    }
                    else if (em7User.CurrentUser.ShowProjectOpenLeads == false)
                    {
                        // Users without managed leads and without project leads are counted only
                        // by PrivateLeadCount.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UserCountDatatable.Rows[0]["PrivateLeadCount"], 0, false)))
                        {
                            UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText = string.Empty;
                            UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.Visible = false;
                        }
                        else
                        {
                            UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.Visible = true;
                            if (string.IsNullOrEmpty(UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText))
                            {
                                UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["PrivateLeadCount"]);
                            }
                            else
                            {
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(UserCountDatatable.Rows[0]["PrivateLeadCount"], UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText, false)))
                                {
                                    NewLeadCount = Conversions.ToShort(Operators.SubtractObject(UserCountDatatable.Rows[0]["PrivateLeadCount"], UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText));
                                    if (suspendNotification == false)
                                    {
                                        LeadsNoti();
                                    }
                                }

                                UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["PrivateLeadCount"]);
                            }
                        }
                    }
                    else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UserCountDatatable.Rows[0]["PrivateLeadWithProjectLeadCount"], 0, false)))
                    {
                        // The remaining case, not managed but with project leads, is counted from
                        // PrivateLeadWithProjectLeadCount.
                        UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText = string.Empty;
                        UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.Visible = false;
                    }
                    else
                    {
                        UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.Visible = true;
                        if (string.IsNullOrEmpty(UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText))
                        {
                            // First value for this case: the badge is set and no notification
                            // fires.
                            UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["PrivateLeadWithProjectLeadCount"]);
                        }
                        else
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(UserCountDatatable.Rows[0]["PrivateLeadWithProjectLeadCount"], UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText, false)))
                            {
                                NewLeadCount = Conversions.ToShort(Operators.SubtractObject(UserCountDatatable.Rows[0]["PrivateLeadWithProjectLeadCount"], UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText));
                                if (suspendNotification == false)
                                {
                                    LeadsNoti();
                                }
                            }

                            UltraToolbarsManager1.Tools["btnOpenLeads"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["PrivateLeadWithProjectLeadCount"]);
                        }
                    }
                }
                // Alerts
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UserCountDatatable.Rows[0]["AlertCount"], 0, false)))
                {
                    // Alerts use AlertCount on btnAlerts, with NewAlertCount and AlertNoti. They
                    // are handled for every user, whatever the lead and action settings.
                    UltraToolbarsManager1.Tools["btnAlerts"].SharedProps.NotificationBadgeText = string.Empty;
                    UltraToolbarsManager1.Tools["btnAlerts"].SharedProps.Visible = false;
                }
                else
                {
                    UltraToolbarsManager1.Tools["btnAlerts"].SharedProps.Visible = true;
                    if (string.IsNullOrEmpty(UltraToolbarsManager1.Tools["btnAlerts"].SharedProps.NotificationBadgeText))
                    {
                        UltraToolbarsManager1.Tools["btnAlerts"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["AlertCount"]);
                    }
                    else
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(UserCountDatatable.Rows[0]["AlertCount"], UltraToolbarsManager1.Tools["btnAlerts"].SharedProps.NotificationBadgeText, false)))
                        {
                            // Example: badge "2" and AlertCount 6 set NewAlertCount to 4 before
                            // AlertNoti is called.
                            NewAlertCount = Conversions.ToShort(Operators.SubtractObject(UserCountDatatable.Rows[0]["AlertCount"], UltraToolbarsManager1.Tools["btnAlerts"].SharedProps.NotificationBadgeText));
                            if (suspendNotification == false)
                            {
                                AlertNoti();
                            }
                        }

                        UltraToolbarsManager1.Tools["btnAlerts"].SharedProps.NotificationBadgeText = Conversions.ToString(UserCountDatatable.Rows[0]["AlertCount"]);
                    }
                }

                // A DBNull SessionLogID in the count row starts the log-off path. The logged-in
                // user with ID 1 never enters it.
                if (UserCountDatatable.Rows[0]["SessionLogID"] == DBNull.Value && !(jalvoTec.BusinessObjects.Globals.LoggedInUser.ID == 1))
                {
                    // An enabled ExitTimer marks a log-off already under way, so later runs do not
                    // open a second dialog.
                    if (!ExitTimer.Enabled)
                    {
                        // ShowDialog blocks this handler until the form closes, so the timer is
                        // switched on first. A Windows Forms timer keeps ticking while the modal
                        // loop runs.
                        ExitTimer.Enabled = true;
                        // The new form is stored in Functions.LogOff before it is shown.
                        Functions.LogOff = new ModalForm();
                        // Until this modal form closes, EndUpdate below does not run. The toolbar
                        // stays in its batched state, and the invitation check, the alerts timer
                        // start and the suspendNotification reset all wait as well.
                        Functions.LogOff.ShowDialog();
                    }
                }

                // Invitations are checked only when notifications are not suspended and the count
                // is above zero. Unlike the badges, no previous value is kept, so every
                // unsuspended run with pending invitations calls CheckInvitations again.
                if (suspendNotification == false)
                {
                    // Any positive InvitationCount qualifies; the number itself is not passed on.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(UserCountDatatable.Rows[0]["InvitationCount"], 0, false)))
                    {
                        CheckInvitations();
                    }
                }

                // Pairs with BeginUpdate above and applies all badge and visibility changes
                // together. It sits inside the one-row branch, matching where BeginUpdate was
                // called.
                UltraToolbarsManager1.EndUpdate();
            }

            // Runs on every completion, even without a count row. The check leaves an already
            // running timer untouched instead of restarting its interval.
            if (!AlertsTimer.Enabled)
            {
                // 150000 ms is 150 seconds, two and a half minutes between alert timer ticks.
                AlertsTimer.Interval = 150000;
                AlertsTimer.Enabled = true;
            }

            // Cleared last, so a suspension set before this run silences its notifiers and
            // invitation check only once; the next run notifies normally.
            suspendNotification = false;
        }
    }
}
