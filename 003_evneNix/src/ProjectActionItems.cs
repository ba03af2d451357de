/*
 * Maintains the project action item list: a grid of the items, an edit panel for the selected
 * item, and a tree of its assignments, all kept in step with the database. The constructor builds
 * the assignment tree and binds the grid. Selecting a grid row sets CurrentActionItemID, whose
 * setter fills the edit panel and then calls LoadDefinedGroups to check the matching tree nodes.
 * From then on, every check or uncheck in the tree and every grid cell edit is written to the
 * database immediately. The Save button writes the edit panel through an insert or update
 * procedure, reloads the grid and resets the form. MilestoneString and oldValue carry the loaded
 * item's name between these steps, because several joins and the rename prompt match on the name
 * rather than the id.
 */
namespace evneNix
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinTree;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    public partial class ProjectActionItems : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing field for CurrentActionItemID. Zero means no saved item is loaded, either
        /// because nothing is selected or because the form is set up for a new item.
        /// </summary>
        private int prpCurrentActionItemID;
        /// <summary>
        /// The order matters. InitializeComponent must run first so that pnlAIList and the combo
        /// boxes exist. Assigning AIGrid wires the grid's edit and selection handlers.
        /// LoadInitialSettings builds the tree roots that ClearTree indexes by key, so it must run
        /// before anything sets CurrentActionItemID. LoadAIs binds the grid last.
        /// </summary>
        public ProjectActionItems() : base()
        {
            this.InitializeComponent();
            this.AICTL = new evneNix.GridTemplate(null, "");
            this.AICTL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAIList.Controls.Add(this.AICTL);
            // Assigning through the AIGrid property, rather than the field, is what attaches the
            // edit-mode and selection-change handlers to the template's grid.
            this.AIGrid = this.AICTL.grid;
            this.LoadInitialSettings();
            this.LoadAIs();
        }

        #region Context

        /// <summary>
        /// Hosts the action item grid inside pnlAIList. Its grid is the one exposed through AIGrid,
        /// and its GridName is set in LoadAIs.
        /// </summary>
        private GridTemplate AICTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _AIGrid;
        /// <summary>
        /// Setting this property does the loading work. A positive id reads one row into the edit
        /// panel and reloads the tree checks. Zero or a negative value blanks the tree and disables
        /// it.
        /// </summary>
        public int CurrentActionItemID
        {
            get
            {
                return prpCurrentActionItemID;
            }
            set
            {
                // Stored before any loading, because LoadDefinedGroups, called further down, reads
                // CurrentActionItemID to decide whether to query and which id to query with.
                this.prpCurrentActionItemID = value;
                if (value > 0)
                {
                    var AdminConn = new SqlConnection(AdminFunctions.AdoNet);
                    var sqlCommand = new SqlCommand("", AdminConn);
                    AdminConn.Open();
                    // The integer id is appended to the procedure name and run as a text batch.
                    // For example, 42 gives "LoadMilestone 42". SingleRow is used because only the
                    // first row is read.
                    sqlCommand.CommandText = "LoadMilestone " + value;
                    SqlDataReader r = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
                    if (r.Read())
                    {
                        // The trimmed name is kept in MilestoneString because the project-type,
                        // prerequisite and completion-task joins in LoadDefinedGroups and
                        // tvwAISettings_AfterCheck match on this name, not on the id.
                        MilestoneString = Strings.RTrim(r["DropDownListItemText"].ToString());
                        // A stored integer is cast straight to CheckState, so 0 means Unchecked, 1
                        // means Checked and 2 means Indeterminate. A DBNull column falls back to
                        // Unchecked.
                        if (!r["UseAsDefWeb"].Equals(DBNull.Value)) this.chkUseForWeb.CheckState = (CheckState)Conversions.ToInteger(r["UseAsDefWeb"]);
                        else this.chkUseForWeb.CheckState = CheckState.Unchecked;
                        this.CheckBox1.CheckState = (CheckState)Conversions.ToInteger(r["Alert"]);
                        this.cbxApplyTimeAsCommissionable.CheckState = (CheckState)Conversions.ToInteger(r["Commissionable"]);
                        this.cbxEmailUponCompletion.CheckState = (CheckState)Conversions.ToInteger(r["EmailUponCompletion"]);
                        this.AxAeEntryBox1.Text = Strings.RTrim(r["Window"].ToString());
                        this.AxAeEntrybox2.Text = Strings.RTrim(r["StatusChange"].ToString());
                        this.txtProjectChangeCheckOut.Text = Strings.RTrim(r["ProjectCheckOutStatus"].ToString());
                        this.cboCheckoutOrderStatus.Text = Strings.RTrim(r["OrderCheckOutStatus"].ToString());
                        this.TextBoxEx1.Text = MilestoneString;
                        // The completion order status is set through Value, while the other combos
                        // on this form are set through Text.
                        this.cboCompletionOrderStatus.Value = r["OrderStatus"].ToString();
                        if (!r["DoNotAllowIfCreditHold"].Equals(DBNull.Value)) this.chkDoNotAllowIfOnCreditHold.CheckState = (CheckState)Conversions.ToInteger(r["DoNotAllowIfCreditHold"]);
                        else this.chkDoNotAllowIfOnCreditHold.CheckState = CheckState.Unchecked;
                        if (!r["RequireOrderChoice"].Equals(DBNull.Value)) this.chkRequireOrder.CheckState = (CheckState)Conversions.ToInteger(r["RequireOrderChoice"]);
                        else this.chkRequireOrder.CheckState = CheckState.Unchecked;
                        // Records the name exactly as loaded. Button6_Click compares it with the
                        // edited name to decide whether to offer renaming existing action items.
                        oldValue = TextBoxEx1.Text;
                        this.TextBoxEx1.Enabled = true;
                        this.AxAeEntryBox1.Enabled = true;
                        this.AxAeEntrybox2.Enabled = true;
                        this.txtProjectChangeCheckOut.Enabled = true;
                        this.CheckBoxEx1.CheckState = (CheckState)Conversions.ToInteger(r["AllUsers"]);
                        this.CheckBox1.Enabled = true;
                        this.CheckBoxEx1.Enabled = true;
                        this.UltraTabControl1.Enabled = true;
                        this.tvwAISettings.Enabled = true;
                        // A missing threshold is shown as "0", so the text box never stays blank
                        // for a loaded item.
                        if (!r["CommissionThreshold"].Equals(DBNull.Value)) tbThreshold.Text = r["CommissionThreshold"].ToString();
                        else tbThreshold.Text = "0";
                        // MilestoneString and the id are both set by this point, and
                        // LoadDefinedGroups needs both of them to find the joined rows.
                        this.LoadDefinedGroups();
                    }
                    else
                    {
                        // No row was found for a positive id. The check handlers are detached
                        // before ClearTree so that unchecking nodes does not trigger delete
                        // statements. They stay detached until the next LoadDefinedGroups call
                        // reattaches them, so tree clicks are not saved in the meantime.
                        MilestoneString = "";
                        this.tvwAISettings.AfterCheck -= this.tvwAISettings_AfterCheck;
                        this.tvwAISettings.BeforeCheck -= this.tvwAISettings_BeforeCheck;
                        this.ClearTree();
                        this.tvwAISettings.Enabled = true;
                    }
                    r.Close();
                    AdminConn.Close();

                }
                else
                {
                    // With no saved item there is nothing to attach assignments to, so the tree is
                    // cleared with its handlers detached and then disabled.
                    MilestoneString = "";
                    this.tvwAISettings.AfterCheck -= this.tvwAISettings_AfterCheck;
                    this.tvwAISettings.BeforeCheck -= this.tvwAISettings_BeforeCheck;
                    this.ClearTree();
                    this.tvwAISettings.Enabled = false;
                }
            }
        }

        private string SelectedActionItemIDs;
        private string SelectedProjectTypes;
        private string SelectedActionItems;
        /// <summary>
        /// Name of the loaded action item, trimmed. It is empty when no item is loaded, and it is
        /// the value written into the name-based join statements.
        /// </summary>
        private string MilestoneString;
        /// <summary>
        /// Name as last loaded, or empty after Button1_Click. A non-empty value that differs from
        /// the edited name triggers the rename prompt on save.
        /// </summary>
        private string oldValue;

        /// <summary>
        /// The setter moves the three grid handlers from the previous grid to the new one, so
        /// replacing the grid never leaves handlers on the old one or attaches them twice. Both
        /// accessors lock on the instance.
        /// </summary>
        internal virtual UltraGrid AIGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AIGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AIGrid != null)
                {
                    _AIGrid.AfterEnterEditMode -= AIGrid_AfterEnterEditMode;
                    _AIGrid.AfterExitEditMode -= AIGrid_AfterExitEditMode;
                    _AIGrid.AfterSelectChange -= AIGrid_AfterSelectChange;
                }
                _AIGrid = value;
                if (_AIGrid != null)
                {
                    _AIGrid.AfterEnterEditMode += AIGrid_AfterEnterEditMode;
                    _AIGrid.AfterExitEditMode += AIGrid_AfterExitEditMode;
                    _AIGrid.AfterSelectChange += AIGrid_AfterSelectChange;
                }
            }
        }
        #endregion Context

        public void DisableItems()
        {
        }


        /// <summary>
        /// Fills the four status combos from their named dropdown lists and rebuilds the assignment
        /// tree in code. The tree gets three roots, for groups, project types and surveys, and the
        /// two designer-made nodes are cleared first. Every checkbox node gets a key made of a
        /// three-letter prefix and database ids. The check handlers and LoadDefinedGroups rely on
        /// that key format.
        /// </summary>
        public void LoadInitialSettings()
        {
            tvwAISettings.Nodes.Clear();
            PublicSubs.LoadDropDown(this.AxAeEntrybox2, "Project Statuses");
            PublicSubs.LoadDropDown(this.txtProjectChangeCheckOut, "Project Statuses");
            PublicSubs.LoadDropDown(this.cboCheckoutOrderStatus, "Project Order Status");
            PublicSubs.LoadDropDown(this.cboCompletionOrderStatus, "Project Order Status");
            SqlConnection AdminConn = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand sqlCommand = new SqlCommand("", AdminConn);
            AdminConn.Open();
            SqlDataReader r;

            // A second connection is needed because reader r stays open over the project types
            // while the nested prerequisite and completion-task queries run. A SqlConnection
            // allows only one open reader at a time unless multiple active result sets are
            // enabled.
            SqlConnection AdminConn2 = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand sqlCommand2 = new SqlCommand("", AdminConn2);
            AdminConn2.Open();

            // ClearTree looks up the keys "aiGroups", "aiProjectTypes" and "aiSurveys" by name, so
            // they must stay exactly as written here.
            UltraTreeNode group = new UltraTreeNode("aiGroups", "Choose Responsible Groups");
            UltraTreeNode projTypes = new UltraTreeNode("aiProjectTypes", "Choose Project Type Availability");
            SqlDataReader r2;
            UltraTreeNode surveys = new UltraTreeNode("aiSurveys", "Choose Action Item Surveys");
            tvwAISettings.Nodes.Add(group);
            group.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Default;
            tvwAISettings.Nodes.Add(projTypes);
            projTypes.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Default;
            sqlCommand.CommandText = "Select UserGroupID, rtrim(GroupName) from UserGroups Order By GroupName";
            r = sqlCommand.ExecuteReader();
            while (r.Read())
            {
                var userGroup = new UltraTreeNode();
                // The key is "grp" plus the group id. For example, group 7 gives "grp7".
                // tvwAISettings_AfterCheck strips the prefix to get the id back, and
                // LoadDefinedGroups rebuilds the same key from MilestoneGroupJoin.
                userGroup.Key = "grp" + r[0];
                userGroup.Text = r[1].ToString();
                userGroup.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                group.Nodes.Add(userGroup);
            }
            r.Close();
            sqlCommand.CommandText = "Select Distinct DropDownListItemID, rtrim(DropDownListItemText) from CorporateDivisionDropDownListItemView2 where DropDownListText = 'Project Types'";
            r = sqlCommand.ExecuteReader();
            while (r.Read())
            {
                var projType = new UltraTreeNode();
                // The key is "prj" plus the project type's list item id. The checked state of this
                // node gates its prerequisite and completion-task children in
                // tvwAISettings_BeforeCheck.
                projType.Key = "prj" + r[0];
                projType.Text = r[1].ToString();
                projType.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                projType.Expanded = true;
                projTypes.Nodes.Add(projType);
                // The "Pre-Requisites" header is added first, so it is Nodes[0] of the project
                // type. It is a plain node with no checkbox. Its key is built from the type id,
                // for example "12PreReq".
                var preReq = new UltraTreeNode(r[0] + "PreReq", "Pre-Requisites");
                preReq.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Default;
                projType.Nodes.Add(preReq);
                // The full prerequisite list is queried again for every project type, so each type
                // gets its own set of checkbox nodes that can be checked independently.
                sqlCommand2.CommandText = "Select Distinct DropDownListItemID, DropDownListItemText from ActionItemPreRequisitesList ORDER BY DropDownListItemText ASC";
                r2 = sqlCommand2.ExecuteReader();
                while (r2.Read())
                {
                    var preReqItems = new UltraTreeNode();
                    // The key holds both ids, for example "prq12/34" for project type 12 and
                    // prerequisite 34. AfterCheck takes the part after '/', and LoadDefinedGroups
                    // rebuilds the key from ProjectTypeListID and PreReqListItemID.
                    preReqItems.Key = "prq" + r[0] + "/" + r2[0];
                    preReqItems.Text = Strings.RTrim(r2[1].ToString());
                    preReqItems.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                    preReq.Nodes.Add(preReqItems);
                }
                r2.Close();
                // The "Completion Tasks" header is added second, so it is Nodes[1] of the project
                // type. ClearTree and tvwAISettings_BeforeCheck reach the completion-task items
                // through that index.
                var compTasks = new UltraTreeNode(r[0] + "CompTasks", "Completion Tasks");
                compTasks.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.Default;
                projType.Nodes.Add(compTasks);
                sqlCommand2.CommandText = "Select Distinct DropDownListItemID, DropDownListItemText from ActionItemCompletionTaskList ORDER BY DropDownListItemText ASC";
                r2 = sqlCommand2.ExecuteReader();
                while (r2.Read())
                {
                    var compTaskItems = new UltraTreeNode();
                    // Same scheme as the prerequisites with the prefix "cpl". For example,
                    // "cpl12/5" is completion task 5 under project type 12.
                    compTaskItems.Key = "cpl" + r[0] + "/" + r2[0];
                    compTaskItems.Text = Strings.RTrim(r2[1].ToString());
                    compTaskItems.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                    compTasks.Nodes.Add(compTaskItems);
                }
                r2.Close();
            }
            r.Close();
            tvwAISettings.Nodes.Add(surveys);
            sqlCommand.CommandText = "Select DISTINCT SurveyID, SurveyName, DisplayName FROM SurveyNames";
            r = sqlCommand.ExecuteReader();
            while (r.Read())
            {
                var survey = new UltraTreeNode();
                // The key is "srv" plus SurveyID. The node text comes from the third column,
                // DisplayName.
                survey.Key = "srv" + r[0];
                survey.Text = r[2].ToString();
                survey.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
                survey.Expanded = true;
                surveys.Nodes.Add(survey);
            }
            r.Close();
            // The roots are expanded only after all their children have been added.
            group.Expanded = true;
            projTypes.Expanded = true;
            surveys.Expanded = true;
            AdminConn.Close();
            AdminConn2.Close();
        }

        /// <summary>
        /// Unchecks every checkbox node and blanks the Tag on project types and everything below
        /// them. A stale Tag would still hold the previous item's ProjectMilestoneJoinID, which the
        /// prq and cpl writes use as their parent id. Callers detach the AfterCheck handler first,
        /// otherwise each uncheck here would issue a database delete.
        /// </summary>
        public void ClearTree()
        {
            // The indexer needs the root keyed "aiGroups", so LoadInitialSettings must have run
            // before this.
            foreach (UltraTreeNode nd in tvwAISettings.Nodes["aiGroups"].Nodes)
            {
                UltraTreeNode node = nd;
                node.CheckedState = CheckState.Unchecked;
            }
            foreach (UltraTreeNode nd in tvwAISettings.Nodes["aiProjectTypes"].Nodes)
            {
                UltraTreeNode node = nd;
                node.CheckedState = CheckState.Unchecked;
                node.Tag = "";
                // nd2 is each header under the project type, either Pre-Requisites or Completion
                // Tasks, and nd3 is each item under that header.
                foreach (UltraTreeNode nd2 in node.Nodes)
                {
                    nd2.CheckedState = CheckState.Unchecked;
                    nd2.Tag = "";
                    foreach (UltraTreeNode nd3 in nd2.Nodes)
                    {
                        nd3.CheckedState = CheckState.Unchecked;
                        nd3.Tag = "";
                    }
                    // node.Nodes[1] is the Completion Tasks header, so this relies on the order in
                    // which LoadInitialSettings added the two headers.
                    foreach (UltraTreeNode nd4 in node.Nodes[1].Nodes)
                    {
                        nd4.CheckedState = CheckState.Unchecked;
                        nd4.Tag = "";
                    }
                }
            }
            foreach (UltraTreeNode nd in tvwAISettings.Nodes["aiSurveys"].Nodes)
            {
                UltraTreeNode node = nd;
                node.CheckedState = CheckState.Unchecked;
            }
        }


        /// <summary>
        /// Rebuilds the tree's checked state for the current item. It detaches the check handlers,
        /// clears the tree, checks every node that has a matching join row, and then reattaches the
        /// handlers. Because the handlers are off while nodes are checked here, loading never
        /// writes anything back. This is the only place the handlers are attached, so tree edits
        /// are saved only after an item has been loaded this way.
        /// </summary>
        public void LoadDefinedGroups()
        {
            this.tvwAISettings.AfterCheck -= this.tvwAISettings_AfterCheck;
            this.tvwAISettings.BeforeCheck -= this.tvwAISettings_BeforeCheck;
            ClearTree();


            if (CurrentActionItemID > 0)
            {
                UltraTreeNode arc;
                UltraTreeNode itm;
                UltraTreeNode survey;
                SqlConnection AdminConn = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand sqlCommand = new SqlCommand("", AdminConn);
                AdminConn.Open();
                SqlDataReader r;
                SqlConnection AdminConn2 = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand sqlCommand2 = new SqlCommand("", AdminConn2);
                AdminConn2.Open();

                // Groups are joined by the numeric action item id.
                sqlCommand.CommandText = "Select * from MilestoneGroupJoin where DropDownListItemID = " + this.CurrentActionItemID;
                r = sqlCommand.ExecuteReader();
                while (r.Read())
                {
                    // GetNodeByKey returns null for a key that is not in the tree, for example a
                    // group created after the tree was built, and such rows are skipped.
                    arc = tvwAISettings.GetNodeByKey("grp" + r["UserGroupID"]);
                    if (arc != null) arc.CheckedState = CheckState.Checked;
                }
                r.Close();
                // Project types are joined by name. Apostrophes are doubled so the name stays one
                // literal, for example Site's Check becomes 'Site''s Check'.
                sqlCommand.CommandText = "Select * from ProjectMilestoneJoin where Milestone = '" + MilestoneString.Replace("'", "''") + "'";
                r = sqlCommand.ExecuteReader();
                while (r.Read())
                {
                    arc = tvwAISettings.GetNodeByKey("prj" + r["DropDownListItemID"]);
                    if (arc != null)
                    {
                        arc.CheckedState = CheckState.Checked;
                        // The project-type node keeps its ProjectMilestoneJoinID in Tag. The prq
                        // and cpl writes read it as Parent.Parent.Tag, and
                        // tvwAISettings_BeforeCheck deletes children by it.
                        arc.Tag = r["ProjectMilestoneJoinID"];
                    }
                }
                r.Close();
                sqlCommand.CommandText = "Select * from LoadPreReqTree where Milestone = '" + MilestoneString.Replace("'", "''") + "'";
                r = sqlCommand.ExecuteReader();
                while (r.Read())
                {
                    // The key is rebuilt in the same "prq{type}/{item}" format that
                    // LoadInitialSettings used, so a row only takes effect when both ids exist in
                    // the tree.
                    itm = tvwAISettings.GetNodeByKey("prq" + r["ProjectTypeListID"] + "/" + r["PreReqListItemID"]);
                    if (itm != null) itm.CheckedState = CheckState.Checked;
                }
                r.Close();
                sqlCommand.CommandText = "Select * from LoadCompTaskTree where Milestone = '" + MilestoneString.Replace("'", "''") + "'";
                r = sqlCommand.ExecuteReader();
                while (r.Read())
                {
                    itm = tvwAISettings.GetNodeByKey("cpl" + r["ProjectTypeListID"] + "/" + r["CompTaskListItemID"]);
                    if (itm != null) itm.CheckedState = CheckState.Checked;
                }
                r.Close();
                // Surveys are joined by action item id. The SurveyID from the join produces the
                // "srv" key.
                sqlCommand.CommandText = "SELECT * FROM MilestoneSurveyJoin INNER JOIN SurveyNames ON MilestoneSurveyJoin.SurveyID = SurveyNames.SurveyID WHERE MilestoneSurveyJoin.DropDownListItemID = " + this.CurrentActionItemID;
                r = sqlCommand.ExecuteReader();
                while (r.Read())
                {
                    survey = tvwAISettings.GetNodeByKey("srv" + r["SurveyID"]);
                    if (survey != null) survey.CheckedState = CheckState.Checked;
                }
                r.Close();
                AdminConn.Close();
                AdminConn2.Close();
            }
            // Reattached only after all loaded checks are in place, so from here on each user
            // check is written immediately by tvwAISettings_AfterCheck.
            tvwAISettings.AfterCheck += tvwAISettings_AfterCheck;
            tvwAISettings.BeforeCheck += tvwAISettings_BeforeCheck;
        }
        /// <summary>
        /// Binds the grid to the "LoadMilestoneOptions" table and makes selected columns editable,
        /// with drop-down lists for the status columns. The column keys named here must match
        /// columns of that result. The editable keys are also the ones AIGrid_AfterCellUpdate
        /// writes back. Save calls this again to refresh the grid.
        /// </summary>
        public void LoadAIs()
        {
            this.AIGrid.DataSource = AdminFunctions.CreateDataTable("LoadMilestoneOptions");
            this.AICTL.GridName = "Project Action Items Grid";
            // Single-row selection guarantees that AIGrid_AfterSelectChange only needs
            // Selected.Rows[0].
            this.AIGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.AIGrid.DisplayLayout.Bands[0].Columns["DropDownListItemText"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.AIGrid.DisplayLayout.Bands[0].Columns["DropDownListItemText"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.AIGrid.DisplayLayout.Bands[0].Columns["Priority"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.AIGrid.DisplayLayout.Bands[0].Columns["Priority"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.AIGrid.DisplayLayout.Bands[0].Columns["Window"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.AIGrid.DisplayLayout.Bands[0].Columns["Window"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            // The Window column edits through AxAeEntryBox1, so grid cells offer the same eighteen
            // fixed window names as the edit panel.
            this.AIGrid.DisplayLayout.Bands[0].Columns["Window"].EditorComponent = this.AxAeEntryBox1;
            this.AIGrid.DisplayLayout.Bands[0].Columns["Alert"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.AIGrid.DisplayLayout.Bands[0].Columns["Alert"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.AIGrid.DisplayLayout.Bands[0].Columns["AllUsers"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.AIGrid.DisplayLayout.Bands[0].Columns["AllUsers"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.AIGrid.DisplayLayout.Bands[0].Columns["InUse"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.AIGrid.DisplayLayout.Bands[0].Columns["InUse"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.AIGrid.DisplayLayout.Bands[0].Columns["StatusChange"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.AIGrid.DisplayLayout.Bands[0].Columns["StatusChange"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            // Each status column gets its own value list, loaded from the same named dropdown list
            // that LoadInitialSettings used for the matching combo box.
            this.AIGrid.DisplayLayout.Bands[0].Columns["StatusChange"].ValueList = PublicSubs.LoadDropDownValueList("Project Statuses");
            this.AIGrid.DisplayLayout.Bands[0].Columns["StatusChange"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.AIGrid.DisplayLayout.Bands[0].Columns["StatusChange"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.AIGrid.DisplayLayout.Bands[0].Columns["StatusChange"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.AIGrid.DisplayLayout.Bands[0].Columns["ProjectCheckOutStatus"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.AIGrid.DisplayLayout.Bands[0].Columns["ProjectCheckOutStatus"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.AIGrid.DisplayLayout.Bands[0].Columns["ProjectCheckOutStatus"].ValueList = PublicSubs.LoadDropDownValueList("Project Statuses");
            this.AIGrid.DisplayLayout.Bands[0].Columns["ProjectCheckOutStatus"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.AIGrid.DisplayLayout.Bands[0].Columns["ProjectCheckOutStatus"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.AIGrid.DisplayLayout.Bands[0].Columns["ProjectCheckOutStatus"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.AIGrid.DisplayLayout.Bands[0].Columns["OrderStatus"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.AIGrid.DisplayLayout.Bands[0].Columns["OrderStatus"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.AIGrid.DisplayLayout.Bands[0].Columns["OrderStatus"].ValueList = PublicSubs.LoadDropDownValueList("Project Order Status");
            this.AIGrid.DisplayLayout.Bands[0].Columns["OrderStatus"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.AIGrid.DisplayLayout.Bands[0].Columns["OrderStatus"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.AIGrid.DisplayLayout.Bands[0].Columns["OrderStatus"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.AIGrid.DisplayLayout.Bands[0].Columns["OrderCheckOutStatus"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.AIGrid.DisplayLayout.Bands[0].Columns["OrderCheckOutStatus"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.AIGrid.DisplayLayout.Bands[0].Columns["OrderCheckOutStatus"].ValueList = PublicSubs.LoadDropDownValueList("Project Order Status");
            this.AIGrid.DisplayLayout.Bands[0].Columns["OrderCheckOutStatus"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.AIGrid.DisplayLayout.Bands[0].Columns["OrderCheckOutStatus"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.AIGrid.DisplayLayout.Bands[0].Columns["OrderCheckOutStatus"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
        } // LoadAIs

        /// <summary>
        /// Saves the edit panel. Names with an apostrophe are refused, and a new item's name is
        /// checked for duplicates in list 5. The web-default flag is cleared everywhere if this
        /// item claims it. The insert or update procedure is called with the full parameter set.
        /// The credit hold, email and threshold columns are then written with separate updates, and
        /// a rename of existing items is offered. Finally the grid is reloaded and the form is
        /// reset to a blank new item.
        /// </summary>
        private void Button6_Click(System.Object sender, System.EventArgs e)
        {
            try
            {

                // The check runs before any connection is opened, so nothing is written when the
                // name contains an apostrophe.
                if (TextBoxEx1.Text.Contains("'"))
                {
                    Interaction.MsgBox("Apostrophes are not allowed in action item names. Please change the name and try again.", (MsgBoxStyle)((int)MsgBoxStyle.Critical + (int)MsgBoxStyle.OkOnly), "Save Aborted");
                }
                else
                {
                    SqlConnection AdminConn = new SqlConnection(AdminFunctions.AdoNet);
                    SqlCommand sqlCommand = new SqlCommand("", AdminConn);
                    SqlParameter prm;
                    int newID = 0;
                    AdminConn.Open();

                    // The duplicate check runs only when creating an item. It counts rows in list
                    // 5, the same list id passed as @DropDownListID to the insert.
                    if (CurrentActionItemID == 0)
                    {
                        sqlCommand.CommandText = "Select Count(Dropdownlistitemid) from dropdownlistitems where dropdownlistitemtext = '" + TextBoxEx1.Text + "' and dropdownlistid = 5";
                        if (Conversions.ToInteger(sqlCommand.ExecuteScalar()) > 0)
                        {
                            Interaction.MsgBox("Creating this action item would be creating a duplicate. Please clear the filter on the grid in the active column and you will see the duplicate", MsgBoxStyle.OkOnly);
                            // Returning here closes the one open connection, because AdminConn2
                            // has not been opened yet.
                            AdminConn.Close();
                            return;
                        }
                    }

                    SqlConnection AdminConn2 = new SqlConnection(AdminFunctions.AdoNet);
                    SqlCommand sqlCommand2 = new SqlCommand("", AdminConn2);
                    AdminConn2.Open();

                    // When this item is marked for web orders, the flag is first cleared on every
                    // row of DropDownListItems. The current box state is then passed as
                    // @UseAsDefWeb below.
                    if (this.chkUseForWeb.Checked)
                    {
                        sqlCommand.CommandText = "Update DropDownListItems set useAsDefWeb = 0";
                        sqlCommand.ExecuteNonQuery();
                    }

                    // Id 0 means a new item, so the insert procedure is used with the user id,
                    // list id 5 and priority "999". Any other id updates that item. The parameters
                    // added after the switch are shared by both procedures.
                    switch (CurrentActionItemID)
                    {
                        case 0:
                            {
                                sqlCommand.CommandText = "InsertActionItemOne";
                                prm = new SqlParameter("@UserID", AdminFunctions.UserID);
                                sqlCommand.Parameters.Add(prm);
                                prm = new SqlParameter("@DropDownListID", 5);
                                sqlCommand.Parameters.Add(prm);
                                prm = new SqlParameter("@Priority", "999");
                                sqlCommand.Parameters.Add(prm);
                                break;
                            }

                        default:
                            {
                                sqlCommand.CommandText = "UpdateActionItemOne";
                                prm = new SqlParameter("@DropDownListItemID", CurrentActionItemID);
                                sqlCommand.Parameters.Add(prm);
                                break;
                            }
                    }
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    prm = new SqlParameter("@DropDownListItemText", this.TextBoxEx1.Text);
                    sqlCommand.Parameters.Add(prm);
                    // Check states are sent as shorts: 0 for Unchecked, 1 for Checked and 2 for
                    // Indeterminate, the same values the property setter casts back.
                    prm = new SqlParameter("@AllUsers", (short)(int)this.CheckBoxEx1.CheckState);
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@RequireOrderChoice", (short)(int)this.chkRequireOrder.CheckState);
                    sqlCommand.Parameters.Add(prm);
                    // This form does not edit these fields, so they are always sent as empty
                    // strings or "0".
                    prm = new SqlParameter("@BoxStatus", "");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@DataGroupStatus", "");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@Division", "");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@OrderStatus", this.cboCompletionOrderStatus.Text);
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@OrderCheckoutStatus", cboCheckoutOrderStatus.Text);
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@Window", this.AxAeEntryBox1.Text);
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@ProjectCheckOutStatus", this.txtProjectChangeCheckOut.Text);
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@DataGroupCheckOutStatus", "");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@BoxCheckOutStatus", "");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@Commissionable", (short)(int)this.cbxApplyTimeAsCommissionable.CheckState);
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@StatusChange", this.AxAeEntrybox2.Text);
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@Taxable", "0");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@RequireCompanyFields", "0");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@TermsofSaleDays", "0");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@AllSalespeopleAccess", "0");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@LocationNameRequired", "0");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@User1Required", "0");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@User2Required", "0");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@User3Required", "0");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@User4Required", "0");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@FreeForm", "0");
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@Alert", (short)(int)this.CheckBox1.CheckState);
                    sqlCommand.Parameters.Add(prm);
                    prm = new SqlParameter("@UseAsDefWeb", (short)(int)this.chkUseForWeb.CheckState);
                    sqlCommand.Parameters.Add(prm);
                    // An insert reads the new item's id from the first column of the first result
                    // row. An update leaves newID at 0, so the statements below fall back to
                    // CurrentActionItemID.
                    if (CurrentActionItemID == 0)
                    {
                        newID = Conversions.ToInteger(sqlCommand.ExecuteScalar());
                    }
                    else
                    {
                        sqlCommand.ExecuteNonQuery();
                    }
                    // The same command object is reused for plain UPDATE statements, so the
                    // procedure's parameters and command type must be reset first.
                    sqlCommand.Parameters.Clear();
                    sqlCommand.CommandType = CommandType.Text;
                    if (newID > 0)
                    {
                        // The check state's integer value, 0, 1 or 2, is written directly into the
                        // statement text.
                        sqlCommand.CommandText = "Update DropdownListItems set DoNotAllowIfCreditHold = " + ((int)this.chkDoNotAllowIfOnCreditHold.CheckState).ToString() + " where DropDownListItemID = " + newID;
                    }
                    else
                    {
                        sqlCommand.CommandText = "Update DropdownListItems set DoNotAllowIfCreditHold = " + ((int)this.chkDoNotAllowIfOnCreditHold.CheckState).ToString() + " where DropDownListItemID = " + CurrentActionItemID;
                    }

                    sqlCommand.ExecuteNonQuery();
                    if (newID > 0)
                    {
                        sqlCommand.CommandText = "Update DropdownListItems set EmailUponCompletion = " + ((int)this.cbxEmailUponCompletion.CheckState).ToString() + " where DropDownListItemID = " + newID;
                    }
                    else
                    {
                        sqlCommand.CommandText = "Update DropdownListItems set EmailUponCompletion = " + ((int)this.cbxEmailUponCompletion.CheckState).ToString() + " where DropDownListItemID = " + CurrentActionItemID;
                    }

                    sqlCommand.ExecuteNonQuery();

                    // The threshold is written only while the commissionable box is checked, and
                    // the text box contents are passed as a parameter.
                    if (newID > 0 && cbxApplyTimeAsCommissionable.Checked)
                    {
                        sqlCommand.CommandText = "Update DropdownListItems set CommissionThreshold = @CommissionThreshold where DropDownListItemID = " + newID;
                        sqlCommand.Parameters.AddWithValue("@CommissionThreshold", tbThreshold.Text);
                    }
                    else if (cbxApplyTimeAsCommissionable.Checked)
                    {
                        sqlCommand.CommandText = "Update DropdownListItems set CommissionThreshold = @CommissionThreshold where DropDownListItemID = " + CurrentActionItemID;
                        sqlCommand.Parameters.AddWithValue("@CommissionThreshold", tbThreshold.Text);
                    }
                    // When the commissionable box is unchecked, CommandText still holds the
                    // EmailUponCompletion update, so this call runs that same update again with
                    // the same value.
                    sqlCommand.ExecuteNonQuery();
                    AdminConn.Close();
                    // The prompt is offered only for an item that was loaded with a name, so
                    // oldValue is non-empty, and only when the text has changed. A new item has an
                    // empty oldValue and never triggers it.
                    if (!string.IsNullOrEmpty(oldValue) & (oldValue ?? "") != (TextBoxEx1.Text ?? ""))
                    {
                        if (Interaction.MsgBox("Would you like to change all current " + oldValue + " Action Items to the new Action Item: " + TextBoxEx1.Text + "\r\n\r\nNote:  This will not change historical action item data", MsgBoxStyle.YesNo, "Replace Values") == MsgBoxResult.Yes)
                        {
                            // This runs on the second connection, because AdminConn has already
                            // been closed. Both names are passed as quoted literals with their
                            // apostrophes doubled.
                            sqlCommand2.CommandText = "AdminUpdateActionItem '" + Strings.Replace(oldValue, "'", "''", 1, -1, CompareMethod.Binary) + "','" + Strings.Replace(TextBoxEx1.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                            sqlCommand2.ExecuteNonQuery();
                        }
                    }

                    AdminConn2.Close();
                    LoadAIs();
                    // Clicking New resets the panel and sets CurrentActionItemID to 0, which
                    // clears and disables the tree until another row is selected.
                    this.Button1.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message.ToString(), MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// AfterCellUpdate is attached only while a cell is in edit mode, so value changes made
        /// outside editing, such as rebinding in LoadAIs, never reach the database.
        /// </summary>
        private void AIGrid_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            this.AIGrid.AfterCellUpdate += this.AIGrid_AfterCellUpdate;
        }

        private void AIGrid_AfterExitEditMode(object sender, System.EventArgs e)
        {
            this.AIGrid.AfterCellUpdate -= this.AIGrid_AfterCellUpdate;
        }
        /// <summary>
        /// Writes one edited cell straight to DropDownListItems. The column key becomes the column
        /// name in the SQL, so grid keys must equal table column names. The row id and value are
        /// passed as parameters, and DBNull is stored as NULL. Edits to any other column write
        /// nothing.
        /// </summary>
        private void AIGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            SqlConnection AdminConn = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand sqlCommand = new SqlCommand("", AdminConn);
            AdminConn.Open();
            switch (e.Cell.Column.Key ?? "")
            {
                case "DropDownListItemText":
                case "Window":
                case "StatusChange":
                case "ProjectCheckOutStatus":
                case "OrderStatus":
                case "OrderCheckOutStatus":
                    {
                        // Every editable grid row carries its own DropDownListItemID, so the
                        // update targets that row whatever item is loaded in the edit panel.
                        sqlCommand.Parameters.AddWithValue("@DropDownListItemID", e.Cell.Row.Cells["DropDownListItemID"].Value);
                        if (e.Cell.Value.Equals(DBNull.Value))
                        {
                            sqlCommand.CommandText = "Update DropDownListItems set " + e.Cell.Column.Key + " = Null where DropDownListItemID = @DropDownListItemID";
                            sqlCommand.ExecuteNonQuery();
                        }
                        else
                        {
                            sqlCommand.CommandText = "Update DropDownListItems set " + e.Cell.Column.Key + " = @Value where DropDownListItemID = @DropDownListItemID";
                            // Text and status columns are stored as the cell's string form.
                            sqlCommand.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
                            sqlCommand.ExecuteNonQuery();
                        }

                        break;
                    }

                case "Alert":
                case "Priority":
                case "AllUsers":
                case "InUse":
                    {
                        sqlCommand.Parameters.AddWithValue("@DropDownListItemID", e.Cell.Row.Cells["DropDownListItemID"].Value);
                        if (e.Cell.Value.Equals(DBNull.Value))
                        {
                            sqlCommand.CommandText = "Update DropDownListItems set " + e.Cell.Column.Key + " = Null where DropDownListItemID = @DropDownListItemID";
                            sqlCommand.ExecuteNonQuery();
                        }
                        else
                        {
                            sqlCommand.CommandText = "Update DropDownListItems set " + e.Cell.Column.Key + " = @Value where DropDownListItemID = @DropDownListItemID";
                            // Flag and priority columns pass the cell value unchanged, so its type
                            // decides the parameter's SQL type.
                            sqlCommand.Parameters.AddWithValue("@Value", e.Cell.Value);
                            sqlCommand.ExecuteNonQuery();
                        }

                        break;
                    }
            }
            AdminConn.Close();
        }
        /// <summary>
        /// Loads the selected row into the edit panel through the CurrentActionItemID setter. For
        /// example, selecting the row with id 42 runs "LoadMilestone 42" and reloads the tree. An
        /// empty selection sets 0, which clears and disables the tree.
        /// </summary>
        private void AIGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (AIGrid.Selected.Rows.Count > 0)
            {
                CurrentActionItemID = Conversions.ToInteger(AIGrid.Selected.Rows[0].Cells["DropDownListItemID"].Value);
            }
            else
            {
                CurrentActionItemID = 0;
            }
        }

        /// <summary>
        /// Prepares the form for a new item. Both user-facing checkboxes are set to Checked and the
        /// name and window fields are blanked. Setting the id to 0 clears and disables the tree,
        /// since assignments need a saved item. The status combos, threshold and remaining
        /// checkboxes keep whatever values they had.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            this.CheckBoxEx1.CheckState = CheckState.Checked;
            CheckBox1.CheckState = CheckState.Checked;
            this.TextBoxEx1.Text = "";
            CurrentActionItemID = 0;
            // Clearing oldValue means the next save is treated as a creation, so it never offers
            // the rename prompt.
            oldValue = "";
            this.AxAeEntryBox1.Text = "";
            this.AxAeEntrybox2.Text = "";
            this.TextBoxEx1.Enabled = true;
            this.AxAeEntryBox1.Enabled = true;
            this.AxAeEntrybox2.Enabled = true;
            this.CheckBoxEx1.Enabled = true;
            this.CheckBox1.Enabled = true;
            this.TextBoxEx1.Focus();
        }

        /// <summary>
        /// Writes each tree check change to the database as it happens. The handler dispatches on
        /// the first three characters of the node key; Strings.Mid is 1-based, so "grp7" gives
        /// "grp". Keys without a known prefix, such as the header nodes, only open and close a
        /// connection.
        /// </summary>
        private void tvwAISettings_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            SqlConnection AdminConn = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand sqlCommand = new SqlCommand("", AdminConn);
            AdminConn.Open();
            switch (Strings.Mid(e.TreeNode.Key, 1, 3) ?? "")
            {
                case "grp":
                    {
                        if (e.TreeNode.CheckedState == CheckState.Checked)
                        {
                            // For example, item 42 and key "grp7" give "InsertMilestoneGroupJoin
                            // 42,7".
                            sqlCommand.CommandText = "InsertMilestoneGroupJoin " + this.CurrentActionItemID + "," + e.TreeNode.Key.Replace("grp", "");
                            sqlCommand.ExecuteNonQuery();
                        }
                        else
                        {
                            sqlCommand.CommandText = "RemoveMilestoneGroup " + this.CurrentActionItemID + "," + e.TreeNode.Key.Replace("grp", "");
                            sqlCommand.ExecuteNonQuery();
                        }

                        break;
                    }

                case "prj":
                    {
                        if (e.TreeNode.CheckedState == CheckState.Checked)
                        {
                            // The project-type join is made by name. ExecuteScalar returns the new
                            // join id, which is kept in Tag for the prerequisite and
                            // completion-task rows created under this type.
                            sqlCommand.CommandText = "InsertMilestoneProjectJoin " + e.TreeNode.Key.Replace("prj", "") + ",'" + Strings.Replace(MilestoneString, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                            e.TreeNode.Tag = sqlCommand.ExecuteScalar().ToString();
                        }
                        else
                        {
                            sqlCommand.CommandText = "RemoveProjectMilestoneJoin2 " + e.TreeNode.Key.Replace("prj", "") + ",'" + Strings.Replace(MilestoneString, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                            sqlCommand.ExecuteNonQuery();
                            // The Tag is blanked once the join is removed, so no later write can
                            // use that join id.
                            e.TreeNode.Tag = "";
                        }

                        break;
                    }

                case "prq":
                    {
                        if (e.TreeNode.CheckedState == CheckState.Checked)
                        {
                            // Parent.Parent climbs from the item, through the header, to the
                            // project type whose Tag holds the join id. The part after '/' is the
                            // item id, so "prq12/34" under a Tag of 88 gives VALUES(88,34).
                            // tvwAISettings_BeforeCheck refuses this check while the project type
                            // is unchecked.
                            sqlCommand.CommandText = "Insert ActionItemPreReq(ProjectMilestoneJoinID,DropDownListItemID) VALUES(" + e.TreeNode.Parent.Parent.Tag + "," + e.TreeNode.Key.Split('/')[1] + ")";
                            sqlCommand.ExecuteNonQuery();
                        }
                        else
                        {
                            sqlCommand.CommandText = "Delete From ActionItemPreReq where ProjectMilestoneJoinID = " + e.TreeNode.Parent.Parent.Tag + " and DropDownListItemID = " + e.TreeNode.Key.Split('/')[1];
                            sqlCommand.ExecuteNonQuery();
                        }

                        break;
                    }

                case "cpl":
                    {
                        if (e.TreeNode.CheckedState == CheckState.Checked)
                        {
                            // Same as the prerequisite branch, but for the completion-task table,
                            // using the join id from the grandparent project type.
                            sqlCommand.CommandText = "Insert ActionItemCompletionTasks(ProjectMilestoneJoinID,DropDownListItemID) VALUES(" + e.TreeNode.Parent.Parent.Tag + "," + e.TreeNode.Key.Split('/')[1] + ")";
                            sqlCommand.ExecuteNonQuery();
                        }
                        else
                        {
                            sqlCommand.CommandText = "Delete From ActionItemCompletionTasks where ProjectMilestoneJoinID = " + e.TreeNode.Parent.Parent.Tag + " and DropDownListItemID = " + e.TreeNode.Key.Split('/')[1];
                            sqlCommand.ExecuteNonQuery();
                        }

                        break;
                    }
                case "srv":
                    {
                        // Only this branch catches errors. Any failure while inserting or deleting
                        // a survey join is ignored, and the node keeps its new check state.
                        try
                        {
                            if (e.TreeNode.CheckedState == CheckState.Checked)
                            {
                                // The SurveyID is written as a quoted string literal, after the
                                // "srv" prefix has been removed from the key.
                                sqlCommand.CommandText = "INSERT INTO MilestoneSurveyJoin VALUES(" + this.CurrentActionItemID + ",'" + e.TreeNode.Key.Replace("srv", "") + "')";
                                sqlCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                sqlCommand.CommandText = "DELETE FROM MilestoneSurveyJoin WHERE DropDownListItemID = " + this.CurrentActionItemID + " AND SurveyID = '" + e.TreeNode.Key.Replace("srv", "") + "'";
                                sqlCommand.ExecuteNonQuery();
                            }
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }
            }
            AdminConn.Close();
        }

        /// <summary>
        /// Runs before a check changes and can cancel it. Checking a prerequisite or completion
        /// task requires its project type to be checked first, so the join id in Tag already
        /// exists. Unchecking a project type asks for confirmation, deletes its children's rows and
        /// unchecks the child nodes. AfterCheck then removes the join itself.
        /// </summary>
        private void tvwAISettings_BeforeCheck(object sender, Infragistics.Win.UltraWinTree.BeforeCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                switch (Strings.Mid(e.TreeNode.Key, 1, 3) ?? "")
                {
                    case "prq":
                    case "cpl":
                        {
                            // Parent.Parent is the project-type node, two levels above the item.
                            if ((e.TreeNode.Parent.Parent.CheckedState == CheckState.Unchecked))
                            {
                                Interaction.MsgBox("Please check the Project Type before checking any of the pre-requisites or completion tasks", MsgBoxStyle.OkOnly);
                                e.Cancel = true;
                            }

                            break;
                        }
                    case "prj":
                        {
                            break;
                        }
                }
            }
            else
                switch (Strings.Mid(e.TreeNode.Key, 1, 3) ?? "")
                {
                    case "prj":
                        {
                            // The child rows are deleted by the join id held in the project type's
                            // Tag, before AfterCheck removes the join.
                            if (Interaction.MsgBox("Removing a project type from an action item will remove all pre-requisites and completion tasks assigned to it" + "\r\n\r\n" + "Would you like to continue?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
                            {
                                SqlConnection AdminConn = new SqlConnection(AdminFunctions.AdoNet);
                                SqlCommand sqlCommand = new SqlCommand("", AdminConn);
                                AdminConn.Open();
                                sqlCommand.CommandText = "Delete from actionItemPreReq where ProjectMilestoneJoinID = " + e.TreeNode.Tag;
                                sqlCommand.ExecuteNonQuery();
                                sqlCommand.CommandText = "Delete from actionItemCompletionTasks where ProjectMilestoneJoinID = " + e.TreeNode.Tag;
                                sqlCommand.ExecuteNonQuery();
                                // Detached while the children are unchecked, because their rows
                                // were just deleted in bulk and per-node deletes would be
                                // redundant. It is reattached before this handler returns, so the
                                // project type's own AfterCheck still runs.
                                tvwAISettings.AfterCheck -= this.tvwAISettings_AfterCheck;
                                foreach (UltraTreeNode node in e.TreeNode.Nodes)
                                {
                                    foreach (UltraTreeNode n2 in node.Nodes)
                                    {
                                        n2.CheckedState = CheckState.Unchecked;
                                        n2.Tag = "";
                                    }

                                    // e.TreeNode.Nodes[1] is the Completion Tasks header, so this
                                    // loop depends on the header order set in LoadInitialSettings.
                                    foreach (UltraTreeNode n2 in e.TreeNode.Nodes[1].Nodes)
                                    {
                                        n2.CheckedState = CheckState.Unchecked;
                                        n2.Tag = "";
                                    }
                                }

                                AdminConn.Close();
                                tvwAISettings.AfterCheck += this.tvwAISettings_AfterCheck;
                            }
                            else
                            {
                                // Declining the prompt cancels the uncheck, so the project type
                                // and its children stay checked and nothing is deleted.
                                e.Cancel = true;
                            }

                            break;
                        }
                }
        }

        private void tvwAISettings_AfterSelect(Object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            if ((e.NewSelections.Count == 1))
            {
                switch (e.NewSelections[0].Text ?? "")
                {
                    case "Pre-Requisites":
                        {
                            break;
                        }

                    case "Completion Tasks":
                        {
                            break;
                        }
                }
            }
        }

        private void Label1_Click(object sender, EventArgs e)
        {

        }
    }
}
