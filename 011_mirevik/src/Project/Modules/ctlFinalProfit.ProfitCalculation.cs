/*
 * Loads profit-and-loss figures and detail grids for a project, or for one of its orders, and
 * shows them in editors and grids. The Load handler fills the order combo with an "All Orders"
 * entry (ID 0) and then the project's orders. The other two methods read cboOrder.EditValue to
 * choose between filtering by that order's ID or by projectId. ProjectSalesExtraEntries fills nine
 * detail grids at the same time. CalculateFinalProfit reads one summary row, derives cost, profit
 * and ratio values from it, and writes them to the editors.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using mirevik.Project;
using DevExpress.XtraGrid.Views.Grid;

namespace mirevik.Project.Modules
{
    public partial class ctlFinalProfit : DevExpress.XtraEditors.XtraUserControl
    {
        private async Task ProjectSalesExtraEntries()
        {
            // EditValue may be null or the "All Orders" entry. In both cases tempOrder?.ID > 0 is
            // false, because a lifted comparison with null yields false, so every query below
            // falls back to the projectId filter.
            var tempOrder = cboOrder.EditValue as EMOrder;

            // Each query string picks an order-level or a project-level stored procedure or view,
            // and puts the ID straight into the text with string.Format.
            string sqlSalesEntry =  tempOrder?.ID > 0 ? string.Format("LoadIncome3ByOrder {0}", tempOrder?.ID) : string.Format("LoadIncome3 {0}", projectId);
            string sqlPaymentsEntry =  tempOrder?.ID > 0 ? string.Format("LoadExpensesByVendorAndOrder {0}", tempOrder?.ID) : string.Format("LoadExpensesByVendor {0}", projectId);
            string sqlTimeSheetEntry =  tempOrder?.ID > 0 ? string.Format("Select * from TimeSheetViewV7 where ProjectOrderID = {0}", tempOrder?.ID) : string.Format("Select * from TimeSheetViewV7 where ProjectID = {0}", projectId);
            string sqlCommEntry =  tempOrder?.ID > 0 ? string.Format("LoadCommPayByOrder {0}", tempOrder?.ID) : string.Format("LoadCommPay {0}", projectId);
            string sqlNonTimeClockEntry =  tempOrder?.ID > 0 ? string.Format("Select * from InternalCostViewV7 where ProjectOrderID = {0}", tempOrder?.ID) : string.Format("Select * from InternalCostViewV7 where ProjectID = {0}", projectId);
            string sqlLaborCostEntry = tempOrder?.ID > 0 ? string.Format("Select * from CostingView where ProjectOrderID = {0} AND TimeClockID IN (Select TimeClockID FROM CostingTable)", tempOrder?.ID) : string.Format("Select * from CostingView where ProjectID = {0} AND TimeClockID IN (Select TimeClockID FROM CostingTable)", projectId);
            // This query always filters by projectId and RecordType 'Project', whatever order is
            // selected.
            string sqlEmployeeCostEntry = string.Format("Select * from UserActivityView where RecordType = 'Project' and RecordID = {0}", projectId);
            string sqlJournalCostEntries = tempOrder?.ID > 0 ? string.Format("Select * from JournalCostView where ProjectOrderID = {0}", tempOrder?.ID) : string.Format("Select * from JournalCostView where ProjectID = {0}", projectId);
            string sqlQBPostings = tempOrder?.ID > 0 ? string.Format("Select * from qbPostListing where ProjectOrderID = {0}", tempOrder?.ID) : string.Format("Select * from qbPostListing where ProjectID = {0}", projectId);

            // All nine grid loads start together and this awaits them all. If any load throws, the
            // await rethrows after every task has finished.
            await Task.WhenAll(
                LoadIndividualGrid(gridFPIncome, viewIncome, sqlGridTemplateIncome, sqlSalesEntry),
                LoadIndividualGrid(gridFPExpenses, viewExpenses, sqlGridTemplateExpenses, sqlPaymentsEntry),
                LoadIndividualGrid(gridFPTimeSheetDetails, viewTimeSheetDetails, sqlGridTemplateTimeSheetDetails, sqlTimeSheetEntry),
                LoadIndividualGrid(gridFPCommissionCost, viewCommissionCost, sqlGridTemplateCommission, sqlCommEntry),
                LoadIndividualGrid(gridFPActionItemCost, viewActionItemCost, sqlGridTemplateActionItems, sqlNonTimeClockEntry),
                LoadIndividualGrid(gridFPLaborCost, viewLaborCost, sqlGridTemplateLaborCost, sqlLaborCostEntry),
                LoadIndividualGrid(gridFPEmployeeCost, viewEmployeeCost, sqlGridTemplateEmployeeCost, sqlEmployeeCostEntry),
                LoadIndividualGrid(gridFPJournalCosts, viewJournalCosts, sqlGridTemplateJournalCosts, sqlJournalCostEntries),
                LoadIndividualGrid(gridFPQBAccountPostings, viewQBAccountPostings, sqlGridTemplateQBPostings, sqlQBPostings)
            );
        }

        private async Task CalculateFinalProfit()
        {
            // Null EditValue and the "All Orders" entry both give 0, which selects the
            // project-level view below.
            int orderId = (cboOrder.EditValue as EMOrder)?.ID ?? 0;

            // Project totals come from PNLProjectV7 and single-order totals from PNLV72. Both use
            // the same @Id parameter name, so the parameter setup below serves either query.
            string sql = orderId == 0 ? "Select * from PNLProjectV7 where ProjectID = @Id" : "Select * from PNLV72 where ProjectOrderID = @Id";

            using (var emContext = new jalvoTec.EMDataContext())
            {
                // The connection comes from the context's Database, and the using blocks dispose
                // of the command, connection and context in reverse order.
                using (var connection = emContext.Database.GetDbConnection())
                {
                    using (var command = (DbCommand)connection.CreateCommand())
                    {
                        command.CommandText = sql;

                        DbParameter parameter;
                        parameter = command.CreateParameter();
                        parameter.ParameterName = "@Id";
                        // The parameter holds projectId for the project view and the order ID
                        // otherwise, matching the WHERE column chosen above.
                        parameter.Value = orderId == 0 ? projectId : orderId;
                        command.Parameters.Add(parameter);

                        // The connection is opened only if it is not already open, so an open
                        // connection is used as is.
                        if (connection.State != ConnectionState.Open)
                        {
                            await connection.OpenAsync();
                        }

                        using (var reader = await command.ExecuteReaderAsync())
                        {
                            // Only the first row is read. Any further rows are ignored.
                            if (await reader.ReadAsync())
                            {
                                decimal SalePrice = GetDecimal(reader, "SalePrice");
                                decimal Invoices = GetDecimal(reader, "Invoices");
                                decimal Payments = GetDecimal(reader, "Payments");
                                decimal Tax = GetDecimal(reader, "Tax");
                                decimal UseTax = GetDecimal(reader, "UseTax");
                                decimal PST = GetDecimal(reader, "PST");
                                decimal GST = GetDecimal(reader, "GST");
                                decimal ProductCost = GetDecimal(reader, "ProductCost");
                                decimal LaborCost = GetDecimal(reader, "LaborCost");
                                decimal Deposits = GetDecimal(reader, "Deposits");
                                decimal Discounts = GetDecimal(reader, "Discounts");
                                decimal InventoryCost = GetDecimal(reader, "InventoryCost");
                                decimal JournalCost = GetDecimal(reader, "JournalCost");
                                decimal EmployeeCost = GetDecimal(reader, "EmployeeCost");
                                decimal Commissions = GetDecimal(reader, "Commissions");
                                decimal Sale = GetDecimal(reader, "Sale");
                                // Worked example with ProductCost 300, LaborCost 200,
                                // InventoryCost 50 and JournalCost 50: TotalCost is 600.
                                // EmployeeCost and Commissions are kept out of it and subtracted
                                // in later steps.
                                decimal TotalCost = ProductCost + LaborCost + InventoryCost + JournalCost;
                                // With SalePrice 1000 and UseTax 20, GrossProfit is 1000 - 600 -
                                // 20 = 380.
                                decimal GrossProfit = SalePrice - TotalCost - UseTax;
                                // With Commissions 80, profit after commission is 300. With
                                // EmployeeCost 100, profit after employee cost in the next line is
                                // 200.
                                decimal NProfitAfComm = GrossProfit - Commissions;
                                decimal NProfitAfEmp = NProfitAfComm - EmployeeCost;

                                txtSalePrice.Value = SalePrice;
                                txtInvoiced.Value = Invoices;
                                txtPayments.Value = Payments;
                                txtTax.Value = Tax;
                                txtUseTax.Value = UseTax;
                                txtPST.Value = PST;
                                txtGST.Value = GST;
                                txtProductCost.Value = ProductCost;
                                txtLaborCost.Value = LaborCost;
                                txtDeposits.Value = Deposits;
                                txtDiscounts.Value = Discounts;
                                txtTotalCost.Value = TotalCost;
                                txtEmployeeCost.Value = EmployeeCost;
                                txtCommission.Value = Commissions;
                                txtJournalCost.Value = JournalCost;
                                txtGrossProfit.Value = GrossProfit;
                                txtInventoryCost.Value = InventoryCost;
                                txtProfitAfterComm.Value = NProfitAfComm;
                                txtProfitAfterEmp.Value = NProfitAfEmp;
                                // Margins are fractions rounded to four places, so 300 / 1000
                                // gives 0.3. A zero SalePrice gives 0 so that the decimal division
                                // cannot throw DivideByZeroException.
                                txtNetProfitMargin.Value = SalePrice != 0 ? Math.Round(NProfitAfComm / SalePrice, 4) : 0;
                                txtFinalProfitMargin.Value = SalePrice != 0 ? Math.Round(NProfitAfEmp / SalePrice, 4) : 0;
                                // Paid and invoiced percentages divide by Sale, not SalePrice. For
                                // example, Payments 400, Deposits 100 and Discounts 0 against Sale
                                // 1000 give 0.5.
                                txtPercentPaid.Value = Sale != 0 ? Math.Round((Payments + Deposits + Discounts) / Sale, 4) : 0;
                                txtPercentInvoiced.Value = Sale != 0 ? Math.Round(Invoices / Sale, 4) : 0;
                                // Cost is taken against sale price less use tax, the same base as
                                // the profit margin below.
                                txtPercentCost.Value = Sale != 0 && SalePrice - UseTax != 0 ? Math.Round(TotalCost / (SalePrice - UseTax), 4) : 0;
                            }
                            else
                            {
                                // When the view returns no row, ClearProfitFields handles the
                                // editors instead of the assignments above. The profit margin
                                // after the using block still reads whatever values the editors
                                // then hold.
                                ClearProfitFields();
                            }
                        }
                    }
                }
            }

            // Profit Margin is calculated after the using block from the values above.
            txtProfitMargin.Value = txtSalePrice.Value != 0 && txtSalePrice.Value - txtUseTax.Value != 0 ? Math.Round(txtGrossProfit.Value / (txtSalePrice.Value - txtUseTax.Value), 4) : 0;
        }

        /// <summary>
        /// The handler is async void, so an exception from the repository call is not returned to
        /// any caller.
        /// </summary>
        private async void ctlFinalProfit_Load(object sender, EventArgs e)
        {
            // The commission editor and the profit-after-commission editor are shown or hidden
            // together, based on viewCommissions.
            layoutItemCommissions.Visibility = viewCommissions ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutItemProfitAfterComm.Visibility = viewCommissions ? LayoutVisibility.Always : LayoutVisibility.Never;

            // The employee-cost editors follow viewPayRates in the same way.
            layoutItemEmployeeCost.Visibility = viewPayRates ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutItemProfitAfterEmployeeCost.Visibility = viewPayRates ? LayoutVisibility.Always : LayoutVisibility.Never;

            // The "All Orders" entry is added first and has ID 0. The methods above treat an ID of
            // 0 as "filter by project".
            List<EMOrder> listOrders = new List<EMOrder>();
            EMOrder newOrder = new EMOrder();
            newOrder.ID = 0;
            newOrder.Name = "All Orders";
            listOrders.Add(newOrder);

            using (var emContext = new jalvoTec.EMDataContext())
            {
                // The project's orders come from the repository inside the context's using block
                // and are appended after the "All Orders" entry.
                List<EMOrder> listOrdersExtra = await new EMOrderRepository(emContext).GetForProjectDropDown(projectId);
                listOrders.AddRange(listOrdersExtra);
            }

            // The combo shows only the Name column, with ID as the value member and Name as the
            // display member.
            subs.LoadDevExpressDropDown(cboOrder, listOrders, 
                new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name"),
                }, "ID", "Name");
            // The combo starts on the "All Orders" entry object itself, so later reads of
            // EditValue as EMOrder get ID 0.
            cboOrder.EditValue = newOrder;
        }
    }
}
