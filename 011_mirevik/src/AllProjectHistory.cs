/*
 * A DevExpress user control that shows one project's combined history in a single read-only grid.
 * On Load it runs ten stored-procedure queries in parallel, each on its own connection, merges
 * their rows into one DataTable under a lock, and binds that table to the grid. Double-clicking a
 * row reads its Type and RecordID cells, and OpenRecord opens the matching viewer for that kind of
 * record. The project id given to the constructor is used both in the queries and when opening
 * notes and follow-ups.
 */
using mirevik.Grid_Template;
using mirevik.Project.Action_Items;
using jalvoTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
 
namespace mirevik
{
    public class AllProjectHistory : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set once in the constructor, after InitializeComponent, and read by the queries and by
        /// OpenRecord.
        /// </summary>
        private readonly int projectId = 0;
        private GridTemplateControl gridTemplateAllProjHistory;
        private DevExpress.XtraGrid.GridControl gridFullProjectHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFullProjectHistory;
        private IContainer components = null;

        public AllProjectHistory(int projectID)
        {
            InitializeComponent();
            this.projectId = projectID; 
        }


        /// <summary>
        /// The grid is bound only after every query has finished; if any query throws, the awaited
        /// task faults here.
        /// </summary>
        private async void AllProjectHistory_Load(object sender, EventArgs e)
        {   
            DataTable dtHistory = await LoadHistoryGrid();
            gridFullProjectHistory.DataSource = dtHistory ;
            this.gridFullProjectHistory.Refresh();
        }

