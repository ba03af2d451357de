/*
 * Runs a follow-up search. The Run Query click turns the two option sets and four date editors
 * into a WHERE clause on FollowUpView. ProcessQuery reads the matching rows into a fixed 13-column
 * DataTable and binds it to the grid template hosted in Panel4. For each row, the Type value picks
 * a stored procedure, run on a second connection through SetJoinFieldCommand, that builds the
 * Reference text, and rows whose lookup yields nothing are left out. ProcessStaticQuery does the
 * same reading for any grid passed in, with no instance needed. The constructor must add the grid
 * template to Panel4 before the save-queries control is built, because both it and the toolbar
 * dropdown handler read the template back as Panel4.Controls[0].
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    public partial class FollowUpSearch : UserControl
    {

        /// <summary>
        /// Has the same shape as ProcessQuery, so that method can be bound to it and invoked with
        /// just the SQL text.
        /// </summary>
        public delegate void ProcessQueryProxyHandler(string sql);

        /// <summary>
        /// Builds the designer layout first, because every step below reads controls that
        /// InitializeComponent creates.
        /// </summary>
        public FollowUpSearch()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Without the "View All Companies" right, the "All" choice is taken out of the
            // assignment filter. InitializeComponent adds that choice third, at position 2, after
            // "AssignedToMe" and "IAssigned", so the user is left with those two filters.
            if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Companies"))
                UltraOptionSet1.Items.Remove(2);

            // Add any initialization after the InitializeComponent() call
            FUPCTL = new GridTemplate(null, "", DragRecordType.FollowUp);
            // The template fills Panel4, the area below the splitter that is left over once the
            // criteria panel is docked at the top.
            FUPCTL.Dock = DockStyle.Fill;
            // From here on, Panel4.Controls[0] is this template, since it is the only control
            // Panel4 holds.
            Panel4.Controls.Add(FUPCTL);
            FUPGrid = FUPCTL.grid;
            // The grid name passed here is the same string ProcessQuery later assigns to
            // FUPCTL.GridName. The new control is then attached to the "popSaveQuery" tool so it
            // shows up as that tool's dropdown.
            saveQueriesControl = new ctlSaveQueries((GridTemplate)Panel4.Controls[0], "Follow-Up Search V7");
            ((Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)UltraToolbarsManager1.Tools["popSaveQuery"]).Control = saveQueriesControl;
        }

        /// <summary>
        /// Builds the query from the filter controls, runs it through ProcessQuery, and then
        /// collapses the criteria panel.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            var opt = new System.Text.StringBuilder();
            // Each active filter adds a condition ending in " AND ". The "All" choices in both
            // option sets add nothing. With the default choices ("IAssigned" and "NotCompleted")
            // and no dates, the text becomes "CreatedBy = '...' AND Completed = 0 AND ".
            if ((bool)Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "AssignedToMe", false)))
                opt.Append("UserID = " + Functions.UserID.ToString() + " AND ");
            // Single quotes in the user's full name are doubled, so a name with an apostrophe
            // still forms a valid string literal.
            if ((bool)Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "IAssigned", false)))
                opt.Append(@"CreatedBy = '" + Strings.Replace(em7User.CurrentUser.FullName, @"'", "''", 1, -1, CompareMethod.Binary) + "' AND ");
            if ((bool)Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "NotCompleted", false)))
                opt.Append("Completed = 0 AND ");
            if ((bool)Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet2.Value, "Completed", false)))
                opt.Append("Completed = 1 AND ");
            // A date editor is used only when its Value is set, and all four start out null. The
            // editor's displayed Text is placed inside quotes as the date literal.
            if ((object)datepicker2.Value is object)
                opt.Append("originaldate >= '" + datepicker2.Text + "' AND ");
            if ((object)datepicker1.Value is object)
                opt.Append("originaldate <= '" + datepicker1.Text + "' AND ");
            if ((object)DatePicker4.Value is object)
                opt.Append("Completeddate >= '" + DatePicker4.Text + "' AND ");
            if ((object)DatePicker3.Value is object)
                opt.Append("completeddate <= '" + DatePicker3.Text + "' AND ");
            // If the text is not empty, the last five characters, which are always the trailing "
            // AND ", are cut off. For example, "Completed = 1 AND " becomes "Completed = 1". The
            // result is placed after "WHERE", and with no filters the query just selects the whole
            // view ordered by OriginalDate.
            string str = opt.ToString();
            if ((int)Operators.CompareString(str, "", false) > 0)

                // Remove the extra AND
                str = Strings.Mid(str, 1, Strings.Len(str) - 5);

            // Query
            string sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from FollowUpView ",
               Interaction.IIf((int)Operators.CompareString(str, "", false) > 0, "WHERE " + str, "")), " ORDER BY OriginalDate"));
            // The wait cursor is set before this call and put back after it returns, so it covers
            // both the main query and all the per-row lookups.
            ProcessQuery(sql);
            Cursor = Cursors.Default;
            // Collapsing the top splitter hides the criteria panel, which gives the results grid
            // the full height.
            UltraSplitter1.Collapsed = true;
        }

        /// <summary>
        /// Runs the given SELECT and fills the results grid with one row per follow-up whose linked
        /// record can be found. The SQL must return the columns read below: Type, JoinField,
        /// FollowUpID, FollowUpType, Regarding, AssignedBy, AssignedTo, Followupdate,
        /// CompletedDate, followuprecipientid, Results, Viewed and reply.
        /// </summary>
        internal void ProcessQuery(string sql)
        {
            var dt = new DataTable("Results");
            // Only FollowUpID is required; every other column may hold DBNull.
            dt.Columns.Add("FollowUpID", typeof(int)).AllowDBNull = false;
            dt.Columns.Add("FollowUpType", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("Reference", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("Regarding", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("AssignedBy", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("AssignedTo", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("CreateDate", typeof(DateTime)).AllowDBNull = true;
            dt.Columns.Add("CompleteBy", typeof(DateTime)).AllowDBNull = true;
            dt.Columns.Add("JoinField", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("Type", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("FUPRecipientID", typeof(int)).AllowDBNull = true;
            dt.Columns.Add("Results", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("Viewed", typeof(int)).AllowDBNull = true;
            // Two connections are opened because the outer reader keeps cn busy while it is open.
            // Each per-row lookup therefore runs on cn2.
            var cn = new SqlConnection(Functions.ADONet);
            // New Commands
            var cmd = new SqlCommand();
            cmd.Connection = cn;
            SqlDataReader dr;
            // New Locals
            var cn2 = new SqlConnection(Functions.ADONet);
            var cmd2 = new SqlCommand();
            cmd2.Connection = cn2;
            SqlDataReader dr2;
            string str;
            string tName = null;
            cn.Open();
            cmd.CommandText = sql;
            cn2.Open();
            dr = cmd.ExecuteReader();
            // For each result row, str collects the Reference text and tName the record kind shown
            // in the Type column.
            while (dr.Read())
            {
                str = "";
                // Matches boxed integer values 0 to 6, each tied to one lookup procedure. Any
                // other value leaves str empty, so that row is dropped.
                switch (dr["Type"])
                {
                    case 0:
                        { // Contact
                            // Each lookup reads at most one row. If the procedure returns nothing,
                            // str stays empty and the follow-up is not shown.
                            SetJoinFieldCommand(cmd2, "LoadOneContact", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                str = "Contact - " + Strings.RTrim( Conversions.ToString( dr2["FirstName"])) + " " + Strings.RTrim( Conversions.ToString( dr2["LastName"]));
                                tName = "Contact";
                            }

                            dr2.Close();
                            break;
                        }
                    case 1:
                        { // Project
                            SetJoinFieldCommand(cmd2, "LoadProjectInformation", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                str = "Project - " + Conversions.ToString(dr2["ProjectID"]) + " - " + Strings.RTrim( Conversions.ToString( dr2["ProjectName"]));
                                tName = "Project";
                            }

                            dr2.Close();
                            break;
                        }
                    case 2:
                        { // Company
                            SetJoinFieldCommand(cmd2, "LoadCompanyInfo", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                str = "Company - " + Strings.RTrim( Conversions.ToString( dr2["CompanyName"]));
                                tName = "Company";
                            }

                            dr2.Close();
                            break;
                        }
                    case 3:
                        {// Service Agreement
                            SetJoinFieldCommand(cmd2, "LoadOneServiceAgreement", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                // The ID is joined to the label text, so for example an ID of 42
                                // gives "Service Agreement - 42".
                                str = Conversions.ToString("Service Agreement - " + dr2["ServiceAgreementID"]);
                                tName = "Service";
                            }

                            dr2.Close();
                            break;
                        }
                    case 4:
                        {
                            SetJoinFieldCommand(cmd2, "LoadOneInstalledEquipment", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                str = Conversions.ToString("Serviceable Item - " + dr2["EquipmentID"]);
                                tName = "Serviceable Item";
                            }

                            dr2.Close();
                            break;
                        }
                    case 5:
                        {
                            SetJoinFieldCommand(cmd2, "LoadOneServiceTicket", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                str = Conversions.ToString("Service Ticket - " + dr2["SErviceTicketID"]);
                                tName = "Service Ticket";
                            }

                            dr2.Close();
                            break;
                        }
                    case 6:
                        {
                            SetJoinFieldCommand(cmd2, "LoadCompanyAssetDetails", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                // Unlike the other cases, this Reference has no label prefix. An
                                // asset whose name is blank after trimming leaves str empty, so
                                // its row is skipped even though the lookup found it.
                                str = Strings.RTrim( Conversions.ToString( dr2["AssetName"]));
                                tName = "Asset";
                            }

                            dr2.Close();
                            break;
                        }
                }

                // This is a "not empty" test: only rows with a Reference text are added to the
                // table.
                if ((int)Operators.CompareString(str, "", false) > 0)
                {
                    DataRow dr3;
                    dr3 = dt.NewRow();
                    dr3["FollowUpID"] = dr["FollowUpID"];
                    // Joining the value with "" turns DBNull into an empty string before trimming,
                    // so null text fields arrive as "".
                    dr3["FollowUpType"] = Strings.RTrim( Conversions.ToString( Operators.ConcatenateObject( dr["FollowUpType"], "")));
                    dr3["Reference"] = str;
                    dr3["Regarding"] = Strings.RTrim( Conversions.ToString( Operators.ConcatenateObject( dr["Regarding"], "")));
                    dr3["AssignedBy"] = Strings.RTrim( Conversions.ToString( Operators.ConcatenateObject( dr["AssignedBy"], "")));
                    dr3["AssignedTo"] = Strings.RTrim( Conversions.ToString( Operators.ConcatenateObject( dr["AssignedTo"], "")));
                    // The short-date string is converted back to DateTime by the DateTime column,
                    // so only the date part is kept.
                    dr3["CreateDate"] = Strings.FormatDateTime( Conversions.ToDate( dr["Followupdate"]), DateFormat.ShortDate);
                    // DBNull is a single instance, so this reference comparison finds nulls. The
                    // reader finds "completeddate" with different casing because its name lookup
                    // falls back to a case-insensitive match.
                    if (!(dr["CompletedDate"] == DBNull.Value))
                    {
                        dr3["CompleteBy"] = Strings.FormatDateTime( Conversions.ToDate( dr["completeddate"]), DateFormat.ShortDate);
                    }
                    else
                    {
                        dr3["CompleteBy"] = DBNull.Value;
                    }

                    dr3["JoinField"] = dr["JoinField"];
                    dr3["Type"] = tName;
                    dr3["FUPRecipientID"] = dr["followuprecipientid"];
                    dr3["Results"] = Strings.RTrim( Conversions.ToString( Operators.ConcatenateObject( dr["Results"], "")));
                    dr3["Viewed"] = dr["Viewed"];
                    // Rows flagged with reply = 1 get "REPLY: " in front of their type, for
                    // example "REPLY: Call back".
                    if ((bool)Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["reply"], 1, false)))
                        dr3["FollowUpType"] = Operators.ConcatenateObject("REPLY: ", dr3["FollowUpType"]);
                    dt.Rows.Add(dr3);
                }
            }

            // The outer reader is closed before its connection. Both connections are closed only
            // after the whole loop has finished.
            dr.Close();
            cn.Close();
            cn2.Close();

            // The new table replaces whatever the grid showed before, so results never pile up
            // across runs.
            FUPGrid.DataSource = dt;
            // This uses the same name given to ctlSaveQueries in the constructor.
            FUPCTL.GridName = "Follow-Up Search V7";
        }

        /// <summary>
        /// Works like ProcessQuery but fills whatever grid is passed in, with no instance needed.
        /// It calls DataBind explicitly and leaves any grid name untouched.
        /// </summary>
        internal static void ProcessStaticQuery(string sql, Infragistics.Win.UltraWinGrid.UltraGrid gridex1)
        {
            var dt = new DataTable("Results");
            dt.Columns.Add("FollowUpID", typeof(int)).AllowDBNull = false;
            dt.Columns.Add("FollowUpType", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("Reference", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("Regarding", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("AssignedBy", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("AssignedTo", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("CreateDate", typeof(DateTime)).AllowDBNull = true;
            dt.Columns.Add("CompleteBy", typeof(DateTime)).AllowDBNull = true;
            dt.Columns.Add("JoinField", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("Type", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("FUPRecipientID", typeof(int)).AllowDBNull = true;
            dt.Columns.Add("Results", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("Viewed", typeof(int)).AllowDBNull = true;
            var cn = new SqlConnection(Functions.ADONet);
            // New Commands
            var cmd = new SqlCommand();
            cmd.Connection = cn;
            SqlDataReader dr;
            // New Locals
            var cn2 = new SqlConnection(Functions.ADONet);
            var cmd2 = new SqlCommand();
            cmd2.Connection = cn2;
            SqlDataReader dr2;
            string str;
            string tName = null;
            cn.Open();
            cmd.CommandText = sql;
            cn2.Open();
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                str = "";
                // The same Type-to-procedure mapping as in ProcessQuery. A change made to one of
                // the two methods has to be made to the other as well.
                switch (dr["Type"])
                {
                    case 0:
                        {
                            SetJoinFieldCommand(cmd2, "LoadOneContact", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                str = "Contact - " + Strings.RTrim( Conversions.ToString( dr2["FirstName"])) + " " + Strings.RTrim( Conversions.ToString( dr2["LastName"]));
                                tName = "Contact";
                            }

                            dr2.Close();
                            break;
                        }
                    case 1:
                        {
                            SetJoinFieldCommand(cmd2, "LoadProjectInformation", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                str = "Project - " + Conversions.ToString(dr2["ProjectID"]) + " - " + Strings.RTrim( Conversions.ToString( dr2["ProjectName"]));
                                tName = "Project";
                            }

                            dr2.Close();
                            break;
                        }
                    case 2:
                        {
                            SetJoinFieldCommand(cmd2, "LoadCompanyInfo", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                str = "Company - " + Strings.RTrim( Conversions.ToString( dr2["CompanyName"]));
                                tName = "Company";
                            }

                            dr2.Close();
                            break;
                        }
                    case 3:
                        {// Service Agreement
                            SetJoinFieldCommand(cmd2, "LoadOneServiceAgreement", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                str = Conversions.ToString("Service Agreement - " + dr2["ServiceAgreementID"]);
                                tName = "Service";
                            }

                            dr2.Close();
                            break;
                        }
                    case 4:
                        {
                            SetJoinFieldCommand(cmd2, "LoadOneInstalledEquipment", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                str = Conversions.ToString("Serviceable Item - " + dr2["EquipmentID"]);
                                tName = "Serviceable Item";
                            }

                            dr2.Close();
                            break;
                        }
                    case 5:
                        {
                            SetJoinFieldCommand(cmd2, "LoadOneServiceTicket", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                str = Conversions.ToString("Service Ticket - " + dr2["SErviceTicketID"]);
                                tName = "Service Ticket";
                            }

                            dr2.Close();
                            break;
                        }
                    case 6:
                        {
                            SetJoinFieldCommand(cmd2, "LoadCompanyAssetDetails", dr["JoinField"]);
                            dr2 = cmd2.ExecuteReader(CommandBehavior.SingleRow);
                            if (dr2.Read())
                            {
                                str = Strings.RTrim( Conversions.ToString( dr2["AssetName"]));
                                tName = "Asset";
                            }

                            dr2.Close();
                            break;
                        }
                }

                // Rows with no Reference text are left out, just as in ProcessQuery.
                if ((int)Operators.CompareString(str, "", false) > 0)
                {
                    DataRow dr3;
                    dr3 = dt.NewRow();
                    dr3["FollowUpID"] = dr["FollowUpID"];
                    dr3["FollowUpType"] = Strings.RTrim( Conversions.ToString( Operators.ConcatenateObject( dr["FollowUpType"], "")));
                    dr3["Reference"] = str;
                    dr3["Regarding"] = Strings.RTrim( Conversions.ToString( Operators.ConcatenateObject( dr["Regarding"], "")));
                    dr3["AssignedBy"] = Strings.RTrim( Conversions.ToString( Operators.ConcatenateObject( dr["AssignedBy"], "")));
                    dr3["AssignedTo"] = Strings.RTrim( Conversions.ToString( Operators.ConcatenateObject( dr["AssignedTo"], "")));
                    dr3["CreateDate"] = Strings.FormatDateTime( Conversions.ToDate( dr["Followupdate"]), DateFormat.ShortDate);
                    if (!(dr["CompletedDate"] == DBNull.Value))
                    {
                        dr3["CompleteBy"] = Strings.FormatDateTime( Conversions.ToDate( dr["completeddate"]), DateFormat.ShortDate);
                    }
                    else
                    {
                        dr3["CompleteBy"] = DBNull.Value;
                    }

                    dr3["JoinField"] = dr["JoinField"];
                    dr3["Type"] = tName;
                    dr3["FUPRecipientID"] = dr["followuprecipientid"];
                    dr3["Results"] = Strings.RTrim( Conversions.ToString( Operators.ConcatenateObject( dr["Results"], "")));
                    dr3["Viewed"] = dr["Viewed"];
                    if ((bool)Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["reply"], 1, false)))
                        dr3["FollowUpType"] = Operators.ConcatenateObject("REPLY: ", dr3["FollowUpType"]);
                    dt.Rows.Add(dr3);
                }
            }

            dr.Close();
            cn.Close();
            cn2.Close();

            // The table is bound to the grid that was passed in, and DataBind then makes the grid
            // pick up its rows.
            gridex1.DataSource = dt;
            gridex1.DataBind();
        }

        private static void SetJoinFieldCommand(SqlCommand cmd, string procedure, object joinField)
        {
            // The same command is reused for every result row, so the previous row's parameter
            // must be removed first. Otherwise a duplicate @JoinField would be added.
            cmd.Parameters.Clear();
            // A C# null becomes DBNull. A value the reader already returned as DBNull passes
            // through unchanged.
            cmd.Parameters.AddWithValue("@JoinField", joinField ?? DBNull.Value);
            // The procedure name goes straight into the text. Only the join value is passed as a
            // parameter.
            cmd.CommandText = "EXEC " + procedure + " @JoinField";
        }

        /// <summary>
        /// Runs just before a toolbar dropdown opens. For the save/load popup, it refreshes the
        /// saved-query list and the layout choices so they match the current state.
        /// </summary>
        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "popSaveQuery":
                    {
                        // Reloads the saved queries each time the popup opens, so queries saved
                        // since the last opening appear.
                        saveQueriesControl.RefreshQueryGrid();
                        saveQueriesControl.txtLayout.Items.Clear();
                        // The layout list is cleared and then pointed at the template's own
                        // cboLayouts ValueList, so both show the same layouts. The template is
                        // found as Panel4's first control, which is the one added in the
                        // constructor.
                        saveQueriesControl.txtLayout.ValueList = ((GridTemplate)Panel4.Controls[0]).cboLayouts.ValueList;
                        break;
                    }
            }
        }
    }
}
