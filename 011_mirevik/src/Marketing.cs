/*
 * Shows the project's surveys as tabs and the selected survey's questions in a list, and edits
 * each question's answers in a grid bound to `ProjectMarketing` rows. The project ID is carried in
 * the hidden `Label2`'s `Tag` and goes into every command. `LoadSurveys` or
 * `LoadSurveysForActionItems` builds the tabs, then `LoadOrInsertQuestions` creates the survey's
 * question rows if the project has none and fills the list. Picking a question rebinds the answer
 * grid. Edits to the grid are written straight back to the database by
 * `answerGrid_AfterCellUpdate`.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    public partial class Marketing : UserControl
    {
        /// <summary>
        /// Grid control hosted in `pnlAnswerDetails`; its inner grid is kept in `answerGrid` so the
        /// handlers can reach the bands and rows directly.
        /// </summary>
        private GridTemplate answerCTL;
        internal UltraGrid answerGrid;

        /// <summary>
        /// Incremented once for every survey row read by `LoadSurveys`; that method never resets
        /// it, so repeated loads keep adding to it.
        /// </summary>
        public int SurveyCount = 0;
        public Marketing()
        {
            InitializeComponent();

            // Must run after `InitializeComponent`, because `pnlAnswerDetails` does not exist
            // until then.
            answerCTL = new GridTemplate(null, "", DragRecordType.None);
            answerCTL.Dock = DockStyle.Fill;
            pnlAnswerDetails.Controls.Add(answerCTL);

            answerGrid = answerCTL.grid;
            // The four grid handlers are attached only when the template exposes a grid.
            // `AfterCellUpdate` is deliberately not among them; the edit-mode handlers attach and
            // detach it.
            if (answerGrid != null)
            {
                answerGrid.AfterSelectChange += answerGrid_AfterSelectChange;
                answerGrid.AfterEnterEditMode += answerGrid_AfterEnterEditMode;
                answerGrid.AfterExitEditMode += answerGrid_AfterExitEditMode;
                answerGrid.BeforeEnterEditMode += answerGrid_BeforeEnterEditMode;
            }
        }

        /// <summary>
        /// Rebuilds the survey tabs from every survey tied to the project's type, then selects the
        /// first tab and loads its questions. When no surveys come back, the tab strip is left
        /// empty and the question list is not touched.
        /// </summary>
        public void LoadSurveys()
        {
            UltraTabStripControl1.Tabs.Clear();

            SqlConnection conn = new SqlConnection(mirevik.Functions.ADONet)
;
            SqlCommand cmd = new SqlCommand("", conn);
            conn.Open();

            string projType;
            cmd.CommandText = "LoadProjectType " + Label2.Tag;
            // The project type is right-trimmed and its single quotes are doubled before it is
            // spliced into the next command.
            projType = Strings.Replace(Strings.RTrim(Conversions.ToString(cmd.ExecuteScalar())), "'", "''", 1, -1, CompareMethod.Binary);

            SqlDataReader rdr;

            cmd.CommandText = "LoadSurveysForProject " + "'" + Strings.Replace(projType, "'", "''", 1, -1, CompareMethod.Binary) + "'";
            rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);

            while (rdr.Read())
            {
                SurveyCount += 1;
                Infragistics.Win.UltraWinTabControl.UltraTab tab = new Infragistics.Win.UltraWinTabControl.UltraTab();
                tab.Text = Conversions.ToString(rdr["DisplayName"]);
                // `Key` holds the survey ID as text because `LoadOrInsertQuestions` and the delete
                // in `Button1_Click` splice it directly into their commands.
                tab.Tag = rdr["SurveyID"];
                tab.Key = Conversions.ToString(rdr["SurveyID"]);
                UltraTabStripControl1.Tabs.Add(tab);
            }

            rdr.Close();
            conn.Close();


            if (UltraTabStripControl1.Tabs.Count > 0)
            {
                UltraTabStripControl1.SelectedTab = UltraTabStripControl1.Tabs[0];
                LoadOrInsertQuestions();
            }
        }

        /// <summary>
        /// Like `LoadSurveys`, but keeps only surveys linked through `MilestoneSurveyJoin` to the
        /// drop-down item whose text is `DropDownListItemText`, ordered by `Priority`. It returns
        /// true when at least one tab was built and its questions were loaded, and false when none
        /// matched.
        /// </summary>
        public bool LoadSurveysForActionItems(string DropDownListItemText)
        {
            UltraTabStripControl1.Tabs.Clear();

            SqlConnection conn = new SqlConnection(mirevik.Functions.ADONet)
;
            SqlCommand cmd = new SqlCommand("", conn);
            conn.Open();

            string projType;
            cmd.CommandText = "LoadProjectType " + Label2.Tag;
            projType = Strings.RTrim(Conversions.ToString(cmd.ExecuteScalar()));

            SqlDataReader rdr;

// The inner subquery resolves the project type text to its item ID in the `Project Types` list,
// counting only items with an active corporate-division row. `ProjectSurveyJoin` then limits the
// surveys to that type.
string SelectString = @"
			SELECT		s.*
			FROM		SurveyNames s
						INNER JOIN MilestoneSurveyJoin m
						ON s.SurveyID = m.SurveyID
						INNER JOIN DropDownListItems d
						ON m.DropDownListItemID = d.DropDownListItemID
			WHERE		s.SurveyID IN
						(
							SELECT		SurveyID
							FROM		ProjectSurveyJoin
							WHERE		DropDownListItemID = 
										(
											SELECT		DISTINCT ddli.DropDownListItemID
                                            FROM		DropDownListItems ddli LEFT OUTER JOIN DropDownLists ddl ON ddli.DropDownListID = ddl.DropDownListID LEFT OUTER JOIN CorporateDivisionDropDown cddd ON cddd.DropDownListItemID = ddli.DropDownListItemID
                                            WHERE		ddl.DropDownListText = 'Project Types' AND cddd.Active = 1 AND ddli.DropDownListItemText = @ProjectType 
										)
						)
			AND			d.DropDownListItemText = @DropDownListItemText
			ORDER BY	Priority
		";
            cmd.CommandText = SelectString;
            // A null project type or item text is sent as an empty string; it then matches only
            // items whose text is empty.
            cmd.Parameters.AddWithValue("@ProjectType", projType ?? string.Empty);
            cmd.Parameters.AddWithValue("@DropDownListItemText", DropDownListItemText ?? string.Empty);
            rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);

            while (rdr.Read())
            {
                Infragistics.Win.UltraWinTabControl.UltraTab tab = new Infragistics.Win.UltraWinTabControl.UltraTab();
                tab.Text = Conversions.ToString(rdr["DisplayName"]);
                tab.Tag = rdr["SurveyID"];
                tab.Key = Conversions.ToString(rdr["SurveyID"]);
                UltraTabStripControl1.Tabs.Add(tab);
            }

            rdr.Close();
            conn.Close();


            if (UltraTabStripControl1.Tabs.Count > 0)
            {
                UltraTabStripControl1.SelectedTab = UltraTabStripControl1.Tabs[0];
                LoadOrInsertQuestions();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Relies on a selected tab, whose `Key` is the survey ID. It first makes sure the project
        /// has question rows for that survey, then reloads the question list from them.
        /// </summary>
        public void LoadOrInsertQuestions()
        {

            SqlConnection conn = new SqlConnection(mirevik.Functions.ADONet)
;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            conn.Open();

            //check to see if questions for this project / survey already exists
            cmd.CommandText = "CheckforExistingMarketing2 " + Label2.Tag + "," + UltraTabStripControl1.SelectedTab.Key;
            // The existence check returns 0 when the project has no rows for this survey. Only
            // then are the survey's questions inserted, so calling this again never duplicates
            // them.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
            {
                cmd.CommandText = "InsertProjectSurveyQuestions2 " + Label2.Tag + "," + UltraTabStripControl1.SelectedTab.Key;
                cmd.ExecuteNonQuery();
            }


            // The list is cleared only after the insert, so the reload below always shows the rows
            // that now exist.
            lvwQuestions.Items.Clear();

            cmd.CommandText = "LoadExistingProjectSurveyQuestions " + Label2.Tag + "," + UltraTabStripControl1.SelectedTab.Key;

            SqlDataReader rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
            while (rdr.Read())
            {
                // Only the question text is stored. `lvwQuestions_ItemSelectionChanged` later
                // matches answers by this text, not by an ID.
                UltraListViewItem item = new UltraListViewItem
                {
                    Value = rdr["Question"]
                };
                lvwQuestions.Items.Add(item);
            }

            rdr.Close();
            conn.Close();

        }
        /// <summary>
        /// Rebinds the answer grid to the first selected question's answers for the current project
        /// and survey. It does nothing when no item is selected or there is no active item.
        /// </summary>
        private void lvwQuestions_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            if (UltraTabStripControl1.Tabs.Exists(UltraTabStripControl1.SelectedTab.Key) && e.SelectedItems.Count > 0)
            {
                if (lvwQuestions.ActiveItem == null) return;
                // The question text is right-trimmed and its quotes are doubled so that it can be
                // embedded as a quoted argument. For example, `Owner's goals ` becomes `'Owner''s
                // goals'`.
                answerGrid.DataSource = subs.CreateDataTable("LoadExistingProjectSurveyAnswersSorted3 " + Label2.Tag + "," + "'" + Strings.Replace(Strings.RTrim(e.SelectedItems[0].Text), "'", "''", 1, -1, CompareMethod.Binary) + "'," + UltraTabStripControl1.SelectedTab.Key);

                answerCTL.GridName = "new Surveys v7 Grid";
                // These column settings are applied after every rebind, because setting a new
                // `DataSource` rebuilds the band's columns.
                answerGrid.DisplayLayout.Bands[0].Columns["Yes"].CellActivation = Activation.AllowEdit;
                answerGrid.DisplayLayout.Bands[0].Columns["Yes"].CellClickAction = CellClickAction.EditAndSelectText;
                answerGrid.DisplayLayout.Bands[0].Columns["Answer"].CellMultiLine = DefaultableBoolean.True;

                if (answerGrid.Rows.Count > 0)
                {
                    answerGrid.Rows[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Deletes every answer row the project has for the selected survey, then calls
        /// `LoadOrInsertQuestions`. Because the check in that method now finds no rows, it inserts
        /// a fresh set of questions.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (UltraTabStripControl1.SelectedTab == null)
                return;

            short a;
            a = (short)Interaction.MsgBox("Are you sure you want to delete the current survey and reload the newest version of the questions?  This will delete all of the current answers for this survey", (MsgBoxStyle.YesNo), ("Confirm Delete"));
            // A return value of 7 is `MsgBoxResult.No`, so declining leaves the survey untouched.
            if (a == 7)
                return;

            SqlConnection conn = new SqlConnection(mirevik.Functions.ADONet)
;
            SqlCommand comm = new SqlCommand("", conn);
            conn.Open();

            comm.CommandText = "Delete from ProjectMarketing where ProjectID = " + Label2.Tag + " and surveyID = " + UltraTabStripControl1.SelectedTab.Key;
            comm.ExecuteNonQuery();
            conn.Close();

            LoadOrInsertQuestions();
        }

        /// <summary>
        /// Opens the `Survey` report for the selected survey and project. Its title combines the
        /// trimmed tab text with the project ID, for example `Safety Survey - Project 42`.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if (UltraTabStripControl1.SelectedTab == null)
                return;
            subs.OpenReport("Survey", mirevik.Functions.UserID.ToString(), UltraTabStripControl1.SelectedTab.Key, Conversions.ToString(Label2.Tag), string.Format("{0} Survey - Project {1}", UltraTabStripControl1.SelectedTab.Text?.Trim(), Label2.Tag), Conversions.ToString("Survey Report for Project " + Label2.Tag));
        }

        /// <summary>
        /// Every tab switch reloads the question list, and inserts the question rows first if the
        /// project has none for that survey.
        /// </summary>
        private void UltraTabStripControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            LoadOrInsertQuestions();
        }

        /// <summary>
        /// Writes a single edited cell back to `ProjectMarketing`, keyed by the row's
        /// `ProjectMarketingID`. Only the `Yes` and `Answer` columns are handled; edits to any
        /// other column return without writing anything.
        /// </summary>
        private void answerGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            switch (e.Cell.Column.Key ?? "")
            {
                case "Yes":
                    {
                        // A checked cell (value equal to true) is stored as 1, and anything else
                        // is stored as 0. This case returns before `Row.Update`.
                        cmd.CommandText = "Update ProjectMarketing set yes = " + Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false)), 1, 0) + " where ProjectMarketingID = @ProjectMarketingID";
                        cmd.Parameters.AddWithValue("@ProjectMarketingID", e.Cell.Row.Cells["ProjectMarketingID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(cmd);
                        return;
                    }

                case "Answer":
                    {
                        // An answer counts as given when it is not `DBNull` and compares greater
                        // than the empty string. Given text is saved and marks the row answered
                        // (`yes = 1`); for example, `North lot` saves that text with `yes = 1`.
                        if (e.Cell.Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, "", false)))
                        {
                            cmd.CommandText = "Update ProjectMarketing set Answer = @Answer, yes = 1 where ProjectMarketingID = @ProjectMarketingID";
                            cmd.Parameters.AddWithValue("@Answer", e.Cell.Value.ToString());
                            cmd.Parameters.AddWithValue("@ProjectMarketingID", e.Cell.Row.Cells["ProjectMarketingID"].Value ?? DBNull.Value);
                            subs.PerformUpdateQry(cmd);
                            e.Cell.Row.Cells["Yes"].Value = 1;
                            e.Cell.Row.PerformAutoSize();
                        }
                        else
                        {
                            // An empty or null answer resets both the database row and the cell to
                            // the `Fill-In` placeholder and clears `Yes`, so a blanked answer
                            // never stays empty.
                            cmd.CommandText = "Update ProjectMarketing set Answer = 'Fill-In', yes = 0 where ProjectMarketingID = @ProjectMarketingID";
                            cmd.Parameters.AddWithValue("@ProjectMarketingID", e.Cell.Row.Cells["ProjectMarketingID"].Value ?? DBNull.Value);
                            subs.PerformUpdateQry(cmd);
                            e.Cell.Value = "Fill-In";
                            e.Cell.Row.Cells["Yes"].Value = 0;
                        }

                        break;
                    }

                default:
                    return;
            }

            // Reached only from the `Answer` case, to commit the cell values that were just
            // changed on the row.
            e.Cell.Row.Update();
        }

        /// <summary>
        /// Makes `Answer` editable only on fill-in rows. On any other row the answer is locked and
        /// only the `Yes` column can be edited.
        /// </summary>
        private void answerGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (answerGrid.Selected.Rows.Count > 0)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(answerGrid.Selected.Rows[0].Cells["IsFillIn"].Value, true, false)))
                {

                    answerGrid.DisplayLayout.Bands[0].Columns["Answer"].CellActivation = Activation.AllowEdit;
                    answerGrid.DisplayLayout.Bands[0].Columns["Answer"].CellClickAction = CellClickAction.EditAndSelectText;
                }
                else
                {

                    answerGrid.DisplayLayout.Bands[0].Columns["Answer"].CellActivation = Activation.NoEdit;
                    answerGrid.DisplayLayout.Bands[0].Columns["Answer"].CellClickAction = CellClickAction.Default;

                    answerGrid.DisplayLayout.Bands[0].Columns["Yes"].CellActivation = Activation.AllowEdit;
                    answerGrid.DisplayLayout.Bands[0].Columns["Yes"].CellClickAction = CellClickAction.EditAndSelectText;
                }
            }
        }
        /// <summary>
        /// `answerGrid_AfterCellUpdate` is attached only while a cell is in edit mode. Cell updates
        /// raised outside an edit session are therefore not written to the database by it.
        /// </summary>
        private void answerGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            answerGrid.AfterCellUpdate += answerGrid_AfterCellUpdate;
        }

        private void answerGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            answerGrid.AfterCellUpdate -= answerGrid_AfterCellUpdate;
        }
        /// <summary>
        /// Stops editing of an `Answer` cell on rows whose `IsFillIn` value equals 0. This backs up
        /// the column lock set in `answerGrid_AfterSelectChange`. It reads `ActiveCell`, so it
        /// assumes an active cell exists whenever editing starts.
        /// </summary>
        private void answerGrid_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(answerGrid.ActiveCell.Row.Cells["IsFillIn"].Value, 0, false) && answerGrid.ActiveCell.Column.Key == "Answer"))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Wired to the `Print (All Items)` button; it opens the `SurveyAll` report with the same
        /// arguments as `Button3_Click`.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (UltraTabStripControl1.SelectedTab == null)
                return;
            subs.OpenReport("SurveyAll", mirevik.Functions.UserID.ToString(), UltraTabStripControl1.SelectedTab.Key, Conversions.ToString(Label2.Tag), string.Format("{0} Survey - Project {1}", UltraTabStripControl1.SelectedTab.Text?.Trim(), Label2.Tag), Conversions.ToString("Survey Report for Project " + Label2.Tag));
        }

        private void lvwQuestions_ItemActivated(object sender, ItemActivatedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the `SurveyEntireAnswered` report. Its title leaves out the tab text and names
        /// only the project.
        /// </summary>
        private void UltraButton1_Click_1(object sender, EventArgs e)
        {
            if (UltraTabStripControl1.SelectedTab == null)
                return;
            subs.OpenReport("SurveyEntireAnswered", mirevik.Functions.UserID.ToString(), UltraTabStripControl1.SelectedTab.Key, Conversions.ToString(Label2.Tag), string.Format("Surveys - Project {0}", Label2.Tag), Conversions.ToString("Survey Report for Project " + Label2.Tag));
        }
    }
}
