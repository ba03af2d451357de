/*
 * Fills the install-item editor when the control loads, inside one data context opened for the
 * logged-in user. The handler fills the corporate-division list and picks a division for a new
 * item, then awaits the project list. For an existing item, it fills the editors from the calendar
 * appointment and the in-memory event, then overwrites most of them with the stored record, and
 * collects the IDs of the item's other days. The handler for installer-division changes is
 * detached for the whole load and attached again only at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinSchedule;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace mirevik
{
    public partial class ctlNewInstallItem : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Async void, so the form's load event does not wait for this to finish, and any exception
        /// escapes to the UI thread rather than to a caller.
        /// </summary>
        private async void frmInstallItem_LoadAsync(object sender, EventArgs e)
        {
            using (var ctx = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
            cboInstallerDivisions.EditValueChanged -= cboInstallerDivisions_EditValueChanged;
            var Divs = jalvoTec.BusinessObjects.Globals.LoggedInUser.CorporateDivisions;
            var colH = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name") };
            subs.LoadDevExpressDropDown(cboCorpDiv, Divs, colH, "ID", "Name");
            // A zero CurrentInstID means a new item, so only then is a division chosen here.
            if (CurrentInstID == 0)
            {
                if (corpDivId > 0)
                {
                    // Single throws unless exactly one of the user's divisions has this ID.
                    cboCorpDiv.EditValue = Divs.Single((jalvoTec.BusinessObjects.EMCorporateDivision c) => c.ID == corpDivId);
                }
                else if (cboCorpDiv.EditValue == null)
                {
                    // The default division is used only when no division is preset and none is
                    // already selected.
                    if (jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision != null)
                        cboCorpDiv.EditValue = jalvoTec.BusinessObjects.Globals.LoggedInUser.DefaultDivision;
                }
            }

            // The project list is awaited before any stored project is put into the project
            // dropdown below.
            await LoadProjectList();
            if (CurrentInstID > 0)
            {
                if (RealAppt != null)
                {
                    // The flag stays true only while the appointment's values are written into the
                    // editors.
                    isRunning = true;
                    dtStart.EditValue = RealAppt.StartDateTime .ToShortDateString();
                    teStart.EditValue = RealAppt.StartDateTime.ToShortTimeString();
                    dtEnd.EditValue = RealAppt.EndDateTime.ToShortDateString();
                    teEnd.EditValue = RealAppt.EndDateTime.ToShortTimeString();
                    // Whole minutes between start and end; for example 09:00 to 11:30 gives 150.
                    duration =    (int)((RealAppt.EndDateTime - RealAppt.StartDateTime).TotalMinutes);
                        
                    if (((InstallEvent)RealAppt.Tag).CompletedDate != null)
                    {
                        dtCompletedOn.EditValue = Convert.ToDateTime(((InstallEvent)RealAppt.Tag).CompletedDate);
                    }

                    if (instEvent != null)
                    {
                        chkPayment.Checked = instEvent.Payment;
                        chkB4.Checked = instEvent.B4;
                        txtPaymentAmount.EditValue = instEvent.PaymentAmount;
                        chkReceived.Checked = instEvent.Collected;
                        txtReceivedAmount.EditValue = instEvent.CollectedAmount;
                    }

                    // Colours are shown by their known-colour name.
                    cpeBackColor.Text = RealAppt.Appearance.BackColor.ToKnownColor().ToString();
                    cpeTextColor.Text = RealAppt.Appearance.ForeColor.ToKnownColor().ToString();
                    isRunning = false;
                }

                var repo = new jalvoTec.Repositories.EMProjectInstallationRepository(ctx);
                // The stored record is read after the appointment and event values, so its
                // payment, B4, division and completion fields replace those set above.
                var dbInsEvent = await repo.GetAsync(CurrentInstID);
                if (dbInsEvent != null)
                {
                    cboCorpDiv.EditValue = dbInsEvent.CorporateDivision;
                    chkPayment.Checked = dbInsEvent.CollectPayment;
                    txtPaymentAmount.EditValue = dbInsEvent.PaymentToCollect.ToString();
                    chkReceived.Checked = dbInsEvent.PaymentReceived;
                    txtReceivedAmount.EditValue = dbInsEvent.ReceivedAmount.ToString();
                    chkB4.Checked = dbInsEvent.B4;
                    cboForeman.EditValue = dbInsEvent.Foreman?.ToString()?.TrimEnd();
                    cboType.EditValue = dbInsEvent.InstallationType?.ToString()?.TrimEnd();
                    cboDivision.EditValue = dbInsEvent.Division?.ToString()?.TrimEnd();
                    cboProjectsDropDown.EditValue = dbInsEvent.Project;
                    cboOrder.EditValue = dbInsEvent.Order;
                    chkFullyScheduled.Checked = dbInsEvent.Project?.JobFullyScheduled ?? false;
                    chkOnHold.Checked = dbInsEvent.OnHold;
                    dtCompletedOn.EditValue = dbInsEvent.CompletedOn;
                    txtRequestedInstallers.EditValue = dbInsEvent.RequestedInstallers;
                    // Zero stands for no order or project.
                    curOrderId = dbInsEvent.Order !=null ? dbInsEvent.Order.ID : 0;
                    currentProjectID = dbInsEvent.Project != null ? dbInsEvent.Project.ID : 0;

                    // The HTML instructions are preferred, and the plain text is used only when
                    // the HTML is null or empty.
                    CreateGeneralInstructionBox(!string.IsNullOrEmpty(dbInsEvent.GeneralInstructionsHTML) ? dbInsEvent.GeneralInstructionsHTML : dbInsEvent.GeneralInstructions);
            }

            if (instEvent !=null)
            {
                // The original event ID is used when set, otherwise this item's ID; single quotes
                // in the installation type are doubled before the lookup.
                var ids = await repo.GetMultiInstallIDs(OrigInstEvent != 0 ? OrigInstEvent : CurrentInstID,RealAppt.Start, instEvent.InstallationType.Replace("'","''"));
                if (ids != null)
                {
                    foreach (var id in ids)
                    {
                        MultiDaySaveIDs.Add(id);
                    }
                }
            }

            if (dtStart.EditValue != null && dtEnd.EditValue != null)
            {
                // Compares the two date editors, which the appointment filled with dates only.
                bool isMultiDay = !(Convert.ToDateTime(dtStart.EditValue) == Convert.ToDateTime(dtEnd.EditValue));
                // For a single-day item, hours per day is the end minus the start, cut to whole
                // hours; for example 08:00 to 16:30 gives "8".
                if (!isMultiDay)
                    txtHoursPerDay.Text = ((int)(Convert.ToDateTime(dtEnd.EditValue).Date.Add(Convert.ToDateTime(teEnd.Time).TimeOfDay)- Convert.ToDateTime(dtStart.EditValue).Date.Add(Convert.ToDateTime(teStart.Time).TimeOfDay)).TotalHours).ToString();
            }
        }
        else if (currentProjectID > 0)
            {
                // A new item with a project already set gets only that project's ID and name shown
                // in the dropdown.
                var ProjRepo = new jalvoTec.Repositories.EMProjectRepository(ctx);
                var project = await ProjRepo.GetProjectIDAndNameAsync(currentProjectID);
                cboProjectsDropDown.EditValue = project;
            }
            }

            // The skip-days list is rebuilt each time the control loads, after the data context is
            // closed.
            string[] colDays = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };
            cboSkipDays.Properties.Items.Clear();
            cboSkipDays.Properties.Items.AddRange(colDays);
            LoadUIStuff();
            cboInstallerDivisions.EditValueChanged += cboInstallerDivisions_EditValueChanged;

        }
    }
}
