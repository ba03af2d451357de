/*
 * Loads one action item into the control when it loads, then fills its dropdowns, tabs and grids.
 * A single data context serves every repository call, including LoadActionItemDetails. The item is
 * fetched first because every later step reads its project, its completion tasks, its documents
 * and currentState. PopulateInfo runs only after that context has been disposed.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Nodes;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mirevik.Project.Action_Items
{
    public partial class ctlActionItemDetails : XtraUserControl
    {
        /// <summary>
        /// As an async void handler it returns to its caller at the first await, so the try/catch
        /// is what keeps an exception from escaping.
        /// </summary>
        private async void ctlActionItemDetails_LoadAsync(object sender, EventArgs e)
        {
            // Both grids show their loading panels before any await, and the finally block hides
            // them again on every path, including errors.
            viewOpenActionDocs.LoadingPanelVisible = true;
            viewCompletionTasks.LoadingPanelVisible = true;

            try
            {
                using (var db = new EMDataContext())
                {
                    var repo = new EMActionItemRepository(db);

                    this.ActionItem = await repo.GetOpenActionAsync(actionID);
                    // EnableDisableButtons runs only once ActionItem has been set.
                    EnableDisableButtons();

                    // If ActionItem or its Project is null, this line throws and control goes to
                    // the catch block.
                    List<EMOrder> orders = await repo.GetActionItemOrders(this.ActionItem.Project.ID);
                    LookUpColumnInfo[] lciorders = { new LookUpColumnInfo("Name") };
                    subs.LoadDevExpressDropDown(cboOrder, orders, lciorders, "ID", "Name", 0);

                    int surveyCount = await repo.GetActionItemSurveyCount(ActionItem.Project.ID,
                                                              ActionItem.ActionItem);
                    // A count of zero hides the tab, and nothing here makes it visible again.
                    if (surveyCount == 0)
                        tabSurveys.PageVisible = false;

                    // A null list and an empty list both lead to the insert call.
                    if (ActionItem.CompletionTasks == null ||
                                ActionItem.CompletionTasks.Count == 0)
                    {
                        var tasks = await repo
                                    .InsertActionItemCompletionTasks(actionID, 
                                    ActionItem.ActionItem, 
                                    ActionItem.Project.ProjectType);

                        // If the call returns null, the existing null or empty task list is kept.
                        if (tasks != null) ActionItem.CompletionTasks = tasks;
                    }

                    // When ActionItemDocuments is null, the ?. gives null and null > 0 is false,
                    // so loading is skipped.
                    if (ActionItem.ActionItemDocuments?.Count > 0)
                        await LoadActionItemDetails(db);


                    // In any other state, cboFoward is left unfilled.
                    if (currentState == ActionItemState.CheckingOut ||
                    currentState == ActionItemState.Rejecting)
                    {
                        var project_repo = new EMProjectRepository(db);
                        List<string> salespeople = await project_repo.GetProjectSalespeopleNames(ActionItem.Project.ID);

                        // With no salespeople, the forward dropdown is not loaded.
                        if (salespeople.Count > 0)
                        {
                            List<EMUser> linked_users = await repo.GetAssignedToAsync(ActionItem.ActionItem.Trim(), salespeople);
                            subs.LoadDevExpressDropDown(cboFoward, linked_users, new LookUpColumnInfo[] { new LookUpColumnInfo("FullName") }, "ID", "FullName", 0);
                        }
                    }
                }
                // This runs after db has been disposed.
                await PopulateInfo();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading the action item:\n" + ex.Message,
                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                // The message is shown, then loading stops here without passing the exception on.
                return;
            }
            finally
            {
                viewOpenActionDocs.LoadingPanelVisible = false;
                viewCompletionTasks.LoadingPanelVisible = false;
            }
        }
    }
}