        private async Task<DataTable> LoadHistoryGrid()
        {
            // A placeholder only: it is replaced by an empty copy of the schema of whichever query
            // result is merged first.
            DataTable dt = new DataTable("ProjectFullHistory");
            string connectionString = Functions.ADONet; 

            // Each entry is a procedure name followed by the project id, run as the command text.
            List<string> queries = new List<string>()
            {
                $"LoadProjectActionItemHistory {this.projectId}",
                $"LoadProjectNoteHistory {this.projectId}",
                $"LoadProjectFollowUpHistory {this.projectId}",
                $"LoadProjectDocumentationHistory {this.projectId}",
                $"LoadProjectPhoneCallHistory {this.projectId}",
                $"LoadProjectCalendarEventHistory {this.projectId}",
                $"LoadProjectSupportIncidentHistory {this.projectId}",
                $"LoadProjectServiceTicketHistory {this.projectId}",
                $"LoadProjectImplementationItemHistory {this.projectId}",
                $"LoadProjectStatusChangeHistory {this.projectId}"
            };

            // These two locals are shared by all the parallel tasks and are only touched inside
            // the lock.
            object lockObject = new object();
            bool schemaInitialized = false;

            // Each query runs on a thread-pool task with its own connection, so the rows in the
            // merged table follow completion order, not the order of this list.
            var tasks = queries.Select(query => Task.Run(async () =>
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlCommand command = new SqlCommand(query, connection))
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    DataTable tempTable = new DataTable();
                    await connection.OpenAsync();
                    adapter.Fill(tempTable);
                    lock (lockObject)
                    {
                        // The first result to arrive supplies the column layout, and later results
                        // are imported into it, so the procedures need matching column sets.
                        if (!schemaInitialized)
                        {
                            dt = tempTable.Clone();
                            schemaInitialized = true;
                        }
                        foreach (DataRow row in tempTable.Rows)
                        {
                            dt.ImportRow(row);
                        }
                    }
                }
            }));

            // Task.WhenAll faults if any task fails, so either all rows are returned or an
            // exception reaches the Load handler.
            await Task.WhenAll(tasks);
            return dt;
        }

        private void viewFullProjectHistory_DoubleClick(object sender, EventArgs e)
        {
            if (viewFullProjectHistory.GetFocusedRow() != null)
            {
                // The Type value is trimmed of trailing spaces before matching, so a padded value
                // such as "Note   " still matches "Note".
                string strType = viewFullProjectHistory.GetFocusedRowCellValue("Type")?.ToString();
                // Convert.ToInt32 of a missing cell value gives 0, which the check below treats as
                // no record.
                int iRecordId = Convert.ToInt32(viewFullProjectHistory.GetFocusedRowCellValue("RecordID"));

                if (!string.IsNullOrEmpty(strType) && iRecordId != 0)
                {
                    OpenRecord(strType.TrimEnd(), iRecordId);
                }
            }
        }

        private void OpenRecord(string type, int recordId)
        {
            // Phone calls, calendar events, implementation items and any unlisted type are
            // ignored.
            switch (type)
            {
                case "Action Item":
                    ctlActionItemDetails ctlActionItem = new ctlActionItemDetails(recordId, ctlActionItemDetails.ActionItemState.Viewing, false);
                    subs.AddDXToolWindow(ctlActionItem, "View Action Item");
                    break;
                case "Note":
                    subs.OpenNote(HistoryType.Project, recordId, projectId);
                    break;
                case "Follow-Up":
                    // AssignedTo is unboxed as int when present; a DBNull in the focused row is
                    // passed as a null assignee.
                    object assignedTo = viewFullProjectHistory.GetFocusedRowCellValue("AssignedTo");
                    ctlFollowUp ctlFollowUp = new ctlFollowUp(HistoryType.Project, recordId, projectId, (assignedTo == null || assignedTo == DBNull.Value) ? null : new int?((int)assignedTo));
                    subs.AddDXToolWindow(ctlFollowUp, "Follow-Up");
                    break;
                case "Document":
                    // The document is looked up by table, key column and parent column names,
                    // using the record id.
                    Document document = DocumentManager.GetDocumentFromMirevikDocument("ProjectDocuments", "ProjectDocumentID", "ProjectID", recordId, DocumentMapping.DocumentTypes.Project);
                    DocumentManager.OpenDocument(document);
                    break;
                case "Phone Call":
                    break;
                case "Calendar Event":
                    break;
                case "Help Desk Incident":
                    subs.OpenHDSubWindow(recordId);
                    break;
                case "Service Ticket":
                    subs.STicket(recordId);
                    break;
                case "Implementation Item":
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Places the grid in the second panel of the template's split container and makes the view
        /// read-only, with a find panel that filters rows; the Load and DoubleClick handlers are
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridTemplateAllProjHistory = new mirevik.Grid_Template.GridTemplateControl();
            this.gridFullProjectHistory = new DevExpress.XtraGrid.GridControl();
            this.viewFullProjectHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAllProjHistory.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAllProjHistory.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAllProjHistory.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateAllProjHistory.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateAllProjHistory.SplitContainer.SuspendLayout();
            this.gridTemplateAllProjHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFullProjectHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFullProjectHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // gridTemplateAllProjHistory
            // 
            this.gridTemplateAllProjHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAllProjHistory.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAllProjHistory.Name = "gridTemplateAllProjHistory";
            this.gridTemplateAllProjHistory.Size = new System.Drawing.Size(1001, 534);
            // 
            // gridTemplateAllProjHistory.SplitContainer
            // 
            this.gridTemplateAllProjHistory.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAllProjHistory.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAllProjHistory.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAllProjHistory.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateAllProjHistory.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateAllProjHistory.SplitContainer.Panel1
            // 
            this.gridTemplateAllProjHistory.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAllProjHistory.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateAllProjHistory.SplitContainer.Panel2
            // 
            this.gridTemplateAllProjHistory.SplitContainer.Panel2.Controls.Add(this.gridFullProjectHistory);
            this.gridTemplateAllProjHistory.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAllProjHistory.SplitContainer.Size = new System.Drawing.Size(1001, 534);
            this.gridTemplateAllProjHistory.SplitContainer.SplitterPosition = 208;
            this.gridTemplateAllProjHistory.SplitContainer.TabIndex = 1;
            this.gridTemplateAllProjHistory.TabIndex = 0;
            // 
            // gridFullProjectHistory
            // 
            this.gridFullProjectHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridFullProjectHistory.EmbeddedNavigator
            // 
            this.gridFullProjectHistory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridFullProjectHistory.Location = new System.Drawing.Point(0, 0);
            this.gridFullProjectHistory.MainView = this.viewFullProjectHistory;
            this.gridFullProjectHistory.Name = "gridFullProjectHistory";
            this.gridFullProjectHistory.Size = new System.Drawing.Size(783, 534);
            this.gridFullProjectHistory.TabIndex = 0;
            this.gridFullProjectHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewFullProjectHistory});
            // 
            // viewFullProjectHistory
            // 
            this.viewFullProjectHistory.GridControl = this.gridFullProjectHistory;
            this.viewFullProjectHistory.GroupFormat = "[#image]{1} {2}";
            this.viewFullProjectHistory.Name = "viewFullProjectHistory";
            this.viewFullProjectHistory.OptionsBehavior.Editable = false;
            this.viewFullProjectHistory.OptionsBehavior.ReadOnly = true;
            this.viewFullProjectHistory.OptionsFind.AlwaysVisible = true;
            this.viewFullProjectHistory.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.viewFullProjectHistory.OptionsMenu.EnableGroupRowMenu = true;
            this.viewFullProjectHistory.OptionsMenu.ShowFooterItem = true;
            this.viewFullProjectHistory.OptionsView.ShowGroupedColumns = true;
            this.viewFullProjectHistory.OptionsView.ShowGroupPanel = false;
            this.viewFullProjectHistory.DoubleClick += new System.EventHandler(this.viewFullProjectHistory_DoubleClick);
            // 
            // AllProjectHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridTemplateAllProjHistory);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "AllProjectHistory";
            this.Size = new System.Drawing.Size(1001, 534);
            this.Load += new System.EventHandler(this.AllProjectHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAllProjHistory.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAllProjHistory.SplitContainer.Panel2)).EndInit();
            this.gridTemplateAllProjHistory.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAllProjHistory.SplitContainer)).EndInit();
            this.gridTemplateAllProjHistory.SplitContainer.ResumeLayout(false);
            this.gridTemplateAllProjHistory.ResumeLayout(false);
            this.gridTemplateAllProjHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFullProjectHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFullProjectHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
