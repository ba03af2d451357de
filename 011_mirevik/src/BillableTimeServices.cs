using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// The billable time services window that the project time billing screen opens for a budget,
    /// to add a service or edit the one it names, and whose parts list (PartsControl) prices the
    /// service's parts. Its screen is not in this snapshot; this is the class with the members
    /// those two use: the budget, the division and tax rate the parts are priced with, the state,
    /// and the service being edited.
    /// </summary>
    public class BillableTimeServices : UserControl
    {
        public UltraNumericEditor txtTaxRate = new UltraNumericEditor();
        public UltraNumericEditor nupBudgetHours = new UltraNumericEditor();

        public BillableTimeServices(int budgetID, ProjectTimeBilling timeBilling, int corporateDivisionID)
        {
            BudgetID = budgetID;
            TimeBilling = timeBilling;
            CDivID = corporateDivisionID;
            txtTaxRate.Value = 0m;
            Controls.Add(nupBudgetHours);
            Controls.Add(txtTaxRate);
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
    }
}
