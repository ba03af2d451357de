/*
 * Shows the sales lead records of one parent record in a grid. Loading the control runs a SQL
 * command through a shared binding helper, and double-clicking a row opens an edit window for that
 * lead, whose callback reloads the same grid.
 */
using DevExpress.XtraGrid.Views.Grid;
using mirevik;
using System;
using System.Windows.Forms;

namespace mirevik
{
    public partial class hstSalesLeads : DevExpress.XtraEditors.XtraUserControl
    {
        private int ParentRecordID;
        private HistoryType hType;
        private int CorpDivID;

        public hstSalesLeads(HistoryType historyType, int objectID, int cDivID)
        {
            InitializeComponent();
            ParentRecordID = objectID;
            CorpDivID = cDivID;
        }

        private async void hstSalesLeads_Load(object sender, EventArgs e)
        {
            await LoadLeadHistory();
        }

        private async System.Threading.Tasks.Task LoadLeadHistory()
        {
            viewContactLeadHistory.LoadingPanelVisible = true;
            try
            {
                // The parent ID is appended as the command's argument, so ParentRecordID 42 gives
                // "LoadLeadHistoryRecords 42".
                string sql = string.Format("LoadLeadHistoryRecords {0}", ParentRecordID);

                await subs.BindDevXSQLGridAsync(gridLeadHistory, viewContactLeadHistory, sql, null, null, false, null, sqlGridTemplateLeadHistory);
            }
            finally
            {
                // Runs in finally so the loading panel is hidden even when binding throws.
                viewContactLeadHistory.LoadingPanelVisible = false;
            }
        }

        private void viewContactLeadHistory_RowClick(object sender, RowClickEventArgs e)
        {
            // Only double clicks count, and negative row handles are not data rows, so they are
            // skipped.
            if (e.Clicks == 2 && e.RowHandle >= 0)
            {
                int salesLeadID = (int)viewContactLeadHistory.GetRowCellValue(e.RowHandle, "SalesLeadID");

                // The callback reuses LoadLeadHistory, so the grid can show the window's changes.
                subs.AddDXToolWindow(new ctlNewLead(CorpDivID, ParentRecordID, salesLeadID), "New / Edit Lead", async (s, args) => await LoadLeadHistory());
            }
        }
    }
}
