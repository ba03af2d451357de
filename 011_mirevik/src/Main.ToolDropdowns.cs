/*
 * Handles the toolbar manager's event that fires just before a tool's dropdown opens, and picks
 * the work to do from the key of that tool. Most popup cases follow one pattern. A hosted user
 * control is built only when the cached field is null or the control no longer sits on this form.
 * The host panel is then sized as a fraction of the form's client area, and the control is told to
 * reload. The custom-list menu cases instead clear the menu's buttons, query CustomListsView for
 * one list type, and add one button per row, keyed by a type prefix plus the list ID. Several
 * cases make sure that shared node-settings objects on Functions exist before favorites or recent
 * controls load.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class Main : Form
    {
        /// <summary>
        /// Runs every time a tool is about to drop down, so each branch does its refresh work on
        /// every opening, not once. The ?? "" turns a null key into an empty string, which matches
        /// no case, so nothing happens for it. Tools whose key has no case, or an empty case, open
        /// with whatever content they already have.
        /// </summary>
        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            // Locals shared by the five custom-list cases; each of those cases assigns them before
            // use, and no other case touches them.
            PopupMenuTool listMenu;
            SqlConnection conn;
            SqlCommand cmd;
            SqlDataReader reader;
            ButtonTool listButton;
            switch (e.Tool.Key ?? "")
            {
                // No work is done for the context menu key; it just breaks.
                case "Document Context Menu":
                    {
                        break;
                    }

                // The container tool's Control is reassigned to the panel on every opening before
                // anything is sized or loaded.
                case "dcTempDocs":
                    {
                        ((PopupControlContainerTool)UltraToolbarsManager1.Tools["dcTempDocs"]).Control = dcTempDocs;
                        // FindForm returns the form the control is parented into, so the control
                        // is rebuilt both when it was never created and when it was detached or
                        // moved to another form.
                        if (TemporaryDocsCTL == null || TemporaryDocsCTL.FindForm() != this)
                        {
                            TemporaryDocsCTL = new ctlTempDocs();
                            TemporaryDocsCTL.Dock = DockStyle.Fill;
                            // Colours are applied to the new control before it joins the panel; an
                            // existing control is not recoloured on later openings.
                            subs.ReccursiveColorChangeRemade(TemporaryDocsCTL);
                            dcTempDocs.Controls.Add(TemporaryDocsCTL);
                        }

                        // Size tracks the current client area at each opening; for a 1200 x 800
                        // client this gives round(1140) = 1140 wide and round(592) = 592 high.
                        dcTempDocs.Width = (int)Math.Round(ClientSize.Width * (0.95d));
                        dcTempDocs.Height = (int)Math.Round(ClientSize.Height * (0.74d));
                        // Reloading on every opening means the grid shows current data even when
                        // the control is reused.
                        TemporaryDocsCTL.ReloadGrid();
                        break;
                    }

                // Status popup: hosts a generic grid template in pnlStatus and rebinds it to a
                // fresh project table on each opening.
                case "popStatus":
                    {
                        ((PopupControlContainerTool)UltraToolbarsManager1.Tools["popStatus"]).Control = pnlStatus;
                        if (StatusCTL == null || StatusCTL.FindForm() != this)
                        {
                            // The grid template starts with no record type; the record type and
                            // grid name are set after binding, below.
                            StatusCTL = new GridTemplate(null, "", DragRecordType.None);
                            StatusCTL.Dock = DockStyle.Fill;
                            pnlStatus.Controls.Add(StatusCTL);
                            // The inner grid is cached in StatusGrid so the binding below can
                            // reach it without going through the template each time.
                            StatusGrid = StatusCTL.grid;
                        }

                        // The DataSource is replaced, not refreshed, on every opening. The query
                        // keeps projects listed in projectaccess for Functions.UserID, drops any
                        // project with a completed projectorderentry row, and keeps only rows with
                        // cancelled = 0. The user ID is joined straight into the SQL text.
                        StatusGrid.DataSource = subs.CreateDataTable("Select * from ProjectNodeBuilderView where projectid in (select ProjectiD from projectaccess where userid = " + Functions.UserID + ") and projectid not in (select projectid from projectorderentry where completed = 1) and cancelled = 0");
                        // Record type and grid name are set after the new data is bound, and are
                        // set again on every opening.
                        StatusCTL.RecordType = DragRecordType.Project;
                        StatusCTL.GridName = "emOne Status Grid";
                        // For an 800-high client the panel becomes round(608) = 608 high; width
                        // again takes 95% of client width.
                        pnlStatus.Width = (int)Math.Round(ClientSize.Width * (0.95d));
                        pnlStatus.Height = (int)Math.Round(ClientSize.Height * (0.76d));
                        break;
                    }

                // Snippets popup: same lazy-build pattern with pnlSnippets; the snippet list is
                // reloaded at each opening at 46% of client height.
                case "popSnippets":
                    {
                        ((PopupControlContainerTool)UltraToolbarsManager1.Tools["popSnippets"]).Control = pnlSnippets;
                        if (snipCTL == null || snipCTL.FindForm() != this)
                        {
                            snipCTL = new Snippets();
                            snipCTL.Dock = DockStyle.Fill;
                            subs.ReccursiveColorChangeRemade(snipCTL);
                            pnlSnippets.Controls.Add(snipCTL);
                        }

                        pnlSnippets.Width = (int)Math.Round(ClientSize.Width * (0.95d));
                        pnlSnippets.Height = (int)Math.Round(ClientSize.Height * (0.46d));
                        snipCTL.LoadSnippets();
                        break;
                    }

                // Service ticket lists: rebuilds this popup menu's buttons from the database every
                // time it opens. The prefix "STlist" ties each button key to the list type.
                case "STCustomLists":
                    {
                        // The cast assumes the tool with this key is a PopupMenuTool; any other
                        // tool type throws InvalidCastException here.
                        listMenu = (PopupMenuTool)e.Tool;
                        // A new connection is made on each opening from the Functions.ADONet
                        // connection string; the command text is filled in after the old buttons
                        // are cleared.
                        conn = new SqlConnection(Functions.ADONet);
                        cmd = new SqlCommand("", conn);
                        // ToList takes a snapshot first, because removing tools while enumerating
                        // the live collection would change it mid-loop. Each old button is removed
                        // from the manager's root Tools collection and disposed, which frees its
                        // key for the rows added below.
                        foreach (ToolBase iTool in listMenu.Tools.Cast<ToolBase>().ToList())
                        {
                            UltraToolbarsManager1.Tools.Remove(iTool);
                            iTool.Dispose();
                        }

                        // ResetTools clears the menu's own tool list after the root tools are
                        // gone, so the menu starts empty before the query runs.
                        listMenu.ResetTools();
                        // The connection must be open before ExecuteReader; it is closed again
                        // only at the end of this case.
                        conn.Open();
                        // SQL AND binds tighter than OR, so rows are the current user's
                        // service-ticket lists plus any public service-ticket list, sorted by
                        // name; the ListType test is repeated on both sides so public lists of
                        // other types are excluded.
                        cmd.CommandText = "Select * from CustomListsView where ListType = 'Service Ticket' and UserID = " + Conversions.ToString(em7User.CurrentUser.UserID) + " or ListType = 'Service Ticket' and IsPublic = 1 order by CustomListName";
                        reader = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                        while (reader.Read())
                        {
                            // The key is the prefix joined to the ID column with VB concatenation;
                            // a CustomListID of 42 gives the key "STlist42".
                            listButton = new ButtonTool(Conversions.ToString(Operators.ConcatenateObject("STlist", reader["CustomListID"])));
                            listButton.SharedProps.Caption = Conversions.ToString(reader["CustomListName"]);
                            // Lists owned by someone else, which reach here only as public lists,
                            // get the creator appended, e.g. "Open Tickets" becomes "Open Tickets
                            // (creator)" with two spaces before the bracket. The final false
                            // argument asks for a binary, not text, comparison.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(reader["UserID"], em7User.CurrentUser.UserID, false)))
                            {
                                listButton.SharedProps.Caption = Conversions.ToString(Operators.ConcatenateObject(listButton.SharedProps.Caption, Operators.ConcatenateObject(Operators.ConcatenateObject("  (", reader["CreatedBy"]), ")")));
                            }

                            // Adding a key the manager already holds would fail, so a row whose
                            // key is already registered is skipped and the ButtonTool built for it
                            // is never added anywhere.
                            if (!UltraToolbarsManager1.Tools.Exists(Conversions.ToString(Operators.ConcatenateObject("STlist", reader["CustomListID"]))))
                            {
                                // The root tool must be in the manager before AddTool below,
                                // because the menu adds its instance by key and looks that key up
                                // among the manager's tools.
                                UltraToolbarsManager1.Tools.Add(listButton);
                                listMenu.Tools.AddTool(Conversions.ToString(Operators.ConcatenateObject("STlist", reader["CustomListID"])));
                            }
                        }

                        // The reader is closed before the connection; this happens only when the
                        // loop ends without an exception.
                        reader.Close();
                        conn.Close();
                        break;
                    }

                // Service agreement lists: same rebuild as the service ticket menu, with the
                // ListType 'Service Agreement' and key prefix "SAGlist".
                case "SAGCustomLists":
                    {
                        listMenu = (PopupMenuTool)e.Tool;
                        conn = new SqlConnection(Functions.ADONet);
                        cmd = new SqlCommand("", conn);
                        foreach (ToolBase iTool in listMenu.Tools.Cast<ToolBase>().ToList())
                        {
                            UltraToolbarsManager1.Tools.Remove(iTool);
                            iTool.Dispose();
                        }

                        listMenu.ResetTools();
                        conn.Open();
                        // Same precedence as the other list queries: (own and Service Agreement)
                        // or (public and Service Agreement), ordered by name.
                        cmd.CommandText = "Select * from CustomListsView where ListType = 'Service Agreement' and UserID = " + Conversions.ToString(em7User.CurrentUser.UserID) + " or ListType = 'Service Agreement' and IsPublic = 1 order by CustomListName";
                        reader = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                        while (reader.Read())
                        {
                            // For CustomListID 7 this gives the key "SAGlist7"; the same
                            // expression is rebuilt below for the Exists check and AddTool, so all
                            // three must stay in step.
                            listButton = new ButtonTool(Conversions.ToString(Operators.ConcatenateObject
                            (
                                "SAGlist",
                                reader["CustomListID"]
                                )));
                            listButton.SharedProps.Caption = Conversions.ToString(reader["CustomListName"]);
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(reader["UserID"], em7User.CurrentUser.UserID, false)))
                            {
                                listButton.SharedProps.Caption = Conversions.ToString(
                                    Operators.ConcatenateObject(listButton.SharedProps.Caption, Operators.ConcatenateObject(Operators.ConcatenateObject("  (", reader["CreatedBy"]), ")"))
                                    );
                            }

                            if (!UltraToolbarsManager1.Tools.Exists
                                (
                                Conversions.ToString(Operators.ConcatenateObject("SAGlist", reader["CustomListID"]))))
                            {
                                UltraToolbarsManager1.Tools.Add(listButton);
                                listMenu.Tools.AddTool
                                (
                                    Conversions.ToString(Operators.ConcatenateObject("SAGlist", reader["CustomListID"]))
                                    );
                            }
                        }

                        reader.Close();
                        conn.Close();
                        break;
                    }

                // Lookup popup: builds the prospecting control into pnlLookup once. This case does
                // not assign the container's Control and does not set a width, only a height of
                // 85% of the client area.
                case "btnLookup":
                    {
                        if (Yellow == null || Yellow.FindForm() != this)
                        {
                            Yellow = new ctlGoogleProspecting();
                            Yellow.Dock = DockStyle.Fill;
                            pnlLookup.Controls.Add(Yellow);
                            // The background change runs before the recursive recolour, the same
                            // order used by most cases below.
                            subs.UserControlBackgroundChanger(Yellow);
                            subs.ReccursiveColorChangeRemade(Yellow);
                        }

                        pnlLookup.Height = (int)Math.Round(ClientSize.Height * (0.85d));
                        break;
                    }

                // Contact lists: same rebuild as the other list menus, for ListType 'Contact' with
                // key prefix "contlist".
                case "ContactCustomLists":
                    {
                        listMenu = (PopupMenuTool)e.Tool;
                        conn = new SqlConnection(Functions.ADONet);
                        cmd = new SqlCommand("", conn);
                        foreach (ToolBase iTool in listMenu.Tools.Cast<ToolBase>().ToList())
                        {
                            UltraToolbarsManager1.Tools.Remove(iTool);
                            iTool.Dispose();
                        }

                        listMenu.ResetTools();
                        conn.Open();
                        cmd.CommandText = "Select * from CustomListsView where ListType = 'Contact' and UserID = " + Conversions.ToString(em7User.CurrentUser.UserID) + " or ListType = 'Contact' and IsPublic = 1 order by CustomListName";
                        reader = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                        while (reader.Read())
                        {
                            // A list with ID 15 becomes the key "contlist15", and the Exists check
                            // and AddTool below must rebuild exactly that string.
                            listButton = new ButtonTool(Conversions.ToString(Operators.ConcatenateObject("contlist", reader["CustomListID"])));
                            listButton.SharedProps.Caption = Conversions.ToString(reader["CustomListName"]);
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(reader["UserID"], em7User.CurrentUser.UserID, false)))
                            {
                                listButton.SharedProps.Caption = Conversions.ToString(Operators.ConcatenateObject(listButton.SharedProps.Caption, Operators.ConcatenateObject(Operators.ConcatenateObject("  (", reader["CreatedBy"]), ")")));
                            }

                            if (!UltraToolbarsManager1.Tools.Exists(Conversions.ToString(Operators.ConcatenateObject("contlist", reader["CustomListID"]))))
                            {
                                UltraToolbarsManager1.Tools.Add(listButton);
                                listMenu.Tools.AddTool(Conversions.ToString(Operators.ConcatenateObject("contlist", reader["CustomListID"])));
                            }
                        }

                        reader.Close();
                        conn.Close();
                        break;
                    }

                // Company lists: same rebuild again, for ListType 'Company' with key prefix
                // "complist".
                case "CompanyCustomLists":
                    {
                        listMenu = (PopupMenuTool)e.Tool;
                        conn = new SqlConnection(Functions.ADONet);
                        cmd = new SqlCommand("", conn);
                        foreach (ToolBase iTool in listMenu.Tools.Cast<ToolBase>().ToList())
                        {
                            UltraToolbarsManager1.Tools.Remove(iTool);
                            iTool.Dispose();
                        }

                        listMenu.ResetTools();
                        conn.Open();
                        cmd.CommandText = "Select * from CustomListsView where ListType = 'Company' and UserID = " + Conversions.ToString(em7User.CurrentUser.UserID) + " or ListType = 'Company' and IsPublic = 1 order by CustomListName";
                        reader = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                        while (reader.Read())
                        {
                            // Key is "complist" plus the ID; a creator suffix is added only when
                            // the row's UserID differs from the current user.
                            listButton = new ButtonTool(Conversions.ToString(Operators.ConcatenateObject("complist", reader["CustomListID"])));
                            listButton.SharedProps.Caption = Conversions.ToString(reader["CustomListName"]);
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(reader["UserID"], em7User.CurrentUser.UserID, false)))
                            {
                                listButton.SharedProps.Caption = Conversions.ToString(Operators.ConcatenateObject(listButton.SharedProps.Caption, Operators.ConcatenateObject(Operators.ConcatenateObject("  (", reader["CreatedBy"]), ")")));
                            }

                            if (!UltraToolbarsManager1.Tools.Exists(Conversions.ToString(Operators.ConcatenateObject("complist", reader["CustomListID"]))))
                            {
                                UltraToolbarsManager1.Tools.Add(listButton);
                                listMenu.Tools.AddTool(Conversions.ToString(Operators.ConcatenateObject("complist", reader["CustomListID"])));
                            }
                        }

                        reader.Close();
                        conn.Close();
                        break;
                    }

                // Project lists: same rebuild, for ListType 'Project' with key prefix "projlist".
                // This case uses its own local projectListButton instead of the shared listButton.
                case "ProjectCustomLists":
                    {
                        listMenu = (PopupMenuTool)e.Tool;
                        conn = new SqlConnection(Functions.ADONet);
                        cmd = new SqlCommand("", conn);
                        foreach (ToolBase iTool in listMenu.Tools.Cast<ToolBase>().ToList())
                        {
                            UltraToolbarsManager1.Tools.Remove(iTool);
                            iTool.Dispose();
                        }

                        listMenu.ResetTools();
                        conn.Open();
                        cmd.CommandText = "Select * from CustomListsView where ListType = 'Project' and UserID = " + Conversions.ToString(em7User.CurrentUser.UserID) + " or ListType = 'Project' and IsPublic = 1 order by CustomListName";
                        reader = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                        while (reader.Read())
                        {
                            // A project list with ID 3 becomes the button key "projlist3".
                            ButtonTool projectListButton = new ButtonTool(Conversions.ToString(Operators.ConcatenateObject("projlist", reader["CustomListID"])));
                            projectListButton.SharedProps.Caption = Conversions.ToString(reader["CustomListName"]);
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(reader["UserID"], em7User.CurrentUser.UserID, false)))
                            {
                                projectListButton.SharedProps.Caption = Conversions.ToString(Operators.ConcatenateObject(projectListButton.SharedProps.Caption, Operators.ConcatenateObject(Operators.ConcatenateObject("  (", reader["CreatedBy"]), ")")));
                            }

                            if (!UltraToolbarsManager1.Tools.Exists(Conversions.ToString(Operators.ConcatenateObject("projlist", reader["CustomListID"]))))
                            {
                                UltraToolbarsManager1.Tools.Add(projectListButton);
                                listMenu.Tools.AddTool(Conversions.ToString(Operators.ConcatenateObject("projlist", reader["CustomListID"])));
                            }
                        }

                        reader.Close();
                        conn.Close();
                        break;
                    }

                // Add-to-favorites: creates any of the five shared node-settings objects on
                // Functions that are still null, then reloads the folders of aFaves. The settings
                // exist before LoadFolders runs.
                case "AddToFaves":
                    {
                        if (Functions.cNodeSettings == null)
                        {
                            Functions.cNodeSettings = new CompanyNodeSettings();
                        }

                        if (Functions.ProjNodeSettings == null)
                        {
                            Functions.ProjNodeSettings = new ProjectNodeSettings();
                        }

                        if (Functions.contNodeSettings == null)
                        {
                            Functions.contNodeSettings = new ContactNodeSettings();
                        }

                        if (Functions.SAGNodeSettings == null)
                        {
                            Functions.SAGNodeSettings = new ServiceAgreementNodeSettings();
                        }

                        if (Functions.STNodeSettings == null)
                        {
                            Functions.STNodeSettings = new ServiceTicketNodeSettings();
                        }

                        // The flag on aFaves is set before LoadFolders, so it is already in place
                        // when the folders load.
                        aFaves.NoAddToArray = true;
                        aFaves.LoadFolders();
                        break;
                    }

                // Older search: brings the breakout control to the front and reapplies colours to
                // SearchControl at each opening.
                case "btnOldSrch":
                    {
                        btnSearchEMBreakout.BringToFront();
                        subs.ReccursiveColorChangeRemade(SearchControl);
                        break;
                    }

                // The newer search button needs no work before its dropdown opens.
                case "btnSrch":
                    {
                        break;
                    }

                // Groups popup: a newly built control is not explicitly loaded here. An existing
                // one reloads its group nodes through the else branch, so the reload happens only
                // from the second opening on.
                case "btnGroups":
                    {
                        if (cGroups == null || cGroups.FindForm() != this)
                        {
                            cGroups = new Groups();
                            cGroups.Dock = DockStyle.Fill;
                            dcGroups.Controls.Add(cGroups);
                            subs.UserControlBackgroundChanger(cGroups);
                            // The recolour is applied to the dcGroups container, not only to the
                            // new control, so every child of the container is recoloured.
                            subs.ReccursiveColorChangeRemade(dcGroups);
                        }
                        else
                        {
                            cGroups.LoadGroupNodes();
                        }

                        // Only the height is set, at 80% of client height; the width is left as it
                        // is.
                        dcGroups.Height = (int)Math.Round(ClientSize.Height * (0.8d));
                        break;
                    }

                // Alerts popup: rebuilds milestone alerts on each opening and sizes dcAlert to 95%
                // by 51% of the client area.
                case "btnAlerts":
                    {
                        ((PopupControlContainerTool)UltraToolbarsManager1.Tools["btnAlerts"]).Control = dcAlert;
                        if (AlertsControl1 == null || AlertsControl1.FindForm() != this)
                        {
                            AlertsControl1 = new AlertsControl();
                            AlertsControl1.Dock = DockStyle.Fill;
                            dcAlert.Controls.Add(AlertsControl1);
                            subs.UserControlBackgroundChanger(AlertsControl1);
                            subs.ReccursiveColorChangeRemade(AlertsControl1);
                        }

                        AlertsControl1.ListMilestoneAlerts();
                        dcAlert.Width = (int)Math.Round(ClientSize.Width * (0.95d));
                        dcAlert.Height = (int)Math.Round(ClientSize.Height * (0.51d));
                        // Visibility is forced on after loading, so the control shows even if
                        // something set it hidden earlier.
                        AlertsControl1.Visible = true;
                        break;
                    }

                // Saved queries popup: here the control is added to dcQry before Dock is set, and
                // the height is set on the control itself rather than on its container.
                case "btnQueries":
                    {
                        if (sQry == null || sQry.FindForm() != this)
                        {
                            sQry = new ctlQry();
                            dcQry.Controls.Add(sQry);
                            sQry.Dock = DockStyle.Fill;
                            subs.UserControlBackgroundChanger(sQry);
                            subs.ReccursiveColorChangeRemade(sQry);
                        }

                        // Both lists are reloaded on every opening, custom lists first and then
                        // favorites.
                        sQry.Height = (int)Math.Round(ClientSize.Height * (0.95d));
                        sQry.LoadCustomLists();
                        sQry.LoadFavorites();
                        break;
                    }

                // Daily schedule popup: embeds the EventsV7 form inside dcDaily as a child
                // control.
                case "btnDaily":
                    {
                        if (nSched == null || nSched.FindForm() != this)
                        {
                            // A Form can be placed in another control's Controls only when
                            // TopLevel is false; it is also made borderless and visible so it
                            // shows as plain content.
                            nSched = new EventsV7(em7User.CurrentUser.UserID) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Visible = true };
                            // UID is assigned again from the same current user ID that was passed
                            // to the constructor.
                            nSched.UID = em7User.CurrentUser.UserID;
                            nSched.Dock = DockStyle.Fill;
                            dcDaily.Controls.Add(nSched);
                            subs.UserControlBackgroundChanger(nSched);
                            subs.ReccursiveColorChangeRemade(nSched);
                        }

                        dcDaily.Height = (int)Math.Round(ClientSize.Height * (0.79d));
                        // The calendar owner is looked up by Functions.UserID as a string key on
                        // the explorer's calendar info, while the user argument comes from
                        // em7User.CurrentUser.UserID; both must name the same user for the load to
                        // match. The two trailing arguments are empty strings.
                        subs.LoadCalendar(Functions.ShowExplorer.UltraCalendarInfo1.Owners[Functions.UserID.ToString()], em7User.CurrentUser.UserID, "", "");
                        break;
                    }

                // Messages popup: reloads messages at each opening; only the width is set, at 95%
                // of client width.
                case "btnMess":
                    {
                        ((PopupControlContainerTool)UltraToolbarsManager1.Tools["btnMess"]).Control = dcMess;
                        if (cMessages == null || cMessages.FindForm() != this)
                        {
                            cMessages = new Messages();
                            cMessages.Dock = DockStyle.Fill;
                            dcMess.Controls.Add(cMessages);
                            subs.UserControlBackgroundChanger(cMessages);
                            subs.ReccursiveColorChangeRemade(cMessages);
                        }

                        dcMess.Width = (int)Math.Round(ClientSize.Width * (0.95d));
                        cMessages.LoadMessages();
                        break;
                    }

                // Open leads needs no work before its dropdown opens.
                case "btnOpenLeads":
                    {
                        break;
                    }

                // Open action items popup: sizes dcOA to 95% by 51% of the client area and fills
                // the list through the form's ListOpenActionItems, not through a method on the
                // control.
                case "btnOA":
                    {
                        ((PopupControlContainerTool)UltraToolbarsManager1.Tools["btnOA"]).Control = dcOA;
                        if (ActionItemsOpenView1 == null || ActionItemsOpenView1.FindForm() != this)
                        {
                            ActionItemsOpenView1 = new ActionItemsOpenView();
                            ActionItemsOpenView1.Dock = DockStyle.Fill;
                            dcOA.Controls.Add(ActionItemsOpenView1);
                            subs.UserControlBackgroundChanger(ActionItemsOpenView1);
                            subs.ReccursiveColorChangeRemade(ActionItemsOpenView1);
                        }

                        dcOA.Width = (int)Math.Round(ClientSize.Width * (0.95d));
                        dcOA.Height = (int)Math.Round(ClientSize.Height * (0.51d));
                        ListOpenActionItems();
                        break;
                    }

                // Follow-ups needs no work before its dropdown opens.
                case "btnFollowUps":
                    {
                        break;
                    }

                // Note tasks popup: as with groups, only an existing control reloads its note
                // tasks here, and a freshly built control is not explicitly loaded.
                case "popNoteTasks":
                    {
                        ((PopupControlContainerTool)UltraToolbarsManager1.Tools["popNoteTasks"]).Control = dcNoteTasks;
                        if (NoteAlertsControl1 == null || NoteAlertsControl1.FindForm() != this)
                        {
                            NoteAlertsControl1 = new ctlQuickNote();
                            NoteAlertsControl1.Dock = DockStyle.Fill;
                            dcNoteTasks.Controls.Add(NoteAlertsControl1);
                            subs.UserControlBackgroundChanger(NoteAlertsControl1);
                            subs.ReccursiveColorChangeRemade(NoteAlertsControl1);
                        }
                        else
                        {
                            NoteAlertsControl1.LoadNoteTasks();
                        }

                        dcNoteTasks.Width = (int)Math.Round(ClientSize.Width * (0.95d));
                        // For an 800-high client this gives round(304) = 304 pixels.
                        dcNoteTasks.Height = (int)Math.Round(ClientSize.Height * (0.38d));
                        break;
                    }

                // This key needs no work before its dropdown opens.
                case "btnAP":
                    {
                        break;
                    }

                // Customer orders popup: colours are applied before the control joins dcCo. No
                // size is set, and pending orders are listed through the form's ListPendingOrders
                // on every opening.
                case "btnCO":
                    {
                        ((PopupControlContainerTool)UltraToolbarsManager1.Tools["btnCO"]).Control = dcCo;
                        if (CustomerOrdersView1 == null || CustomerOrdersView1.FindForm() != this)
                        {
                            CustomerOrdersView1 = new CustomerOrdersView();
                            CustomerOrdersView1.Dock = DockStyle.Fill;
                            subs.UserControlBackgroundChanger(CustomerOrdersView1);
                            subs.ReccursiveColorChangeRemade(CustomerOrdersView1);
                            dcCo.Controls.Add(CustomerOrdersView1);
                        }

                        ListPendingOrders();
                        break;
                    }

                // Favorites menu: ensures four of the shared node-settings objects, not the
                // service ticket one, and then restarts the favorites tree load.
                case "mnuFavorites":
                    {
                        if (Functions.cNodeSettings == null)
                        {
                            Functions.cNodeSettings = new CompanyNodeSettings();
                        }

                        if (Functions.ProjNodeSettings == null)
                        {
                            Functions.ProjNodeSettings = new ProjectNodeSettings();
                        }

                        if (Functions.contNodeSettings == null)
                        {
                            Functions.contNodeSettings = new ContactNodeSettings();
                        }

                        if (Functions.SAGNodeSettings == null)
                        {
                            Functions.SAGNodeSettings = new ServiceAgreementNodeSettings();
                        }

                        if (faveControl == null || faveControl.FindForm() != this)
                        {
                            faveControl = new AddToFavorites();
                            faveControl.Dock = DockStyle.Fill;
                            dcNewFavorites.Controls.Add(faveControl);
                            subs.ReccursiveColorChangeRemade(faveControl);
                        }

                        dcNewFavorites.Height = (int)Math.Round(ClientSize.Height * (0.85d));
                        // RunWorkerAsync throws InvalidOperationException while the worker is
                        // still running, so a new load starts only when the previous one has
                        // finished. During a running load the popup just shows what is loaded so
                        // far.
                        if (!faveControl.BackgroundWorker1.IsBusy)
                        {
                            // Nodes are cleared just before the background load restarts, so the
                            // tree is filled from empty instead of adding to old nodes.
                            faveControl.UltraTree1.Nodes.Clear();
                            faveControl.BackgroundWorker1.RunWorkerAsync();
                        }

                        break;
                    }

                // Recent items popup: the node settings are ensured and the background load is
                // started only when the control is first built. Later openings only resize
                // dcNewRecent and do not reload.
                case "btnRecent":
                    {
                        if (RecentCTL == null || RecentCTL.FindForm() != this)
                        {
                            if (Functions.cNodeSettings == null)
                            {
                                Functions.cNodeSettings = new CompanyNodeSettings();
                            }

                            if (Functions.ProjNodeSettings == null)
                            {
                                Functions.ProjNodeSettings = new ProjectNodeSettings();
                            }

                            if (Functions.contNodeSettings == null)
                            {
                                Functions.contNodeSettings = new ContactNodeSettings();
                            }

                            if (Functions.SAGNodeSettings == null)
                            {
                                Functions.SAGNodeSettings = new ServiceAgreementNodeSettings();
                            }

                            if (Functions.STNodeSettings == null)
                            {
                                Functions.STNodeSettings = new ServiceTicketNodeSettings();
                            }

                            RecentCTL = new ctlRecent();
                            RecentCTL.Dock = DockStyle.Fill;
                            dcNewRecent.Controls.Add(RecentCTL);
                            // The background load is started before the colours are applied to the
                            // new control.
                            RecentCTL.BackgroundWorker1.RunWorkerAsync();
                            subs.UserControlBackgroundChanger(RecentCTL);
                            subs.ReccursiveColorChangeRemade(RecentCTL);
                        }

                        dcNewRecent.Height = (int)Math.Round(ClientSize.Height * (0.85d));
                        break;
                    }

                // Today popup: StartMe runs on every opening, whether or not the control was just
                // created, and the window takes 85% of client height.
                case "btnToday":
                    {
                        if (nToday == null || nToday.FindForm() != this)
                        {
                            nToday = new ctlToday();
                            nToday.Dock = DockStyle.Fill;
                            dcTodayWindow.Controls.Add(nToday);
                            subs.UserControlBackgroundChanger(nToday);
                            subs.ReccursiveColorChangeRemade(nToday);
                        }

                        nToday.StartMe();
                        dcTodayWindow.Height = (int)Math.Round(ClientSize.Height * (0.85d));
                        break;
                    }
                // Users popup: no control is built here; only dcUsers' height is set, to 85% of
                // client height.
                case "btnUsers":
                    dcUsers.Height = (int)Math.Round(ClientSize.Height * 0.85);
                    break;
            }
        }
    }
}
