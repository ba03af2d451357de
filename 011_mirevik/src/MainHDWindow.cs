/*
 * Shows one help desk incident as a form with a toolbar and a tile panel in which each module or
 * history view opens as its own tile. Assigning EntityID loads the incident's company and
 * corporate division from HelpDeskIncidents, shows any pop-up notes and wires up the main picture
 * popup; the division setter in turn reloads the status list. Toolbar clicks with a "qt" key go to
 * ActivateWindow, which creates or re-shows a tile. Other keys run actions, including custom lists
 * whose "clist" tools are rebuilt each time the menu drops down. Closing a tile is a two-step
 * handshake: the creation filter records the tile whose close button is pressed in
 * currentclosedTile, and itile_VisibleChanged then disposes and removes that tile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class MainHDWindow : System.Windows.Forms.Form, Infragistics.Win.IUIElementCreationFilter
    {
        /// <summary>
        /// Creation filter callback, active because ProjectMainForm_Load sets the panel's
        /// CreationFilter to this form. It acts only on a tile header Close button that is
        /// currently pressed: it walks up to the enclosing tile control element and stores that
        /// element's UltraTile in currentclosedTile. itile_VisibleChanged then knows which tile to
        /// tear down once the close hides it. State-change buttons and unpressed close buttons
        /// leave the field untouched.
        /// </summary>
        public void AfterCreateChildElements(Infragistics.Win.UIElement parent)
        {
            if (parent is Infragistics.Win.Misc.TileHeaderButtonUIElement)
            {
                Infragistics.Win.Misc.TileHeaderButtonUIElement element = (Infragistics.Win.Misc.TileHeaderButtonUIElement)parent;
                if (element is Infragistics.Win.Misc.TileHeaderButtonUIElement)
                {
                    if (element.HeaderButtonType == Infragistics.Win.Misc.TileHeaderButtonType.Close)
                    {
                        if (element.IsPressed)
                        {
                            // If no such ancestor exists, the cast of null stays null and the
                            // is-check below skips the assignment.
                            Infragistics.Win.Misc.UltraTileControlUIElement uel = (Infragistics.Win.Misc.UltraTileControlUIElement)element.GetAncestor(typeof(Infragistics.Win.Misc.UltraTileControlUIElement));
                            if (uel is Infragistics.Win.Misc.UltraTileControlUIElement)
                            {
                                currentclosedTile = (Infragistics.Win.Misc.UltraTile)uel.GetContext(typeof(Infragistics.Win.Misc.UltraTile));
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returning false lets the control build the child elements normally; this filter only
        /// inspects them afterwards.
        /// </summary>
        public bool BeforeCreateChildElements(Infragistics.Win.UIElement parent)
        {
            return false;
        }

        /// <summary>
        /// Stays 0 for a new incident; every action and module guard in this form checks for 0
        /// before doing anything.
        /// </summary>
        private int _EntityID;

        /// <summary>
        /// Assigning this property has side effects. A positive id disables the toolbar, records
        /// the incident as recent, loads CompID and CorporateDivisionID, shows pop-up notes,
        /// re-enables the toolbar and rebuilds the main picture viewer. Zero or a negative id only
        /// disables the toolbar. The constructor assigns it only when HDID &gt; 0, so a new
        /// incident never runs this setter.
        /// </summary>
        public int EntityID
        {
            get
            {
                return _EntityID;
            }

            set
            {
                _EntityID = value;
                if (value > 0)
                {
                    UltraToolbarsManager1.Enabled = false;
                    subs.InsertRecent(7, value);

                    System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cn);
                    cn.Open();

                    // ExecuteScalar returns null when no row matches, and Conversions.ToInteger
                    // turns that into 0, so CompID becomes 0 for an unknown id.
                    cmd.CommandText = "Select CompanyID from HelpDeskIncidents where HelpDeskIncidentID = " + value;
                    CompID = Conversions.ToInteger(cmd.ExecuteScalar());

                    // isnull maps a missing division to 0. Assigning CorporateDivisionID also
                    // reloads the cboStatus value list for that division, so this must happen
                    // before CheckExistingStatus puts a status into the combo.
                    cmd.CommandText = "Select isnull(CorporateDivisionID,0) from HelpDeskIncidents where HelpDeskIncidentID = " + _EntityID;
                    CorporateDivisionID = Conversions.ToInteger(cmd.ExecuteScalar());

                    //Check the PopUpNote flag, if it's true then show the popup note
                    cmd.CommandText = "Select Count(HelpDeskIncidentNoteID) from HelpDeskIncidentNotes where UseAsPopUp = 1 and HelpDeskIncidentid = " + EntityID.ToString();
                    // ExecuteScalar returns object, so the count is compared with VB late-bound
                    // comparison rather than a typed int.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cmd.ExecuteScalar(), 0, false)))
                    {
                        cmd.CommandText = "Select Note, Creator, CreateDate from HelpDeskIncidentNotesView where HelpDeskIncidentid = " + EntityID.ToString() + " and useaspopup = 1";
                        // The dialog is handed the command with its query already set; it runs on
                        // the connection that is closed a few steps below.
                        var dlg = new CheckPopUpNotes(cmd, null);
                        subs.AddV7ToolWindowDialog(dlg, "Important Notes for Help Desk Incident # " + EntityID.ToString());
                    }
                    cn.Close();

                    UltraToolbarsManager1.Enabled = true;

                    // add the picture context menu
                    try
                    {
                        // The designer already registers a MainPicture tool. This block therefore
                        // only creates and docks one when it is absent. Any exception is swallowed
                        // so picture setup cannot stop the incident from loading.
                        if (!UltraToolbarsManager1.Tools.Exists("MainPicture"))
                        {
                            var ToolBtn = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("MainPicture");
                            ToolBtn.SharedProps.Caption = "Main Picture";
                            UltraToolbarsManager1.Tools.Add(ToolBtn);
                            ToolBtn.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.DropDownList;
                            UltraToolbarsManager1.Toolbars["MainTicketToolbar"].Tools.AddTool("MainPicture");
                        }
                    }
                    catch
                    {
                    }

                    // A new viewer is built for every id assignment and becomes the popup's
                    // control. Its image is only filled in later, when the MainPicture dropdown
                    // opens in BeforeToolDropdown.
                    addPic = new MainRecordPictureViewer(HistoryType.HelpDesk, _EntityID, false);

                    if (UltraToolbarsManager1.Tools.Exists("MainPicture"))
                    {
                        ((Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)UltraToolbarsManager1.Toolbars["MainTicketToolbar"].Tools["MainPicture"]).Control = addPic;
                    }
                }
                else
                {
                    UltraToolbarsManager1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Filled by the EntityID setter and passed to ExploreLocations by the btnExploreCompany
        /// action.
        /// </summary>
        public int CompID = 0;

        /// <summary>
        /// Registering this form as the panel's creation filter is what lets
        /// AfterCreateChildElements see close-button presses.
        /// </summary>
        private void ProjectMainForm_Load(object sender, EventArgs e)
        {
            subs.FormatTilePanel(UltraTilePanel1);
            UltraTilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
            UltraTilePanel1.CreationFilter = this;
        }

        /// <summary>
        /// Attached to every tile that ActivateWindow creates and fires on any visibility change.
        /// It only acts when AfterCreateChildElements has recorded a pressed close button. The
        /// tile's hosted control is disposed and this handler is unhooked before the tile is
        /// removed. Clearing the field afterwards means later visibility changes of other tiles do
        /// nothing.
        /// </summary>
        private void itile_VisibleChanged(object sender, EventArgs e)
        {
            if (currentclosedTile is object)
            {
                currentclosedTile.Control?.Dispose();

                currentclosedTile.VisibleChanged -= itile_VisibleChanged;

                UltraTilePanel1.Tiles.Remove(currentclosedTile);

                currentclosedTile = null;
            }
        }
        private MainRecordPictureViewer addPic;
        private int CDivID;

        /// <summary>
        /// Setting the division replaces the cboStatus value list with the "Help Desk Incident
        /// Status" entries loaded for that division id.
        /// </summary>
        public int CorporateDivisionID
        {
            get
            {
                return CDivID;
            }

            set
            {
                CDivID = value;
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboStatus"]).ValueList = subs.LoadDropDownValueList(value, "Help Desk Incident Status");
            }
        }

        /// <summary>
        /// InitializeComponent must run first because ApplyRights, the EntityID setter and
        /// ActivateWindow all use UltraToolbarsManager1 and UltraTilePanel1 created there. Example:
        /// new MainHDWindow(0) leaves EntityID at 0 and skips the setter. ActivateWindow still
        /// passes its guard for "qtTicketInformation" and adds an empty tile, and the caption
        /// becomes "New Help Desk Incident".
        /// </summary>
        public MainHDWindow(int HDID)
        {
            // This call is required by the designer.
            InitializeComponent();
            ApplyRights();
            if (HDID > 0)
            {
                EntityID = HDID;
            }

            // Add any initialization after the InitializeComponent() call.
            ActivateWindow("qtTicketInformation", "Help Desk Incident Information");

            if (EntityID > 0)
            {
                Text = subs.GetHelpDeskIncidentTitle(EntityID);
            }
            else
            {
                Text = "New Help Desk Incident";
            }
        }

        /// <summary>
        /// Shows btnSaveLayoutForProfile only to users holding the organization-wide toolbar layout
        /// right; it is hidden for everyone else.
        /// </summary>
        public void ApplyRights()
        {
            UltraToolbarsManager1.Tools["btnSaveLayoutForProfile"].SharedProps.Visible = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create / Modify Default Toolbar Layouts And Assign To User Rights Profiles For Entire Organization");
        }

        /// <summary>
        /// Hosts a user control in the tile named TileName, which ActivateWindow has already added
        /// to the panel. The control is docked to fill, recolored, assigned to the tile and shown
        /// before the tile is made visible.
        /// </summary>
        public void StandardControlSettings(System.Windows.Forms.UserControl f, string TileName)
        {
            f.Dock = System.Windows.Forms.DockStyle.Fill;
            subs.UserControlBackgroundChanger(f);
            subs.ReccursiveColorChangeRemade(f);
            UltraTilePanel1.Tiles[TileName].Control = f;
            f.Show();
            UltraTilePanel1.Tiles[TileName].SetVisible(true, false);
        }
        /// <summary>
        /// Same hosting for a Form. TopLevel must be false before the form is assigned as a tile's
        /// control, because WinForms will not place a top-level form inside another control.
        /// Removing the border makes it look like an embedded panel.
        /// </summary>
        public void StandardWindowsSettings(System.Windows.Forms.Form f, string TileName)
        {
            f.TopLevel = false;
            f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            f.Dock = System.Windows.Forms.DockStyle.Fill;
            subs.FormBackgroundChangerRemade(f);
            subs.ReccursiveColorChangeRemade(f);
            UltraTilePanel1.Tiles[TileName].Control = f;
            f.Show();
            UltraTilePanel1.Tiles[TileName].SetVisible(true, false);
        }
        /// <summary>
        /// Returns without effect for a new incident unless the incident information tile is
        /// requested. Each call appends the caption to the user log's SubWindows list, even when
        /// the tile already exists. The tile's Name is set to toolKey so that a later call finds it
        /// through Tiles[toolKey].
        /// </summary>
        public void ActivateWindow(string toolKey, string ToolCaption)
        {
            if (EntityID == 0 && toolKey != "qtTicketInformation") return;
            UserTracker UserLog = Functions.CurrentUserLog;
            UserLog.SubWindows +=  ToolCaption + ", ";
            Infragistics.Win.Misc.UltraTile TempTile;

            // A missing key yields null here, so this branch only handles tiles that still exist.
            // A tile closed through its close button has been removed and falls to the else
            // branch, where it is rebuilt with a fresh control.
            if (UltraTilePanel1.Tiles[toolKey] is object)
            {
                TempTile = UltraTilePanel1.Tiles[toolKey];
                TempTile.SetVisible(true, false);
                TempTile.SetState(Infragistics.Win.Misc.TileState.Large, true);
            }
            else
            {
                TempTile = new Infragistics.Win.Misc.UltraTile(ToolCaption);
                TempTile.Name = toolKey;
                // Every new tile gets the close-handling handler, including the empty ones.
                TempTile.VisibleChanged += new EventHandler(itile_VisibleChanged);
                UltraTilePanel1.Tiles.Add(TempTile);
                // "qtTicketInformation" and any key without a case, such as "qtScan", leave the
                // new tile with no control.
                switch (toolKey ?? "")
                {
                    case "qtTicketInformation":
                        {
                            break;
                        }

                    case "qtThreads":
                        {
                            HelpDeskThread ticketInfo = new HelpDeskThread(EntityID, 0);
                            StandardControlSettings(ticketInfo, toolKey);
                            break;
                        }

                    case "qtSurveys":
                        {
                            HelpDeskSurvey ticketInfo = new HelpDeskSurvey(EntityID);
                            StandardControlSettings(ticketInfo, toolKey);
                            break;
                        }

                    case "qtKeywords":
                        {
                            HelpDeskKeyword ticketInfo = new HelpDeskKeyword(EntityID);
                            StandardControlSettings(ticketInfo, toolKey);
                            break;
                        }

                    case "qtNotes":
                        {
                            hstNotes hstNotes = new hstNotes(HistoryType.HelpDesk, EntityID);
                            StandardControlSettings(hstNotes, toolKey);
                            break;
                        }

                    case "qtDocuments":
                        {
                            DocumentModule docModule = new DocumentModule(HistoryType.HelpDesk, EntityID, CorporateDivisionID);
                            StandardControlSettings(docModule, toolKey);
                            break;
                        }

                    case "qtMessages":
                        {
                            hstPhoneCalls hstPhoneCalls = new hstPhoneCalls(HistoryType.HelpDesk, EntityID);
                            StandardControlSettings(hstPhoneCalls, toolKey);
                            break;
                        }

                    case "qtFollowUps":
                        {
                            hstFollowUps hstFollowUps = new hstFollowUps(HistoryType.HelpDesk, EntityID);
                            StandardControlSettings(hstFollowUps, toolKey);
                            break;
                        }

                    case "qtEvents":
                        {
                            hstEvents hstEvents = new hstEvents(HistoryType.HelpDesk, EntityID);
                            StandardControlSettings(hstEvents, toolKey);
                            break;
                        }

                    case "qtServiceTickets":
                        {
                            hstServiceTickets hstStickets = new hstServiceTickets(HistoryType.HelpDesk, EntityID);
                            StandardControlSettings(hstStickets, toolKey);
                            break;
                        }

                    case "qtStatusChanges":
                        {
                            hstStatusChanges hstchanges = new hstStatusChanges(HistoryType.HelpDesk, _EntityID);
                            StandardControlSettings(hstchanges, toolKey);
                            break;
                        }
                }
                // The tile is switched to the large state only after its control has been attached
                // by StandardControlSettings.
                TempTile.SetState(Infragistics.Win.Misc.TileState.Large, false);
            }
        }
        /// <summary>
        /// Nothing on the toolbar works while EntityID is 0. Keys starting with "qt" open module
        /// tiles, using the tool's caption as the tile caption. Every other key is handled by the
        /// switch below.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (EntityID == 0) return;
            if (e.Tool.Key.StartsWith("qt"))
            {
                ActivateWindow(e.Tool.Key, e.Tool.SharedProps.Caption);
            }
            else
            {
                switch (e.Tool.Key ?? "")
                {
                    case "btnSaveLayoutForProfile":
                        {
                            var saveform = new SaveToolBarLayoutProfile(UltraToolbarsManager1);
                            subs.AddV7ToolWindow(saveform, "Save Project Toolbar Layout", null);
                            break;
                        }

                    case "btnSaveLayoutForMeOnly":
                        {
                            subs.SaveBarLayout(UltraToolbarsManager1);
                            break;
                        }

                    case "btnNewMessage":
                        {
                            subs.OpenPhoneCall2("Help Desk", EntityID);
                            break;
                        }

                    case "btnAlert":
                        {
                            subs.OpenNote(HistoryType.HelpDesk, 0, _EntityID);
                            break;
                        }

                    case "btnAttachDoc":
                        {
                            subs.OpenAttachmentWindow(HistoryType.HelpDesk, _EntityID, subs.GetHelpDeskIncidentTitle(_EntityID));
                            break;
                        }

                    case "btnOpenInstall":
                        {
                            subs.OpenCompany(subs.GetCompanyIDFromHelpDeskIncidentID(_EntityID));
                            break;
                        }

                    case "bntScheduleAppt":
                        {
                            ContactMenu.EventSchedule(0, 0, _EntityID);
                            break;
                        }

                    case "btnFollowUp":
                        {
                            subs.NewFollowUp(HistoryType.HelpDesk, 0, _EntityID, subs.GetHelpDeskIncidentTitle(_EntityID));
                            break;
                        }

                    // Opens the location explorer for CompID, then drops down the
                    // btnCompanyExplorer popup on the OtherTools toolbar of Functions.ShowExplorer
                    // so the result is visible.
                    case "btnExploreCompany":
                        {
                            subs.ExploreLocations(CompID, DragRecordType.HelpDesk, _EntityID);
                            Infragistics.Win.UltraWinToolbars.UltraToolbar otherbar = Functions.ShowExplorer.UltraToolbarsManager1.Toolbars["OtherTools"];
                            var explorebtn = (Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)otherbar.Tools["btnCompanyExplorer"];
                            explorebtn.DropDown();
                            break;
                        }

                    default:
                        {
                            // These keys are generated in BeforeToolDropdown as "clist" plus
                            // CustomListID, so stripping "clist" gives back the list id. For
                            // example, the key "clist12" checks and inserts list 12. A reason is
                            // requested only when this user has no row yet for this record and
                            // list. Blank or space-only input aborts with a message; InputBox
                            // returns an empty string on Cancel, so Cancel aborts too. The reason
                            // itself is passed as a parameter.
                            if (e.Tool.Key.Contains("clist"))
                            {
                                // add the item to the custom list 
                                var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                                var cmd = new System.Data.SqlClient.SqlCommand("", cn);
                                var UseTool = (Infragistics.Win.UltraWinToolbars.ButtonTool)e.Tool;
                                cn.Open();
                                cmd.CommandText = "Select count(CustomListItemID) from CustomListItems where RecordID = " + _EntityID + " and CustomListID = " + UseTool.Key.Replace("clist", "")
                                    + " and userid = " + em7User.CurrentUser.UserID.ToString();
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
                                {
                                    string Reason;
                                    Reason = Interaction.InputBox("Please enter a reason for adding this Help Desk Incident to the " + UseTool.SharedProps.Caption + " list.", "Enter Custom List Reason");

                                    // Only continue if the user entered a reason
                                    if (!string.IsNullOrEmpty(Strings.RTrim(Reason)))
                                    {
                                        cmd.CommandText = "Insert CustomListItems(CustomListID, UserID, RecordID, Note) VALUES(" + UseTool.Key.Replace("clist", "") + ", " + em7User.CurrentUser.UserID
                                            + "," + _EntityID + ", @Note)";
                                        cmd.Parameters.AddWithValue("@Note", Reason);
                                        cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        Interaction.MsgBox("You must supply a reason for adding this Help Desk Incident to the custom list", MsgBoxStyle.Exclamation, "List Addition Aborted");
                                    }
                                }
                                else
                                {
                                    Interaction.MsgBox("You have already added this Help Desk Incident to the " + UseTool.SharedProps.Caption + " custom list.");
                                }
                                cn.Close();
                            }

                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Runs on every activation, so the status combo reflects changes made elsewhere while the
        /// window was in the background.
        /// </summary>
        private void ProjectMainForm_Activated(object sender, EventArgs e)
        {
            CheckExistingStatus();
        }
        /// <summary>
        /// ToolValueChanged is detached while the combo is filled from the database. Otherwise this
        /// load would call changeHelpDeskStatus and write the same status back. The handler is
        /// reattached afterwards. A null status becomes an empty string, and trailing spaces are
        /// removed before the value is assigned.
        /// </summary>
        public void CheckExistingStatus()
        {
            if (EntityID > 0)
            {
                UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                cmd.Connection = cn;
                cn.Open();
                cmd.CommandText = "Select isnull(rtrim(IncidentStatus), '') from HelpDeskIncidents where HelpDeskIncidentID = " + _EntityID;
                ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboStatus"]).Value = cmd.ExecuteScalar();
                cn.Close();
                UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
            }
        }
        /// <summary>
        /// Fills two dropdowns just before they open. btnCustomLists rebuilds its menu, and
        /// MainPicture loads the stored image into the viewer.
        /// </summary>
        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "btnCustomLists":
                    {
                        var Tool = (Infragistics.Win.UltraWinToolbars.PopupMenuTool)UltraToolbarsManager1.Tools["btnCustomLists"];
                        var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var cmd = new System.Data.SqlClient.SqlCommand("", cn);

                        // remove the custom lists getting re-added and doubling the size on multiple clicks
                        var enumCl = Tool.Tools.Cast<Infragistics.Win.UltraWinToolbars.ToolBase>().ToList().GetEnumerator();
                        try
                        {
                            while (enumCl.MoveNext())
                            {
                                var itm = enumCl.Current;
                                UltraToolbarsManager1.Tools.Remove(itm);
                                itm.Dispose();
                            }
                        }
                        finally
                        {
                            if ((object)enumCl is IDisposable disposableEnum)
                                disposableEnum.Dispose();
                        }

                        cn.Open();
                        // AND binds tighter than OR, so this returns Help Desk Incident lists
                        // owned by the current user plus public lists of that type from anyone,
                        // ordered by name.
                        cmd.CommandText = "Select * from CustomListsView where ListType = 'Help Desk Incident' and UserID = " + em7User.CurrentUser.UserID.ToString() + " or ListType = 'Help Desk Incident' and IsPublic = 1 order by CustomListName";
                        var rs = cmd.ExecuteReader(CommandBehavior.Default);
                        while (rs.Read())
                        {

                            // add it to the list
                            var itm = new Infragistics.Win.UltraWinToolbars.ButtonTool(Conversions.ToString("clist" + rs["CustomListID"]));
                            itm.SharedProps.Caption = Conversions.ToString(rs["CustomListName"]);

                            // this was created by someone else so we add some details
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(rs["UserID"], em7User.CurrentUser.UserID, false)))
                            {
                                itm.SharedProps.Caption = Conversions.ToString(itm.SharedProps.Caption + "  (" + rs["CreatedBy"] + ")");
                            }

                            // The tool must exist in the manager's Tools collection before AddTool
                            // can place an instance of it in the menu by key.
                            UltraToolbarsManager1.Tools.Add(itm);
                            Tool.Tools.AddTool(Conversions.ToString("clist" + rs["CustomListID"]));
                        }

                        rs.Close();
                        cn.Close();
                        break;
                    }

                case "MainPicture":
                    {
                        // The command has no connection of its own and is run through
                        // PerformScalarQry. A null or DBNull result leaves the viewer unchanged;
                        // otherwise the bytes go to the viewer created by the EntityID setter.
                        var cmd = new System.Data.SqlClient.SqlCommand();
                        cmd.CommandText = "Select MainPicture from HelpDeskIncidents where HelpDeskIncidentid = " + _EntityID;
                        var ImgObj = subs.PerformScalarQry(cmd);

                        if (ImgObj is object && ImgObj != DBNull.Value)
                        {
                            addPic.DisplayImage((byte[])ImgObj);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// A user change to cboStatus is written through changeHelpDeskStatus, but only for an
        /// existing incident with a non-null value. CheckExistingStatus detaches this handler while
        /// it sets the combo from code.
        /// </summary>
        private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "cboStatus":
                    {
                        if (EntityID > 0)
                        {
                            var tlcbo = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboStatus"];
                            if (tlcbo.Value is object)
                            {
                                subs.changeHelpDeskStatus(Conversions.ToString(tlcbo.Value), EntityID);
                            }
                        }

                        break;
                    }
            }
        }
    }
}
