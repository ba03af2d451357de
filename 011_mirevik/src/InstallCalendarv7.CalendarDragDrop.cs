/*
 * Handles a drop onto the install calendar. It takes the dragged grid row held in
 * Functions.RecordArray for the current Functions.PublicDragType and records its project in the
 * CurrentProjectID field. It then opens a ctlNewInstallItem editor in a tool window, filling its
 * date, and in day views its times, from the point under the cursor in whichever calendar view
 * button on tlbMain is checked. After the editor loads its orders and phases asynchronously,
 * columns found on the dragged row's band prefill order, crew, day and truck fields. Phase and
 * payment fields are also prefilled for users whose CustomizationType is 2.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class InstallCalendarv7 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Async void because it is a WinForms event handler; each await hands control back to the
        /// UI message loop while the editor, already added as a tool window, loads its lists.
        /// </summary>
        private async void UltraCalendarInfo1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Stays null unless the switch reads a row; every step after the editor is created
            // reads cells from this row.
            var dropRow = default(Infragistics.Win.UltraWinGrid.UltraGridRow);
            bool DropOk = false;
            // The drag type is a shared static set where the drag began; it is read again before
            // the second switch so both switches agree only if nothing changes it meanwhile.
            DragRecordType DragRecType = Functions.PublicDragType;
            switch (DragRecType)
            {
                case DragRecordType.PurchaseOrder:
                    {
                        // RecordArray is a dictionary of dragged rows; the loop takes just the
                        // first value the enumerator yields and breaks, so with several rows
                        // dragged only one project is used.
                        System.Collections.IDictionaryEnumerator dropRecordEnumerator0 = Functions.RecordArray.GetEnumerator();
                        while (dropRecordEnumerator0.MoveNext())
                        {
                            dropRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)dropRecordEnumerator0.Value;
                            CurrentProjectID = Conversions.ToInteger(dropRow.Cells["ProjectID"].Value);
                            // Only a PurchaseOrder drop that actually yields a row sets DropOk
                            // here; an empty RecordArray leaves it false.
                            DropOk = true;
                            break;
                        }

                        break;
                    }
                case DragRecordType.Project:
                case DragRecordType.ProjectImplementation:
                case DragRecordType.MoveImplementation:
                    {
                        // Same first-row read as the PurchaseOrder case, taking the project ID
                        // from the dragged row.
                        System.Collections.IDictionaryEnumerator dropRecordEnumerator1 = Functions.RecordArray.GetEnumerator();
                        while (dropRecordEnumerator1.MoveNext())
                        {
                            dropRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)dropRecordEnumerator1.Value;
                            CurrentProjectID = Conversions.ToInteger(dropRow.Cells["ProjectID"].Value);
                            break;
                        }

                        if (em7User.CurrentUser.CustomizationType == 2)
                        {
                            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                            var cmd = new System.Data.SqlClient.SqlCommand("", conn);
                            cmd.Connection = conn;
                            conn.Open();
                            if (Functions.PublicDragType == DragRecordType.ReadyJob)
                            {
                                if (dropRow.Cells["ProjectInstallationID"].Value != DBNull.Value)
                                {
                                    short ans = (short)Interaction.MsgBox("This Phase of the selected Project has already been scheduled, would you like to reschedule it?", MsgBoxStyle.YesNo, "Reschedule Implementation");
                                    if (ans == (short)MsgBoxResult.Yes)
                                    {
                                        Conversions.ToInteger(dropRow.Cells["ProjectInstallationID"].Value);
                                    }
                                }
                            }

                            if (Functions.PublicDragType == DragRecordType.ReadyJob || Functions.PublicDragType == DragRecordType.ToBeScheduled)
                            {
                                // verify that this phase exists for the project and get its POID
                                cmd.CommandText = "Select POID from projectpurchaseorders where projectid = @ProjectID and Phase = @Phase";
                                // ExecuteScalar returns the first column of the first matching
                                // row, and ToInteger stores that POID in the CurrentPO field,
                                // which the editor later receives when positive.
                                cmd.Parameters.AddWithValue("@ProjectID", CurrentProjectID);
                                cmd.Parameters.AddWithValue("@Phase", Conversions.ToString(dropRow.Cells["Phase"].Value) ?? "");
                                CurrentPO = Conversions.ToInteger(cmd.ExecuteScalar());
                            }

                            conn.Close();
                            conn = null;
                            cmd = null;
                        }

                        // Unlike the PurchaseOrder case, these drag types mark the drop valid
                        // whether or not a row was enumerated.
                        DropOk = true;
                        break;
                    }
            }

            // ReadyJob drags reach the editor even though the first switch has no case for them.
            if (DropOk | Functions.PublicDragType == DragRecordType.ReadyJob)
            {
                // The editor gets the value selected in TextComboBox2, the project ID and a
                // reference to this control; the zero and null arguments are passed as they stand.
                ctlNewInstallItem newInstallItem1 = new ctlNewInstallItem(Conversions.ToInteger(TextComboBox2.Value), 0, CurrentProjectID, null, this, 0);
                // CurrentPO is a class field; only a positive value is handed to the editor, so
                // zero leaves the editor's own default.
                if (CurrentPO > 0)
                {
                    newInstallItem1.currentPO = CurrentPO;
                }

                // For project 42 the window title reads "Installation Item for Project:42".
                subs.AddDXToolWindow(newInstallItem1, "Installation Item for Project:" + CurrentProjectID, null);
                // DragEventArgs X and Y are screen coordinates, so each view converts them with
                // PointToClient before asking which date lies under the cursor; month and week
                // views give only a day.
                if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarMonth"]).Checked)
                {
                    newInstallItem1.dtEnd.EditValue = Conversions.ToDate(UltraMonthViewSingle2.DateTimeFromPoint(UltraMonthViewSingle2.PointToClient(new System.Drawing.Point(e.X, e.Y)))).ToShortDateString();
                    newInstallItem1.dtStart.EditValue = newInstallItem1.dtEnd.EditValue;
                    // With no time from the view, start and end fall back to DefStart and DefEnd,
                    // or to 8:00 AM and 8:15 AM when those are empty; IIf evaluates both branches
                    // and returns object.
                    newInstallItem1.teStart.EditValue = Interaction.IIf(Operators.ConditionalCompareObjectEqual(string.IsNullOrEmpty(DefStart), true, false), "8:00 AM", DefStart);
                    newInstallItem1.teEnd.EditValue = Interaction.IIf(Operators.ConditionalCompareObjectEqual(string.IsNullOrEmpty(DefEnd), true, false), "8:15 AM", DefEnd);
                }
                else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarWeek"]).Checked)
                {
                    newInstallItem1.dtEnd.EditValue = Conversions.ToDate(UltraWeekView1.DateTimeFromPoint(UltraWeekView1.PointToClient(new System.Drawing.Point(e.X, e.Y)))).ToShortDateString();
                    newInstallItem1.dtStart.EditValue = newInstallItem1.dtEnd.EditValue;
                    newInstallItem1.teStart.EditValue = Interaction.IIf(Operators.ConditionalCompareObjectEqual(string.IsNullOrEmpty(DefStart), true, false), "8:00 AM", DefStart);
                    newInstallItem1.teEnd.EditValue = Interaction.IIf(Operators.ConditionalCompareObjectEqual(string.IsNullOrEmpty(DefEnd), true, false), "8:15 AM", DefEnd);
                }
                else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarWorkWeek"]).Checked)
                {
                    // Day views first find the time slot under the point and pass it by reference
                    // so DateTimeFromPoint yields that slot's date and time; ts is nullable, and
                    // reading Value throws when it holds no date.
                    var mytimeslot = UltraDayView1.GetTimeSlotFromPoint(UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                    var ts = UltraDayView1.DateTimeFromPoint(UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y)), ref mytimeslot);
                    var mydate = ts.Value;
                    newInstallItem1.dtEnd.EditValue = mydate.ToShortDateString();
                    newInstallItem1.dtStart.EditValue = newInstallItem1.dtEnd.EditValue;
                    newInstallItem1.teEnd.EditValue = mydate.ToShortTimeString();
                    if (em7User.CurrentUser.CustomizationType == 2)
                    {
                        // The end is the start plus 15 minutes for customization type 2 and plus
                        // 60 minutes otherwise.
                        newInstallItem1.teEnd.EditValue = Convert.ToDateTime(newInstallItem1.teStart.EditValue).AddMinutes(15d);
                    }
                    else
                    {
                        newInstallItem1.teEnd.EditValue = Convert.ToDateTime(newInstallItem1.teStart.EditValue).AddMinutes(60d);
                    }
                }
                else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarSingleDay"]).Checked)
                {
                    var mytimeslot = UltraDayView1.GetTimeSlotFromPoint(UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                    var ts = UltraDayView1.DateTimeFromPoint(UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y)), ref mytimeslot);
                    var mydate = ts.Value;
                    newInstallItem1.dtEnd.EditValue = mydate.ToShortDateString();
                    newInstallItem1.dtStart.EditValue = newInstallItem1.dtEnd.EditValue;
                    // The start time comes from the slot under the cursor, and the end is computed
                    // from teStart just below.
                    newInstallItem1.teStart.Text = mydate.ToShortTimeString();
                    if (em7User.CurrentUser.CustomizationType == 2)
                    {
                        // If teStart holds 9:30 AM, the end becomes 9:45 AM for customization type
                        // 2, or 10:30 AM otherwise.
                        newInstallItem1.teEnd.EditValue = Convert.ToDateTime(newInstallItem1.teStart.EditValue).AddMinutes(15d);
                    }
                    else
                    {
                        newInstallItem1.teEnd.EditValue = Convert.ToDateTime(newInstallItem1.teStart.EditValue).AddMinutes(60d);
                    }
                }
                else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["Timeline"]).Checked)
                {
                }

                // Orders must be loaded before the order combo's DataSource is read; a DataSource
                // that is not a List of EMOrder counts as zero items.
                await newInstallItem1.GetOrdersForProject();
                var itms = newInstallItem1.cboOrder.Properties.DataSource as System.Collections.Generic.List<jalvoTec.BusinessObjects.EMOrder>;
                int i = itms?.Count ?? 0;
                // When the project has exactly one order it is selected automatically.
                if (i == 1)
                {
                    newInstallItem1.cboOrder.EditValue = itms[0];
                }

                // When the row carries ProjectOrderID, the matching order replaces the automatic
                // choice; no match, or no list, sets the selection to null.
                if (dropRow.Band.Columns.Exists("ProjectOrderID"))
                {
                    newInstallItem1.cboOrder.EditValue = itms?.FirstOrDefault(x => x.ID == Conversions.ToInteger(dropRow.Cells["ProjectOrderID"].Value));
                }

                // Crew, day and truck counts are copied only when the column exists and holds a
                // value; Conversions.ToShort throws for numbers outside -32768 to 32767.
                if (dropRow.Band.Columns.Exists("InstallersPerDay") && !object.ReferenceEquals(dropRow.Cells["InstallersPerDay"].Value, DBNull.Value))
                {
                    newInstallItem1.InstallersPerDay = Conversions.ToShort(dropRow.Cells["InstallersPerDay"].Value);
                }

                if (dropRow.Band.Columns.Exists("InstallationDays") && !object.ReferenceEquals(dropRow.Cells["InstallationDays"].Value, DBNull.Value))
                {
                    newInstallItem1.InstallationDays = Conversions.ToShort(dropRow.Cells["InstallationDays"].Value);
                }

                if (dropRow.Band.Columns.Exists("Trucks") && !object.ReferenceEquals(dropRow.Cells["Trucks"].Value, DBNull.Value))
                {
                    newInstallItem1.Trucks = Conversions.ToShort(dropRow.Cells["Trucks"].Value);
                }

                // Phases are loaded for the project and the row's order ID, with 0 used when the
                // cell value is null, so the phase list matches the order chosen above.
                await newInstallItem1.LoadAvailablePhases(CurrentProjectID, 0, Convert.ToInt32(dropRow.Cells["ProjectOrderID"].Value ?? 0));
                // The drag type is reread from the shared static before the phase and payment
                // prefill.
                DragRecType = Functions.PublicDragType;
                switch (DragRecType)
                {
                    case DragRecordType.Project:
                    case DragRecordType.MoveImplementation:
                    case DragRecordType.ProjectImplementation:
                        {
                            if (em7User.CurrentUser.CustomizationType == 2)
                            {
                                var phases = newInstallItem1.cboPhase.Properties.DataSource as System.Collections.Generic.List<jalvoTec.BusinessObjects.EMPhase>;
                                // For customization type 2, the phase whose ID equals the row's
                                // ProgPanelID is selected, but only when the row has a non-empty
                                // PhaseName and the phase list loaded.
                                if (phases != null && !string.IsNullOrEmpty(dropRow.Cells["PhaseName"].Value?.ToString()))
                                {
                                    newInstallItem1.cboPhase.EditValue = phases.FirstOrDefault(x => x.ID == Convert.ToInt32(dropRow.Cells["ProgPanelID"].Value));
                                }

                                // The type combo copies whatever text the phase combo now shows.
                                newInstallItem1.cboType.Text = newInstallItem1.cboPhase.Text;
                                // CollectPayment and B4 hold integers cast straight to CheckState,
                                // so 0 is Unchecked, 1 Checked and 2 Indeterminate; a DBNull
                                // PaymentAmount becomes 0.
                                newInstallItem1.chkPayment.CheckState = (CheckState)Conversions.ToInteger(dropRow.Cells["CollectPayment"].Value);
                                newInstallItem1.txtPaymentAmount.EditValue = Conversions.ToDecimal(Interaction.IIf(dropRow.Cells["PaymentAmount"].Value == DBNull.Value, 0, dropRow.Cells["PaymentAmount"].Value));
                                newInstallItem1.chkB4.CheckState = (CheckState)Conversions.ToInteger(dropRow.Cells["B4"].Value);
                            }

                            break;
                        }

                    // ReadyJob drags get no prefill beyond the shared order, crew, day and truck
                    // fields above.
                    case DragRecordType.ReadyJob:
                        {
                            break;
                        }
                }
            }
        }
    }
}
