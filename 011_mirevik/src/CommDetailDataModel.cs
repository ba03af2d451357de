/*
 * Loads one project's salespeople, the remaining users, all commission plans and the project's
 * customer orders in the constructor, then tracks the user's picks for a commission entry.
 * Choosing a salesperson also picks a commission plan from the salesperson-to-plan join table.
 * When the project has exactly one salesperson, both are preselected during construction. The
 * caller supplies commissionable profit through setCommissionableProfit, and SalespersonProfit and
 * ProfitMargin are derived from it. The Get methods turn the loaded lists into Infragistics
 * ValueLists keyed by id for dropdowns.
 */
using jalvoTec;
using Infragistics.Win;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public class CommDetailDataModel
    {
        public int ProjectID;
        public int CustomerOrderID;
        public double CommissionableCost;
        public double CommissionableSale;
        public double SalespersonProfit
        {
            get
            {
                // With no matching salesperson (nothing chosen, or -1 for Other User), the full
                // profit is returned; otherwise it is scaled, e.g. profit 1000 with SalesCredit
                // 0.4 gives 400.
                var selected = Salespeople.Where(s => s.ProjectSalespersonId == SelectedSalespersonID).FirstOrDefault();
                if (selected == null) return CommissionableProfit;
                else return CommissionableProfit * selected.SalesCredit;
            }
        }
        private double CommissionableProfit;
        public double ProfitMargin
        {
            get
            {
                // The zero test is on profit, not sale; e.g. profit 250 on a sale of 1000 gives
                // 25.
                if (CommissionableProfit == 0) return 0;
                else return (CommissionableProfit / CommissionableSale) * 100;
            }
        }

        public List<jalvoTec.ProjectSalesPeople> Salespeople;
        public List<jalvoTec.Users> Otherusers;
        public List<jalvoTec.CommissionPlans> CommissionPlans;
        public List<jalvoTec.ProjectOrderEntry> CustomerOrders;

        private int SelectedSalespersonID;
        private int SelectedOtherUserID;
        public int SelectedCommissionPlanID;
        public int SelectedCustomerOrderId;
        public double CommissionRate;
        public double PayThisAmount;

        public CommDetailDataModel(int ProjectId)
        {
            ProjectID = ProjectId;

            // Each query runs under a context built from the ADO connection and the current user's
            // id, disposed once the lists are materialized with ToList.
            using (var dataContext = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                Salespeople = dataContext.ProjectSalesPeople.Where(people => people.ProjectId == this.ProjectID).ToList();
                if (Salespeople.Count == 1)
                {
                    this.SelectedSalespersonID = Salespeople[0].ProjectSalespersonId;
                }
                var Salesperson = Salespeople.Select(s => s.Salesperson).ToList<string>();
                var userNames = dataContext.Users.Select(u => u.FullName.Trim()).ToList<string>();
                var otherUserIds = userNames.Except(Salesperson);
                // Other users are those whose trimmed full name is not among the project's
                // salesperson names; Except also drops duplicate names.
                Otherusers = dataContext.Users.Where(users => otherUserIds.Contains(users.FullName)).ToList();

                CommissionPlans = dataContext.CommissionPlans.ToList();
                if (Salespeople.Count == 1)
                {
                    setSelectedCommissionPlan(Salespeople[0].Salesperson);
                }

                CustomerOrders = dataContext.ProjectOrderEntry.Where(o => o.ProjectId == ProjectId).ToList();
                // -1 marks that no customer order is chosen yet.
                this.SelectedCustomerOrderId = -1;
            }
        }

        /// <summary>
        /// The value must be a ProjectSalespersonId from Salespeople or -1, the Other User entry
        /// from GetSalesPeople; -1 leaves the plan as is, and an unknown id makes FirstOrDefault
        /// return null, so ToString throws.
        /// </summary>
        public void setSelectedSalespersonID(int value)
        {
            this.SelectedSalespersonID = value;
            if (value != -1)
            {
                this.setSelectedCommissionPlan(Salespeople.Where(s => s.ProjectSalespersonId == value).Select(s => s.Salesperson).FirstOrDefault().ToString());
            }
        }
        public int getSelectedSalespersonID()
        {
            return this.SelectedSalespersonID;
        }
        public void setSelectedOtherUserID(int value)
        {
            this.SelectedOtherUserID = value;
        }
        public int getSelectedOtherUserID()
        {
            return this.SelectedOtherUserID;
        }
        public void setCommissionableProfit(double value)
        {
            this.CommissionableProfit = value;
        }
        public double getCommissionableProfit()
        {
            return this.CommissionableProfit;
        }
        /// <summary>
        /// Nothing changes if no plans were loaded; exactly one plan for the trimmed name selects
        /// that plan, and none or several fall back to the first loaded plan.
        /// </summary>
        private void setSelectedCommissionPlan(string salesperson)
        {
            using (var dataContext = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                if (CommissionPlans.Count > 0)
                {
                    var salespersonName = salesperson.Trim();
                    var plans = dataContext.CommissionPlanSalespeopleJoin.Where(p => p.Salesperson == salespersonName).ToList();
                    if (plans == null)
                    {
                        this.SelectedCommissionPlanID = CommissionPlans[0].CommissionPlanId;
                    }
                    else if (plans.Count() == 1)
                    {
                        this.SelectedCommissionPlanID = plans[0].CommissionPlanId;
                    }
                    else
                    {
                        this.SelectedCommissionPlanID = CommissionPlans[0].CommissionPlanId;
                    }
                }
            }
        }

        public ValueList GetSalesPeople()
        {
            var list = new ValueList();
            foreach (var p in this.Salespeople)
                list.ValueListItems.Add(p.ProjectSalespersonId, p.Salesperson.Trim());

            // The -1 entry is the one setSelectedSalespersonID treats as Other User.
            list.ValueListItems.Add(-1, "<Other User>");

            return list;
        }
        /// <summary>
        /// Keys are UserId values, a different id space from ProjectSalespersonId, so a pick here
        /// goes to setSelectedOtherUserID.
        /// </summary>
        public ValueList getOtherUsers()
        {
            var list = new ValueList();
            foreach (var u in this.Otherusers)
                list.ValueListItems.Add(u.UserId, u.FullName.Trim());

            return list;
        }
        public ValueList getCommissionPlans()
        {
            var list = new ValueList();
            foreach (var cp in this.CommissionPlans)
                list.ValueListItems.Add(cp.CommissionPlanId, cp.CommissionPlanName);

            return list;
        }
        public ValueList getCustomerOrders()
        {
            var list = new ValueList();
            foreach (var co in this.CustomerOrders)
                list.ValueListItems.Add(co.ProjectOrderId, co.Name);

            return list;
        }

    };
}
