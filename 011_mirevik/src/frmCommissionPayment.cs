/*
 * Runs a dialog that creates or edits one commission payment for an order of a project. The
 * constructor either adopts the payment passed in or starts a new one, then adds it to the binding
 * source, so the designer-bound editors read and write that single object. Load fills the lookups
 * with orders, plans, salespeople, users and payment types, and fills in defaults that are still
 * unset. Each change handler copies its editor's value into CommPayment and calls ResetBindings,
 * so the read-only computed fields show fresh values. Save adds the payment when its ID is 0 and
 * updates it otherwise, then closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevik.CustomizableLayoutControl;

namespace mirevik
{
    public partial class frmCommissionPayment
    {
        /// <summary>
        /// Shared with paymentRepo, which is built on it, so Add and Save go through this context.
        /// </summary>
        private EMDataContext context;
        private EMCommissionPaymentRepository paymentRepo;
        /// <summary>
        /// The order passed in. The estimated-cost override reads its sale and cost figures from
        /// here, not from CommPayment.Order.
        /// </summary>
        private EMOrder Selected;
        private GlobalSettings globalSettings;

        /// <summary>
        /// The only object in the binding source. In edit mode the constructor replaces it with the
        /// payment passed in.
        /// </summary>
        EMCommissionPayment CommPayment = new EMCommissionPayment();
        bool isNew = true;
        /// <summary>
        /// Set when a salesperson has goals but has met none of them. While it is set, Load leaves
        /// the null plan alone instead of putting the first plan back.
        /// </summary>
        bool doNotUpdatePlan = false;

        /// <summary>
        /// A null selectedPayment means a new payment. useActualCost only controls whether the
        /// estimated-cost override checkbox is shown.
        /// </summary>
        public frmCommissionPayment(EMProject parent, EMOrder selectedOrder, bool useActualCost, [Optional] ref EMCommissionPayment? selectedPayment)
        {
            InitializeComponent();
            LayoutControlCommPayment.EnableEmanageCustomization();
            context = new EMDataContext();
            paymentRepo = new EMCommissionPaymentRepository(context);
            Selected = selectedOrder;

            if (selectedPayment != null)
            {
                CommPayment = selectedPayment;
                isNew = false;
            }
            else
            {
                // A new payment defaults to paying now, created by the logged-in user.
                CommPayment.PayOn = DateTime.Now;
                CommPayment.CreatedBy = Globals.LoggedInUser;
            }

            // Takes the first settings row, or null when the table is empty.
            globalSettings = context.GlobalSettings.Select(s => s).FirstOrDefault();

            layoutItemOverrideEstimated.Visibility = useActualCost ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            CommPayment.ParentProject = parent;
            // Added last, so the bound editors first see the object with ParentProject already
            // set.
            EMCommissionPaymentBindingSource.Add(CommPayment);
        }

        private async void frmCommissionPayment_Load(object sender, EventArgs e)
        {
            EMDropDownValues dropdownRepo = new EMDropDownValues(context);
            var orders = CommPayment.ParentProject.Orders;
            // Preselects only when there are several orders. With exactly one, LoadDropDown
            // selects it by itself.
            if (orders.Count > 1)
                cboOrder.EditValue = Selected;
            LookUpColumnInfo[] QuoteDisplayColumns = { new LookUpColumnInfo("ID"), new LookUpColumnInfo("Name") };
            LoadDropDown(cboOrder, orders, QuoteDisplayColumns, "ID", "Name", 0);

            var CommissionPlanRepo = new EMCommissionPlanRepository(context);
            var commissionPlans = CommissionPlanRepo.GetAll();
            // Sorted by name, so the default plan chosen below is the alphabetically first one.
            commissionPlans = commissionPlans.OrderBy(p => p.Name).ToList();
            LookUpColumnInfo[] CommissionPlanDisplayColumns = { new LookUpColumnInfo("Name") };
            LoadDropDown(cboCommissionPlan, commissionPlans, CommissionPlanDisplayColumns, "Name", "Name", 0);

            var salespeople = CommPayment.ParentProject.ProjectSalespeople;
            // Defaults to the first project salesperson only when none is set, so an edited
            // payment keeps its own.
            if (salespeople.Count > 0 && CommPayment.Salesperson == null)
                CommPayment.Salesperson = salespeople[0];
            LookUpColumnInfo[] SalespersonDisplayColumns = { new LookUpColumnInfo("Name"), new LookUpColumnInfo("Division") };
            LoadDropDown(cboSalesperson, salespeople, SalespersonDisplayColumns, "Name", "Name", 0);

            var userRepo = new EMUserRepository(context);
            var otherUsers = await userRepo.GetAllUsersMinAsync();
            LookUpColumnInfo[] OtherUserDisplayColumns = { new LookUpColumnInfo("FullName") { Caption = "Full Name" } };
            LoadDropDown(cboOtherUser, otherUsers, OtherUserDisplayColumns, "FullName", "FullName", 0);
            // Assumes at least one plan exists, because it indexes [0] directly.
            if (CommPayment.CommissionPlan == null && !doNotUpdatePlan)
            {
                CommPayment.CommissionPlan = commissionPlans[0];
            }


            var commissionTypes = await dropdownRepo.GetDropDownValues("Commission Payment Types");
            cboType.Properties.DataSource = commissionTypes;
            // Only when more than one type exists is the first one selected and used as the
            // default Type. With exactly one type, Type is left as it is.
            if (commissionTypes.Count > 1)
            {
                cboType.ItemIndex = 0;
                if (CommPayment.Type == null)
                    CommPayment.Type = cboType.EditValue?.ToString();
            }

            // Values were set on the object directly rather than through the editors, so the
            // editors have to re-read every bound property.
            EMCommissionPaymentBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Configures a lookup: key and display members, search and sort columns, and a popup wide
        /// enough for the best-fit columns. Columns are appended, so calling it twice on the same
        /// editor adds duplicate columns.
        /// </summary>
        void LoadDropDown(DevExpress.XtraEditors.LookUpEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList,
                string Key, string Display, int SortColumn)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbor = cbo.Properties;
            cbor.DataSource = datalist;
            cbor.DisplayMember = Display;
            cbor.KeyMember = Key;
            cbor.Columns.AddRange(ColumnList);
            cbor.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            cbor.AutoSearchColumnIndex = 1;
            cbor.SortColumnIndex = SortColumn;
            cbor.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            cbo.Properties.BestFit();

            // The popup width is the sum of the best-fit column widths plus 4. For example,
            // columns of 120 and 80 give 204.
            int popupWidth = 0;
            foreach (LookUpColumnInfo p in cbo.Properties.Columns)
                popupWidth += p.Width;
            cbo.Properties.PopupWidth = popupWidth + 4;

            // A one-item list is selected automatically, for example a project with a single
            // order.
            if (datalist.Count() == 1)
            {
                cbo.EditValue = datalist.ElementAtOrDefault(0);
            }
        }

        /// <summary>
        /// The choice between add and update follows ID, not isNew.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (CommPayment.ID == 0)
            {
                // The override writes its figure into the editor's text, so the figure is copied
                // into PayAmount only while the override box is checked.
                if (CommPayment.PayAmount != Convert.ToDecimal(txtPaymentAmount.EditValue) && chkUseEstimatedCost.Checked)
                    CommPayment.PayAmount = Convert.ToDecimal(txtPaymentAmount.EditValue);
                paymentRepo.Add(CommPayment);
            }
            else
            {
                if (CommPayment.PayAmount != Convert.ToDecimal(txtPaymentAmount.EditValue) && chkUseEstimatedCost.Checked)
                    CommPayment.PayAmount = Convert.ToDecimal(txtPaymentAmount.EditValue);
                paymentRepo.Save(CommPayment);
            }

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/2328068112/Sales+Other+User+Commissions");
        }

        /// <summary>
        /// Ignores empty values and anything that is not an EMProjectSalesperson. For new payments
        /// only, the plan is picked from the salesperson's commission goals, looked up by the
        /// trimmed name on a separate, short-lived context.
        /// </summary>
        private async void cboSalesperson_EditValueChanged(object? sender, EventArgs e)
        {
            if (cboSalesperson.EditValue is null || DBNull.Value.Equals(cboSalesperson.EditValue))
                return;

            if (cboSalesperson.EditValue is not EMProjectSalesperson slsp)
                return;

            CommPayment.Salesperson = slsp;
            string SalespersonName = slsp.Name.TrimEnd();

            if (isNew)
            {
                using (EMDataContext commDash = new(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMAutomationConfigRepository repo = new(commDash);
                    // The year is taken from the order's book date, or from now when there is no
                    // order.
                    var goals = await repo.GetCommGoalsForSalesperson(SalespersonName);
                    if (goals.Any())
                    {
                        decimal curSalesOrProfit = 0;
                        EMSalespersonRepository EMSRepo = new(commDash);
                        // The type of the first goal decides whether sales or profit is measured
                        // against every goal.
                        if (String.Equals(goals[0].Type, "Sales", StringComparison.OrdinalIgnoreCase))
                        {
                            // get sales
                            curSalesOrProfit = await EMSRepo.GetSalespersonSalesForYear(SalespersonName, CommPayment?.Order?.OrderBookDate ?? DateTime.Now);
                        }
                        else if (String.Equals(goals[0].Type, "Profit", StringComparison.OrdinalIgnoreCase))
                        {
                            curSalesOrProfit = await EMSRepo.GetSalespersonProfitForYear(SalespersonName, CommPayment?.Order?.OrderBookDate ?? DateTime.Now);
                        }
                        // Picks the highest goal that has been reached. With goals of 50,000 and
                        // 100,000 and a current figure of 75,000, the 50,000 goal is chosen.
                        EMCommissionPlanGoal? selected = goals.Where(g => curSalesOrProfit >= g.Amount).OrderByDescending(g => g.Amount).FirstOrDefault();
                        // No goal reached leaves selected null, so this test fails and the else
                        // branch runs.
                        if (selected?.CommPlanId > 0)
                        {
                            EMCommissionPlanRepository planrepo = new(commDash);
                            EMCommissionPlan plan = planrepo.Get(selected.CommPlanId);
                            CommPayment.CommissionPlan = plan;
                        }
                        else
                        {
                            XtraMessageBox.Show("This Salesperson has Commission Goals configured but has not met them yet. Commission values will be set to 0.");
                            // Clears the plan and sets the flag, so Load does not restore the
                            // default plan.
                            CommPayment.CommissionPlan = null;
                            doNotUpdatePlan = true;
                        }
                    }
                }
            }

            EMCommissionPaymentBindingSource.ResetBindings(false);
        }

        private void cboOtherUser_EditValueChanged(object sender, EventArgs e)
        {
            // A null value passes this check, and the assignment then clears OtherUser.
            if (!DBNull.Value.Equals(cboOtherUser.EditValue))
            {
                CommPayment.OtherUser = (EMUser)cboOtherUser.EditValue;
                EMCommissionPaymentBindingSource.ResetBindings(false);
            }
        }

        private void cboOrder_EditValueChanged(object sender, EventArgs e)
        {
            if (!DBNull.Value.Equals(cboOrder.EditValue))
            {
                CommPayment.Order = (EMOrder)cboOrder.EditValue;
                EMCommissionPaymentBindingSource.ResetBindings(false);
            }
        }

        private void cboCommissionPlan_EditValueChanged(object sender, EventArgs e)
        {
            if (!DBNull.Value.Equals(cboCommissionPlan.EditValue))
            {
                CommPayment.CommissionPlan = (EMCommissionPlan)cboCommissionPlan.EditValue;
                EMCommissionPaymentBindingSource.ResetBindings(false);
            }
        }

        private void radioPayUsing_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Per the radio items, 1 means % Invoiced and 0 means % Paid.
            CommPayment.PayUsing = Convert.ToInt32(radioPayUsing.EditValue);
            EMCommissionPaymentBindingSource.ResetBindings(false);
        }

        private void chkCalculateForProject_CheckedChanged(object sender, EventArgs e)
        {
            CommPayment.CalculateForProject = chkCalculateForProject.Checked;
            EMCommissionPaymentBindingSource.ResetBindings(false);
        }

        private void chkEnableOtherUser_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles on the lookup's Enabled state, not on the checkbox value. Disabling the
            // lookup also clears OtherUser.
            if (cboOtherUser.Enabled)
            {
                cboOtherUser.Enabled = false;
                cboOtherUser.BackColor = Color.Gainsboro;
                CommPayment.OtherUser = null;
            }
            else
            {
                cboOtherUser.Enabled = true;
                cboOtherUser.BackColor = Color.White;
            }

            EMCommissionPaymentBindingSource.ResetBindings(false);
        }

        private void chkUseEstimatedlCost_CheckedChanged(object sender, EventArgs e)
        {
            // Estimated figures apply only to a salesperson payment with no other user and not
            // calculated for the project.
            if (chkUseEstimatedCost.Checked && CommPayment.Salesperson != null && 
                CommPayment.OtherUser == null && !chkCalculateForProject.Checked)
            {
                if (CommPayment.CommissionPlan?.UseProfitMargin == true)
                {
                    // Profit subtracts estimated and journal cost and is rounded to whole units.
                    // The margin subtracts only estimated cost and is kept as a percentage with 2
                    // decimals.
                    txtCommissionableProfit.EditValue = Math.Round(Selected.ActualCommissionableSale - Selected.EstimatedCost - Selected.JournalCost);
                    txtProfitMargin.EditValue = Selected.ActualCommissionableSale == 0 ? 0m : Math.Round(((Selected.ActualCommissionableSale - Selected.EstimatedCost) / Selected.ActualCommissionableSale) * 100, 2);
                    decimal profit = Convert.ToDecimal(txtCommissionableProfit.EditValue);
                    decimal pct = Convert.ToDecimal(txtProfitMargin.EditValue) / 100;
                    // For % Paid the share due is paid × invoiced × credit; otherwise it is
                    // invoiced × credit.
                    decimal percentDue = CommPayment.PayUsing == 0 ? CommPayment.PercentPaid * CommPayment.PercentInvoiced * CommPayment.Salesperson.CreditPercent : CommPayment.PercentInvoiced * CommPayment.Salesperson.CreditPercent;
                    // For example, profit 10,000, margin 25 and share 0.5 with 500 already paid
                    // give 10,000 × 0.25 × 0.5 − 500 = 750.
                    txtPaymentAmount.Text = ((profit * pct * percentDue) - CommPayment.TotalCommissionsPaid).ToString();
                    XtraMessageBox.Show(string.Format("The Commission Percent has been over ridden by estimated profit margin ({0}%). This is not reflected in the Commission Percent field.", Math.Round(pct * 100, 2)), "Commission Override", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (CommPayment.PayUsing == 1)
                {
                    // For example, sale 20,000, estimated cost 12,000, no journal cost, rate 10,
                    // invoiced 1, credit 1 and nothing paid give 8,000 × 0.1 = 800.
                    txtPaymentAmount.Text = (((Selected.ActualCommissionableSale - Selected.EstimatedCost - Selected.JournalCost) * (CommPayment.CommissionRate / 100)) * CommPayment.PercentInvoiced * CommPayment.Salesperson.CreditPercent - CommPayment.TotalCommissionsPaid).ToString();
                }
                else if (CommPayment.PayUsing == 0)
                {
                    txtPaymentAmount.Text = (((Selected.ActualCommissionableSale - Selected.EstimatedCost - Selected.JournalCost) * (CommPayment.CommissionRate / 100)) * (CommPayment.PercentPaid * CommPayment.PercentInvoiced) * CommPayment.Salesperson.CreditPercent - CommPayment.TotalCommissionsPaid).ToString();
                }
                else
                {
                    XtraMessageBox.Show("You can only override actual commissions with estimated when scheduling for an order, and for a Salesperson. Doing so for a Project or Other User must be done manually.", "Invalid Selections", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Unchecking the box fires this handler again, which takes the last branch and
                    // restores the amount.
                    chkUseEstimatedCost.Checked = false;
                }
            }
            else if (!chkUseEstimatedCost.Checked)
            {
                // Puts back the stored PayAmount, discarding any estimated figure.
                txtPaymentAmount.Text = CommPayment.PayAmount.ToString();
            }
        }
    }
}
