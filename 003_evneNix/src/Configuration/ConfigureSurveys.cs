/*
 * Maintains survey definitions: a list of surveys in an accordion, a questions grid for the
 * selected survey, and an answers grid for the focused question. On load, every survey is read
 * once with its questions into AllSurveys. Each survey becomes an accordion item whose Tag holds
 * the survey object, so later handlers work on that cached object without querying again.
 * Selecting a survey rebinds the questions grid to a BindingList wrapping that survey's own
 * Questions list, and focusing a question does the same for its Answers, so grid edits and
 * removals land in the cached objects. Each row validation, delete and save opens its own
 * short-lived EMDataContext and writes at once. The add/edit flyout shares one set of editors:
 * isNewSurvey decides whether Save inserts or updates, and CloseSavePanel resets both the editors
 * and the flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;

namespace evneNix.Configuration
{
    public partial class ConfigureSurveys : XtraUserControl
    {
        /// <summary>
        /// Kept in step with the accordion by the add and delete paths. Its count sets the default
        /// priority offered for a new survey.
        /// </summary>
        private List<EMSurvey> AllSurveys = new List<EMSurvey>();
        /// <summary>
        /// Replaced on every change of question focus. It wraps the focused question's Answers
        /// list, so removing an item here also removes it from the cached question.
        /// </summary>
        private BindingList<EMSurveyAnswer> SurveyAnswers = new BindingList<EMSurveyAnswer>();
        /// <summary>
        /// Wraps the selected survey's Questions list, so DeleteSurveyQuestion's Remove also
        /// updates the cached survey.
        /// </summary>
        private BindingList<EMSurveyQuestion> SurveyQuestions = new BindingList<EMSurveyQuestion>();
        /// <summary>
        /// Set only by the add button and cleared by CloseSavePanel. btnSaveSurvey_Click reads it
        /// to choose between inserting a new survey and updating the survey behind the selected
        /// element.
        /// </summary>
        private bool isNewSurvey = false;

        /// <summary>
        /// Row type for the project-type checklist. Its ID is the ValueMember, which the save path
        /// reads back for each checked item.
        /// </summary>
        public sealed class DropDownProjectTypes
        {
            public int ID { get; set; }
            /// <summary>
            /// Trimmed display text from the drop-down values; shown through DisplayMember.
            /// </summary>
            public string Type { get; set; }
        }

        public ConfigureSurveys()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the control loads. A single context serves both the survey query and the
        /// project-type query, and it is disposed after both complete.
        /// </summary>
        private async void ConfigureSurveys_Load(object sender, EventArgs e)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMSurveyRepository surveyRepo = new EMSurveyRepository(context);

                //Get All Surveys
                AllSurveys = await surveyRepo.GetAllSurveysWithQuestionsAsync();
                // A null or empty result adds no items, so the accordion holds only the "Surveys"
                // group and both grids stay unbound.
                if (AllSurveys != null && AllSurveys.Count > 0)
                {
                    foreach (EMSurvey survey in AllSurveys)
                    {
                        // Name holds the survey ID as text, and Tag holds the survey object
                        // itself. The selection, edit and delete handlers all read the object back
                        // from Tag.
                        accordionElementSurveys.Elements.Add(new AccordionControlElement()
                        {
                            Name = survey.ID.ToString(),
                            Text = survey.DisplayName,
                            Tag = survey,
			                Style = ElementStyle.Item
                        });
                    }
                }
                // Setting SelectedElement raises SelectedElementChanged, which binds the questions
                // grid for the first survey.
                if (accordionElementSurveys.Elements.Count > 0)
                    accordionConfiguredSurveys.SelectedElement = accordionElementSurveys.Elements[0];

                //Configure New Survey Project Types
                EMDropDownValues dropRepo = new EMDropDownValues(context);
                // Keys are drop-down list item IDs. The save path writes them into
                // ProjectSurveyJoin as DropDownListItemID.
                Dictionary<int, string> projTypes = await dropRepo.GetDropDownListItemIDAndValuesNoCorpAsync("Project Types");
                // The null-conditional Trim turns a null value into a null Type instead of
                // throwing.
                var items = projTypes.Select(kv => new DropDownProjectTypes
                {
                    ID = kv.Key,
                    Type = kv.Value?.Trim()
                }).ToList();

                listProjectTypes.DisplayMember = "Type";
                listProjectTypes.ValueMember = "ID";
                // DisplayMember and ValueMember are set before DataSource, so GetItemValue returns
                // the ID that the edit and save paths convert with Convert.ToInt32.
                listProjectTypes.DataSource = items;
                listProjectTypes.CheckOnClick = true;
            }
        }

        /// <summary>
        /// Only item elements carry an EMSurvey in Tag. Selecting the "Surveys" group element, or
        /// any other element, unbinds both grids.
        /// </summary>
        private void accordionConfiguredSurveys_SelectedElementChanged(object sender, SelectedElementChangedEventArgs e)
        {
            if (e.Element.Tag is EMSurvey selectedSurvey)
            {
                // Gives a survey with no questions a real list to wrap, so rows added through the
                // grid are stored on the survey object.
                if (selectedSurvey.Questions == null)
                    selectedSurvey.Questions = new List<EMSurveyQuestion>();

                SurveyQuestions = new BindingList<EMSurveyQuestion>(selectedSurvey.Questions);
                gridConfigSurveyQuestions.DataSource = SurveyQuestions;

                // Binds the answers of whichever question holds focus after the rebind, in the
                // same way FocusedRowChanged does.
                if (viewConfigSurveyQuestions.GetFocusedRow() is EMSurveyQuestion selectedQuestion)
                {
                    if (selectedQuestion.Answers == null)
                    {
                        selectedQuestion.Answers = new List<EMSurveyAnswer>();
                    }

                    SurveyAnswers = new BindingList<EMSurveyAnswer>(selectedQuestion.Answers);
                    gridConfigSurveyAnswers.DataSource = SurveyAnswers;
                }
            }
            else
            {
                gridConfigSurveyQuestions.DataSource = null;
                gridConfigSurveyAnswers.DataSource = null;
            }

            gridConfigSurveyQuestions.Refresh();
        }

        /// <summary>
        /// Keeps the answers grid in step with the focused question. When no question object is
        /// focused, the answers grid is unbound.
        /// </summary>
        private void viewConfigSurveyQuestions_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (viewConfigSurveyQuestions.GetFocusedRow() is EMSurveyQuestion selectedQuestion)
            {
                if (selectedQuestion.Answers == null)
                {
                    selectedQuestion.Answers = new List<EMSurveyAnswer>();
                }

                SurveyAnswers = new BindingList<EMSurveyAnswer>(selectedQuestion.Answers);
                gridConfigSurveyAnswers.DataSource = SurveyAnswers;
            }
            else
            {
                gridConfigSurveyAnswers.DataSource = null;
            }

            gridConfigSurveyAnswers.RefreshDataSource();
        }


        /// <summary>
        /// Fills defaults for a new question row: the selected survey's ID, Type "General", and a
        /// Priority taken from the view's current RowCount, so later questions get higher numbers.
        /// </summary>
        private void viewConfigSurveyQuestions_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;

            // If the selected element is not a survey, SurveyId stays empty and ValidateRow then
            // rejects the row with "Survey ID cannot be empty."
            if (accordionConfiguredSurveys.SelectedElement.Tag is EMSurvey selectedSurvey)
            {
                view.SetRowCellValue(e.RowHandle, "SurveyId", selectedSurvey.ID);
            }
            view.SetRowCellValue(e.RowHandle, "Type", "General");
            view.SetRowCellValue(e.RowHandle, "Priority", view.RowCount);
        }

        /// <summary>
        /// All checks run before the first await, so e.Valid and e.ErrorText are set while the grid
        /// is still waiting on the event. The database write finishes after the handler has already
        /// returned control to the grid.
        /// </summary>
        private async void viewConfigSurveyQuestions_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            // A row that is not an EMSurveyQuestion is accepted without checks.
            if (view.GetRow(e.RowHandle) is not EMSurveyQuestion row) return;

            // Checks run in order Question, Type, SurveyId, and only the first failure's message
            // is shown.
            if (string.IsNullOrWhiteSpace(row.Question))
            {
                e.Valid = false;
                e.ErrorText = "Question cannot be empty.";
                return;
            }
            else if (string.IsNullOrWhiteSpace(row.Type))
            {
                e.Valid = false;
                e.ErrorText = "Type cannot be empty.";
                return;
            }
            else if (!row.SurveyId.HasValue)
            {
                e.Valid = false;
                e.ErrorText = "Survey ID cannot be empty.";
                return;
            }

            // The new-item row is inserted through AddNewQuestionToSurveyAsync. Any other row is
            // an existing question and is updated with SaveQuestionAsync.
            if (view.IsNewItemRow(e.RowHandle))
            {
                // Adding a new question
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                    EMSurveyQuestion newQuestion = await surveyRepo.AddNewQuestionToSurveyAsync(row);
                    // Redraws the grid once the insert has completed.
                    viewConfigSurveyQuestions.RefreshData();
                }
            }
            else
            {
                // Updating an existing question
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                    await surveyRepo.SaveQuestionAsync(row);
                }
            }
        }

        /// <summary>
        /// Without a focused question no defaults are set at all. Otherwise the new answer is tied
        /// to that question's ID, enabled, not fill-in, and of type "CheckBox".
        /// </summary>
        private void viewConfigSurveyAnswers_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;

            if (viewConfigSurveyQuestions.GetFocusedRow() is not EMSurveyQuestion selectedQuestion) return;

            view.SetRowCellValue(e.RowHandle, "QuestionID", selectedQuestion.ID);
            view.SetRowCellValue(e.RowHandle, "Enabled", true);
            view.SetRowCellValue(e.RowHandle, "IsFillIn", false);
            view.SetRowCellValue(e.RowHandle, "Type", "CheckBox");
        }

        /// <summary>
        /// Follows the same pattern as question validation: the checks run before the await. Only
        /// Answer and Type are checked; QuestionID is not.
        /// </summary>
        private async void viewConfigSurveyAnswers_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.GetRow(e.RowHandle) is not EMSurveyAnswer row) return;

            if (string.IsNullOrWhiteSpace(row.Answer))
            {
                e.Valid = false;
                e.ErrorText = "Answer cannot be empty.";
                return;
            }
            else if (string.IsNullOrWhiteSpace(row.Type))
            {
                e.Valid = false;
                e.ErrorText = "Type cannot be empty.";
                return;
            }

            // Inserts the new-item row, and updates every other row in place.
            if (view.IsNewItemRow(e.RowHandle))
            {
                // Adding a new answer
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                    await surveyRepo.AddNewAnswerToQuestionAsync(row);
                    viewConfigSurveyAnswers.RefreshData();
                }
            }
            else
            {
                // Updating an existing answer
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                    await surveyRepo.SaveAnswerAsync(row);
                }
            }
        }

        /// <summary>
        /// Dispatches on the context button Name set in the designer. btnAddSurvey and
        /// btnDeleteSurvey sit on the group element, and btnEditSurvey sits on each survey item.
        /// </summary>
        private async void accordionConfiguredSurveys_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            switch (e.Item.Name)
            {
                case "btnAddSurvey":
                    txtSurveyDescription.Text = string.Empty;
                    // Offers the next priority after the cached count; for example, with 4 surveys
                    // loaded the field shows 5.
                    txtSurveyPriority.Value = AllSurveys.Count + 1;
                    txtSurveyNames.Text = string.Empty;
                    chkWebEnabled.Checked = false;
                    listProjectTypes.UnCheckAll();
                    // Set before the popup opens, so that Save inserts instead of overwriting the
                    // selected survey.
                    isNewSurvey = true;
                    flyoutPanelNewSurveyConfig.ShowPopup();
                    break;
                case "btnDeleteSurvey":
                    // The button sits on the group element, but the prompt and the delete both act
                    // on the currently selected element.
                    if (XtraMessageBox.Show("Are you sure you'd like to delete the survey: " + accordionConfiguredSurveys.SelectedElement.Text + "?",
                                            "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // If the selection is the group element itself, nothing is deleted.
                        if (accordionConfiguredSurveys.SelectedElement.Tag is EMSurvey surveyToDelete)
                        {
                            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                            {
                                EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                                // The survey's join rows are cleared first, and then the survey
                                // itself is deleted. The {0} placeholder is passed to the database
                                // as a parameter, not spliced into the SQL text.
                                await context.Database.ExecuteSqlRawAsync("DELETE FROM ProjectSurveyJoin WHERE SurveyID = {0}", surveyToDelete.ID);
                                await surveyRepo.DeleteSurveyAsync(surveyToDelete.ID);
                            }
                            // The cache and the accordion change only after both deletes complete.
                            // Reselecting the first item rebinds the grids through
                            // SelectedElementChanged.
                            AllSurveys.Remove(surveyToDelete);
                            accordionElementSurveys.Elements.Remove(accordionConfiguredSurveys.SelectedElement);
                            if (accordionElementSurveys.Elements.Count > 0)
                                accordionConfiguredSurveys.SelectedElement = accordionElementSurveys.Elements[0];
                        }
                    }
                    break;
                case "btnEditSurvey":
                    // e.DataItem is the element whose button was clicked, which may differ from
                    // the current selection until the next line runs.
                    if (e.DataItem is AccordionControlElement el && el.Tag is EMSurvey survey)
                    {
                        // The clicked element becomes the selected one, so the save writes to it.
                        accordionConfiguredSurveys.SelectedElement = el;
                        txtSurveyNames.Text = survey.DisplayName;
                        txtSurveyDescription.Text = survey.Description;
                        // A null priority is shown as 0.
                        txtSurveyPriority.Value = survey.Priority ?? 0;
                        chkWebEnabled.Checked = survey.WebEnabled;

                        using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                        {
                            EMSurveyRepository surveyRepo = new EMSurveyRepository(context);

                            // The returned IDs are matched with Contains against each list item's
                            // value.
                            var configProjTypes = await surveyRepo.GetConfiguredProjTypesAsync(survey.ID);

                            // BeginUpdate and EndUpdate batch the check changes. The finally block
                            // makes sure EndUpdate runs even if a value fails to convert.
                            listProjectTypes.BeginUpdate();
                            try
                            {
                                // Every item is set explicitly to checked or unchecked, so checks
                                // left over from an earlier edit are cleared.
                                for (int i = 0; i < listProjectTypes.ItemCount; i++)
                                {
                                    object value = listProjectTypes.GetItemValue(i);
                                    int id = Convert.ToInt32(value);

                                    listProjectTypes.SetItemCheckState(i, configProjTypes.Contains(id) ? CheckState.Checked : CheckState.Unchecked);
                                }
                            }
                            finally
                            {
                                listProjectTypes.EndUpdate();
                            }


                        }
                    }
                    flyoutPanelNewSurveyConfig.ShowPopup();
                    break;
            }
        }

        /// <summary>
        /// The Delete key goes through the same confirm-and-delete path as the Questions header
        /// button.
        /// </summary>
        private async void viewConfigSurveyQuestions_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    await DeleteSurveyQuestion();
                    break;
            }
        }

        /// <summary>
        /// The Delete key goes through the same confirm-and-delete path as the Answers header
        /// button.
        /// </summary>
        private async void viewConfigSurveyAnswers_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    await DeleteSurveyAnswer();
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseSavePanel();
        }

        /// <summary>
        /// Only an empty name is rejected. The stored name and description are trimmed, and an
        /// empty description is stored as string.Empty.
        /// </summary>
        private async void btnSaveSurvey_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSurveyNames.Text))
            {
                XtraMessageBox.Show("Survey Name is Required.");
                return;
            }

            EMSurvey survey;
            // A new survey exists only in memory until AddNewSurveyAsync returns it.
            // PrintOnReports always starts false.
            if (isNewSurvey)
                survey = new EMSurvey()
                {
                    DisplayName = txtSurveyNames.Text.Trim(),
                    Description = !string.IsNullOrEmpty(txtSurveyDescription.Text) ? txtSurveyDescription.Text.Trim() : string.Empty,
                    WebEnabled = chkWebEnabled.Checked,
                    Priority = (short)txtSurveyPriority.Value,
                    PrintOnReports = false
                };
            else
            {
                // The edit path changes the cached survey in the selected element's Tag, so
                // AllSurveys and the accordion see the new values without a reload.
                survey = accordionConfiguredSurveys.SelectedElement.Tag as EMSurvey;
                survey.DisplayName = txtSurveyNames.Text.Trim();
                survey.Description = !string.IsNullOrEmpty(txtSurveyDescription.Text) ? txtSurveyDescription.Text.Trim() : string.Empty;
                survey.WebEnabled = chkWebEnabled.Checked;
                // The explicit decimal-to-short cast drops any fraction: 3.7 becomes 3. A value
                // outside the short range throws OverflowException.
                survey.Priority = (short)txtSurveyPriority.Value;
            }

            // Converts checked positions to project-type IDs through ValueMember. For example,
            // checked indices 0 and 2 with IDs 11 and 14 give {11, 14}. The HashSet inserts each
            // ID only once.
            var projTypeIds = listProjectTypes.CheckedIndices.Cast<int>().Select(i => Convert.ToInt32(listProjectTypes.GetItemValue(i))).ToHashSet();

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMSurveyRepository surveyRepo = new EMSurveyRepository(context);

                if (isNewSurvey)
                {
                    // The returned survey's ID is used both for the join rows and for the new
                    // element's Name.
                    EMSurvey addedSurvey = await surveyRepo.AddNewSurveyAsync(survey);
                    foreach (int projTypeId in projTypeIds)
                    {
                        await context.Database.ExecuteSqlRawAsync("INSERT INTO ProjectSurveyJoin(DropDownListItemID, SurveyID) VALUES({0}, {1})", projTypeId, addedSurvey.ID);
                    }
                    // The new survey is added to the cache and the accordion without being
                    // selected.
                    AllSurveys.Add(addedSurvey);
                    accordionElementSurveys.Elements.Add(new AccordionControlElement()
                    {
                        Name = addedSurvey.ID.ToString(),
                        Text = addedSurvey.DisplayName,
                        Tag = addedSurvey,
			            Style = ElementStyle.Item
                    });
                }
                else
                {
                    await surveyRepo.SaveSurveyAsync(survey);

                    // Join rows are replaced wholesale: all rows for the survey are deleted, then
                    // one row is inserted per checked ID. Saving with nothing checked leaves the
                    // survey with no project types.
                    await context.Database.ExecuteSqlRawAsync("DELETE FROM ProjectSurveyJoin WHERE SurveyID = {0}", survey.ID);

                    foreach (int projTypeId in projTypeIds)
                    {
                        await context.Database.ExecuteSqlRawAsync("INSERT INTO ProjectSurveyJoin(DropDownListItemID, SurveyID) VALUES ({0}, {1})", projTypeId, survey.ID);
                    }

                    // Only the caption needs updating, because Tag already refers to the survey
                    // that was just changed.
                    if (accordionConfiguredSurveys.SelectedElement != null)
                    {
                        accordionConfiguredSurveys.SelectedElement.Text = survey.DisplayName;
                    }
                }
            }
            // Runs only after every write has completed. If an earlier await throws, the flyout
            // stays open with its contents.
            CloseSavePanel();
        }

        /// <summary>
        /// Dispatches on the Tag string given to each GroupBoxButton in the designer.
        /// </summary>
        private async void layoutGroupAnswers_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag is string tag)
            {
                switch (tag)
                {
                    case "btnDeleteAnswer":
                        await DeleteSurveyAnswer();
                        break;
                    case "btnHelp":
                        Process.Start("https://help.example/wiki/x/LYCcDQ");
                        break;
                }
            }
        }

        /// <summary>
        /// Only btnDeleteQuestion is handled here; any other tag is ignored.
        /// </summary>
        private async void layoutGroupQuestions_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag is string tag)
            {
                switch (tag)
                {
                    case "btnDeleteQuestion":
                        await DeleteSurveyQuestion();
                        break;
                }
            }
        }


        #region Private Functions
        /// <summary>
        /// FocusedRowHandle &gt;= 0 limits the delete to real data rows. The question is deleted in
        /// the database first and then removed from SurveyQuestions, which also drops it from the
        /// survey's cached Questions list.
        /// </summary>
        private async Task DeleteSurveyQuestion()
        {
            if (viewConfigSurveyQuestions.FocusedRowHandle >= 0 && viewConfigSurveyQuestions.GetFocusedRow() is EMSurveyQuestion question)
            {
                if (XtraMessageBox.Show("Are you sure you want to delete the question: " + question.Question + "?",
                                            "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                        await surveyRepo.DeleteQuestionAsync(question.ID);
                    }
                    SurveyQuestions.Remove(question);
                }
            }
        }

        /// <summary>
        /// Same flow as DeleteSurveyQuestion. Removing the answer from SurveyAnswers also drops it
        /// from the focused question's Answers list.
        /// </summary>
        private async Task DeleteSurveyAnswer()
        {
            if (viewConfigSurveyAnswers.FocusedRowHandle >= 0 && viewConfigSurveyAnswers.GetFocusedRow() is EMSurveyAnswer answer)
            {
                if (XtraMessageBox.Show("Are you sure you want to delete the answer: " + answer.Answer + "?",
                                            "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                        await surveyRepo.DeleteAnswerAsync(answer.ID);
                    }

                    SurveyAnswers.Remove(answer);
                }
            }
        }

        /// <summary>
        /// Clears every editor in the flyout and resets isNewSurvey, so the next Save after an edit
        /// does not insert. Both Close and a completed Save come through here.
        /// </summary>
        private void CloseSavePanel()
        {
            txtSurveyNames.Text = string.Empty;
            txtSurveyDescription.Text = string.Empty;
            txtSurveyPriority.Value = 0;
            chkWebEnabled.Checked = false;
            listProjectTypes.UnCheckAll();
            isNewSurvey = false;
            flyoutPanelNewSurveyConfig.HidePopup();
        }
        #endregion Private Functions
    }
}
