/*
 * Shows a top-down form for one commission payment and writes that payment to ProjectCommissions.
 * The constructor lays out the controls and fills the salesperson list from the caller's query and
 * the payment types. For an existing payment id it then copies the saved row into the controls.
 * Save reads the controls plus PayBasedOnInvoiced and PayBasedOnPaid, which the opener sets, then
 * inserts or updates the row. Afterwards it asks the subclass to refresh its list through
 * ReloadPayments and closes the hosting form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace mirevik
{
    /// <summary>
    /// Schedules or updates one commission payment of a service ticket or service agreement
    /// (the ProjectCommissions row of that record): salesperson, payment type, rate, whether it is
    /// paid on the invoiced or the paid amount, amount, pay date and note. The ticket's and
    /// agreement's commission windows open STCommDetails and SAGCommDetails
    /// for a new payment (id 0) or an unpaid one and hand in the invoiced and paid shares.
    /// </summary>
    public abstract class ServiceCommissionDetails : UserControl
    {
        /// <summary>
        /// Zero means a new payment: the constructor loads nothing and Save inserts. Above zero,
        /// the row is loaded and Save updates it.
        /// </summary>
        private readonly int commissionID;
        private readonly int recordID;
        private readonly string recordColumn;
        /// <summary>
        /// Written unchanged into InvoicedPercent and PaidPercent; both stay 0 unless the opener
        /// assigns them before Save.
        /// </summary>
        public double PayBasedOnInvoiced;
        public double PayBasedOnPaid;
        public UltraComboEditor cboSalesperson = new UltraComboEditor { Width = 220 };
        private UltraComboEditor cboCommType = new UltraComboEditor { Width = 220 };
        /// <summary>
        /// The rate accepts 0 to 100 with two decimals.
        /// </summary>
        private readonly NumericUpDown txtCommRate = new NumericUpDown { DecimalPlaces = 2, Maximum = 100 };
        private readonly NumericUpDown txtPayAmount = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000000, ThousandsSeparator = true };
        private readonly RadioButton optInvoiced = new RadioButton { Text = "Invoiced", Checked = true, AutoSize = true };
        private readonly RadioButton optPaid = new RadioButton { Text = "Paid", AutoSize = true };
        private readonly DateTimePicker dtPayOn = new DateTimePicker { Format = DateTimePickerFormat.Short };
        private readonly TextBox txtNote = new TextBox { Width = 300 };
        public Button Button3 = new Button { Text = "Schedule Payment", AutoSize = true };

        /// <param name="salespeopleSql">The record's salespeople (id, name) with @ID for the record.</param>
        /// <param name="recordColumn">The ProjectCommissions column that links the payment to the record.</param>
        protected ServiceCommissionDetails(int commissionID, int corporateDivisionID, int recordID, string salespeopleSql, string recordColumn)
        {
            this.commissionID = commissionID;
            this.recordID = recordID;
            this.recordColumn = recordColumn;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[]
            {
                new Label { Text = "Salesperson", AutoSize = true }, cboSalesperson,
                new Label { Text = "Payment Type", AutoSize = true }, cboCommType,
                new Label { Text = "Commission Rate (%)", AutoSize = true }, txtCommRate, optInvoiced, optPaid,
                new Label { Text = "Pay Amount", AutoSize = true }, txtPayAmount,
                new Label { Text = "Pay On", AutoSize = true }, dtPayOn,
                new Label { Text = "Note", AutoSize = true }, txtNote, Button3
            });
            Controls.Add(panel);
            Button3.Click += (sender, e) => Save();
            // Runs the caller's query with @ID bound to the record id. Column 0 becomes the item
            // value saved as the salesperson id, and column 1 is the shown name.
            foreach (DataRow row in Query(salespeopleSql, recordID).Rows)
                cboSalesperson.Items.Add(row[0], Convert.ToString(row[1]));
            subs.LoadDropDownInfra(corporateDivisionID, ref cboCommType, "Commission Payment Types");
            // Only an existing payment is loaded. If its row is not found, the controls keep their
            // defaults and Save still runs the update against that id.
            if (commissionID > 0)
            {
                var payment = Query("LoadOneScheduledCommission @ID", commissionID);
                if (payment.Rows.Count > 0)
                {
                    DataRow row = payment.Rows[0];
                    cboSalesperson.Value = row["ProjectSalespersonID"];
                    // BasedOn 1 means invoiced and any other value selects Paid; Save writes back
                    // 1 or 0.
                    optInvoiced.Checked = Convert.ToInt16(row["BasedOn"]) == 1;
                    optPaid.Checked = !optInvoiced.Checked;
                    txtCommRate.Value = Convert.ToDecimal(row["CommissionPercent"]);
                    txtPayAmount.Value = Convert.ToDecimal(row["PayAmount"]);
                    dtPayOn.Value = Convert.ToDateTime(row["SchedulePayDate"]);
                    // Stored text is right-trimmed so it matches the combo's item text; the
                    // payment type is chosen by text, not by value.
                    cboCommType.Text = Convert.ToString(row["CommissionPayType"]).TrimEnd();
                    txtNote.Text = Convert.ToString(row["Note"]).TrimEnd();
                }
            }
        }

        private static DataTable Query(string sql, int id)
        {
            var table = new DataTable();
            using (var adapter = new SqlDataAdapter(sql, Functions.ADONet))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@ID", id);
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>The commission window that opened this one lists its payments again.</summary>
        protected abstract void ReloadPayments();

        /// <summary>Inserts the new payment or updates the unpaid one, then closes.</summary>
        public void Save()
        {
            // Without a salesperson nothing is written and the window stays open.
            if (cboSalesperson.Value == null)
            {
                MessageBox.Show("Please choose a salesperson.", "Commission Payment");
                return;
            }
            using (var conn = new SqlConnection(Functions.ADONet))
            using (var cmd = new SqlCommand("", conn))
            {
                // Both statements share this parameter set, and each uses only the names it refers
                // to.
                cmd.Parameters.AddWithValue("@ID", commissionID);
                cmd.Parameters.AddWithValue("@RecordID", recordID);
                cmd.Parameters.AddWithValue("@SalespersonID", cboSalesperson.Value);
                cmd.Parameters.AddWithValue("@Salesperson", cboSalesperson.Text);
                cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
                cmd.Parameters.AddWithValue("@PayType", cboCommType.Text);
                cmd.Parameters.AddWithValue("@Rate", (double)txtCommRate.Value);
                cmd.Parameters.AddWithValue("@BasedOn", optInvoiced.Checked ? 1 : 0);
                cmd.Parameters.AddWithValue("@PayAmount", txtPayAmount.Value);
                // Only the date part is stored; the time of day is dropped.
                cmd.Parameters.AddWithValue("@PayOn", dtPayOn.Value.Date);
                cmd.Parameters.AddWithValue("@Note", txtNote.Text);
                cmd.Parameters.AddWithValue("@Invoiced", PayBasedOnInvoiced);
                cmd.Parameters.AddWithValue("@Paid", PayBasedOnPaid);
                // The update touches only a payment with no PaidDate, so once paid it changes zero
                // rows and the window still closes. The insert starts ProjectID, Profit,
                // ProfitPercent and AmountPaid at 0. It stamps CreateDate with the server time and
                // ties the row to the record through recordColumn.
                cmd.CommandText = commissionID > 0
                    ? "Update ProjectCommissions set ProjectSalespersonID = @SalespersonID, Salesperson = @Salesperson, CommissionPayType = @PayType, CommissionPercent = @Rate, BasedOn = @BasedOn, PayAmount = @PayAmount, SchedulePayDate = @PayOn, Note = @Note, InvoicedPercent = @Invoiced, PaidPercent = @Paid where ProjectCommissionID = @ID and PaidDate is null"
                    : "Insert ProjectCommissions(ProjectID, ProjectSalespersonID, UserID, CreateDate, Salesperson, Profit, ProfitPercent, InvoicedPercent, PaidPercent, CommissionPayType, CommissionPercent, BasedOn, PayAmount, SchedulePayDate, AmountPaid, Note, " + recordColumn + ") " +
                      "VALUES(0, @SalespersonID, @UserID, getdate(), @Salesperson, 0, 0, @Invoiced, @Paid, @PayType, @Rate, @BasedOn, @PayAmount, @PayOn, 0, @Note, @RecordID)";
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            // Runs after the connection is disposed, so the opener's list reads the written row.
            ReloadPayments();
            // ParentForm is null when the control is not hosted in a form, and then nothing is
            // closed.
            ParentForm?.Close();
        }
    }
}
