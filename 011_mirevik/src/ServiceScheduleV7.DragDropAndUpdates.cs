using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ServiceScheduleV7 : System.Windows.Forms.UserControl
    {
        private void UltraDayView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            bool IsPO = false;
            Infragistics.Win.UltraWinGrid.UltraGridRow POg;
            switch (Functions.PublicDragType)
            {
                case DragRecordType.PurchaseOrder:
                    var loopFrom = Functions.RecordArray.GetEnumerator();
                    while (loopFrom.MoveNext())
                    {
                        POg = (Infragistics.Win.UltraWinGrid.UltraGridRow)loopFrom.Value;
                        CurrentTicketID = Conversions.ToInteger(POg.Cells["ServiceTicketID"].Value);
                        IsPO = true;
                        break;
                    }
                    break;
                case DragRecordType.ServiceTicket:
                case DragRecordType.ToBeScheduled:
                    var loopTo = Functions.RecordArray.GetEnumerator();
                    while (loopTo.MoveNext())
                    {
                        POg = (Infragistics.Win.UltraWinGrid.UltraGridRow)loopTo.Value;
                        CurrentTicketID = Conversions.ToInteger(POg.Cells["ServiceTicketID"].Value);
                        break;
                    }

                    IsPO = true;
                    break;
                case DragRecordType.PreventativeMaintenance:
                    {
                        var SqlCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var Command = new System.Data.SqlClient.SqlCommand("", SqlCon);
                        SqlCon.Open();
                        System.DateTime CStart = default(System.DateTime), EStart = default(System.DateTime);
                        var loopFrom1 = Functions.RecordArray.GetEnumerator();
                        if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarMonth"]).Checked == true)
                        {
                            CStart = Conversions.ToDate(Conversions.ToDate(UltraMonthViewSingle2.DateTimeFromPoint(UltraMonthViewSingle2.PointToClient(new System.Drawing.Point(e.X, e.Y)))).ToShortDateString());
                            EStart = CStart;
                        }
                        else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarWeek"]).Checked == true)
                        {
                            CStart = Conversions.ToDate(Conversions.ToDate(UltraWeekView1.DateTimeFromPoint(UltraWeekView1.PointToClient(new System.Drawing.Point(e.X, e.Y)))).ToShortDateString());
                            EStart = CStart;
                        }
                        else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarWorkWeek"]).Checked == true)
                        {
                            var TSlot = UltraDayView1.GetTimeSlotFromPoint(UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                            var d2 = UltraDayView1.DateTimeFromPoint(UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y)), ref TSlot).Value;
                            CStart = d2;
                            EStart = d2;
                        }
                        else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarSingleDay"]).Checked == true)
                        {
                            var TSlot = UltraDayView1.GetTimeSlotFromPoint(UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                            var d2 = UltraDayView1.DateTimeFromPoint(UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y)), ref TSlot).Value;
                            CStart = d2;
                            EStart = d2;
                        }
                        else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["Timeline"]).Checked == true)
                        {
                        }

                        while (loopFrom1.MoveNext())
                        {
                            POg = (Infragistics.Win.UltraWinGrid.UltraGridRow)loopFrom1.Value;
                            Command.Parameters.Clear();
                            Command.Parameters.AddWithValue("@PreventativeMaintenanceID", POg.Cells["PreventativeMaintenanceID"].Value);
                            Command.CommandText = "Select Count(PreventativeScheduleID) from PreventativeMaintenanceSchedule where PreventativeMaintenanceID = @PreventativeMaintenanceID";
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Command.ExecuteScalar(), 0, false)))
                            {
                                Command.CommandText = "Insert PreventativeMaintenanceSchedule(PreventativeMaintenanceID, ServiceAgreementID, StartDate, EndDate, AuditDateStart, AuditdateEnd, UserID, HoursPerday, CorporateDivisionID) VALUES(@PreventativeMaintenanceID, @ServiceAgreementID, @StartDate, @EndDate, @AuditDateStart, @AuditDateEnd, @UserID, 0, @CorporateDivisionID); Select @@Identity";
                                Command.Parameters.AddWithValue("@ServiceAgreementID", POg.Cells["ServiceAgreementID"].Value);
                                Command.Parameters.AddWithValue("@StartDate", CStart);
                                Command.Parameters.AddWithValue("@EndDate", EStart);
                                Command.Parameters.AddWithValue("@AuditDateStart", CStart.Date);
                                Command.Parameters.AddWithValue("@AuditDateEnd", EStart.Date);
                                Command.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                                Command.Parameters.AddWithValue("@CorporateDivisionID", TextComboBox2.Value ?? System.DBNull.Value);
                                var Evt = new Infragistics.Win.UltraWinSchedule.Appointment(CStart, EStart);
                                Evt.AllDayEvent = true;
                                var Pv = new PreventativeMaintenanceEvent(Conversions.ToInteger(POg.Cells["PreventativeMaintenanceID"].Value), Conversions.ToInteger(Command.ExecuteScalar()), Conversions.ToInteger(POg.Cells["ServiceAgreementID"].Value));
                                Evt.Tag = Pv;
                                Evt.Subject = Conversions.ToString(Operators.ConcatenateObject("PM for Service Agreement: ", POg.Cells["ServiceAgreementID"].Value));
                                UltraCalendarInfo1.Appointments.Add(Evt);
                            }
                        }

                        SqlCon.Close();
                        LoadTBS();
                        break;
                    }
            }
            switch (Functions.PublicDragType)
            {
                case DragRecordType.ServiceTicket:
                    {
                        if (IsPO)
                        {
                            var SI = new ServiceScheduleItem(CurrentTicketID, CDivID, 0, this);
                            if (CurrentPO > 0)
                            {
                                SI.CurrentPO = CurrentPO;
                            }

                            subs.AddV7ToolWindow(SI, "Schedule Item for :" + CurrentTicketID.ToString());
                            if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarMonth"]).Checked == true)
                            {
                                SI.axaeentrybox7.Value = Conversions.ToDate(UltraMonthViewSingle2.DateTimeFromPoint(UltraMonthViewSingle2.PointToClient(new System.Drawing.Point(e.X, e.Y)))).ToShortDateString();
                                SI.axaeentrybox8.Value = SI.axaeentrybox7.Value;
                            }
                            else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarWeek"]).Checked == true)
                            {
                                SI.axaeentrybox7.Value = Conversions.ToDate(UltraWeekView1.DateTimeFromPoint(UltraWeekView1.PointToClient(new System.Drawing.Point(e.X, e.Y)))).ToShortDateString();
                                SI.axaeentrybox8.Value = SI.axaeentrybox7.Value;
                            }
                            else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarWorkWeek"]).Checked == true)
                            {
                                var TSlot = UltraDayView1.GetTimeSlotFromPoint(UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                                var d2 = UltraDayView1.DateTimeFromPoint(UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y)), ref TSlot).Value;
                                SI.axaeentrybox7.Value = d2.ToShortDateString();
                                SI.axaeentrybox8.Value = SI.axaeentrybox7.Value;
                                SI.AxAeEntrybox2.Text = d2.ToShortTimeString();
                                if (em7User.CurrentUser.CustomizationType == 2)
                                {
                                    SI.AxAeEntrybox4.Text = Conversions.ToString(d2.AddMinutes(15.0));
                                }
                                else
                                {
                                    SI.AxAeEntrybox4.Text = Conversions.ToString(d2.AddHours(Conversions.ToDouble(SI.AxAeEntryBox1.Value)));
                                }
                            }
                            else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarSingleDay"]).Checked == true)
                            {
                                var TSlot = UltraDayView1.GetTimeSlotFromPoint(UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                                var d2 = UltraDayView1.DateTimeFromPoint(UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y)), ref TSlot).Value;
                                SI.axaeentrybox7.Value = d2.ToShortDateString();
                                SI.axaeentrybox8.Value = SI.axaeentrybox7.Value;
                                SI.AxAeEntrybox2.Text = d2.ToShortTimeString();
                                if (em7User.CurrentUser.CustomizationType == 2)
                                {
                                    SI.AxAeEntrybox4.Text = d2.AddMinutes(15.0).ToShortTimeString();
                                }
                                else
                                {
                                    SI.AxAeEntrybox4.Text = d2.AddHours(Conversions.ToDouble(SI.AxAeEntryBox1.Value)).ToShortTimeString();
                                }
                            }
                            else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["Timeline"]).Checked == true)
                            {
                            }
                        }

                        break;
                    }
            }
        }

        private void UltraMonthViewSingle2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Copy;
        }

        private void btnUpdateBackColor_Click(object sender, System.EventArgs e)
        {
            var SqlCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var Command = new System.Data.SqlClient.SqlCommand("", SqlCon);
            SqlCon.Open();
            foreach (Infragistics.Win.UltraWinSchedule.Appointment Apt in UltraCalendarInfo1.SelectedAppointments)
            {
                if (Apt.Tag is not null && Apt.Tag.GetType() != typeof(InstallEvent))
                {
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@BackColor", cboUpdateBackColor.Text);
                    Command.CommandText = "Update ServiceSchedule set BackColor = @BackColor where ServiceScheduleID = " + ((ServiceEvent)Apt.Tag).ServiceScheduleID.ToString();
                    Command.ExecuteNonQuery();
                }

                Apt.Appearance.BackColor = System.Drawing.Color.FromName(cboUpdateBackColor.Text);
            }

            SqlCon.Close();
        }

        private void btnUpdateForeColor_Click(object sender, System.EventArgs e)
        {
            var SqlCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var Command = new System.Data.SqlClient.SqlCommand("", SqlCon);
            SqlCon.Open();
            foreach (Infragistics.Win.UltraWinSchedule.Appointment Apt in UltraCalendarInfo1.SelectedAppointments)
            {
                if (Apt.Tag is not null && Apt.Tag.GetType() != typeof(InstallEvent))
                {
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@ForeColor", cboUpdateForeColor.Text);
                    Command.CommandText = "Update ServiceSchedule set ForeColor = @ForeColor where ServiceScheduleID = " + ((ServiceEvent)Apt.Tag).ServiceScheduleID.ToString();
                    Command.ExecuteNonQuery();
                    Apt.Appearance.ForeColor = System.Drawing.Color.FromName(cboUpdateForeColor.Text);
                }
            }

            SqlCon.Close();
        }

        private void btnUpdateType_Click(object sender, System.EventArgs e)
        {
            if (cboUpdateType.TextLength == 0)
            {
                Interaction.MsgBox("You must choose an Implementation Type to update selected items", MsgBoxStyle.OkOnly);
            }
            else
            {
                var SqlCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var Command = new System.Data.SqlClient.SqlCommand("", SqlCon);
                SqlCon.Open();
                System.Data.SqlClient.SqlDataReader DR;
                string FC, BC;
                foreach (Infragistics.Win.UltraWinSchedule.Appointment Apt in UltraCalendarInfo1.SelectedAppointments)
                {
                    if (Apt.Tag is not null && Apt.Tag.GetType() != typeof(InstallEvent))
                    {
                        Command.Parameters.Clear();
                        Command.Parameters.AddWithValue("@ServiceType", cboUpdateType.Text);
                        Command.CommandText = "Select BackColor, ForeColor from Servicelegend where ServiceType = @ServiceType";
                        DR = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                        if (DR.Read())
                        {
                            BC = Strings.RTrim(Conversions.ToString(DR["BackColor"]));
                            if (DR["ForeColor"] is not System.DBNull)
                            {
                                FC = Strings.RTrim(Conversions.ToString(DR["ForeColor"]));
                            }
                            else
                            {
                                FC = "Black";
                            }
                        }
                        else
                        {
                            BC = "";
                            FC = "";
                        }

                        DR.Close();
                        if (!string.IsNullOrEmpty(BC) && !string.IsNullOrEmpty(FC))
                        {
                            Command.Parameters.AddWithValue("@BackColor", BC);
                            Command.Parameters.AddWithValue("@ForeColor", FC);
                            Command.CommandText = "Update ServiceSchedule set ServiceType = @ServiceType, BackColor = @BackColor, ForeColor = @ForeColor where ServiceScheduleID = " + ((ServiceEvent)Apt.Tag).ServiceScheduleID.ToString();
                        }
                        else
                        {
                            Command.CommandText = "Update ServiceSchedule set ServiceType = @ServiceType where ServiceScheduleID = " + ((ServiceEvent)Apt.Tag).ServiceScheduleID.ToString();
                        }

                        Command.ExecuteNonQuery();
                        if (!string.IsNullOrEmpty(BC) & !string.IsNullOrEmpty(FC))
                        {
                            Apt.Appearance.BackColor = System.Drawing.Color.FromName(BC);
                            Apt.Appearance.ForeColor = System.Drawing.Color.FromName(FC);
                        }

                        BC = "";
                        FC = "";
                    }
                }

                SqlCon.Close();
            }
        }

        private void btnUpdateDiv_Click(object sender, System.EventArgs e)
        {
            if (cboUpdateDivision.TextLength == 0)
            {
                Interaction.MsgBox("You must choose a division to update selected items", MsgBoxStyle.OkOnly);
            }
            else
            {
                var SqlCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var Command = new System.Data.SqlClient.SqlCommand("", SqlCon);
                SqlCon.Open();
                System.Data.SqlClient.SqlDataReader DR;
                string FC, BC;
                foreach (Infragistics.Win.UltraWinSchedule.Appointment Apt in UltraCalendarInfo1.SelectedAppointments)
                {
                    if (Apt.Tag is not null && Apt.Tag.GetType() != typeof(InstallEvent))
                    {
                        Command.Parameters.Clear();
                        Command.Parameters.AddWithValue("@Division", cboUpdateDivision.Text);
                        Command.CommandText = "Select BackColor, ForeColor from servicelegend where Division = @Division";
                        DR = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                        if (DR.Read())
                        {
                            BC = Strings.RTrim(Conversions.ToString(DR["BackColor"]));
                            if (DR["ForeColor"] is not System.DBNull)
                            {
                                FC = Strings.RTrim(Conversions.ToString(DR["ForeColor"]));
                            }
                            else
                            {
                                FC = "Black";
                            }
                        }
                        else
                        {
                            BC = "";
                            FC = "";
                        }

                        DR.Close();
                        if (!string.IsNullOrEmpty(BC) && !string.IsNullOrEmpty(FC))
                        {
                            Command.Parameters.AddWithValue("@BackColor", BC);
                            Command.Parameters.AddWithValue("@ForeColor", FC);
                            Command.CommandText = "Update ServiceSchedule set Division = @Division, BackColor = @BackColor, ForeColor = @ForeColor where ServiceScheduleID = " + ((ServiceEvent)Apt.Tag).ServiceScheduleID.ToString();
                        }
                        else
                        {
                            Command.CommandText = "Update ServiceSchedule set Division = @Division where ServiceScheduleID = " + ((ServiceEvent)Apt.Tag).ServiceScheduleID.ToString();
                        }

                        Command.ExecuteNonQuery();
                        if (!string.IsNullOrEmpty(BC) & !string.IsNullOrEmpty(FC))
                        {
                            Apt.Appearance.BackColor = System.Drawing.Color.FromName(BC);
                            Apt.Appearance.ForeColor = System.Drawing.Color.FromName(FC);
                        }

                        BC = "";
                        FC = "";
                    }
                }

                SqlCon.Close();
            }
        }

        private void lvwSalespeople_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            ReloadCalendar();
        }

        private void lvwInstallers_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            ReloadCalendar();
        }

        private void lvwSubs_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            ReloadCalendar();
        }

        private void InstallCalendarv7_Load(object sender, System.EventArgs e)
        {
            tlbMain.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            pnlTBS.Height = (int)System.Math.Round(this.ClientSize.Height * 0.25d);
            if (Functions.InstallView < 4)
            {
                tabCalendarControls.SelectedTab = tabCalendarControls.Tabs[(int)Functions.InstallView];
            }
            else
            {
                tabCalendarControls.SelectedTab = tabCalendarControls.Tabs[5];
            }

            switch (Functions.ServiceView)
            {
                case 0:
                    {
                        ((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarSingleDay"]).Checked = true;
                        tabCalendarControls.Tabs["DayView"].Selected = true;
                        break;
                    }

                case 5:
                    {
                        ((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarWorkWeek"]).Checked = true;
                        tabCalendarControls.Tabs["DayView"].Selected = true;
                        DelayUpdateWorkWeekSelection();
                        break;
                    }

                case 1:
                    {
                        ((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarWeek"]).Checked = true;
                        tabCalendarControls.Tabs["WeekView"].Selected = true;
                        break;
                    }

                case 2:
                    {
                        ((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["CalendarMonth"]).Checked = true;
                        tabCalendarControls.Tabs["MonthViewSingle"].Selected = true;
                        break;
                    }

                case 3:
                    {
                        ((Infragistics.Win.UltraWinToolbars.StateButtonTool)tlbMain.Tools["Timeline"]).Checked = true;
                        break;
                    }
            }

            tlbMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            this.TBSControl = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.Project);
            this.TBSControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBSGrid = this.TBSControl.grid;
            pnlTBS.Controls.Add(this.TBSControl);
            foreach (Infragistics.Win.UltraWinSchedule.DayOfWeek Day in Functions.ShowExplorer.UltraCalendarInfo1.DaysOfWeek)
            {
                var RootNode = treListWorkDays.Nodes.Add(Day.DayOfTheWeek.ToString(), Day.LongDescriptionResolved);
                RootNode.Tag = Day.DayOfTheWeek;
                RootNode.CheckedState = (System.Windows.Forms.CheckState)Conversions.ToInteger(Interaction.IIf(Day.IsWorkDay, System.Windows.Forms.CheckState.Checked, System.Windows.Forms.CheckState.Unchecked));
            }

            foreach (var Day in Enum.GetValues(typeof(Infragistics.Win.UltraWinSchedule.FirstDayOfWeek)))
                cboFirstDayOfWeek.Items.Add(Day);
        }

        private void cboFirstDayOfWeek_ValueChanged(object sender, System.EventArgs e)
        {
            Functions.ShowExplorer.UltraCalendarInfo1.FirstDayOfWeek = (Infragistics.Win.UltraWinSchedule.FirstDayOfWeek)cboFirstDayOfWeek.Value;
        }

        private void cboFirstWeekOfYear_ValueChanged(object sender, System.EventArgs e)
        {
            Functions.ShowExplorer.UltraCalendarInfo1.WeekRule = (System.Globalization.CalendarWeekRule)cboFirstWeekOfYear.Value;
        }

        private void UltraWeekView1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Copy;
        }
    }
}
