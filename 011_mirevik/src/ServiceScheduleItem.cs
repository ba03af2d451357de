using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinSchedule;

namespace mirevik
{
    /// <summary>
    /// Schedules a service ticket on the service calendar, or edits a scheduled item: its start and
    /// end dates and times and the technicians assigned to it (the
    /// calendar opens it for a new item, a dropped ticket or a selected appointment and fills the
    /// dates and times; the technician panel it opens refreshes it through ExistingItem). Saving
    /// writes the ServiceSchedule row and reloads the calendar.
    /// </summary>
    public class ServiceScheduleItem : UserControl
    {
        private readonly int serviceTicketID;
        private readonly int corporateDivisionID;
        private int serviceScheduleID;
        private readonly ServiceScheduleV7 calendar;
        /// <summary>The purchase order the ticket was scheduled from (set by the calendar).</summary>
        public int CurrentPO;
        /// <summary>Start and end dates.</summary>
        public UltraDateTimeEditor axaeentrybox7 = new UltraDateTimeEditor();
        public UltraDateTimeEditor axaeentrybox8 = new UltraDateTimeEditor();
        /// <summary>Start and end times.</summary>
        public UltraTextEditor AxAeEntrybox2 = new UltraTextEditor();
        public UltraTextEditor AxAeEntrybox4 = new UltraTextEditor();
        /// <summary>Default length in hours of a dropped item.</summary>
        public UltraNumericEditor AxAeEntryBox1 = new UltraNumericEditor { Value = 1 };
        /// <summary>The technicians on the item (Tag: technician; Key: their ServiceScheduleTechnicianID).</summary>
        public UltraListView ListView4 = new UltraListView { Dock = DockStyle.Fill };

        public ServiceScheduleItem(int serviceTicketID, int corporateDivisionID, int serviceScheduleID, ServiceScheduleV7 calendar, Appointment appointment = null)
        {
            this.serviceTicketID = serviceTicketID;
            this.corporateDivisionID = corporateDivisionID;
            this.calendar = calendar;
            var dates = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 60 };
            dates.Controls.AddRange(new Control[]
            {
                new Label { Text = "Start", AutoSize = true }, axaeentrybox7, AxAeEntrybox2,
                new Label { Text = "End", AutoSize = true }, axaeentrybox8, AxAeEntrybox4,
                new Label { Text = "Hours", AutoSize = true }, AxAeEntryBox1
            });
            var save = new Button { Text = "Save Schedule Item", AutoSize = true };
            var addTechnician = new Button { Text = "Add Technician", AutoSize = true };
            save.Click += (sender, e) => Save();
            addTechnician.Click += (sender, e) => OpenTechnician(0);
            ListView4.ItemDoubleClick += (sender, e) => OpenTechnician(Convert.ToInt32(e.Item.Key));
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            buttons.Controls.AddRange(new Control[] { save, addTechnician });
            Controls.Add(ListView4);
            Controls.Add(dates);
            Controls.Add(buttons);
            if (serviceScheduleID > 0)
            {
                ExistingItem(serviceScheduleID);
            }
            else if (appointment != null)
            {
                axaeentrybox7.Value = appointment.StartDateTime.ToShortDateString();
                axaeentrybox8.Value = appointment.EndDateTime.ToShortDateString();
                AxAeEntrybox2.Text = appointment.StartDateTime.ToShortTimeString();
                AxAeEntrybox4.Text = appointment.EndDateTime.ToShortTimeString();
            }
        }

        /// <summary>Loads a scheduled item's dates and its technicians.</summary>
        public void ExistingItem(int serviceScheduleID)
        {
            this.serviceScheduleID = serviceScheduleID;
            var item = Query("Select StartDate, EndDate from ServiceSchedule where ServiceScheduleID = @ID");
            if (item.Rows.Count > 0)
            {
                DateTime start = Convert.ToDateTime(item.Rows[0]["StartDate"]), end = Convert.ToDateTime(item.Rows[0]["EndDate"]);
                axaeentrybox7.Value = start.ToShortDateString();
                axaeentrybox8.Value = end.ToShortDateString();
                AxAeEntrybox2.Text = start.ToShortTimeString();
                AxAeEntrybox4.Text = end.ToShortTimeString();
            }
            ListView4.Items.Clear();
            foreach (DataRow row in Query("Select ServiceScheduleTechnicianID, rtrim(ServiceTechnician) as ServiceTechnician from ServiceScheduleTechnicians where ServiceScheduleID = @ID order by ServiceTechnician").Rows)
            {
                var technician = new UltraListViewItem(row["ServiceTechnician"]) { Key = Convert.ToString(row["ServiceScheduleTechnicianID"]), Tag = row["ServiceTechnician"] };
                ListView4.Items.Add(technician);
            }
        }

        private DataTable Query(string sql)
        {
            var table = new DataTable();
            using (var adapter = new SqlDataAdapter(sql, Functions.ADONet))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@ID", serviceScheduleID);
                adapter.Fill(table);
            }
            return table;
        }

        private DateTime Start => Convert.ToDateTime(axaeentrybox7.Value).Date + (DateTime.TryParse(AxAeEntrybox2.Text, out var time) ? time.TimeOfDay : TimeSpan.Zero);
        private DateTime End => Convert.ToDateTime(axaeentrybox8.Value).Date + (DateTime.TryParse(AxAeEntrybox4.Text, out var time) ? time.TimeOfDay : TimeSpan.Zero);

        /// <summary>Writes the item (a new one for the ticket, or the dates of the loaded one) and reloads the calendar.</summary>
        public void Save()
        {
            if (axaeentrybox7.Value == null || axaeentrybox8.Value == null || End < Start)
            {
                MessageBox.Show("Please enter a start and an end that follows it.", "Schedule Service Item");
                return;
            }
            using (var conn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("", conn))
            {
                cmd.Parameters.AddWithValue("@ID", serviceScheduleID);
                cmd.Parameters.AddWithValue("@TicketID", serviceTicketID);
                cmd.Parameters.AddWithValue("@Start", Start);
                cmd.Parameters.AddWithValue("@End", End);
                cmd.CommandText = serviceScheduleID > 0
                    ? "Update ServiceSchedule set StartDate = @Start, EndDate = @End, AuditDateStart = @Start, AuditDateEnd = @End where ServiceScheduleID = @ID; Select @ID"
                    : "Insert ServiceSchedule(ServiceTicketID, StartDate, EndDate, AuditDateStart, AuditDateEnd) VALUES(@TicketID, @Start, @End, @Start, @End); Select Scope_Identity()";
                conn.Open();
                serviceScheduleID = Convert.ToInt32(cmd.ExecuteScalar());
            }
            calendar?.ReloadCalendar();
        }

        /// <summary>Opens the technician panel for a new (0) or an assigned technician of the saved item.</summary>
        private void OpenTechnician(int serviceScheduleTechnicianID)
        {
            if (serviceScheduleID == 0) Save();
            if (serviceScheduleID == 0) return;
            subs.AddV7ToolWindow(new ServiceTechnicianDetails(Start, End, this, serviceScheduleID, serviceScheduleTechnicianID, corporateDivisionID), "Service Technician for Ticket " + serviceTicketID);
        }
    }
}
