/*
 * Builds the control by running the designer setup that adds its one gauge.
 */
namespace mirevik
{
    public partial class ctlCompanyandPersonalGoals
    {
        public ctlCompanyandPersonalGoals()
        {
            // This creates UltraGauge1, so any code touching the gauge must come after it.
            InitializeComponent();
        }
    }
}
