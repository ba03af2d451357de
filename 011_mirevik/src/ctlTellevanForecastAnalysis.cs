/*
 * Shows a per-user forecast grid that joins opportunity data with a side table of forecast values,
 * and writes cell edits straight back to the database. On load and on the header Refresh button,
 * LoadGrid first adds a TelleVanForecastValues row for each opportunity that lacks one, so the
 * inner join keeps those projects. It then queries only projects listed for the logged-in user in
 * ProjectAccess, binds the rows, and hands the same SQL, with the user ID filled in, to the
 * template control. Each edited cell is routed by its field name to an UPDATE on either the
 * forecast table or Projects.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlTellevanForecastAnalysis : DevExpress.XtraEditors.XtraUserControl
    {
        public ctlTellevanForecastAnalysis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the first load when the control's Load event fires.
        /// </summary>
        private async void TellevanForecastAnalysis_Load(object sender, EventArgs e) 
        {
            await LoadGrid();
        }

        /// <summary>
        /// Dapper fills these by column name, so each property must match a SELECT column or alias
        /// (EndUser comes from C.CompanyName AS EndUser) and a grid FieldName.
        /// </summary>
        public sealed class TelleVanForecastRow
        {
            public int ProjectID { get; set; }
            public string ProjectName { get; set; }
            public string EndUser { get; set; }
            public string OppNotes { get; set; }
            public string PrimaryContact { get; set; }
            public decimal? ApproxValue { get; set; }
            public decimal? ApproxProfit { get; set; }
            public decimal? ProbabilityPercent { get; set; }
            public DateTime? DecisionDate { get; set; }
            public string PrimarySalesperson { get; set; }
            public string LeadSource { get; set; }
            public decimal SSNET { get; set; }
            public decimal HCNet { get; set; }
            public decimal AmscorNet { get; set; }
            public decimal OtherNet { get; set; }
            public decimal Month1Percent { get; set; }
            public decimal Month2Percent { get; set; }
            public decimal Month3Percent { get; set; }
            public string Product { get; set; }
        }

        /// <summary>
        /// The order matters: missing forecast rows are inserted before the query, because the
        /// INNER JOIN would otherwise drop those projects from the grid.
        /// </summary>
        private async Task LoadGrid() {

            // ProbabilityPercent arrives as a whole percent; dividing by 100 lets the column's
            // "p2" format show it, e.g. 75 becomes 0.75 and displays as 75.00 %.
            int percent = 100;

            viewTellevanForecastReport.LoadingPanelVisible = true;

            //  Refresh the model so any past records that are missing a forecast record 
            //  get a Tellevan Forecast record
             await InsertTelleVanForecastValuesAsync();

            // Generate SQL 
            string sql = @"SELECT 
                        C.ProjectID,
                        C.ProjectName,
                        C.CompanyName AS EndUser,
                        C.OppNotes,
                        C.PrimaryContact,
                        C.ApproxValue,
                        C.ApproxProfit,
                        C.ProbabilityPercent,
                        C.DecisionDate,
                        C.PrimarySalesperson,
                        S.SSNET,
                        S.HCNet,
                        S.AmscorNet,
                        S.OtherNet,
                        S.Month1Percent,
                        S.Month2Percent,
                        S.Month3Percent,
                        S.Product,
                        S.LeadSource
                        FROM CurrentOpportunitiesNew2 C
                        INNER JOIN TelleVanForecastValues S ON S.ProjectID = C.ProjectID
                         WHERE C.ProjectID IN 
                        (
                         SELECT ProjectID
                         FROM ProjectAccess
                         WHERE userID = @UserID
                        )
                        ORDER BY DecisionDate";

            List<TelleVanForecastRow> rows;
            // The context is created with the logged-in user's ID, and Dapper runs on the
            // context's own connection, which is released when the context is disposed.
            using (var context = new EMDataContext(Globals.ConnectionString, ((EMObject)Globals.LoggedInUser).ID))
            {
                var conn = context.Database.GetDbConnection();
                // The connection taken from the context may not be open yet, so it is opened
                // before the query runs on it.
                if (conn.State != System.Data.ConnectionState.Open)
                    await conn.OpenAsync();

                // The anonymous object's UserID property supplies the @UserID parameter in the
                // SQL.
                rows = (await Dapper.SqlMapper.QueryAsync<TelleVanForecastRow>(
                    conn,
                    sql,
                    new
                    {
                        UserID = ((EMObject)Globals.LoggedInUser).ID
                    })).ToList();
            }
            // Prepare the rows 
            foreach (var row in rows)
            {
                // Rows without a probability keep null rather than being scaled.
                if (row.ProbabilityPercent != null)
                {
                    row.ProbabilityPercent = row.ProbabilityPercent / percent;
                }
            }

            // Bind the results 
            this.gridTellevanForecastReport.DataSource = rows;

            // Set template's SQL (use SQLQuery property on the template control)
            this.sqlGridTemplateSSForecast.SQLQuery = sql.Replace("@UserID", ((EMObject)Globals.LoggedInUser).ID.ToString());


            // Hidden only after the grid's data source and the template's SQL are set.
            viewTellevanForecastReport.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Only ProjectID is inserted, so the other columns get the table's defaults. DISTINCT
        /// stops a project listed more than once in the view from being inserted twice, and NOT
        /// EXISTS skips projects that already have a row, so a repeat call inserts nothing. The
        /// insert is not limited to the user's projects.
        /// </summary>
        private async Task InsertTelleVanForecastValuesAsync()
        {
            using (var context = new EMDataContext(
                Globals.ConnectionString,
                ((EMObject)Globals.LoggedInUser).ID
            ))
            {
                await context.Database.ExecuteSqlRawAsync(@"
                            INSERT INTO TelleVanForecastValues (ProjectID)
                            SELECT DISTINCT c.ProjectID
                            FROM CurrentOpportunitiesNew2 c
                            WHERE NOT EXISTS (
                                SELECT 1
                                FROM TelleVanForecastValues s
                                WHERE s.ProjectID = c.ProjectID
                            );
                        ");
            }
        }

        /// <summary>
        /// Header buttons are told apart by Tag; the Refresh button's tag is "btnRefresh". A null
        /// or unknown tag matches no case and does nothing.
        /// </summary>
        private async void layoutGroupGrid_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var btnName = e.Button.Properties.Tag?.ToString();

            switch (btnName)
            {
                case "btnRefresh":
                    await LoadGrid();
                break;
            }
        }

        /// <summary>
        /// Each committed edit is written at once with its own UPDATE, keyed by the row's
        /// ProjectID. Field names that are not listed below, such as the read-only columns, are not
        /// written.
        /// </summary>
        private async void viewTellevanForecastReport_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var curRow = this.viewTellevanForecastReport.GetRow(e.RowHandle) as TelleVanForecastRow;
            if (curRow == null)
                return;

            string col = e.Column.FieldName;

            switch (col)
            {
                case "SSNET":
                case "HCNet":
                case "AmscorNet":
                case "OtherNet":
                case "Month1Percent":
                case "Month2Percent":
                case "Month3Percent":
                case "Product":
                case "LeadSource":
                    // The column name doubles as the database column, so a grid FieldName listed
                    // here must match a TelleVanForecastValues column exactly.
                    await UpdateColumnAsync("TelleVanForecastValues", col, "ProjectID", curRow.ProjectID, e.Value);
                    break;

                // Notes and decision date are shown from the opportunity view but are stored on
                // Projects, so they are written there. The grid already holds the new value, so no
                // reload is needed.
                case "OppNotes":
                    await UpdateColumnAsync("Projects", "OppNotes", "ProjectID", curRow.ProjectID, e.Value);
                    break;                
                
                case "DecisionDate":
                    await UpdateColumnAsync("Projects", "DecisionDate", "ProjectID", curRow.ProjectID, e.Value);
                    break;
            }
            
        }

        private async Task UpdateColumnAsync(string tableName,string columnName,string keyColumn,object keyValue,object newValue)
        {
            string sql =
                $@"UPDATE {tableName}
                   SET {columnName} = @p0
                   WHERE {keyColumn} = @p1";

            // A cleared cell gives null, which becomes DBNull so the column is set to NULL.
            object p0 = newValue ?? DBNull.Value;
            object p1 = keyValue;

            using (var context = new EMDataContext(
                Globals.ConnectionString,((EMObject)Globals.LoggedInUser).ID))
            {
                await context.Database.ExecuteSqlRawAsync(sql, p0, p1);
            }
        }

        private void viewTellevanForecastReport_RowClick(object sender, RowClickEventArgs e)
        {
            var row = this.viewTellevanForecastReport.GetRow(e.RowHandle) as TelleVanForecastRow;
            // Only a double-click on a data row opens the project. Rows that are not forecast rows
            // give null from GetRow and are skipped.
            if (e.Clicks == 2 && row != null)
            {
                subs.OpenProjectSubWindow(row.ProjectID, "ProjectInformation");
            }
        }

        /// <summary>
        /// When the notes memo editor opens, it is enlarged so longer notes can be read.
        /// </summary>
        private void viewTellevanForecastReport_ShownEditor(object sender, System.EventArgs e)
        {
            var view = (GridView)sender;
            BaseEdit editor = view.ActiveEditor;
            var memoEdit = editor as MemoEdit; 

            if (memoEdit != null)
            {
                // For example, a 20 by 112 cell editor becomes 120 by 448.
                memoEdit.Height *= 6;
                memoEdit.Width *= 4;
                int gridBottom = view.GridControl.Height;
                int editorBottom = memoEdit.Bottom;
                // If the enlarged editor runs past the grid's height, it is moved up by the
                // overflow; a bottom of 1050 in a 1007-high grid shifts it up by 43. Only the
                // vertical position is adjusted.
                if (editorBottom > gridBottom)
                {
                    int overlap = editorBottom - gridBottom;
                    Point loc = memoEdit.Location;
                    memoEdit.Location = new Point(loc.X,loc.Y - overlap);
                }
            }
        }
    }
}
