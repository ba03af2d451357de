/*
 * Builds one draft commission payment for each team member passed in and shows them for one
 * project and order in an editable grid, with every row checked, then saves only the rows still
 * checked when Save is pressed. The Load handler fills the lookup editors from the database. It
 * creates the payments and adds each one to both the order's CommissionPayments and paymentList,
 * which backs the grid. Editing plan, pay-using or calc-for-project recomputes a row's amount, and
 * editing a pay date copies it to the other checked rows, guarded by isBulkUpdating.
 */
using DevExpress.Data.Mask;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class frmTeamCommissionPayments : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Grid data source. Being a BindingList, removals made by the Delete key show in the grid
        /// without rebinding.
        /// </summary>
        BindingList<EMCommissionPayment> paymentList = new BindingList<EMCommissionPayment>();

        EMProject project;
        EMOrder order;
        List<EMUser> otherUsers;

        /// <summary>
        /// Set only while a PayOn edit is being copied to other rows, so a nested PayOn change does
        /// not start a second copy pass.
        /// </summary>
        bool isBulkUpdating = false;

        /// <summary>
        /// Only stores the inputs; nothing is loaded or built until the Load event, which makes one
        /// payment row per entry in users.
        /// </summary>
        public frmTeamCommissionPayments(EMProject parentProject, EMOrder selectedOrder, List<EMUser> users)
        {
            InitializeComponent();

            this.project = parentProject;
            this.order = selectedOrder;
            this.otherUsers = users;
        }

        /// <summary>
        /// async void because it awaits the pay-type lookup values. The context stays open across
        /// that await until the using block ends.
        /// </summary>
        private async void frmTeamCommissionPayments_Load(object sender, EventArgs e)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var user = new EMUserRepository(context).Get(Globals.LoggedInUser.ID);
                var commRepository = new EMCommissionPlanRepository(context);

                var plans = commRepository.GetAll();
                // Sorting by name makes plans[0], the fallback plan below, the alphabetically
                // first plan. With users present, an empty plan list or pay-type list makes the
                // indexing below throw.
                plans = plans.OrderBy(p => p.Name).ToList();

                var columnArray = new[] { new LookUpColumnInfo("Name") };
                // Key and display are both Name, and the lookup is sorted on its single column,
                // index 0.
                LoadDropDowns(cboCommPlan, plans, columnArray, "Name", "Name", 0);

                var defaults = new EMDropDownValues(context);
                var payTypes = await defaults.GetDropDownValues("Commission Payment Types");

                cboPayType.DataSource = payTypes;

                // Pay-using values are 0 for Paid and 1 for Invoiced, so the PayUsing = 1 default
                // below means Invoiced.
                SetPayUsing(cboPayUsing);

                foreach(EMUser user2 in otherUsers)
                {
                    // Each payment takes the project's first salesperson. Its plan is the user's
                    // default, looked up by trimmed full name, and falls back to the first plan by
                    // name when that returns null.
                    EMCommissionPayment payment = new EMCommissionPayment
                    {
                        ParentProject = project,
                        Order = order,
                        Salesperson = project.ProjectSalespeople[0],
                        PayOn = DateTime.Now,
                        CreatedBy = user,
                        CreateDate = DateTime.Now,
                        OtherUser = user2,
                        PayUsing = 1,
                        CommissionPlan = commRepository.GetDefaultForSalesperson(user2.FullName.TrimEnd()) ?? plans[0],
                        CalculateForProject = false,
                        Type = payTypes[0]
                    };

                    // Added to the order as well as to the grid list.
                    order.CommissionPayments.Add(payment);
                    paymentList.Add(payment);
                }
            }

            paymentList.ResetBindings();

            gridTeamCommPayments.DataSource = paymentList;

            foreach (EMCommissionPayment p in paymentList)
            {
                p.PayAmount = p.PayAmount;
            }

            gridTeamCommPayments.RefreshDataSource();

            // Checks every row so that, unless the user unchecks some, Save stores all of them.
            viewTeamCommPayments.SelectAll();            
        }   

        /// <summary>
        /// SortColumn must be a valid index into ColumnList, because the sort order is set through
        /// cbo.Columns[SortColumn].
        /// </summary>
        private void LoadDropDowns(RepositoryItemLookUpEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
        {
            cbo.Columns.Clear();
            cbo.DataSource = datalist;
            cbo.DisplayMember = Display;
            cbo.KeyMember = Key;
            cbo.Columns.AddRange(ColumnList);
            cbo.AutoSearchColumnIndex = 1;
            cbo.SortColumnIndex = SortColumn;
            cbo.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            cbo.BestFit();            
        }

        /// <summary>
        /// ValueMember is EditValue, so the grid cell stores the int 0 or 1 rather than the text.
        /// </summary>
        private void SetPayUsing(RepositoryItemLookUpEdit cbo)
        {
            List<LookupItem> LookupItems = new List<LookupItem>()
            {
                new LookupItem(){DisplayValue = "Paid", EditValue = 0},
                new LookupItem(){DisplayValue = "Invoiced", EditValue = 1}
            };

            cbo.DataSource = LookupItems;
            cbo.DisplayMember = "DisplayValue";
            cbo.ValueMember = "EditValue";
        }

        /// <summary>
        /// Saves each checked row through a fresh context, one Save call per row, then closes the
        /// form whether or not any row was checked.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMCommissionPaymentRepository repository = new EMCommissionPaymentRepository(context);
                int[] selected = viewTeamCommPayments.GetSelectedRows();

                foreach (int s in selected)
                {
                    EMCommissionPayment row = (EMCommissionPayment)viewTeamCommPayments.GetRow(s);
                    repository.Save(row);
                }
            }

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/2328068102/Team+Member+Commissions");
        }

        private void viewTeamCommPayments_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            EMCommissionPayment row = viewTeamCommPayments.GetRow(e.RowHandle) as EMCommissionPayment;

            switch (e.Column.FieldName)
            {
                case "CommissionPlan":
                case "CalculateForProject":
                case "PayUsing":
                    // Amount = profit × fraction × rate/100. For example, profit 1000, PercentPaid
                    // 0.5, PercentInvoiced 0.8 and CommissionRate 10 give 1000 × 0.4 × 0.1 = 40
                    // under Paid (0), or 1000 × 0.8 × 0.1 = 80 under Invoiced (1).
                    decimal profit = row.CommissionableProfit;
                    decimal paidOrInvoiced = row.PayUsing == 0 ? (row.PercentPaid * row.PercentInvoiced) : row.PercentInvoiced;
                    decimal rate = row.CommissionRate / 100;

                    decimal calc = profit * paidOrInvoiced * rate;
                    row.PayAmount = calc;

                    break;
                case "PayAmount":
                    // Writes the edited value back as a decimal, so e.Value must box a decimal.
                    row.PayAmount = (decimal)e.Value;
                    break;
                case "PayOn":
                    // Copies the new date to every other checked row. Re-entry during the copy
                    // returns at once.
                    if (isBulkUpdating) return;

                    try
                    {
                        isBulkUpdating = true;

                        DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

                        // Excludes the edited row's handle and any row that is not a payment.
                        var payments = view.GetSelectedRows()
                                        .Where(r => r != e.RowHandle)
                                        .Select(r => view.GetRow(r) as EMCommissionPayment)
                                        .Where(r => r != null)
                                        .ToList();

                        foreach (EMCommissionPayment payment in payments)
                        {
                            if (ReferenceEquals(payment, row))
                                continue;

                            payment.PayOn = (DateTime)e.Value;
                        }

                        // Redraws the view so the copied dates appear.
                        view.RefreshData();
                    }
                    finally
                    {
                        // Clears the flag even if a cast above throws.
                        isBulkUpdating = false;
                    }

                    break;
            }
        }

        private void viewTeamCommPayments_KeyDown(object sender, KeyEventArgs e)
        {
            // Ignores keys when no row is checked.
            if (viewTeamCommPayments.SelectedRowsCount == 0) return;

            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you'd like to remove the selected users? You will not be able to add them back without re-opening the form", "Remove Users from Commission", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes)
                        {
                            var rows = viewTeamCommPayments.GetSelectedRows();
                            // Row handles are turned into payment objects before any removal,
                            // because removing rows shifts the handles of those that remain.
                            var selectedPayments = rows.Select(r => viewTeamCommPayments.GetRow(r) as EMCommissionPayment).ToList();
                            foreach (EMCommissionPayment payment in selectedPayments)
                            {
                                paymentList.Remove(payment);
                            }
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Row type for the Paid and Invoiced lookup, pairing display text with the stored int.
        /// </summary>
        private class LookupItem
        {
            public string DisplayValue { get; set; }
            public int EditValue { get; set; }
        }
    }
}
