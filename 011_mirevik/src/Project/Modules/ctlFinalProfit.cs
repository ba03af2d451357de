/*
 * A user control that shows a project's final profit. It has a panel of spin editors for the sale,
 * tax, cost and profit figures, next to a tile layout of grids for income, commissions, employee
 * cost, action items, expenses, time sheets, labor, journal costs and account postings. Changing
 * the order selection recalculates the profit first and then loads the extra sales entries. Grids
 * are filled from SQL queries through LoadIndividualGrid, and the display-text handlers mask money
 * columns as "HIDDEN" unless the user holds the rights read in the constructor.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Data.Common;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using mirevik.CustomizableLayoutControl;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace mirevik.Project.Modules
{
    public partial class ctlFinalProfit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Project whose figures are shown; used in queries and report parameters whenever no order
        /// is selected.
        /// </summary>
        int projectId;
        /// <summary>
        /// Non-null only while one tile group is shown fullscreen. It holds the tile layout saved
        /// just before that group was expanded, and whether it is null decides if the next
        /// fullscreen click expands or restores.
        /// </summary>
        MemoryStream _layoutBackup;
        /// <summary>
        /// Read once in the constructor. When false, pay and cost columns in the action item,
        /// labor, employee cost and time sheet grids show "HIDDEN".
        /// </summary>
        private readonly bool viewPayRates;
        /// <summary>
        /// True if the user holds either of the two commission rights. When false, amount columns
        /// in the commission grid are masked.
        /// </summary>
        private readonly bool viewCommissions;
        /// <summary>
        /// Passed on to the batch journal cost window together with the project and the selected
        /// order.
        /// </summary>
        private readonly int corpDivId;

        private SplitContainerControl splitContainerFinalProfit;
        private LayoutControl layoutControlFinalProfitValues;
        private LayoutControlGroup layoutGroupValues;
        private LayoutControl layoutControlFinalProfitTiles;
        private LayoutControlGroup layoutGroupAllTiles;
        private SQLGridTemplateControl sqlGridTemplateIncome;
        private LayoutControlItem layoutItemIncomeGrid;
        private SQLGridTemplateControl sqlGridTemplateActionItems;
        private SQLGridTemplateControl sqlGridTemplateEmployeeCost;
        private SQLGridTemplateControl sqlGridTemplateCommission;
        private LayoutControlGroup layoutGroupIncome;
        private LayoutControlGroup layoutGroupCommissions;
        private LayoutControlItem layoutItemCommissionGrid;
        private LayoutControlGroup layoutGroupEmployeeCost;
        private LayoutControlItem layoutItemEmployeeCostGrid;
        private LayoutControlGroup layoutGroupActionItems;
        private LayoutControlItem layoutItemActionItemGrid;
        private SQLGridTemplateControl sqlGridTemplateTimeSheetDetails;
        private SQLGridTemplateControl sqlGridTemplateExpenses;
        private LayoutControlGroup layoutGroupExpenses;
        private LayoutControlItem layoutItemExpensesGrid;
        private LayoutControlGroup layoutGroupTimeSheetDetails;
        private LayoutControlItem layoutItemTimeSheetGrid;
        private SQLGridTemplateControl sqlGridTemplateQBPostings;
        private SQLGridTemplateControl sqlGridTemplateJournalCosts;
        private SQLGridTemplateControl sqlGridTemplateLaborCost;
        private LayoutControlGroup layoutGroupLaborCost;
        private LayoutControlItem layoutItemLaborCostGrid;
        private LayoutControlGroup layoutGroupJournalCosts;
        private LayoutControlItem layoutItemJournalCostGrid;
        private LayoutControlGroup layoutGroupQBPostings;
        private LayoutControlItem layoutItemQBPostingsGrid;
        private GridControl gridFPQBAccountPostings;
        private GridView viewQBAccountPostings;
        private GridControl gridFPJournalCosts;
        private GridView viewJournalCosts;
        private GridControl gridFPLaborCost;
        private GridView viewLaborCost;
        private GridControl gridFPTimeSheetDetails;
        private GridView viewTimeSheetDetails;
        private GridControl gridFPExpenses;
        private GridView viewExpenses;
        private GridControl gridFPActionItemCost;
        private GridView viewActionItemCost;
        private GridControl gridFPEmployeeCost;
        private GridView viewEmployeeCost;
        private GridControl gridFPCommissionCost;
        private GridView viewCommissionCost;
        private GridControl gridFPIncome;
        private GridView viewIncome;
        private LookUpEdit cboOrder;
        private LayoutControlItem layoutItemOrder;
        private EmptySpaceItem emptySpaceItem1;
        private SimpleButton btnPrint;
        private LayoutControlItem layoutItemPrint;
        private SpinEdit txtJournalCost;
        private SpinEdit txtInventoryCost;
        private SpinEdit txtLaborCost;
        private SpinEdit txtProductCost;
        private SpinEdit txtPercentCost;
        private SpinEdit txtPercentPaid;
        private SpinEdit txtPercentInvoiced;
        private SpinEdit txtPayments;
        private SpinEdit txtDeposits;
        private SpinEdit txtDiscounts;
        private SpinEdit txtInvoiced;
        private SpinEdit txtPST;
        private SpinEdit txtGST;
        private SpinEdit txtUseTax;
        private SpinEdit txtTax;
        private SpinEdit txtSalePrice;
        private LayoutControlItem layoutItemSalePrice;
        private LayoutControlItem layoutItemTax;
        private LayoutControlItem layoutItemUseTax;
        private LayoutControlItem layoutItemGST;
        private LayoutControlItem layoutItemPST;
        private LayoutControlItem layoutItemInvoiced;
        private LayoutControlItem layoutItemDiscounts;
        private LayoutControlItem layoutItemDeposits;
        private LayoutControlItem layoutItemPayments;
        private LayoutControlItem layoutItemPercentInvoiced;
        private LayoutControlItem layoutItemPercentPaid;
        private LayoutControlItem layoutItemPercentCost;
        private LayoutControlItem layoutItemProductCost;
        private LayoutControlItem layoutItemLaborCost;
        private LayoutControlItem layoutItemInventoryCost;
        private LayoutControlItem layoutItemJournalCost;
        private SpinEdit txtNetProfitMargin;
        private SpinEdit txtProfitAfterComm;
        private SpinEdit txtCommission;
        private SpinEdit txtProfitMargin;
        private SpinEdit txtGrossProfit;
        private SpinEdit txtTotalCost;
        private LayoutControlItem layoutItemTotalCost;
        private LayoutControlItem layoutItemGrossProfit;
        private LayoutControlItem layoutItemProfitMargin;
        private LayoutControlItem layoutItemCommissions;
        private LayoutControlItem layoutItemProfitAfterComm;
        private LayoutControlItem layoutItemNetProfitMargin;
        private SpinEdit txtFinalProfitMargin;
        private SpinEdit txtProfitAfterEmp;
        private SpinEdit txtEmployeeCost;
        private LayoutControlItem layoutItemEmployeeCost;
        private LayoutControlItem layoutItemProfitAfterEmployeeCost;
        private LayoutControlItem layoutItemFinalProfitMargin;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem8;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem10;
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because the customization calls below use the layout
        /// controls it creates. Rights are checked only here, so a change to the user's rights
        /// takes effect only when the control is created again.
        /// </summary>
        public ctlFinalProfit(int projId, int corpId)
        {
            InitializeComponent();

            projectId = projId;
            corpDivId = corpId;
            viewPayRates = Globals.LoggedInUser.CheckRight("Employee Pay Rates are visible to user");
            viewCommissions = Globals.LoggedInUser.CheckRight("Commissions are visible in grids") || Globals.LoggedInUser.CheckRight("COMMISSION VALUES ARE VISIBLE IN GRIDS");

            layoutControlFinalProfitTiles.EnableEmanageCustomization();
            layoutControlFinalProfitValues.EnableEmanageCustomization();
        }

        /// <summary>
        /// The two awaits run in sequence, so the extra sales entries are loaded only after the
        /// profit calculation for the new order has finished.
        /// </summary>
        private async void cboOrder_EditValueChanged(object sender, EventArgs e)
        {
            await CalculateFinalProfit();
            await ProjectSalesExtraEntries();
        }

        /// <summary>
        /// Binds the grid to the query results, passing empty strings and false for the remaining
        /// binding options. The template's default layout is applied only after the bind has been
        /// awaited, so it works on the freshly bound columns.
        /// </summary>
        private async Task LoadIndividualGrid(GridControl grid, GridView view, SQLGridTemplateControl gridTemplate, string query)
        {
            // SET DataSource and view for GridControl
            await subs.BindDevXSQLGridAsync(grid, view, query, String.Empty, String.Empty, false, String.Empty, gridTemplate);

            // Automatically set columns to desired order and show
            gridTemplate.ApplyDefaultLayout();
        }


        /// <summary>
        /// Prints at project level when no order is selected, meaning EditValue is null, not an
        /// EMOrder, or has ID 0. For example, with project 42 and no order it opens "FinalProfitQB"
        /// with parameter "42" and title "Final Profit Project 42". With order 7 named " Phase A "
        /// it opens "FinalProfitQBOrder" with "7" and "Final Profit Order Phase A".
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            int orderId = (cboOrder.EditValue as EMOrder)?.ID ?? 0;

            string reportName = orderId == 0 ? "FinalProfitQB" : "FinalProfitQBOrder";
            string reportParam1 = orderId == 0 ? projectId.ToString() : orderId.ToString();
            string reportTitle = orderId == 0
                ? string.Format("Final Profit Project {0}", projectId)
                : "Final Profit Order " + (cboOrder.EditValue as EMOrder)?.Name?.Trim();
            string reportDescription = orderId == 0 ? "Project Final Profit" : "Order Final Profit";

            // The logged-in user's ID goes as the second argument, and the third argument is left
            // null.
            subs.OpenReport(reportName, Globals.LoggedInUser.ID.ToString(), null, reportParam1, reportTitle, reportDescription);
        }

        /// <summary>
        /// Sets the summary spin editors back to zero.
        /// </summary>
        private void ClearProfitFields()
        {
            txtSalePrice.Value = decimal.Zero;
            txtInvoiced.Value = decimal.Zero;
            txtPayments.Value = decimal.Zero;
            txtTax.Value = decimal.Zero;
            txtUseTax.Value = decimal.Zero;
            txtPST.Value = decimal.Zero;
            txtGST.Value = decimal.Zero;

            txtProductCost.Value = decimal.Zero;
            txtLaborCost.Value = decimal.Zero;

            txtDeposits.Value = decimal.Zero;
            txtDiscounts.Value = decimal.Zero;
            txtTotalCost.Value = decimal.Zero;

            txtEmployeeCost.Value = decimal.Zero;
            txtCommission.Value = decimal.Zero;

            txtJournalCost.Value = decimal.Zero;

            txtProfitAfterComm.Value = decimal.Zero;
            txtProfitAfterEmp.Value = decimal.Zero;
            txtFinalProfitMargin.Value = decimal.Zero;

            txtGrossProfit.Value = decimal.Zero;
            txtInventoryCost.Value = decimal.Zero;
            txtPercentPaid.Value = decimal.Zero;
            txtPercentInvoiced.Value = decimal.Zero;
            txtPercentCost.Value = decimal.Zero;
            txtGrossProfit.Value = decimal.Zero;
            txtNetProfitMargin.Value = decimal.Zero;
        }



        /// <summary>
        /// Handles header buttons on the tile groups by looking at the button's Tag.
        /// "btnFullscreen" on a layout group switches between that group alone and the full layout,
        /// and "btnAddJournal" opens the journal cost entry window.
        /// </summary>
        private void FullscreenGroupGrid(object sender, BaseButtonEventArgs e)
        {
            var groupControl = sender as LayoutControlGroup;
            if (groupControl != null && e.Button.Properties.Tag?.ToString() == "btnFullscreen")
            {
                // Updates are suspended while items are hidden or restored, and the finally block
                // makes sure EndUpdate runs even if saving or restoring the layout throws.
                layoutControlFinalProfitTiles.BeginUpdate();

                try
                {
                    // First click: save the current layout, rewind the stream so it can be read
                    // back later, then hide every other top-level item so the clicked group fills
                    // the tile area.
                    if (_layoutBackup == null)
                    {
                        _layoutBackup = new MemoryStream();
                        layoutControlFinalProfitTiles.SaveLayoutToStream(_layoutBackup);
                        _layoutBackup.Position = 0;

                        foreach (BaseLayoutItem item in layoutControlFinalProfitTiles.Root.Items)
                            if (item != groupControl) item.Visibility = LayoutVisibility.Never;
                    }


                    else
                    {
                        // Second click: rewind and restore the saved layout, then dispose of the
                        // stream and clear the field so the next click expands again. Any group's
                        // fullscreen button restores, because only the backup's presence is
                        // checked.
                        _layoutBackup.Position = 0;
                        layoutControlFinalProfitTiles.RestoreLayoutFromStream(_layoutBackup);
                        _layoutBackup.Dispose();
                        _layoutBackup = null;
                    }
                }
                finally
                {
                    layoutControlFinalProfitTiles.EndUpdate();
                }
            }

            else if (e.Button.Properties.Tag?.ToString() == "btnAddJournal")
            {
                // Order ID 0 means the new journal costs belong to the project without a specific
                // order.
                int orderId = (cboOrder.EditValue as EMOrder)?.ID ?? 0;

                var ctlBatchJournalCosts = new ctlBatchJournalCosts(this.projectId, this.corpDivId, orderId);
                // The callback handed to the tool window reloads the journal cost grid using the
                // order selected at the time the callback runs.
                subs.AddDXToolWindow(
                    ctlBatchJournalCosts,
                    $"Add Journal Cost to Project {projectId}",
                    async (_, __) => await ReloadJournalCostsOnAdd());
            }

        }

        /// <summary>
        /// Filters by order when one is selected and by project otherwise. For example, order 7
        /// gives "where ProjectOrderID = 7", and no order with project 42 gives "where ProjectID =
        /// 42".
        /// </summary>
        private async Task ReloadJournalCostsOnAdd()
        {
            int orderId = (cboOrder.EditValue as EMOrder)?.ID ?? 0;

            string journalCostsQuery = orderId > 0
                ? $"Select * from JournalCostView where ProjectOrderID = {orderId}"
                : $"Select * from JournalCostView where ProjectID = {projectId}";

            await LoadIndividualGrid(gridFPJournalCosts, viewJournalCosts, sqlGridTemplateJournalCosts, journalCostsQuery);
        }

        /// <summary>
        /// Only the displayed text changes; the underlying values stay in the data source. The
        /// match is a case-sensitive substring test on the field name, and only decimal or double
        /// columns are masked, so an integer column containing "Amount" would still show.
        /// </summary>
        private void viewCommissionCost_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (viewCommissions)
                return;

            if (e.Column.FieldName.Contains("Amount") && (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(double)))
                e.DisplayText = "HIDDEN";
        }

        /// <summary>
        /// Same masking as the commission grid, but keyed to the pay-rate right and to field names
        /// containing "Cost".
        /// </summary>
        private void viewActionItemCost_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (viewPayRates)
                return;

            if (e.Column.FieldName.Contains("Cost") && (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(double)))
                e.DisplayText = "HIDDEN";
        }

        /// <summary>
        /// Masks decimal or double columns whose field name contains "Pay" when the user may not
        /// see pay rates.
        /// </summary>
        private void viewLaborCost_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (viewPayRates)
                return;

            if (e.Column.FieldName.Contains("Pay") && (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(double)))
                e.DisplayText = "HIDDEN";
        }

        /// <summary>
        /// Uses the same rule as the labor grid: decimal or double columns containing "Pay" are
        /// hidden without the pay-rate right.
        /// </summary>
        private void viewEmployeeCost_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (viewPayRates)
                return;

            if (e.Column.FieldName.Contains("Pay") && (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(double)))
                e.DisplayText = "HIDDEN";
        }

        /// <summary>
        /// Covers both substrings, so a column named, for example, "PayCost" or "LaborCost" is
        /// masked when it is decimal or double.
        /// </summary>
        private void viewTimeSheetDetails_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (viewPayRates)
                return;

            if ((e.Column.FieldName.Contains("Cost") || e.Column.FieldName.Contains("Pay")) && (e.Column.ColumnType == typeof(decimal) || e.Column.ColumnType == typeof(double)))
                e.DisplayText = "HIDDEN";
        }

        /// <summary>
        /// Reads a column by name and maps a database NULL to zero, so the profit figures never
        /// receive a null. Any other value goes through Convert.ToDecimal, which throws for text
        /// that is not numeric.
        /// </summary>
        private static decimal GetDecimal(DbDataReader reader, string columnName)
        {
            var value = reader[columnName];
            return value == DBNull.Value
                ? decimal.Zero
                : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose, not from a finalizer. The
        /// base class disposes afterwards in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
