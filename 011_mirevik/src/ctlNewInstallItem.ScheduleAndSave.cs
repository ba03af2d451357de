/*
 * Builds an installation schedule entry from the form's editors, keeps the date and time editors
 * in step with a scheduler appointment, and regenerates an installation's parts list from the
 * selected phase's purchase order items. The save button joins each date editor with its time
 * editor and rejects a start later than the end. It then awaits tsbSave_Click and shows a
 * confirmation flyout when that returns true. BuildInstallationToSave turns the joined strings and
 * the other editor values into an unsaved EMProjectInstallationSchedule. EndDateTimeChanged and
 * StartDateTimeChanged share the isRunning flag, so while one of them writes to the editors, a
 * call to either returns at once. AutoInsertPhaseItems deletes the parts for CurrentInstID and
 * re-adds rows either for that installation or for each id in MultiDaySaveIDs.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinSchedule;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlNewInstallItem : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only creates the object and saves nothing. Both strings must parse with
        /// Convert.ToDateTime under the current culture, or a FormatException is thrown.
        /// </summary>
        private EMProjectInstallationSchedule BuildInstallationToSave(string StartTime, string EndTime)
        {
            EMProjectInstallationSchedule emProjectInstallationSchedule1 =
                new EMProjectInstallationSchedule
                {
                    ProjectId = currentProjectID, 
                    StartDate = Convert.ToDateTime(StartTime), 
                    EndDate = Convert.ToDateTime(EndTime), 
                    AuditDateStart = Convert.ToDateTime(StartTime).Date,
                    AuditDateEnd = Convert.ToDateTime(EndTime).Date,
                    StartTime = Convert.ToDateTime(StartTime)
                };

            // A null editor value falls back to 0, so an empty field stores zero instead of
            // throwing.
            emProjectInstallationSchedule1.HoursPerDay = Convert.ToDouble(txtHoursPerDay.EditValue ?? 0);
            emProjectInstallationSchedule1.UserId = Functions.UserID;
            emProjectInstallationSchedule1.CreateDate = DateTime.Now;
            // Single quotes are doubled before storing, so "it's" is kept as "it''s".
            emProjectInstallationSchedule1.InstallationType = cboType.Text.Replace("'", "''");
            emProjectInstallationSchedule1.Division = cboDivision.Text.Replace("'", "''");
            emProjectInstallationSchedule1.ForeColor = cpeTextColor.Text;
            emProjectInstallationSchedule1.BackColor = cpeBackColor.Text;
            // With no phase selected, the id is stored as 0 rather than null.
            emProjectInstallationSchedule1.ProjectPhaseId = new int?(cboPhase.EditValue == null ? 0 : ((EMPhase)cboPhase.EditValue).ID);
            emProjectInstallationSchedule1.CollectPayment = chkPayment.Checked;
            emProjectInstallationSchedule1.PaymentToCollect = Convert.ToDecimal(txtPaymentAmount.EditValue ?? 0);
            emProjectInstallationSchedule1.PaymentReceived = chkReceived.Checked;
            emProjectInstallationSchedule1.ReceivedAmount = Convert.ToDecimal(txtReceivedAmount.EditValue ?? 0);
            emProjectInstallationSchedule1.OnHold = chkOnHold.Checked;
            emProjectInstallationSchedule1.B4 = chkB4.Checked;
            emProjectInstallationSchedule1.CorporateDivisionId = new int?(corpDivId);
            emProjectInstallationSchedule1.ProjectOrderId = new int?(curOrderId);
            // Text, HTML and HasSpecialInstructions all depend on the plain-text length. Empty
            // instructions store null in both text fields and set the flag to false, even if some
            // HTML markup remains.
            emProjectInstallationSchedule1.GeneralInstructions = instructionsBox.Text.Length > 0
                                                                     ? instructionsBox.Text?.Replace("'", "''")
                                                                     : null;
            // The HTML goes through subs.CleanHTMLTextForTelerik before its quotes are doubled,
            // and the ?. keeps a null result null.
            emProjectInstallationSchedule1.GeneralInstructionsHTML = instructionsBox.Text.Length > 0
                                                                         ? subs.CleanHTMLTextForTelerik(
                                                                             instructionsBox.HtmlText)?.Replace("'", "''")
                                                                         : null;
            emProjectInstallationSchedule1.HasSpecialInstructions = instructionsBox.Text.Length > 0;
            emProjectInstallationSchedule1.Foreman = cboForeman.Text.ToString().TrimEnd();
            // An empty completion editor leaves CompletedOn null instead of producing a default
            // date.
            emProjectInstallationSchedule1.CompletedOn = dtCompletedOn.EditValue == null
                                                             ? new DateTime?()
                                                             : Convert.ToDateTime(dtCompletedOn.EditValue);
            // Convert.ToInt16 turns a null value into 0 and throws OverflowException above 32767.
            emProjectInstallationSchedule1.RequestedInstallers = Convert.ToInt16(txtRequestedInstallers.EditValue);

            return emProjectInstallationSchedule1;
        }

        /// <summary>
        /// Holds the editor hosted in pnlGeneralInstructions. Each call to
        /// CreateGeneralInstructionBox replaces it.
        /// </summary>
        private HTMLTextBoxControl generalInstructionWindow;

        private void CreateGeneralInstructionBox(string existing)
        {
            // The panel is cleared first so that repeated calls do not stack several editors.
            pnlGeneralInstructions.Controls.Clear();
            // Receives instructionsBox, which BuildInstallationToSave later reads for the
            // instruction text and HTML.
            generalInstructionWindow = new HTMLTextBoxControl(instructionsBox, (Control)null, "Installation Instructions", existing);
            generalInstructionWindow.Dock = DockStyle.Fill;
            pnlGeneralInstructions.Controls.Add(generalInstructionWindow);
            generalInstructionWindow.MinimizeRibbon();
        }

        private void EndDateTimeChanged()
        {
            // Returns while a sync is already writing to the editors.
            if (isRunning) return;
            if (dtStart.EditValue != null)
            {
                // Anything longer than 23 hours 54 minutes counts as multi-day. From 08:00, an end
                // of 07:55 the next day turns on one-per-day and shows the skip options, while
                // 07:54 does not, because the comparison is strict.
                if (Convert.ToDateTime(this.dtEnd.EditValue) > Convert.ToDateTime(this.dtStart.EditValue).AddHours(23.9))
                {
                    this.chkOnePerDay.Checked = true;
                    this.layoutItemSkipDays.Visibility = LayoutVisibility.Always;
                    this.layoutItemSkipWeekends.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    this.chkOnePerDay.Checked = false;
                    this.layoutItemSkipDays.Visibility = LayoutVisibility.Never;
                    this.layoutItemSkipWeekends.Visibility = LayoutVisibility.Never;
                }
            }
            else
            {
                // With no start date, the skip options are hidden and disabled, and chkOnePerDay
                // is left as it was.
                this.layoutItemSkipDays.Visibility = LayoutVisibility.Never;
                this.layoutItemSkipWeekends.Visibility = LayoutVisibility.Never;
                this.chkSkipWeekends.Enabled = false;
                this.cboSkipDays.Enabled = false;
            }
            if (RealAppt != null)
            {
                isRunning = true;
                // The appointment's end comes from dtEnd's date plus teEnd's text. The start
                // editors are then refreshed from the appointment while isRunning suppresses
                // re-entry.
                RealAppt.EndDateTime = DateTime.Parse(Convert.ToDateTime(this.dtEnd.EditValue).ToShortDateString() + " " + this.teEnd.Text.TrimEnd());
                this.dtStart.EditValue = RealAppt.StartDateTime;
                this.teStart.EditValue = RealAppt.StartDateTime.ToShortTimeString();
                isRunning = false;
            }
        }

        private void StartDateTimeChanged()
        {
            if (isRunning) return;
            if (RealAppt != null)
            {
                // The start is taken from the editors before isRunning is set, because this
                // assignment does not touch them.
                RealAppt.StartDateTime = DateTime.Parse(Convert.ToDateTime(this.dtStart.EditValue).ToShortDateString() + " " + Convert.ToDateTime(this.teStart.Time).ToShortTimeString());
                isRunning = true;
                // The end is moved to start plus duration minutes, so the appointment keeps its
                // length. A 09:00 start with a duration of 90 gives 10:30. dtEnd receives a short
                // date string, not a DateTime.
                this.dtEnd.EditValue = RealAppt.StartDateTime.AddMinutes((double)duration).ToShortDateString();
                this.teEnd.Text = RealAppt.StartDateTime.AddMinutes((double)duration).ToShortTimeString();
                isRunning = false;
            }
        }

        private void AutoInsertPhaseItems()
        {
            // Does nothing when no phase is selected. Each call opens its own context for the
            // logged-in user.
            if (cboPhase.EditValue != null)
            {
                EMDataContext emDataContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);

                // Existing parts for CurrentInstID are deleted and saved before anything is added.
                List<ImplementationParts> list = emDataContext.ImplementationParts.Where(i => i.ProjectInstallationID == this.CurrentInstID).ToList<ImplementationParts>();
                if (list.Count > 0)
                {
                    emDataContext.ImplementationParts.RemoveRange(list);
                    emDataContext.SaveChanges();
                }

                // Include loads each item's PurchaseOrder, so VendorId can be read below. Only
                // items of the selected phase from non-deleted orders of curOrderId are taken.
                List<ProjectPurchaseOrderItems> list2 = emDataContext.ProjectPurchaseOrderItems.Include(i => i.PurchaseOrder).Where(i => i.ProjectPhaseId == Convert.ToInt32(((EMPhase)this.cboPhase.EditValue).ID) && i.PurchaseOrder.Deleted == 0 && i.PurchaseOrder.ProjectOrderId == this.curOrderId).ToList<ProjectPurchaseOrderItems>();


                // When multi-day ids exist, rows are added only if the update-all option is both
                // visible and checked. Otherwise the deletion above stands with nothing re-added.
                if (this.MultiDaySaveIDs.Count > 0)
                {
                    if (this.layoutItemUpdateAllExisting.Visibility == LayoutVisibility.Always && this.chkUpdateAllExisting.Checked)
                    {
                        // Checked arithmetic makes an index overflow throw instead of wrapping.
                        checked
                        {
                            int lastSaveIdIndex = this.MultiDaySaveIDs.Count - 1;
                            for (int i = 0; i <= lastSaveIdIndex; i++)
                            {
                                foreach (ProjectPurchaseOrderItems current in list2)
                                {
                                    ImplementationParts implementationParts = new ImplementationParts();
                                    // Every id gets its own copy of every item. Three ids and four
                                    // items give twelve rows, saved once per id.
                                    implementationParts.ProjectInstallationID = Convert.ToInt32(this.MultiDaySaveIDs[i]);
                                    implementationParts.Qty = Convert.ToDecimal(current.Qty);
                                    implementationParts.PartNumber = current.PartNumber;
                                    implementationParts.Description = current.Description;
                                    implementationParts.UOM = current.Unit;
                                    implementationParts.UserID = Globals.LoggedInUser.ID;
                                    implementationParts.CompanyID = current.PurchaseOrder.VendorId;
                                    implementationParts.Phase = current.Phase;
                                    implementationParts.POItemID = new int?(current.ProjectPoitemId);
                                    implementationParts.ExtPartNumTelerik = current.ExtPartNum;
                                    implementationParts.ExtendedDescriptionTelerik = current.ExtDescription;
                                    // A missing cube volume is stored as 0.
                                    implementationParts.VolumeEach = new decimal?(current.Cubes ?? 0);
                                    ImplementationParts emImplementationPart = implementationParts;
                                    emDataContext.ImplementationParts.Add(emImplementationPart);
                                }
                                emDataContext.SaveChanges();
                            }
                        }
                    }
                }
                else
                {
                    // Single-installation case: the rows go to CurrentInstID and are saved in one
                    // SaveChanges call.
                    foreach (ProjectPurchaseOrderItems current2 in list2)
                    {
                        ImplementationParts implementationParts2 = new ImplementationParts();
                        implementationParts2.ProjectInstallationID = this.CurrentInstID;
                        implementationParts2.Qty = Convert.ToDecimal(current2.Qty);
                        implementationParts2.PartNumber = current2.PartNumber;
                        implementationParts2.Description = current2.Description;
                        implementationParts2.UOM = current2.Unit;
                        implementationParts2.UserID = Globals.LoggedInUser.ID;
                        implementationParts2.CompanyID = current2.PurchaseOrder.VendorId;
                        implementationParts2.Phase = current2.Phase;
                        implementationParts2.POItemID = new int?(current2.ProjectPoitemId);
                        implementationParts2.ExtPartNumTelerik = current2.ExtPartNum;
                        implementationParts2.ExtendedDescriptionTelerik = current2.ExtDescription;
                        implementationParts2.VolumeEach = new decimal?(current2.Cubes ?? 0);
                        ImplementationParts emImplementationPart2 = implementationParts2;
                        emDataContext.ImplementationParts.Add(emImplementationPart2);
                    }
                    emDataContext.SaveChanges();
                }
            }
        }

        private void txtProjectInfo_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag over the box is accepted as a copy, whatever its data format.
            e.Effect = DragDropEffects.Copy;
        }

        private List<EMCompanyAsset> GetCheckedTrucks()
        {
            // Casting assumes every checked value is an EMCompanyAsset. Any other type throws
            // InvalidCastException.
            List<EMCompanyAsset> emCompanyAssetList = cboTrucks.Properties.Items.GetCheckedValues().Cast<EMCompanyAsset>().ToList();
            return emCompanyAssetList;
        }

        /// <summary>
        /// Async void, so an exception from the awaited save is not returned to a caller, and the
        /// loading panel is not hidden in that case.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            this.loadingPanel.Visible = true;
            // The "d" and "t" formats follow the current culture and drop seconds. The strings are
            // parsed back under the same culture.
            string startTime = Convert.ToDateTime(this.dtStart.EditValue).ToString("d") + " " + Convert.ToDateTime(this.teStart.Text).ToString("t");
            string endTime = Convert.ToDateTime(this.dtEnd.EditValue).ToString("d") + " " + Convert.ToDateTime(this.teEnd.Text).ToString("t");
            // Only a start strictly later than the end is rejected, so equal start and end times
            // pass.
            if (Convert.ToDateTime(startTime) > Convert.ToDateTime(endTime))
            {
                XtraMessageBox.Show("Your start time must be greater than your end time, even on another day. Please correct and try again.", "Invalid End Time", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.loadingPanel.Visible = false;
                return;
            }
            // The flyout and timer start only when the save reports success. The loading panel is
            // hidden in both cases.
            if (await tsbSave_Click())
            {
                this.saveFlyoutPanel.ShowPopup();
                this.saveTimer.Start();
            }
            this.loadingPanel.Visible = false;
        }
    }
}
