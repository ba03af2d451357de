/*
 * Shows the surveys attached to one project and lets the user answer, copy, rename, erase, delete
 * and print them. A left accordion lists one item per project survey copy, and each item's Tag
 * holds its EMProjectSurvey. Changing the selection loads that copy's items into a WinExplorer
 * grid grouped by section. Every answer edit is saved at once through EMSurveyRepository. Each
 * database call opens its own short-lived EMDataContext. The selected survey and the list of
 * loaded copies are always read back from the accordion, so the accordion is the single source of
 * that state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraEditors.Repository;

using DevExpress.XtraWaitForm;

using DevExpress.XtraDataLayout;

using DevExpress.XtraGrid.Views.Card;


using DevExpress.XtraBars.Navigation;

using DevExpress.XtraBars.Ribbon;

using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Project.Modules
{
    /// <summary>
    /// Its state is the accordion contents, the grid data source and two flags: showEditor, which
    /// gates in-place editing, and collapse, which toggles grouping.
    /// </summary>
    public class Surveys : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Scopes every repository query and every report call to this one project.
        /// </summary>
        private readonly int projectID;
        /// <summary>
        /// Passed unchanged to GetProjectSurveysAsync each time the list is reloaded.
        /// </summary>
        private readonly string dropDownListItemText;

        public Surveys(int projectId, string dropDownListItemText = null)
        {
            // Runs first so the accordion and grid fields exist before any handler can use them.
            InitializeComponent();
            projectID = projectId;
            this.dropDownListItemText = dropDownListItemText;
        }

        /// <summary>
        /// Loading waits for the Load event, so the project id and text set in the constructor are
        /// already in place.
        /// </summary>
        private async void Surveys_Load(object sender, EventArgs e)
        {
            await LoadProjectSurveysAsync();
        }

        /// <summary>
        /// Rebuilds the accordion from the database and reselects an item. The item whose survey ID
        /// equals selectProjectSurveyId wins; otherwise the first item is chosen. A null id never
        /// matches, so it also falls back to the first. An empty list leaves nothing selected.
        /// </summary>
        private async Task LoadProjectSurveysAsync(int? selectProjectSurveyId = null)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                List<EMProjectSurvey> projectSurveys = await surveyRepo.GetProjectSurveysAsync(this.projectID, this.dropDownListItemText);

                // The control may have been closed while the query was awaited, so its elements
                // are not touched after disposal.
                if (!this.IsDisposed)
                {
                    // Clearing the selection before the items are removed fires
                    // SelectedElementChanged with no element, which empties the grid.
                    this.accordionControl1.SelectedElement = null;
                    this.accordionControlHeaderElement.Elements.Clear();

                    foreach (EMProjectSurvey el in projectSurveys)
                    {
                        this.accordionControlHeaderElement.Elements.Add(
                            new AccordionControlElement(ElementStyle.Item)
                            {
                                Text = el.Name,
                                Tag = el
                            });
                    }

                    List<AccordionControlElement> accordionControlElements = this.accordionControlHeaderElement.Elements.Cast<AccordionControlElement>().ToList();
                    this.accordionControl1.SelectedElement = accordionControlElements.FirstOrDefault(el => ((EMProjectSurvey)el.Tag).ID == selectProjectSurveyId) ?? accordionControlElements.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// A selected element without an EMProjectSurvey tag, such as the header, or no selection
        /// at all, clears the grid instead of querying.
        /// </summary>
        private async void accordionControl1_SelectedElementChanged(object sender, SelectedElementChangedEventArgs e)
        {
            var selectedProjectSurvey = e?.Element?.Tag;

            if (selectedProjectSurvey is EMProjectSurvey projectSurvey)
            {
                await LoadSurveyItemsAsync(projectSurvey.ID);
            }
            else
            {
                this.gridProjSurveys.DataSource = null;
            }
        }

        /// <summary>
        /// Fills the grid with one copy's items. Called on selection change and after an erase.
        /// </summary>
        private async Task LoadSurveyItemsAsync(int projectSurveyId)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMSurveyRepository surveyRepo = new EMSurveyRepository(context);

                EMProjectSurveyItem[] items = await surveyRepo.GetProjectSurveyItemsAsync(projectSurveyId);

                // Selection can change while the query is awaited. Binding only when the fetched
                // id still matches the current selection keeps a slow earlier load from
                // overwriting a newer one.
                if (!this.IsDisposed && this.selectedProjectSurvey?.ID == projectSurveyId)
                {
                    this.gridProjSurveys.DataSource = items;
                    this.gridProjSurveys.Refresh();
                }
            }
        }

        /// <summary>
        /// Asks for a survey name in an input box limited to 85 characters. A cancelled or blank
        /// entry returns null, and callers treat null as "do nothing".
        /// </summary>
        private static string PromptForSurveyName(string caption, string defaultName)
        {
            TextEdit editor = new DevExpress.XtraEditors.TextEdit();
            editor.Properties.MaxLength = 85;

            XtraInputBoxArgs args = new XtraInputBoxArgs()
            {
                Caption = caption,
                Prompt = "Survey name:",
                DefaultResponse = defaultName,
                Editor = editor
            };

            string result = XtraInputBox.Show(args)?.ToString().Trim();

            if (string.IsNullOrEmpty(result)) return null;

            // Guards the 85 limit again after trimming. For example, 90 characters become the
            // first 85, with any trailing space at the cut removed.
            return result.Length > 85 ? result.Substring(0, 85).TrimEnd() : result;
        }

        /// <summary>
        /// The Section column uses custom sorting, so groups are ordered by their numeric
        /// SectionSort rather than by section text. For example, SectionSort 3 against 5 gives -2,
        /// so the first row comes first.
        /// </summary>
        private void viewProjSurveys_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "Section")
            { 
                e.Result = (int)((e.RowObject1 as EMProjectSurveyItem).SectionSort - (e.RowObject2 as EMProjectSurveyItem).SectionSort);
                e.Handled = true;
            }
        }

        private void viewProjSurveys_ItemClick(object sender, DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemClickEventArgs e)
        {
            // A left click anywhere on the item except its checkbox flips Answer. Clicks on the
            // checkbox itself are left to the view's own checkbox handling.
            if (e.MouseInfo.Button == MouseButtons.Left && !e.ItemInfo.CheckBoxBounds.Contains(e.MouseInfo.Location))            
                viewProjSurveys.SetRowCellValue(e.ItemInfo.Row.RowHandle, "Answer", !e.ItemInfo.IsChecked);           
        }

        /// <summary>
        /// Enlarges the memo editor and puts the caret just after the first colon. For example, in
        /// "Other: x" the colon is at 5, so the caret goes to 6. With no colon, IndexOf gives -1
        /// and the caret goes to 0.
        /// </summary>
        private void viewProjSurveys_ShownEditor(object sender, EventArgs e)
        {
            viewProjSurveys.ActiveEditor.Width *= 2;
            viewProjSurveys.ActiveEditor.Height *= 6;

            int customTextStart = viewProjSurveys.ActiveEditor.Text.IndexOf(":");

            (viewProjSurveys.ActiveEditor as DevExpress.XtraEditors.MemoEdit).SelectionStart = customTextStart + 1;
        }

        /// <summary>
        /// Editing is allowed only when the context button armed showEditor. The flag is reset on
        /// every check, so each later attempt is cancelled until the button is clicked again.
        /// </summary>
        private void viewProjSurveys_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !showEditor;

            showEditor = false;
        }

        /// <summary>
        /// Set by the context button and consumed by ShowingEditor, so it is true only for the one
        /// editor opening that follows a button click.
        /// </summary>
        bool showEditor = false;
        /// <summary>
        /// DataItem is taken as the row handle. The row must be focused before ShowEditor so the
        /// editor opens on the clicked item.
        /// </summary>
        private void viewProjSurveys_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            showEditor = true;

            viewProjSurveys.FocusedRowHandle = (int)e.DataItem;

            viewProjSurveys.ShowEditor();
        }

        private void viewProjSurveys_ContextButtonCustomize(object sender, DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewContextButtonCustomizeEventArgs e)
        {
            // Shows the "Change Answer" button only on rows whose IsFillIn is true. A null cell
            // counts as false.
            e.Item.Visibility = Convert.ToBoolean(viewProjSurveys.GetRowCellValue(e.RowHandle, "IsFillIn") ?? false) ? DevExpress.Utils.ContextItemVisibility.Visible : DevExpress.Utils.ContextItemVisibility.Hidden;
        }

        /// <summary>
        /// Copies the edited value into the bound EMProjectSurveyItem and saves it. A changed
        /// Question text, which is a fill-in answer, also marks the item answered. Answer edits are
        /// saved as they are.
        /// </summary>
        private async void viewProjSurveys_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            EMProjectSurveyItem surv = viewProjSurveys.GetRow(e.RowHandle) as EMProjectSurveyItem;

            if (surv != null)
            {
                if (e.Column.FieldName == "Answer")
                {
                    surv.Answer = (bool)e.Value;
                }
                else
                {
                    if (e.Column.FieldName == "Question" && e.OldValue.ToString() != e.Value.ToString())
                    {
                        surv.Answer = true;
                        surv.Question = e.Value.ToString();

                        viewProjSurveys.SetRowCellValue(e.RowHandle, "Answer", true);
                        viewProjSurveys.RefreshRow(e.RowHandle);
                    }
                }

                // Saving happens for every changed cell of a bound row, including when the
                // question text did not actually change.
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                    await surveyRepo.SaveAsync(surv);
                }
            }
        }

        /// <summary>
        /// Creates another copy of the selected survey and reloads the list with the new copy
        /// selected.
        /// </summary>
        private async void addCopyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EMProjectSurvey source = this.selectedProjectSurvey;

            if (source != null)
            {
                // The default number is one more than the copies already loaded for the same
                // SurveyId. For example, with two copies the default name ends in " 3".
                int seq = this.loadedProjectSurveys.Count(ps => ps.SurveyId == source.SurveyId) + 1;
                // Prefers the survey's trimmed display name as the base, and falls back to this
                // copy's own name.
                string surveyName = source.Survey?.DisplayName?.Trim() ?? source.Name;

                string name = PromptForSurveyName("Add Copy", $"{surveyName} {seq}");
                if (name == null) return;

                EMProjectSurvey created;
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                    created = await surveyRepo.AddProjectSurveyAsync(this.projectID, source.SurveyId, name);
                }
                await LoadProjectSurveysAsync(created.ID);
            }
        }

        /// <summary>
        /// Saves only a real change, then updates the tag object and the element text in place
        /// instead of reloading the whole list.
        /// </summary>
        private async void renameBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AccordionControlElement element = this.accordionControl1.SelectedElement;
            if (element?.Tag is EMProjectSurvey projectSurvey)
            {
                string newName = PromptForSurveyName("Rename Survey", projectSurvey.Name);
                if (newName != null && newName != projectSurvey.Name)
                {
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                        await surveyRepo.RenameProjectSurveyAsync(projectSurvey.ID, newName);
                    }
                    projectSurvey.Name = newName;
                    element.Text = newName;
                }
            }
        }

        /// <summary>
        /// Shared by the client-side count check and by the repository's InvalidOperationException
        /// path, so both refusals read the same.
        /// </summary>
        const string OnlyCopyMessage = "This is the only copy of this survey on the project, so it can't be deleted. Use Erase/Start Over to clear its answers instead.";

        /// <summary>
        /// A copy can be deleted only while another copy of the same survey remains. The deletion
        /// needs a Yes confirmation.
        /// </summary>
        private async void deleteCopyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EMProjectSurvey projectSurvey = this.selectedProjectSurvey;

            if (projectSurvey != null)
            {
                // Counts copies from the accordion as currently loaded. For example, a survey with
                // a single copy is refused here before any prompt.
                if (this.loadedProjectSurveys.Count(ps => ps.SurveyId == projectSurvey.SurveyId) <= 1)
                {
                    XtraMessageBox.Show(OnlyCopyMessage, "Delete Copy", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (XtraMessageBox.Show($"Are you sure you want to delete \"{projectSurvey.Name}\"? All of its answers will be deleted.", "Confirm Delete",
                                       MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    try
                    {
                        EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                        await surveyRepo.DeleteProjectSurveyAsync(projectSurvey.ID);
                    }
                    catch (InvalidOperationException)
                    {
                        // The repository can still refuse, for example when the loaded list is out
                        // of date. The list is then reloaded, keeping this copy selected.
                        XtraMessageBox.Show(OnlyCopyMessage, "Delete Copy", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        await LoadProjectSurveysAsync(projectSurvey.ID);
                        return;
                    }
                }
                // Read before the reload, while the deleted copy is still listed, so a sibling
                // copy of the same survey can be picked. If none is found, the null id makes the
                // reload select the first item.
                EMProjectSurvey next = this.loadedProjectSurveys.FirstOrDefault(ps => ps.SurveyId == projectSurvey.SurveyId && ps.ID != projectSurvey.ID);
                await LoadProjectSurveysAsync(next?.ID);
            }
        }

        /// <summary>
        /// After a Yes confirmation, resets the selected copy through the repository. Only the grid
        /// items are reloaded, because the accordion entry itself stays the same.
        /// </summary>
        private async void eraseBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EMProjectSurvey projectSurvey = this.selectedProjectSurvey;

            if (projectSurvey != null)
            {
                if (XtraMessageBox.Show("Are you sure you want to delete the current survey and reload the newest version of the questions? This will delete all of the current answers for this survey", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        EMSurveyRepository surveyRepo = new EMSurveyRepository(context);
                        await surveyRepo.ResetProjectSurveyAsync(projectSurvey.ID);
                    }
                    await LoadSurveyItemsAsync(projectSurvey.ID);
                }
            }
        }

        /// <summary>
        /// The all-surveys report gets a project-wide header, while the others name the selected
        /// copy. The selected copy's id is passed as text, or null when nothing is selected.
        /// </summary>
        void OpenSurveyReport(string reportName)
        {
            string reportHeader = (reportName == "SurveyEntireAnswered") ? 
                $"Surveys - Project {projectID}" : $"{this.selectedProjectSurvey?.Name?.Trim()} Survey - Project {projectID}";

            subs.OpenReport(reportName, Functions.UserID.ToString(), this.selectedProjectSurvey?.ID.ToString(), projectID.ToString(), reportHeader,
                               $"Survey Report for Project {projectID.ToString()}");
        }

        private void printAllBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Per-survey reports need a selection. The all-surveys report below does not.
            if (this.selectedProjectSurvey != null)
                OpenSurveyReport("SurveyAll");
        }

        private void printAnsweredBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.selectedProjectSurvey != null)
                OpenSurveyReport("Survey");
        }

        private void printSurveysBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenSurveyReport("SurveyEntireAnswered");
        }

        /// <summary>
        /// Starts true, so the first click collapses all groups and the clicks after that
        /// alternate.
        /// </summary>
        bool collapse = true;
        private void expandCollapseBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (collapse)
                viewProjSurveys.CollapseAllGroups();
            else
                viewProjSurveys.ExpandAllGroups();

            collapse = !collapse;
        }

        /// <summary>
        /// Recomputed on each access from the accordion, so it always matches what is on screen. It
        /// is null when nothing is selected or the element has no survey tag.
        /// </summary>
        private EMProjectSurvey selectedProjectSurvey => accordionControl1.SelectedElement?.Tag as EMProjectSurvey;
        /// <summary>
        /// A lazy query over the accordion items. It is re-evaluated at each use, so counts taken
        /// after a reload see the new list.
        /// </summary>
        private IEnumerable<EMProjectSurvey> loadedProjectSurveys =>
            accordionControlHeaderElement.Elements.Cast<AccordionControlElement>().Select(el => el.Tag).OfType<EMProjectSurvey>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer-owned components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Grid items are grouped by Section and ordered by section through the
        /// custom sort, then by SectionSort, then by QuestionSort. The checkbox is bound to Answer,
        /// and question text is edited in a memo limited to 1499 characters.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Surveys));
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlHeaderElement = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.gridProjSurveys = new DevExpress.XtraGrid.GridControl();
            this.viewProjSurveys = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuestion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtQuestion = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colAnswer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSectionSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuestionSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.eraseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.printAllBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printAnsweredBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.printSurveysBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.expandCollapseBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.addCopyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.renameBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteCopyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjSurveys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjSurveys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // accordionControl1
            // 
            this.accordionControl1.AllowItemSelection = true;
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlHeaderElement});
            this.accordionControl1.ExpandGroupOnHeaderClick = false;
            this.accordionControl1.Location = new System.Drawing.Point(0, 0);
            this.accordionControl1.Margin = new System.Windows.Forms.Padding(5);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Fluent;
            this.accordionControl1.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Always;
            this.accordionControl1.ShowGroupExpandButtons = false;
            this.accordionControl1.ShowItemExpandButtons = false;
            this.accordionControl1.Size = new System.Drawing.Size(306, 1091);
            this.accordionControl1.TabIndex = 0;
            this.accordionControl1.SelectedElementChanged += new DevExpress.XtraBars.Navigation.SelectedElementChangedEventHandler(this.accordionControl1_SelectedElementChanged);
            // 
            // accordionControlHeaderElement
            // 
            this.accordionControlHeaderElement.Expanded = true;
            this.accordionControlHeaderElement.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons)});
            this.accordionControlHeaderElement.Name = "accordionControlHeaderElement";
            this.accordionControlHeaderElement.Text = "Surveys";
            this.accordionControlHeaderElement.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons)});
            // 
            // gridProjSurveys
            // 
            this.gridProjSurveys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProjSurveys.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5);
            this.gridProjSurveys.Location = new System.Drawing.Point(306, 86);
            this.gridProjSurveys.MainView = this.viewProjSurveys;
            this.gridProjSurveys.Margin = new System.Windows.Forms.Padding(5);
            this.gridProjSurveys.Name = "gridProjSurveys";
            this.gridProjSurveys.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtQuestion});
            this.gridProjSurveys.Size = new System.Drawing.Size(1626, 1005);
            this.gridProjSurveys.TabIndex = 0;
            this.gridProjSurveys.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewProjSurveys});
            // 
            // viewProjSurveys
            // 
            this.viewProjSurveys.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colSection,
            this.colQuestion,
            this.colAnswer,
            this.colFillIn,
            this.colSectionSort,
            this.colQuestionSort});
            this.viewProjSurveys.ColumnSet.CheckBoxColumn = this.colAnswer;
            this.viewProjSurveys.ColumnSet.DescriptionColumn = this.colQuestion;
            this.viewProjSurveys.ColumnSet.GroupColumn = this.colSection;
            this.viewProjSurveys.ColumnSet.TextColumn = this.colQuestion;
            this.viewProjSurveys.ContextButtonOptions.ItemCursor = System.Windows.Forms.Cursors.Hand;
            this.viewProjSurveys.ContextButtonOptions.PanelCursor = System.Windows.Forms.Cursors.Arrow;
            contextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            contextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            contextButton1.Id = new System.Guid("47f5a35c-0483-4541-a146-090009f4bf26");
            contextButton1.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            contextButton1.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            contextButton1.Name = "contextButton1";
            contextButton1.ToolTip = "Change Answer";
            this.viewProjSurveys.ContextButtons.Add(contextButton1);
            this.viewProjSurveys.GridControl = this.gridProjSurveys;
            this.viewProjSurveys.GroupCount = 1;
            this.viewProjSurveys.Name = "viewProjSurveys";
            this.viewProjSurveys.OptionsView.ItemHoverBordersShowMode = DevExpress.XtraGrid.WinExplorer.ItemHoverBordersShowMode.Always;
            this.viewProjSurveys.OptionsView.ShowCheckBoxes = true;
            this.viewProjSurveys.OptionsView.ShowCheckBoxInGroupCaption = true;
            this.viewProjSurveys.OptionsView.ShowExpandCollapseButtons = true;
            this.viewProjSurveys.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Small;
            this.viewProjSurveys.OptionsViewStyles.Small.ContextButtonsUseFullItemArea = true;
            this.viewProjSurveys.OptionsViewStyles.Small.ItemWidth = 643;
            this.viewProjSurveys.OptionsViewStyles.Small.SelectionDrawMode = DevExpress.XtraGrid.Views.WinExplorer.SelectionDrawMode.Default;
            this.viewProjSurveys.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSection, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSectionSort, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colQuestionSort, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewProjSurveys.ItemClick += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewItemClickEventHandler(this.viewProjSurveys_ItemClick);
            this.viewProjSurveys.ContextButtonCustomize += new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewContextButtonCustomizeEventHandler(this.viewProjSurveys_ContextButtonCustomize);
            this.viewProjSurveys.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.viewProjSurveys_ContextButtonClick);
            this.viewProjSurveys.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.viewProjSurveys_ShowingEditor);
            this.viewProjSurveys.ShownEditor += new System.EventHandler(this.viewProjSurveys_ShownEditor);
            this.viewProjSurveys.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewProjSurveys_CellValueChanged);
            this.viewProjSurveys.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.viewProjSurveys_CustomColumnSort);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.MinWidth = 30;
            this.colID.Name = "colID";
            this.colID.Width = 112;
            // 
            // colSection
            // 
            this.colSection.Caption = "Section";
            this.colSection.FieldName = "Section";
            this.colSection.MinWidth = 30;
            this.colSection.Name = "colSection";
            this.colSection.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colSection.Visible = true;
            this.colSection.VisibleIndex = 0;
            this.colSection.Width = 112;
            // 
            // colQuestion
            // 
            this.colQuestion.Caption = "Question";
            this.colQuestion.ColumnEdit = this.txtQuestion;
            this.colQuestion.FieldName = "Question";
            this.colQuestion.MinWidth = 30;
            this.colQuestion.Name = "colQuestion";
            this.colQuestion.Visible = true;
            this.colQuestion.VisibleIndex = 0;
            this.colQuestion.Width = 112;
            // 
            // txtQuestion
            // 
            this.txtQuestion.MaxLength = 1499;
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // colAnswer
            // 
            this.colAnswer.Caption = "Answer";
            this.colAnswer.FieldName = "Answer";
            this.colAnswer.MinWidth = 30;
            this.colAnswer.Name = "colAnswer";
            this.colAnswer.Visible = true;
            this.colAnswer.VisibleIndex = 0;
            this.colAnswer.Width = 112;
            // 
            // colFillIn
            // 
            this.colFillIn.Caption = "IsFillIn";
            this.colFillIn.FieldName = "IsFillIn";
            this.colFillIn.MinWidth = 30;
            this.colFillIn.Name = "colFillIn";
            this.colFillIn.Width = 112;
            // 
            // colSectionSort
            // 
            this.colSectionSort.Caption = "SectionSort";
            this.colSectionSort.FieldName = "SectionSort";
            this.colSectionSort.MinWidth = 30;
            this.colSectionSort.Name = "colSectionSort";
            this.colSectionSort.Width = 112;
            // 
            // colQuestionSort
            // 
            this.colQuestionSort.Caption = "QuestionSort";
            this.colQuestionSort.FieldName = "QuestionSort";
            this.colQuestionSort.MinWidth = 30;
            this.colQuestionSort.Name = "colQuestionSort";
            this.colQuestionSort.Width = 112;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.eraseBarButtonItem,
            this.barSubItem1,
            this.expandCollapseBarButtonItem,
            this.printAllBarButtonItem,
            this.printAnsweredBarButtonItem,
            this.printSurveysBarButtonItem,
            this.addCopyBarButtonItem,
            this.renameBarButtonItem,
            this.deleteCopyBarButtonItem});
            this.ribbonControl1.Location = new System.Drawing.Point(306, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(5);
            this.ribbonControl1.MaxItemId = 11;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.OptionsMenuMinWidth = 495;
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1626, 86);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // eraseBarButtonItem
            // 
            this.eraseBarButtonItem.Caption = "Erase/Start Over";
            this.eraseBarButtonItem.Id = 1;
            this.eraseBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("eraseBarButtonItem.ImageOptions.SvgImage")));
            this.eraseBarButtonItem.Name = "eraseBarButtonItem";
            this.eraseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.eraseBarButtonItem_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Print";
            this.barSubItem1.Id = 2;
            this.barSubItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem1.ImageOptions.SvgImage")));
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.printAllBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printAnsweredBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.printSurveysBarButtonItem)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // printAllBarButtonItem
            // 
            this.printAllBarButtonItem.Caption = "Print All (This Survey)";
            this.printAllBarButtonItem.Id = 5;
            this.printAllBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printAllBarButtonItem.ImageOptions.SvgImage")));
            this.printAllBarButtonItem.Name = "printAllBarButtonItem";
            this.printAllBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printAllBarButtonItem_ItemClick);
            // 
            // printAnsweredBarButtonItem
            // 
            this.printAnsweredBarButtonItem.Caption = "Print Answered Only (This Survey)";
            this.printAnsweredBarButtonItem.Id = 6;
            this.printAnsweredBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printAnsweredBarButtonItem.ImageOptions.SvgImage")));
            this.printAnsweredBarButtonItem.Name = "printAnsweredBarButtonItem";
            this.printAnsweredBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printAnsweredBarButtonItem_ItemClick);
            // 
            // printSurveysBarButtonItem
            // 
            this.printSurveysBarButtonItem.Caption = "Print Answered Only (All Surveys)";
            this.printSurveysBarButtonItem.Id = 7;
            this.printSurveysBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("printSurveysBarButtonItem.ImageOptions.SvgImage")));
            this.printSurveysBarButtonItem.Name = "printSurveysBarButtonItem";
            this.printSurveysBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printSurveysBarButtonItem_ItemClick);
            // 
            // expandCollapseBarButtonItem
            // 
            this.expandCollapseBarButtonItem.Caption = "Expand/Collapse All";
            this.expandCollapseBarButtonItem.Id = 4;
            this.expandCollapseBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("expandCollapseBarButtonItem.ImageOptions.SvgImage")));
            this.expandCollapseBarButtonItem.Name = "expandCollapseBarButtonItem";
            this.expandCollapseBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.expandCollapseBarButtonItem_ItemClick);
            // 
            // addCopyBarButtonItem
            // 
            this.addCopyBarButtonItem.Caption = "Add Copy";
            this.addCopyBarButtonItem.Id = 8;
            this.addCopyBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("addCopyBarButtonItem.ImageOptions.SvgImage")));
            this.addCopyBarButtonItem.Name = "addCopyBarButtonItem";
            this.addCopyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addCopyBarButtonItem_ItemClick);
            // 
            // renameBarButtonItem
            // 
            this.renameBarButtonItem.Caption = "Rename";
            this.renameBarButtonItem.Id = 9;
            this.renameBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("renameBarButtonItem.ImageOptions.SvgImage")));
            this.renameBarButtonItem.Name = "renameBarButtonItem";
            this.renameBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.renameBarButtonItem_ItemClick);
            // 
            // deleteCopyBarButtonItem
            // 
            this.deleteCopyBarButtonItem.Caption = "Delete Copy";
            this.deleteCopyBarButtonItem.Id = 10;
            this.deleteCopyBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("deleteCopyBarButtonItem.ImageOptions.SvgImage")));
            this.deleteCopyBarButtonItem.Name = "deleteCopyBarButtonItem";
            this.deleteCopyBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteCopyBarButtonItem_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.addCopyBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.renameBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.eraseBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.deleteCopyBarButtonItem);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barSubItem1);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonPageGroup3.ItemLinks.Add(this.expandCollapseBarButtonItem);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // Surveys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridProjSurveys);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.accordionControl1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Surveys";
            this.Size = new System.Drawing.Size(1932, 1091);
            this.Load += new System.EventHandler(this.Surveys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProjSurveys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewProjSurveys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Controls created by InitializeComponent. The accordion is docked left, the ribbon sits
        /// on top, and the grid fills the rest.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlHeaderElement;
        private DevExpress.XtraGrid.GridControl gridProjSurveys;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView viewProjSurveys;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colSection;
        private DevExpress.XtraGrid.Columns.GridColumn colQuestion;
        private DevExpress.XtraGrid.Columns.GridColumn colAnswer;
        private DevExpress.XtraGrid.Columns.GridColumn colFillIn;
        private DevExpress.XtraGrid.Columns.GridColumn colSectionSort;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem eraseBarButtonItem;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem expandCollapseBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem printAllBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printAnsweredBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printSurveysBarButtonItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtQuestion;
        private DevExpress.XtraGrid.Columns.GridColumn colQuestionSort;
        private DevExpress.XtraBars.BarButtonItem addCopyBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem renameBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteCopyBarButtonItem;
    }
}
