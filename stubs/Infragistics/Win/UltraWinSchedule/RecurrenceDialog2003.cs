// Stand-in for Infragistics's RecurrenceDialog2003 (Infragistics is not served): a plain form to choose how an appointment repeats
// (frequency, interval, end date), with OK, Remove Recurrence and Cancel; only called members.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class RecurrenceDialog2003 : Form
    {
        readonly ComboBox frequency = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 12), Width = 150 };
        readonly NumericUpDown interval = new NumericUpDown { Minimum = 1, Maximum = 999, Location = new Point(110, 42), Width = 60 };
        readonly DateTimePicker endDate = new DateTimePicker { Location = new Point(110, 72), Width = 150, ShowCheckBox = true };

        /// <summary>
        /// The appointment and hasVariances are ignored here, and only frequency, interval and end
        /// date can be edited, whereas the Infragistics dialog also offers pattern details such as
        /// days of the week and an end after a number of occurrences.
        /// </summary>
        public RecurrenceDialog2003(Appointment appointment, AppointmentRecurrence recurrence, bool allowRemove, bool isRecurring, bool hasVariances)
        {
            Recurrence = new AppointmentRecurrence();
            Recurrence.InitializeFrom(recurrence ?? new AppointmentRecurrence(), true);
            Text = "Appointment Recurrence";
            ClientSize = new Size(290, 150);
            frequency.Items.AddRange(Enum.GetNames(typeof(RecurrencePatternFrequency)));
            frequency.SelectedItem = Recurrence.PatternFrequency.ToString();
            interval.Value = Math.Max(1, Recurrence.PatternInterval);
            endDate.Checked = Recurrence.RangeEndDate != DateTime.MaxValue;
            if (endDate.Checked) endDate.Value = Recurrence.RangeEndDate;
            Controls.Add(new Label { Text = "Repeats", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Every", Location = new Point(12, 45), AutoSize = true });
            Controls.Add(new Label { Text = "End by", Location = new Point(12, 75), AutoSize = true });
            Controls.AddRange(new Control[] { frequency, interval, endDate });
            var ok = new Button { Text = "OK", Location = new Point(12, 112), Width = 80 };
            var remove = new Button { Text = "Remove", Location = new Point(100, 112), Width = 80, Enabled = allowRemove && isRecurring };
            var cancel = new Button { Text = "Cancel", Location = new Point(188, 112), Width = 80 };
            ok.Click += (s, e) =>
            {
                Recurrence.PatternFrequency = (RecurrencePatternFrequency)Enum.Parse(typeof(RecurrencePatternFrequency), (string)frequency.SelectedItem);
                Recurrence.PatternInterval = (int)interval.Value;
                Recurrence.RangeEndDate = endDate.Checked ? endDate.Value.Date : DateTime.MaxValue;
                Close(RecurrenceDialogResult.Ok);
            };
            remove.Click += (s, e) => Close(RecurrenceDialogResult.Remove);
            cancel.Click += (s, e) => Close(RecurrenceDialogResult.Cancel);
            Controls.AddRange(new Control[] { ok, remove, cancel });
            AcceptButton = ok; CancelButton = cancel;
        }

        /// <summary>The recurrence as the dialog left it.</summary>
        public AppointmentRecurrence Recurrence { get; }
        public RecurrenceDialogResult Result { get; private set; } = RecurrenceDialogResult.Cancel;

        void Close(RecurrenceDialogResult result) { Result = result; DialogResult = result == RecurrenceDialogResult.Cancel ? DialogResult.Cancel : DialogResult.OK; Close(); }
    }
}
