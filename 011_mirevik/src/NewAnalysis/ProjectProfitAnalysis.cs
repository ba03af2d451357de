/*
 * A DevExpress user control that loads per-project financial totals from the accounting projects
 * view into a read-only grid and can filter them by completion date. The Load event queries the
 * current year so far. The Run button re-queries using the ribbon's date range, or every project
 * if either date is empty. BuilDataSource queries the database through EF Core, trims the text
 * fields and maps each row into ProjectProfitData, whose computed properties supply cost, profit
 * and percentage columns. Print sends each selected row's ProjectId to the report printer, and
 * double-clicking a row opens that project.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.NewAnalysis
{
    public class ProjectProfitAnalysis : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The range loaded by the Load event. barRun_ItemClick compares the ribbon dates against
        /// these to detect a request for the same range and asks before reloading.
        /// </summary>
        DateTime curStart, curEnd;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupDateRange;
        /// <summary>
        /// Wraps the grid: gridProjectProfitAnalysis sits in Panel2 of this control's
        /// SplitContainer.
        /// </summary>
        private Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraGrid.GridControl gridProjectProfitAnalysis;
        private GridView viewProjectProfitAnalysis;
        private GridColumn colProjectId;
        private GridColumn colProjectName;
        private GridColumn colProjectType;
        private GridColumn colProjectStatus;
        private GridColumn colProjectManager;
        private GridColumn colDesigner;
        private GridColumn colCompleted;
        private GridColumn colApproxValue;
        private GridColumn colEndUserCompany;
        private GridColumn colEndUserLocation;
        private GridColumn colSalesTerritory;
        private GridColumn colInvoices;
        private GridColumn colPayments;
        private GridColumn colLaborCost;
        private GridColumn colInventoryCost;
        private GridColumn colActualLaborCost;
        private GridColumn colEmployeeCost;
        private GridColumn colCommissions;
        private GridColumn colJournalCost;
        private GridColumn colDiscounts;
        private GridColumn colDeposits;
        private GridColumn colSale;
        private GridColumn colUseTax;
        private GridColumn colGST;
        private GridColumn colPST;
        private GridColumn colSalesTax;
        private GridColumn colCommissionableIncome;
        private GridColumn colNonCommissionableIncome;
        private GridColumn colCommissionableCost;
        private GridColumn colEstimatedTotal;
        private GridColumn colEstimatedPOTax;
        private GridColumn colProductCost;
        private GridColumn colProductTax;
        private GridColumn colEstimatedBOMSale;
        private GridColumn colEstimatedBOMTax;
        private GridColumn colEstimatedBOMCost;
        private GridColumn colEstimatedBOMProfit;
        private DevExpress.XtraBars.BarEditItem barFromDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtFromDate;
        private DevExpress.XtraBars.BarEditItem barToDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtToDate;
        private DevExpress.XtraBars.BarButtonItem barRun;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupRun;
        private DevExpress.XtraBars.BarButtonItem barPrint;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonGroupPrint;
        private GridColumn colCreateDate;
        private GridColumn colCompleteDate;
        private GridColumn colBookDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar pbLoadingBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private GridColumn colTotalCost;
        private GridColumn colProfit;
        private GridColumn colProfitMargin;
        private GridColumn colPercentInvoiced;
        private GridColumn colPercentPaid;
        private GridColumn colEstimatedBOMProfitMargin;
        private GridColumn colSalesperson;
        /// <summary>
        /// Marquee bar shown while a query runs. It is toggled through layoutItemLoadingBar's
        /// visibility, not through the bar itself.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLoadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The loading-bar layout item is hidden here so it appears only while BuilDataSource is
        /// running.
        /// </summary>
        public ProjectProfitAnalysis()
        {
            InitializeComponent();
            layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Rows bound to the grid. BuilDataSource replaces this list with a new one on every load
        /// instead of clearing it in place.
        /// </summary>
        List<ProjectProfitData> dataSource = new List<ProjectProfitData>();

        #region Events

        /// <summary>
        /// The default range runs from January 1 of the current year to the current moment. The
        /// ribbon date boxes are filled only after the await, so they stay empty until the first
        /// query finishes. BuilDataSource catches its own errors, so these two assignments run even
        /// if the query fails.
        /// </summary>
        private async void ProjectProfitAnalysis_Load(object sender, EventArgs e)
        {
            curStart = new DateTime(DateTime.Now.Year, 1, 1);
            curEnd = DateTime.Now;
            await BuilDataSource(curStart, curEnd);
            barFromDate.EditValue = curStart;
            barToDate.EditValue = curEnd;
        }

        private async void barRun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A filtered run needs both dates. If either one is empty, the user is offered an
            // unfiltered load of every project instead.
            if (barFromDate.EditValue != null && barToDate.EditValue != null)
            {
                // This is an exact DateTime comparison, including the time part. Untouched editors
                // still hold the values set at load, so they match. The casts assume both editors
                // hold DateTime values.
                if ((DateTime)barFromDate.EditValue == curStart && (DateTime)barToDate.EditValue == curEnd)
                {
                    // Only "No" stops here. "Yes" falls through to reload the same range.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("The Dates selected are the same ones currently displayed. Are you sure you'd like to re-load the data?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                    await BuilDataSource((DateTime)barFromDate.EditValue, (DateTime)barToDate.EditValue);
                }
                else
                {
                    await BuilDataSource((DateTime)barFromDate.EditValue, (DateTime)barToDate.EditValue);
                }
            }
            else
            {
                var confirm = DevExpress.XtraEditors.XtraMessageBox.Show("You have not selected any completion dates to filter by. Would you like to run this on all projects in your database?" +
                    Environment.NewLine + "Please note that this may take an extended period of time to load.", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (confirm == DialogResult.Yes)
                {
                    // Calling with no arguments makes both dates null, so BuilDataSource takes the
                    // unfiltered query branch.
                    await BuilDataSource();
                }
            }
        }

        /// <summary>
        /// Prints one report per selected row. With multi-select enabled, selecting three rows
        /// makes three separate PrintProjectReportTelerik calls, each passed the "FinalProfitQB"
        /// argument.
        /// </summary>
        private void barPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (viewProjectProfitAnalysis.SelectedRowsCount > 0)
            {
                foreach (var i in viewProjectProfitAnalysis.GetSelectedRows())
                {
                    // The ID is read by field name, so it depends on the grid column's FieldName
                    // staying "ProjectId".
                    int projectId = Convert.ToInt32(viewProjectProfitAnalysis.GetRowCellValue(i, "ProjectId"));

                    // Rows whose ID converts to 0 or less are skipped without any message.
                    if (projectId > 0)
                        subs.PrintProjectReportTelerik(projectId, "FinalProfitQB");

                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select atleast one row to print.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The date filter applies only when both dates have values. A single date falls into the
        /// unfiltered branch. The grid is unbound first, so it shows empty while the query runs. If
        /// the query fails, it is left unbound and the error is shown in a message box.
        /// </summary>
        private async Task BuilDataSource(DateTime? fromDate = null, DateTime? toDate = null)
        {
            try
            {
                // This must become visible before the first await so the bar appears during the
                // database round trip. The finally block hides it again on both success and
                // failure.
                layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                gridProjectProfitAnalysis.DataSource = null;
                dataSource = new List<ProjectProfitData>();

                // The context is disposed when this block ends, so the query must be materialized
                // and mapped inside it.
                using (var context = new EMDataContext())
                {
                    // Both branches project the same columns and differ only in the where clause.
                    // Because both sides are compared with .Date, both ends are inclusive by
                    // calendar day. For example, with toDate at 09:00 on a day, a project
                    // completed at 23:00 that same day is still included.
                    var financialData = (fromDate.HasValue && toDate.HasValue)
                        ? (from p in context.vwAccountingProjects
                           where ((DateTime)p.CompletedDate).Date >= fromDate.Value.Date && ((DateTime)p.CompletedDate).Date <= toDate.Value.Date
                           select new
                           {
                               // Only the fields needed by ProjectProfitData are selected, which
                               // keeps the query's column list fixed to what the mapping below
                               // reads.
                               p.ProjectId,
                               p.ProjectName,
                               p.ProjectType,
                               p.ProjectStatus,
                               p.ProjectManager,
                               p.Designer,
                               p.Completed,
                               p.Createdate,
                               p.CompletedDate,
                               p.BookDate,
                               p.ApproxValue,
                               p.EndUserCompany,
                               p.EndUserLocation,
                               p.SalesTerritory,
                               p.PrimarySalesperson,
                               p.Invoices,
                               p.Payments,
                               p.LaborCost,
                               p.InventoryCost,
                               p.ActualLaborCost,
                               p.EmployeeCost,
                               p.Commissions,
                               p.JournalCost,
                               p.Discounts,
                               p.Deposits,
                               p.Sale,
                               p.GST,
                               p.PST,
                               p.SalesTax,
                               p.CommissionableIncome,
                               p.NonCommissionableIncome,
                               p.UseTax,
                               p.CommissionableCost_PO,
                               p.CommissionableCost_JC,
                               p.EstimatedTotal,
                               p.EstimatedPOTax,
                               p.ProductCost,
                               p.ProductTax,
                               p.EstimatedBOMSale,
                               p.EstimatedBOMTax,
                               p.EstimatedBOMCost,
                               p.EstimatedBOMProfit
                           })
                        : (from p in context.vwAccountingProjects
                           select new
                           {
                               p.ProjectId,
                               p.ProjectName,
                               p.ProjectType,
                               p.ProjectStatus,
                               p.ProjectManager,
                               p.Designer,
                               p.Completed,
                               p.Createdate,
                               p.CompletedDate,
                               p.BookDate,
                               p.ApproxValue,
                               p.EndUserCompany,
                               p.EndUserLocation,
                               p.SalesTerritory,
                               p.PrimarySalesperson,
                               p.Invoices,
                               p.Payments,
                               p.LaborCost,
                               p.InventoryCost,
                               p.ActualLaborCost,
                               p.EmployeeCost,
                               p.Commissions,
                               p.JournalCost,
                               p.Discounts,
                               p.Deposits,
                               p.Sale,
                               p.GST,
                               p.PST,
                               p.SalesTax,
                               p.CommissionableIncome,
                               p.NonCommissionableIncome,
                               p.UseTax,
                               p.CommissionableCost_PO,
                               p.CommissionableCost_JC,
                               p.EstimatedTotal,
                               p.EstimatedPOTax,
                               p.ProductCost,
                               p.ProductTax,
                               p.EstimatedBOMSale,
                               p.EstimatedBOMTax,
                               p.EstimatedBOMCost,
                               p.EstimatedBOMProfit
                           });

                    // The database work is awaited, so the UI thread stays responsive. The
                    // continuation returns to the UI context, which lets the grid be touched
                    // afterward.
                    var financialDataList = await financialData.ToListAsync();

                    // The mapping runs in memory. Null strings become "" and trailing spaces are
                    // trimmed, so grid search and sorting see clean text. CommissionableCost
                    // combines the PO and JC parts; for example, 1200 plus 300 gives 1500.
                    // Completed is converted to a bool for the check column.
                    dataSource = financialDataList.Select(i => new ProjectProfitData()
                    {
                        ProjectId = i.ProjectId,
                        ProjectName = (i.ProjectName ?? "").TrimEnd(),
                        ProjectType = (i.ProjectType ?? "").TrimEnd(),
                        ProjectStatus = (i.ProjectStatus ?? "").TrimEnd(),
                        ProjectManager = (i.ProjectManager ?? "").TrimEnd(),
                        Designer = (i.Designer ?? "").TrimEnd(),
                        Completed = Convert.ToBoolean(i.Completed),
                        CreateDate = i.Createdate,
                        CompletedDate = i.CompletedDate,
                        BookDate = i.BookDate,
                        ApproxValue = i.ApproxValue,
                        EndUserCompany = (i.EndUserCompany ?? "").TrimEnd(),
                        EndUserLocation = (i.EndUserLocation ?? "").TrimEnd(),
                        SalesTerritory = (i.SalesTerritory ?? "").TrimEnd(),
                        PrimarySalesperson = (i.PrimarySalesperson ?? "").TrimEnd(),
                        Invoices = i.Invoices,
                        Payments = i.Payments,
                        LaborCost = i.LaborCost,
                        InventoryCost = i.InventoryCost,
                        ActualLaborCost = i.ActualLaborCost,
                        EmployeeCost = i.EmployeeCost,
                        Commissions = i.Commissions,
                        JournalCost = i.JournalCost,
                        Discounts = i.Discounts,
                        Deposits = i.Deposits,
                        Sale = i.Sale,
                        GST = i.GST,
                        PST = i.PST,
                        SalesTax = i.SalesTax,
                        CommissionableIncome = i.CommissionableIncome,
                        NonCommissionableIncome = i.NonCommissionableIncome,
                        UseTax = i.UseTax,
                        CommissionableCost = i.CommissionableCost_PO + i.CommissionableCost_JC,
                        EstimatedTotal = i.EstimatedTotal,
                        EstimatedPOTax = i.EstimatedPOTax,
                        ProductCost = i.ProductCost,
                        ProductTax = i.ProductTax,
                        EstimatedBOMSale = i.EstimatedBOMSale,
                        EstimatedBOMTax = i.EstimatedBOMTax,
                        EstimatedBOMCost = i.EstimatedBOMCost,
                        EstimatedBOMProfit = i.EstimatedBOMProfit
                    }).ToList();
                }

                // The grid is bound only after every row has been mapped, so it never shows a
                // partial list.
                gridProjectProfitAnalysis.DataSource = dataSource;
            }
            catch (Exception e)
            {
                // StartupCrashLog.Describe(e) adds the exception details to the text so the user
                // can pass them on.
                DevExpress.XtraEditors.XtraMessageBox.Show("Error retrieving data. Please contact support with error information." + Environment.NewLine + StartupCrashLog.Describe(e), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Opens the focused row's project. A negative row handle marks a special row rather than a
        /// data row, so it is ignored. Any exception from the conversion or from opening the window
        /// is swallowed with no message.
        /// </summary>
        private void viewProjectProfitAnalysis_DoubleClick(object sender, EventArgs e)
        {
            if (viewProjectProfitAnalysis.FocusedRowHandle >= 0)
            {
                try
                {
                    int projectId = Convert.ToInt32(viewProjectProfitAnalysis.GetFocusedRowCellValue("ProjectId"));
                    subs.OpenProjectSubWindow(projectId, "");
                }
                catch { }
            }
        }

        #endregion

        /// <summary>
        /// Disposes designer-created components, then lets the base class dispose its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the ribbon: date editors, Run, and Print. It also builds a read-only grid of 46
        /// columns bound by FieldName to ProjectProfitData properties, including the computed
        /// TotalCost, Profit and percentage properties. Renaming a property requires updating the
        /// matching FieldName; colCompleteDate, for instance, binds "CompletedDate". Money columns
        /// use the "C2" format and ratio columns use "P2". This method also wires up the Load,
        /// ItemClick and DoubleClick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectProfitAnalysis));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barFromDate = new DevExpress.XtraBars.BarEditItem();
            this.dtFromDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barToDate = new DevExpress.XtraBars.BarEditItem();
            this.dtToDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barRun = new DevExpress.XtraBars.BarButtonItem();
            this.barPrint = new DevExpress.XtraBars.BarButtonItem();
            this.pbLoadingBar = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonGroupDateRange = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupRun = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonGroupPrint = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.gridTemplateControl1 = new mirevik.Grid_Template.GridTemplateControl();
            this.gridProjectProfitAnalysis = new DevExpress.XtraGrid.GridControl();
            this.viewProjectProfitAnalysis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesigner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApproxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndUserCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndUserLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesTerritory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLaborCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualLaborCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeposits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionableIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNonCommissionableIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommissionableCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimatedTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimatedPOTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimatedBOMSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimatedBOMTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimatedBOMCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimatedBOMProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfitMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimatedBOMProfitMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLoadingBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoadingBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjectProfitAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjectProfitAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadingBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.barFromDate,
            this.barToDate,
            this.barRun,
            this.barPrint});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 7;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dtFromDate,
            this.dtToDate,
            this.repositoryItemProgressBar1,
            this.pbLoadingBar});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Microsoft365;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1542, 81);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barFromDate
            // 
            this.barFromDate.Caption = "Completed From: ";
            this.barFromDate.Edit = this.dtFromDate;
            this.barFromDate.EditWidth = 150;
            this.barFromDate.Id = 1;
            this.barFromDate.Name = "barFromDate";
            // 
            // dtFromDate
            // 
            this.dtFromDate.AutoHeight = false;
            this.dtFromDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Name = "dtFromDate";
            // 
            // barToDate
            // 
            this.barToDate.Caption = "To: ";
            this.barToDate.Edit = this.dtToDate;
            this.barToDate.EditWidth = 150;
            this.barToDate.Id = 2;
            this.barToDate.Name = "barToDate";
            // 
            // dtToDate
            // 
            this.dtToDate.AutoHeight = false;
            this.dtToDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Name = "dtToDate";
            // 
            // barRun
            // 
            this.barRun.Caption = "Run Report";
            this.barRun.Id = 3;
            this.barRun.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barRun.ImageOptions.SvgImage")));
            this.barRun.Name = "barRun";
            this.barRun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barRun_ItemClick);
            // 
            // barPrint
            // 
            this.barPrint.Caption = "Print Final Profit Report";
            this.barPrint.Id = 4;
            this.barPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barPrint.ImageOptions.SvgImage")));
            this.barPrint.Name = "barPrint";
            this.barPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrint_ItemClick);
            // 
            // pbLoadingBar
            // 
            this.pbLoadingBar.Name = "pbLoadingBar";
            this.pbLoadingBar.Stopped = true;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonGroupDateRange,
            this.ribbonGroupRun,
            this.ribbonGroupPrint});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonGroupDateRange
            // 
            this.ribbonGroupDateRange.ItemLinks.Add(this.barFromDate);
            this.ribbonGroupDateRange.ItemLinks.Add(this.barToDate);
            this.ribbonGroupDateRange.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.ribbonGroupDateRange.Name = "ribbonGroupDateRange";
            this.ribbonGroupDateRange.Text = "Completed Between";
            // 
            // ribbonGroupRun
            // 
            this.ribbonGroupRun.ItemLinks.Add(this.barRun);
            this.ribbonGroupRun.Name = "ribbonGroupRun";
            this.ribbonGroupRun.Text = "Actions";
            // 
            // ribbonGroupPrint
            // 
            this.ribbonGroupPrint.ItemLinks.Add(this.barPrint);
            this.ribbonGroupPrint.Name = "ribbonGroupPrint";
            this.ribbonGroupPrint.Text = "ribbonPageGroup1";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // gridTemplateControl1
            // 
            this.gridTemplateControl1.Location = new System.Drawing.Point(5, 36);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1528, 867);
            // 
            // gridTemplateControl1.SplitContainer
            // 
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControl1.SplitContainer.Panel1
            // 
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControl1.SplitContainer.Panel2
            // 
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridProjectProfitAnalysis);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1528, 867);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 200;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 1;
            // 
            // gridProjectProfitAnalysis
            // 
            this.gridProjectProfitAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProjectProfitAnalysis.Location = new System.Drawing.Point(0, 0);
            this.gridProjectProfitAnalysis.MainView = this.viewProjectProfitAnalysis;
            this.gridProjectProfitAnalysis.MenuManager = this.ribbonControl1;
            this.gridProjectProfitAnalysis.Name = "gridProjectProfitAnalysis";
            this.gridProjectProfitAnalysis.Size = new System.Drawing.Size(1313, 867);
            this.gridProjectProfitAnalysis.TabIndex = 0;
            this.gridProjectProfitAnalysis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewProjectProfitAnalysis});
            // 
            // viewProjectProfitAnalysis
            // 
            this.viewProjectProfitAnalysis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProjectId,
            this.colProjectName,
            this.colProjectType,
            this.colProjectStatus,
            this.colProjectManager,
            this.colDesigner,
            this.colCompleted,
            this.colApproxValue,
            this.colEndUserCompany,
            this.colEndUserLocation,
            this.colSalesTerritory,
            this.colInvoices,
            this.colPayments,
            this.colLaborCost,
            this.colInventoryCost,
            this.colActualLaborCost,
            this.colEmployeeCost,
            this.colCommissions,
            this.colJournalCost,
            this.colDiscounts,
            this.colDeposits,
            this.colSale,
            this.colUseTax,
            this.colGST,
            this.colPST,
            this.colSalesTax,
            this.colCommissionableIncome,
            this.colNonCommissionableIncome,
            this.colCommissionableCost,
            this.colEstimatedTotal,
            this.colEstimatedPOTax,
            this.colProductCost,
            this.colEstimatedBOMSale,
            this.colEstimatedBOMTax,
            this.colEstimatedBOMCost,
            this.colEstimatedBOMProfit,
            this.colCreateDate,
            this.colCompleteDate,
            this.colBookDate,
            this.colTotalCost,
            this.colProfit,
            this.colProfitMargin,
            this.colPercentInvoiced,
            this.colPercentPaid,
            this.colEstimatedBOMProfitMargin,
            this.colSalesperson});
            this.viewProjectProfitAnalysis.GridControl = this.gridProjectProfitAnalysis;
            this.viewProjectProfitAnalysis.Name = "viewProjectProfitAnalysis";
            this.viewProjectProfitAnalysis.OptionsFind.AlwaysVisible = true;
            this.viewProjectProfitAnalysis.OptionsSelection.MultiSelect = true;
            this.viewProjectProfitAnalysis.OptionsView.ShowGroupPanel = false;
            this.viewProjectProfitAnalysis.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewProjectProfitAnalysis.DoubleClick += new System.EventHandler(this.viewProjectProfitAnalysis_DoubleClick);
            // 
            // colProjectId
            // 
            this.colProjectId.Caption = "Project ID";
            this.colProjectId.FieldName = "ProjectId";
            this.colProjectId.Name = "colProjectId";
            this.colProjectId.OptionsColumn.AllowEdit = false;
            this.colProjectId.OptionsColumn.ReadOnly = true;
            this.colProjectId.Visible = true;
            this.colProjectId.VisibleIndex = 0;
            // 
            // colProjectName
            // 
            this.colProjectName.Caption = "Project Name";
            this.colProjectName.FieldName = "ProjectName";
            this.colProjectName.Name = "colProjectName";
            this.colProjectName.OptionsColumn.AllowEdit = false;
            this.colProjectName.OptionsColumn.ReadOnly = true;
            this.colProjectName.Visible = true;
            this.colProjectName.VisibleIndex = 1;
            // 
            // colProjectType
            // 
            this.colProjectType.Caption = "Project Type";
            this.colProjectType.FieldName = "ProjectType";
            this.colProjectType.Name = "colProjectType";
            this.colProjectType.OptionsColumn.AllowEdit = false;
            this.colProjectType.OptionsColumn.ReadOnly = true;
            this.colProjectType.Visible = true;
            this.colProjectType.VisibleIndex = 2;
            // 
            // colProjectStatus
            // 
            this.colProjectStatus.Caption = "Project Status";
            this.colProjectStatus.FieldName = "ProjectStatus";
            this.colProjectStatus.Name = "colProjectStatus";
            this.colProjectStatus.OptionsColumn.AllowEdit = false;
            this.colProjectStatus.OptionsColumn.ReadOnly = true;
            this.colProjectStatus.Visible = true;
            this.colProjectStatus.VisibleIndex = 3;
            // 
            // colProjectManager
            // 
            this.colProjectManager.Caption = "Project Manager";
            this.colProjectManager.FieldName = "ProjectManager";
            this.colProjectManager.Name = "colProjectManager";
            this.colProjectManager.OptionsColumn.AllowEdit = false;
            this.colProjectManager.OptionsColumn.ReadOnly = true;
            this.colProjectManager.Visible = true;
            this.colProjectManager.VisibleIndex = 4;
            // 
            // colDesigner
            // 
            this.colDesigner.Caption = "Designer";
            this.colDesigner.FieldName = "Designer";
            this.colDesigner.Name = "colDesigner";
            this.colDesigner.OptionsColumn.AllowEdit = false;
            this.colDesigner.OptionsColumn.ReadOnly = true;
            this.colDesigner.Visible = true;
            this.colDesigner.VisibleIndex = 5;
            // 
            // colCompleted
            // 
            this.colCompleted.Caption = "Completed";
            this.colCompleted.FieldName = "Completed";
            this.colCompleted.Name = "colCompleted";
            this.colCompleted.OptionsColumn.AllowEdit = false;
            this.colCompleted.OptionsColumn.ReadOnly = true;
            this.colCompleted.Visible = true;
            this.colCompleted.VisibleIndex = 6;
            // 
            // colApproxValue
            // 
            this.colApproxValue.Caption = "Approx Value";
            this.colApproxValue.DisplayFormat.FormatString = "C2";
            this.colApproxValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colApproxValue.FieldName = "ApproxValue";
            this.colApproxValue.Name = "colApproxValue";
            this.colApproxValue.OptionsColumn.AllowEdit = false;
            this.colApproxValue.OptionsColumn.ReadOnly = true;
            this.colApproxValue.Visible = true;
            this.colApproxValue.VisibleIndex = 7;
            // 
            // colEndUserCompany
            // 
            this.colEndUserCompany.Caption = "End User Company";
            this.colEndUserCompany.FieldName = "EndUserCompany";
            this.colEndUserCompany.Name = "colEndUserCompany";
            this.colEndUserCompany.OptionsColumn.AllowEdit = false;
            this.colEndUserCompany.OptionsColumn.ReadOnly = true;
            this.colEndUserCompany.Visible = true;
            this.colEndUserCompany.VisibleIndex = 8;
            // 
            // colEndUserLocation
            // 
            this.colEndUserLocation.Caption = "End User Location";
            this.colEndUserLocation.FieldName = "EndUserLocation";
            this.colEndUserLocation.Name = "colEndUserLocation";
            this.colEndUserLocation.OptionsColumn.AllowEdit = false;
            this.colEndUserLocation.OptionsColumn.ReadOnly = true;
            this.colEndUserLocation.Visible = true;
            this.colEndUserLocation.VisibleIndex = 9;
            // 
            // colSalesTerritory
            // 
            this.colSalesTerritory.Caption = "Sales Territory";
            this.colSalesTerritory.FieldName = "SalesTerritory";
            this.colSalesTerritory.Name = "colSalesTerritory";
            this.colSalesTerritory.OptionsColumn.AllowEdit = false;
            this.colSalesTerritory.OptionsColumn.ReadOnly = true;
            this.colSalesTerritory.Visible = true;
            this.colSalesTerritory.VisibleIndex = 10;
            // 
            // colInvoices
            // 
            this.colInvoices.Caption = "Invoices";
            this.colInvoices.DisplayFormat.FormatString = "C2";
            this.colInvoices.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoices.FieldName = "Invoices";
            this.colInvoices.Name = "colInvoices";
            this.colInvoices.OptionsColumn.AllowEdit = false;
            this.colInvoices.OptionsColumn.ReadOnly = true;
            this.colInvoices.Visible = true;
            this.colInvoices.VisibleIndex = 11;
            // 
            // colPayments
            // 
            this.colPayments.Caption = "Payments";
            this.colPayments.DisplayFormat.FormatString = "C2";
            this.colPayments.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayments.FieldName = "Payments";
            this.colPayments.Name = "colPayments";
            this.colPayments.OptionsColumn.AllowEdit = false;
            this.colPayments.OptionsColumn.ReadOnly = true;
            this.colPayments.Visible = true;
            this.colPayments.VisibleIndex = 12;
            // 
            // colLaborCost
            // 
            this.colLaborCost.Caption = "Labor Cost";
            this.colLaborCost.DisplayFormat.FormatString = "C2";
            this.colLaborCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLaborCost.FieldName = "LaborCost";
            this.colLaborCost.Name = "colLaborCost";
            this.colLaborCost.OptionsColumn.AllowEdit = false;
            this.colLaborCost.OptionsColumn.ReadOnly = true;
            this.colLaborCost.Visible = true;
            this.colLaborCost.VisibleIndex = 13;
            // 
            // colInventoryCost
            // 
            this.colInventoryCost.Caption = "Inventory Cost";
            this.colInventoryCost.DisplayFormat.FormatString = "C2";
            this.colInventoryCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInventoryCost.FieldName = "InventoryCost";
            this.colInventoryCost.Name = "colInventoryCost";
            this.colInventoryCost.OptionsColumn.AllowEdit = false;
            this.colInventoryCost.OptionsColumn.ReadOnly = true;
            this.colInventoryCost.Visible = true;
            this.colInventoryCost.VisibleIndex = 14;
            // 
            // colActualLaborCost
            // 
            this.colActualLaborCost.Caption = "Actual Labor Cost";
            this.colActualLaborCost.DisplayFormat.FormatString = "C2";
            this.colActualLaborCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colActualLaborCost.FieldName = "ActualLaborCost";
            this.colActualLaborCost.Name = "colActualLaborCost";
            this.colActualLaborCost.OptionsColumn.AllowEdit = false;
            this.colActualLaborCost.OptionsColumn.ReadOnly = true;
            this.colActualLaborCost.Visible = true;
            this.colActualLaborCost.VisibleIndex = 15;
            // 
            // colEmployeeCost
            // 
            this.colEmployeeCost.Caption = "Employee Cost";
            this.colEmployeeCost.DisplayFormat.FormatString = "C2";
            this.colEmployeeCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEmployeeCost.FieldName = "EmployeeCost";
            this.colEmployeeCost.Name = "colEmployeeCost";
            this.colEmployeeCost.OptionsColumn.AllowEdit = false;
            this.colEmployeeCost.OptionsColumn.ReadOnly = true;
            this.colEmployeeCost.Visible = true;
            this.colEmployeeCost.VisibleIndex = 16;
            // 
            // colCommissions
            // 
            this.colCommissions.Caption = "Commissions";
            this.colCommissions.DisplayFormat.FormatString = "C2";
            this.colCommissions.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCommissions.FieldName = "Commissions";
            this.colCommissions.Name = "colCommissions";
            this.colCommissions.OptionsColumn.AllowEdit = false;
            this.colCommissions.OptionsColumn.ReadOnly = true;
            this.colCommissions.Visible = true;
            this.colCommissions.VisibleIndex = 17;
            // 
            // colJournalCost
            // 
            this.colJournalCost.Caption = "Journal Cost";
            this.colJournalCost.DisplayFormat.FormatString = "C2";
            this.colJournalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colJournalCost.FieldName = "JournalCost";
            this.colJournalCost.Name = "colJournalCost";
            this.colJournalCost.OptionsColumn.AllowEdit = false;
            this.colJournalCost.OptionsColumn.ReadOnly = true;
            this.colJournalCost.Visible = true;
            this.colJournalCost.VisibleIndex = 18;
            // 
            // colDiscounts
            // 
            this.colDiscounts.Caption = "Discounts";
            this.colDiscounts.DisplayFormat.FormatString = "C2";
            this.colDiscounts.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscounts.FieldName = "Discounts";
            this.colDiscounts.Name = "colDiscounts";
            this.colDiscounts.OptionsColumn.AllowEdit = false;
            this.colDiscounts.OptionsColumn.ReadOnly = true;
            this.colDiscounts.Visible = true;
            this.colDiscounts.VisibleIndex = 19;
            // 
            // colDeposits
            // 
            this.colDeposits.Caption = "Deposits";
            this.colDeposits.DisplayFormat.FormatString = "C2";
            this.colDeposits.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDeposits.FieldName = "Deposits";
            this.colDeposits.Name = "colDeposits";
            this.colDeposits.OptionsColumn.AllowEdit = false;
            this.colDeposits.OptionsColumn.ReadOnly = true;
            this.colDeposits.Visible = true;
            this.colDeposits.VisibleIndex = 20;
            // 
            // colSale
            // 
            this.colSale.Caption = "Sale";
            this.colSale.DisplayFormat.FormatString = "C2";
            this.colSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSale.FieldName = "Sale";
            this.colSale.Name = "colSale";
            this.colSale.OptionsColumn.AllowEdit = false;
            this.colSale.OptionsColumn.ReadOnly = true;
            this.colSale.Visible = true;
            this.colSale.VisibleIndex = 21;
            // 
            // colUseTax
            // 
            this.colUseTax.Caption = "Use Tax";
            this.colUseTax.DisplayFormat.FormatString = "C2";
            this.colUseTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUseTax.FieldName = "UseTax";
            this.colUseTax.Name = "colUseTax";
            this.colUseTax.OptionsColumn.AllowEdit = false;
            this.colUseTax.OptionsColumn.ReadOnly = true;
            this.colUseTax.Visible = true;
            this.colUseTax.VisibleIndex = 22;
            // 
            // colGST
            // 
            this.colGST.Caption = "GST";
            this.colGST.DisplayFormat.FormatString = "C2";
            this.colGST.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGST.FieldName = "GST";
            this.colGST.Name = "colGST";
            this.colGST.OptionsColumn.AllowEdit = false;
            this.colGST.OptionsColumn.ReadOnly = true;
            this.colGST.Visible = true;
            this.colGST.VisibleIndex = 23;
            // 
            // colPST
            // 
            this.colPST.Caption = "PST";
            this.colPST.DisplayFormat.FormatString = "C2";
            this.colPST.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPST.FieldName = "PST";
            this.colPST.Name = "colPST";
            this.colPST.OptionsColumn.AllowEdit = false;
            this.colPST.OptionsColumn.ReadOnly = true;
            this.colPST.Visible = true;
            this.colPST.VisibleIndex = 24;
            // 
            // colSalesTax
            // 
            this.colSalesTax.Caption = "Sales Tax";
            this.colSalesTax.DisplayFormat.FormatString = "C2";
            this.colSalesTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSalesTax.FieldName = "SalesTax";
            this.colSalesTax.Name = "colSalesTax";
            this.colSalesTax.OptionsColumn.AllowEdit = false;
            this.colSalesTax.OptionsColumn.ReadOnly = true;
            this.colSalesTax.Visible = true;
            this.colSalesTax.VisibleIndex = 25;
            // 
            // colCommissionableIncome
            // 
            this.colCommissionableIncome.Caption = "Commissionable Income";
            this.colCommissionableIncome.DisplayFormat.FormatString = "C2";
            this.colCommissionableIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCommissionableIncome.FieldName = "CommissionableIncome";
            this.colCommissionableIncome.Name = "colCommissionableIncome";
            this.colCommissionableIncome.OptionsColumn.AllowEdit = false;
            this.colCommissionableIncome.OptionsColumn.ReadOnly = true;
            this.colCommissionableIncome.Visible = true;
            this.colCommissionableIncome.VisibleIndex = 26;
            // 
            // colNonCommissionableIncome
            // 
            this.colNonCommissionableIncome.Caption = "Non Commissionable Income";
            this.colNonCommissionableIncome.DisplayFormat.FormatString = "C2";
            this.colNonCommissionableIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNonCommissionableIncome.FieldName = "NonCommissionableIncome";
            this.colNonCommissionableIncome.Name = "colNonCommissionableIncome";
            this.colNonCommissionableIncome.OptionsColumn.AllowEdit = false;
            this.colNonCommissionableIncome.OptionsColumn.ReadOnly = true;
            this.colNonCommissionableIncome.Visible = true;
            this.colNonCommissionableIncome.VisibleIndex = 27;
            // 
            // colCommissionableCost
            // 
            this.colCommissionableCost.Caption = "Commissionable Cost";
            this.colCommissionableCost.DisplayFormat.FormatString = "C2";
            this.colCommissionableCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCommissionableCost.FieldName = "CommissionableCost";
            this.colCommissionableCost.Name = "colCommissionableCost";
            this.colCommissionableCost.OptionsColumn.AllowEdit = false;
            this.colCommissionableCost.OptionsColumn.ReadOnly = true;
            this.colCommissionableCost.Visible = true;
            this.colCommissionableCost.VisibleIndex = 28;
            // 
            // colEstimatedTotal
            // 
            this.colEstimatedTotal.Caption = "Estimated Total";
            this.colEstimatedTotal.DisplayFormat.FormatString = "C2";
            this.colEstimatedTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstimatedTotal.FieldName = "EstimatedTotal";
            this.colEstimatedTotal.Name = "colEstimatedTotal";
            this.colEstimatedTotal.OptionsColumn.AllowEdit = false;
            this.colEstimatedTotal.OptionsColumn.ReadOnly = true;
            this.colEstimatedTotal.Visible = true;
            this.colEstimatedTotal.VisibleIndex = 29;
            // 
            // colEstimatedPOTax
            // 
            this.colEstimatedPOTax.Caption = "Estimated PO Tax";
            this.colEstimatedPOTax.DisplayFormat.FormatString = "C2";
            this.colEstimatedPOTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstimatedPOTax.FieldName = "EstimatedPOTax";
            this.colEstimatedPOTax.Name = "colEstimatedPOTax";
            this.colEstimatedPOTax.OptionsColumn.AllowEdit = false;
            this.colEstimatedPOTax.OptionsColumn.ReadOnly = true;
            this.colEstimatedPOTax.Visible = true;
            this.colEstimatedPOTax.VisibleIndex = 30;
            // 
            // colProductCost
            // 
            this.colProductCost.Caption = "Product Cost";
            this.colProductCost.DisplayFormat.FormatString = "C2";
            this.colProductCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductCost.FieldName = "ProductCost";
            this.colProductCost.Name = "colProductCost";
            this.colProductCost.OptionsColumn.AllowEdit = false;
            this.colProductCost.OptionsColumn.ReadOnly = true;
            this.colProductCost.Visible = true;
            this.colProductCost.VisibleIndex = 31;
            // 
            // colEstimatedBOMSale
            // 
            this.colEstimatedBOMSale.Caption = "Estimated BOM Sale";
            this.colEstimatedBOMSale.DisplayFormat.FormatString = "C2";
            this.colEstimatedBOMSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstimatedBOMSale.FieldName = "EstimatedBOMSale";
            this.colEstimatedBOMSale.Name = "colEstimatedBOMSale";
            this.colEstimatedBOMSale.OptionsColumn.AllowEdit = false;
            this.colEstimatedBOMSale.OptionsColumn.ReadOnly = true;
            this.colEstimatedBOMSale.Visible = true;
            this.colEstimatedBOMSale.VisibleIndex = 32;
            // 
            // colEstimatedBOMTax
            // 
            this.colEstimatedBOMTax.Caption = "Estimated BOM Tax";
            this.colEstimatedBOMTax.DisplayFormat.FormatString = "C2";
            this.colEstimatedBOMTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstimatedBOMTax.FieldName = "EstimatedBOMTax";
            this.colEstimatedBOMTax.Name = "colEstimatedBOMTax";
            this.colEstimatedBOMTax.OptionsColumn.AllowEdit = false;
            this.colEstimatedBOMTax.OptionsColumn.ReadOnly = true;
            this.colEstimatedBOMTax.Visible = true;
            this.colEstimatedBOMTax.VisibleIndex = 33;
            // 
            // colEstimatedBOMCost
            // 
            this.colEstimatedBOMCost.Caption = "Estimated BOM Cost";
            this.colEstimatedBOMCost.DisplayFormat.FormatString = "C2";
            this.colEstimatedBOMCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstimatedBOMCost.FieldName = "EstimatedBOMCost";
            this.colEstimatedBOMCost.Name = "colEstimatedBOMCost";
            this.colEstimatedBOMCost.OptionsColumn.AllowEdit = false;
            this.colEstimatedBOMCost.OptionsColumn.ReadOnly = true;
            this.colEstimatedBOMCost.Visible = true;
            this.colEstimatedBOMCost.VisibleIndex = 34;
            // 
            // colEstimatedBOMProfit
            // 
            this.colEstimatedBOMProfit.Caption = "Estimated BOM Profit";
            this.colEstimatedBOMProfit.DisplayFormat.FormatString = "C2";
            this.colEstimatedBOMProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstimatedBOMProfit.FieldName = "EstimatedBOMProfit";
            this.colEstimatedBOMProfit.Name = "colEstimatedBOMProfit";
            this.colEstimatedBOMProfit.OptionsColumn.AllowEdit = false;
            this.colEstimatedBOMProfit.OptionsColumn.ReadOnly = true;
            this.colEstimatedBOMProfit.Visible = true;
            this.colEstimatedBOMProfit.VisibleIndex = 35;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Create Date";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 30;
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.OptionsColumn.ReadOnly = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 36;
            this.colCreateDate.Width = 112;
            // 
            // colCompleteDate
            // 
            this.colCompleteDate.Caption = "Complete Date";
            this.colCompleteDate.FieldName = "CompletedDate";
            this.colCompleteDate.MinWidth = 30;
            this.colCompleteDate.Name = "colCompleteDate";
            this.colCompleteDate.OptionsColumn.AllowEdit = false;
            this.colCompleteDate.OptionsColumn.ReadOnly = true;
            this.colCompleteDate.Visible = true;
            this.colCompleteDate.VisibleIndex = 37;
            this.colCompleteDate.Width = 112;
            // 
            // colBookDate
            // 
            this.colBookDate.Caption = "Book Date";
            this.colBookDate.FieldName = "BookDate";
            this.colBookDate.MinWidth = 30;
            this.colBookDate.Name = "colBookDate";
            this.colBookDate.OptionsColumn.AllowEdit = false;
            this.colBookDate.OptionsColumn.ReadOnly = true;
            this.colBookDate.Visible = true;
            this.colBookDate.VisibleIndex = 38;
            this.colBookDate.Width = 112;
            // 
            // colTotalCost
            // 
            this.colTotalCost.Caption = "Total Cost";
            this.colTotalCost.DisplayFormat.FormatString = "C2";
            this.colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.MinWidth = 30;
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.OptionsColumn.AllowEdit = false;
            this.colTotalCost.OptionsColumn.ReadOnly = true;
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 39;
            this.colTotalCost.Width = 112;
            // 
            // colProfit
            // 
            this.colProfit.Caption = "Profit";
            this.colProfit.DisplayFormat.FormatString = "C2";
            this.colProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfit.FieldName = "Profit";
            this.colProfit.MinWidth = 30;
            this.colProfit.Name = "colProfit";
            this.colProfit.OptionsColumn.AllowEdit = false;
            this.colProfit.OptionsColumn.ReadOnly = true;
            this.colProfit.Visible = true;
            this.colProfit.VisibleIndex = 40;
            this.colProfit.Width = 112;
            // 
            // colProfitMargin
            // 
            this.colProfitMargin.Caption = "Profit Margin";
            this.colProfitMargin.DisplayFormat.FormatString = "P2";
            this.colProfitMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfitMargin.FieldName = "ProfitMargin";
            this.colProfitMargin.MinWidth = 30;
            this.colProfitMargin.Name = "colProfitMargin";
            this.colProfitMargin.OptionsColumn.AllowEdit = false;
            this.colProfitMargin.OptionsColumn.ReadOnly = true;
            this.colProfitMargin.Visible = true;
            this.colProfitMargin.VisibleIndex = 41;
            this.colProfitMargin.Width = 112;
            // 
            // colPercentInvoiced
            // 
            this.colPercentInvoiced.Caption = "Invoiced %";
            this.colPercentInvoiced.DisplayFormat.FormatString = "P2";
            this.colPercentInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPercentInvoiced.FieldName = "PercentInvoiced";
            this.colPercentInvoiced.MinWidth = 30;
            this.colPercentInvoiced.Name = "colPercentInvoiced";
            this.colPercentInvoiced.OptionsColumn.AllowEdit = false;
            this.colPercentInvoiced.OptionsColumn.ReadOnly = true;
            this.colPercentInvoiced.Visible = true;
            this.colPercentInvoiced.VisibleIndex = 42;
            this.colPercentInvoiced.Width = 112;
            // 
            // colPercentPaid
            // 
            this.colPercentPaid.Caption = "Paid %";
            this.colPercentPaid.DisplayFormat.FormatString = "P2";
            this.colPercentPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPercentPaid.FieldName = "PercentPaid";
            this.colPercentPaid.MinWidth = 30;
            this.colPercentPaid.Name = "colPercentPaid";
            this.colPercentPaid.OptionsColumn.AllowEdit = false;
            this.colPercentPaid.OptionsColumn.ReadOnly = true;
            this.colPercentPaid.Visible = true;
            this.colPercentPaid.VisibleIndex = 43;
            this.colPercentPaid.Width = 112;
            // 
            // colEstimatedBOMProfitMargin
            // 
            this.colEstimatedBOMProfitMargin.Caption = "Estimated BOM Profit Margin";
            this.colEstimatedBOMProfitMargin.DisplayFormat.FormatString = "P2";
            this.colEstimatedBOMProfitMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEstimatedBOMProfitMargin.FieldName = "EstimatedBOMProfitMargin";
            this.colEstimatedBOMProfitMargin.MinWidth = 30;
            this.colEstimatedBOMProfitMargin.Name = "colEstimatedBOMProfitMargin";
            this.colEstimatedBOMProfitMargin.OptionsColumn.AllowEdit = false;
            this.colEstimatedBOMProfitMargin.OptionsColumn.ReadOnly = true;
            this.colEstimatedBOMProfitMargin.Visible = true;
            this.colEstimatedBOMProfitMargin.VisibleIndex = 44;
            this.colEstimatedBOMProfitMargin.Width = 112;
            // 
            // colSalesperson
            // 
            this.colSalesperson.Caption = "Primary Salesperson";
            this.colSalesperson.FieldName = "PrimarySalesperson";
            this.colSalesperson.MinWidth = 30;
            this.colSalesperson.Name = "colSalesperson";
            this.colSalesperson.Visible = true;
            this.colSalesperson.VisibleIndex = 45;
            this.colSalesperson.Width = 112;
            // 
            // loadingBar
            // 
            this.loadingBar.Location = new System.Drawing.Point(5, 5);
            this.loadingBar.MenuManager = this.ribbonControl1;
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(1528, 27);
            this.loadingBar.StyleController = this.layoutControlMain;
            this.loadingBar.TabIndex = 3;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gridTemplateControl1);
            this.layoutControlMain.Controls.Add(this.loadingBar);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(2, 2);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1538, 908);
            this.layoutControlMain.TabIndex = 4;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutGroupMain
            // 
            this.layoutGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupMain.GroupBordersVisible = false;
            this.layoutGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLoadingBar,
            this.layoutItemGrid});
            this.layoutGroupMain.Name = "layoutGroupMain";
            this.layoutGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutGroupMain.Size = new System.Drawing.Size(1538, 908);
            this.layoutGroupMain.TextVisible = false;
            // 
            // layoutItemLoadingBar
            // 
            this.layoutItemLoadingBar.Control = this.loadingBar;
            this.layoutItemLoadingBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLoadingBar.Name = "layoutItemLoadingBar";
            this.layoutItemLoadingBar.Size = new System.Drawing.Size(1532, 31);
            this.layoutItemLoadingBar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemLoadingBar.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateControl1;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 31);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1532, 871);
            this.layoutItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemGrid.TextVisible = false;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.layoutControlMain);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 81);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1542, 912);
            this.pnlMain.TabIndex = 5;
            // 
            // ProjectProfitAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ProjectProfitAnalysis";
            this.Size = new System.Drawing.Size(1542, 993);
            this.Load += new System.EventHandler(this.ProjectProfitAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoadingBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjectProfitAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjectProfitAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadingBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// The row type shown in the grid. Stored properties are copied from the query. The
        /// computed properties are expression-bodied, so they are recalculated each time the grid
        /// reads them and always reflect the current stored values.
        /// </summary>
        private sealed class ProjectProfitData
        {
            public int ProjectId { get; set; }
            public string ProjectName { get; set; }
            public string ProjectType { get; set; }
            public string ProjectStatus { get; set; }
            public string ProjectManager { get; set; }
            public string Designer { get; set; }
            public bool Completed { get; set; }
            public DateTime CreateDate { get; set; }
            public DateTime? CompletedDate { get; set; }
            public DateTime? BookDate { get; set; }
            public decimal? ApproxValue { get; set; }
            public string EndUserCompany { get; set; }
            public string EndUserLocation { get; set; }
            public string SalesTerritory { get; set; }
            public string PrimarySalesperson { get; set; }
            public decimal Invoices { get; set; }
            public decimal Payments { get; set; }
            public decimal LaborCost { get; set; }
            public decimal InventoryCost { get; set; }
            public decimal ActualLaborCost { get; set; }
            public decimal EmployeeCost { get; set; }
            public decimal Commissions { get; set; }
            public decimal JournalCost { get; set; }
            public decimal Discounts { get; set; }
            public decimal Deposits { get; set; }
            public decimal Sale { get; set; }
            public decimal UseTax { get; set; }
            public decimal GST { get; set; }
            public decimal PST { get; set; }
            public decimal SalesTax { get; set; }
            public decimal CommissionableIncome { get; set; }
            public decimal NonCommissionableIncome { get; set; }
            public decimal CommissionableCost { get; set; }
            public decimal EstimatedTotal { get; set; }
            public decimal EstimatedPOTax { get; set; }
            public decimal ProductCost { get; set; }
            public decimal ProductTax { get; set; }
            public decimal EstimatedBOMSale { get; set; }
            public decimal EstimatedBOMTax { get; set; }
            public decimal EstimatedBOMCost { get; set; }
            public decimal EstimatedBOMProfit { get; set; }

            /// <summary>
            /// This is the sum of four stored costs. For example, labor 3000 + inventory 2000 +
            /// journal 500 + product 1500 gives 7000. ActualLaborCost, EmployeeCost and Commissions
            /// are not part of this sum.
            /// </summary>
            public decimal TotalCost => LaborCost + InventoryCost + JournalCost + ProductCost;

            /// <summary>
            /// Sales tax counts as revenue and use tax as a cost. For example, Sale 10000, SalesTax
            /// 500, TotalCost 7000 and UseTax 200 give a profit of 3300.
            /// </summary>
            public decimal Profit => Sale + SalesTax - TotalCost - UseTax;

            /// <summary>
            /// Margin is Profit over Sale plus SalesTax, rounded to four places, so it shows with
            /// two percent decimals under the "P2" column format. Example: Sale 10000, SalesTax 500,
            /// TotalCost 7000, UseTax 0 gives Profit 3500 and margin 3500 / 10500 = 0.33333, rounded
            /// to 0.3333. When Sale is zero or negative the margin is 0, which also avoids a divide
            /// by zero when SalesTax is zero.
            /// </summary>
            public decimal ProfitMargin => Sale > 0 ? Math.Round(Profit / (Sale + SalesTax), 4) : 0;

            /// <summary>
            /// Invoices are measured against Sale plus SalesTax, and the ratio is rounded to four
            /// places. When Sale is not positive the ratio is 0, even if invoices exist.
            /// </summary>
            public decimal PercentInvoiced => Sale > 0 ? Math.Round(Invoices / (Sale + SalesTax), 4) : 0;

            /// <summary>
            /// Deposits and Discounts count as paid along with Payments. Example: Payments 8000,
            /// Deposits 1000, Discounts 500 over Sale 10000 plus SalesTax 500 gives 9500 / 10500 =
            /// 0.9048. The result is not capped, so overpayment shows above 100%.
            /// </summary>
            public decimal PercentPaid => Sale > 0 ? Math.Round((Payments + Deposits + Discounts) / (Sale + SalesTax), 4) : 0;

            /// <summary>
            /// This follows the same pattern as ProfitMargin, using the BOM estimates. For example,
            /// EstimatedBOMProfit 2100 over EstimatedBOMSale 8000 plus EstimatedBOMTax 400 gives
            /// 2100 / 8400 = 0.25, shown as 25.00%. The result is 0 when the estimated sale is not
            /// positive.
            /// </summary>
            public decimal EstimatedBOMProfitMargin => EstimatedBOMSale > 0 ? Math.Round(EstimatedBOMProfit / (EstimatedBOMSale + EstimatedBOMTax), 4) : 0;
        }
    }
}
