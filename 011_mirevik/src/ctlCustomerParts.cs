/*
 * A user control for one company that lets the user choose a source (quote, order or PO items), a
 * date range and whether to include all locations, then builds a SQL query and loads its rows into
 * a grid. On load the period list is filled and defaults are set. Changing the period rewrites the
 * start and end dates. The Load button picks the view, lets BuildQuery append the filters, and
 * awaits the grid binding with the button disabled. Double-clicking a row opens its project.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using mirevik.Grid_Template;

namespace mirevik
{
    public partial class ctlCustomerParts : UserControl
    {
        /// <summary>
        /// Set once by the constructor and put into the company filter of every query.
        /// </summary>
        private int CompanyID;

        public ctlCustomerParts(int CID)
        {
            InitializeComponent();
            this.CompanyID = CID;
        }

        private void ctlCustomerParts_Load(object sender, EventArgs e)
        {
            string[] dateRange = { "This Year", "Last Year", "All" };
            this.cboPeriod.Items.AddRange(dateRange);

            // Setting the period here raises barPeriod_EditValueChanged, which fills the start and
            // end dates for this year.
            this.barPeriod.EditValue = "This Year";
            this.barSource.EditValue = "Quote";
        }

        private void barPeriod_EditValueChanged(object sender, EventArgs e)
        {
            switch (barPeriod.EditValue)
            {
                case "This Year":
                    this.barStartDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
                    this.barEndDate.EditValue = DateTime.Now;
                    break;
                case "Last Year":
                    this.barStartDate.EditValue = new DateTime(DateTime.Now.Year - 1, 1, 1);
                    // Only the date part of the end date is used, because BuildQuery formats dates
                    // as yyyy-MM-dd.
                    this.barEndDate.EditValue = new DateTime(DateTime.Now.Year - 1, 12, 31);
                    break;
                case "All":
                    // With null dates, BuildQuery adds no date conditions, so every date is
                    // included.
                    this.barStartDate.EditValue = null;
                    this.barEndDate.EditValue = null;
                    break;
            }
        }

        private async void barLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            viewCompanyPartSearch.LoadingPanelVisible = true;
            this.barLoad.Enabled = false;

            string sql = string.Empty;

            switch (barSource.EditValue as string)
            {
                case "Quote":
                    // Each prefix ends in "WHERE " because BuildQuery appends its conditions
                    // straight after it.
                    sql = "Select * from CompanyQuoteItemsView WHERE ";
                    break;
                case "Order":
                    sql = "Select * from CompanyOrderItemsView WHERE ";
                    break;
                case "PO":
                    sql = "Select * from CompanyPOItemsView WHERE ";
                    break;
            }

            sql = this.BuildQuery(sql);

            try
            {
                // Removes the previous load's columns before binding the new result.
                this.viewCompanyPartSearch.Columns.Clear();
                await subs.BindDevXSQLGridAsync(gridCompanyPartSearch, viewCompanyPartSearch, sql, null, null, false, null, this.sqlGridTemplateCompanyParts);
            }
            finally
            {
                viewCompanyPartSearch.LoadingPanelVisible = false;
                this.barLoad.Enabled = true;
            }
        }

        /// <summary>
        /// Example: both dates set, locations unchecked, CompanyID 42 gives "OrderBookDate &gt;=
        /// 'start' AND OrderBookDate &lt;= 'end' AND CompanyID = 42".
        /// </summary>
        private string BuildQuery(string query)
        {
            bool blnWhere = false;

            if (this.barStartDate.EditValue != null)
            {
                DateTime StartDate = Convert.ToDateTime(this.barStartDate.EditValue);
                query += $"OrderBookDate >= '{StartDate:yyyy-MM-dd}' ";
                blnWhere = true;
            }

            if (this.barEndDate.EditValue != null)
            {
                DateTime EndDate = Convert.ToDateTime(this.barEndDate.EditValue);

                if (blnWhere)
                    query += "AND ";

                query += $"OrderBookDate <= '{EndDate:yyyy-MM-dd}' ";
                blnWhere = true;
            }

            // The company condition is always added, so an AND is needed only after a date
            // condition.
            if (blnWhere) query += "AND ";

            if (this.chkLocations.Checked)
            {
                // Matches every company row with the same CompanyName as this company.
                query += $"CompanyID IN ( SELECT CompanyID FROM Companies WHERE CompanyName = (SELECT CompanyName FROM Companies WHERE CompanyID = {this.CompanyID}))";
            }
            else
            {
                query += $"CompanyID = {this.CompanyID}";
            }

            return query;
        }

        private void viewCompanyPartSearch_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                int ProjectID = Convert.ToInt32(viewCompanyPartSearch.GetRowCellValue(e.RowHandle, "ProjectID"));
                // Only a positive project id opens a project window.
                if (ProjectID > 0)
                    subs.OpenProjectSubWindow(ProjectID, "ProjectInformation");
            }
        }
    }
}
