using Infragistics.Win.UltraWinEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// The billable time services window that the project time billing screen opens for a budget,
    /// to add a service or edit the one it names, and whose parts list (PartsControl) prices the
    /// service's parts with the division and tax rate kept here. A service is one of the billable
    /// services offered, with the hours budgeted for it and the rates its time is billed and
    /// costed at; Save writes it to the budget and reloads the project time billing view.
    /// </summary>
    public class BillableTimeServices : UserControl
    {
        public UltraNumericEditor txtTaxRate = new UltraNumericEditor();
        public UltraNumericEditor nupBudgetHours = new UltraNumericEditor();
        private readonly ComboBox cboBillableService = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        private readonly NumericUpDown nupBillingRate = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000, Width = 80 };
        private readonly NumericUpDown nupOvertimeBillingRate = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000, Width = 80 };
        private readonly NumericUpDown nupEstCostRate = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000, Width = 80 };
        private readonly Button btnSave = new Button { Text = "Save" };

        public BillableTimeServices(int budgetID, ProjectTimeBilling timeBilling, int corporateDivisionID)
        {
            BudgetID = budgetID;
            TimeBilling = timeBilling;
            CDivID = corporateDivisionID;
            txtTaxRate.Value = 0m;
            nupBudgetHours.Value = 0m;
            var fields = new FlowLayoutPanel { Dock = DockStyle.Fill };
            fields.Controls.AddRange(new Control[] { new Label { Text = "Service", AutoSize = true }, cboBillableService, new Label { Text = "Budget Hours", AutoSize = true }, nupBudgetHours,
                new Label { Text = "Billing Rate", AutoSize = true }, nupBillingRate, new Label { Text = "Overtime Rate", AutoSize = true }, nupOvertimeBillingRate,
                new Label { Text = "Est. Cost Rate", AutoSize = true }, nupEstCostRate, new Label { Text = "Tax Rate", AutoSize = true }, txtTaxRate, btnSave });
            Controls.Add(fields);
            Size = new System.Drawing.Size(700, 120);
            btnSave.Click += btnSave_Click;
            cboBillableService.SelectionChangeCommitted += cboBillableService_SelectionChangeCommitted;
            Load += BillableTimeServices_Load;
        }

        public int BudgetID { get; }
        public ProjectTimeBilling TimeBilling { get; }
        public int CDivID { get; }
        public string State { get; set; }

        /// <summary>The service being edited; 0 while a new one is entered.</summary>
        public int TimeServiceID { get; set; }

        /// <summary>The service the parts list saves its parts under (the one being edited).</summary>
        public int BillableServiceID => TimeServiceID;

        public decimal TaxRate
        {
            get => System.Convert.ToDecimal(txtTaxRate.Value ?? 0m);
            set => txtTaxRate.Value = value;
        }

        /// <summary>Lists the billable services offered and loads the service being edited.</summary>
        private void BillableTimeServices_Load(object sender, EventArgs e)
        {
            cboBillableService.DisplayMember = "ServiceName";
            cboBillableService.ValueMember = "BillableServiceID";
            cboBillableService.DataSource = BillableTimeEntry.Query("SELECT BillableServiceID, ServiceName, BillableRate, OTBillableRate, EstCostRate FROM BillableServices WHERE Enabled = 1 ORDER BY ServiceName");
            DataTable service = BillableTimeEntry.Query("SELECT * FROM ProjectServices WHERE ProjectServiceID = @ProjectServiceID", ("@ProjectServiceID", TimeServiceID));
            if (service.Rows.Count == 0)
            {
                cboBillableService_SelectionChangeCommitted(cboBillableService, EventArgs.Empty);
                return;
            }
            DataRow row = service.Rows[0];
            cboBillableService.SelectedValue = Convert.ToInt32(row["BillableServiceID"]);
            nupBudgetHours.Value = Convert.ToDecimal(row["BudgetHours"]);
            nupBillingRate.Value = Convert.ToDecimal(row["BillingRate"]);
            nupOvertimeBillingRate.Value = Convert.ToDecimal(row["OvertimeBillingRate"]);
            nupEstCostRate.Value = Convert.ToDecimal(row["EstCostRate"]);
        }

        /// <summary>A chosen billable service brings its own rates.</summary>
        private void cboBillableService_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!(cboBillableService.SelectedItem is DataRowView offered))
                return;
            nupBillingRate.Value = Convert.ToDecimal(offered["BillableRate"]);
            nupOvertimeBillingRate.Value = Convert.ToDecimal(offered["OTBillableRate"]);
            nupEstCostRate.Value = Convert.ToDecimal(offered["EstCostRate"]);
        }

        /// <summary>Adds the service to the budget, or saves the one being edited, then reloads the budget's services and totals.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cboBillableService.SelectedValue == null)
            {
                MessageBox.Show("Please choose a service.", "Billable Time Services");
                return;
            }
            var values = new (string, object)[] { ("@ProjectBudgetID", BudgetID), ("@BillableServiceID", cboBillableService.SelectedValue), ("@BudgetHours", Convert.ToDecimal(nupBudgetHours.Value ?? 0m)),
                ("@BillingRate", nupBillingRate.Value), ("@OvertimeBillingRate", nupOvertimeBillingRate.Value), ("@EstCostRate", nupEstCostRate.Value), ("@ProjectServiceID", TimeServiceID) };
            if (TimeServiceID == 0)
            {
                BillableTimeEntry.Execute("INSERT INTO ProjectServices (ProjectBudgetID, BillableServiceID, BudgetHours, BillingRate, OvertimeBillingRate, EstCostRate, Deleted) " +
                    "VALUES (@ProjectBudgetID, @BillableServiceID, @BudgetHours, @BillingRate, @OvertimeBillingRate, @EstCostRate, 0)", values);
                TimeServiceID = Convert.ToInt32(BillableTimeEntry.Query("SELECT MAX(ProjectServiceID) FROM ProjectServices WHERE ProjectBudgetID = @ProjectBudgetID", values).Rows[0][0]);
            }
            else
                BillableTimeEntry.Execute("UPDATE ProjectServices SET BillableServiceID = @BillableServiceID, BudgetHours = @BudgetHours, BillingRate = @BillingRate, " +
                    "OvertimeBillingRate = @OvertimeBillingRate, EstCostRate = @EstCostRate WHERE ProjectServiceID = @ProjectServiceID", values);
            TimeBilling.LoadServiceTypes(BudgetID);
            TimeBilling.LoadBudgetOverView();
        }
    }
}
