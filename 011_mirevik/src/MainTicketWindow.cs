/*
 * Shows one service ticket in a window whose toolbar opens sub-views as tiles in a tile panel and
 * runs actions against the ticket's database rows. Setting EntityID drives the loading: it records
 * a recent item, reads the corporate division (whose setter reloads the status combo's choices),
 * shows flagged popup notes, refreshes the Complete caption and CompID through UpdateInfo, and
 * attaches the main picture viewer. ToolClick sends keys starting with "qt" to ActivateWindow,
 * which builds a tile on first use and re-shows it later, and matches every other key to an
 * action. Closing a tile takes two steps: AfterCreateChildElements records the tile whose close
 * button is pressed, and itile_VisibleChanged disposes and removes it. Each activation of the form
 * re-reads the stored status into the combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static jalvoTec.BusinessObjects.Globals;

namespace mirevik;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class MainTicketWindow : Form, IUIElementCreationFilter
{
    /// <summary>
    /// TIK is the service ticket ID; a value of 0 or less leaves EntityID at 0, which gives the
    /// "New Service Ticket" title and makes ToolClick ignore every tool. ApplyRights must follow
    /// InitializeComponent because it looks tools up by key in the toolbar manager, and the title
    /// is chosen only after the EntityID setter has run its database loads.
    /// </summary>
    public MainTicketWindow(int TIK)
    {
        InitializeComponent();
        UltraTouchProvider1.Enabled = Functions.TouchEnabled;
        // This is useful for getting a color scheme for a corporate division quickly when opening a form from the module pages.
        subs.FormBackgroundChangerRemade(this);
        ApplyRights();
        if (TIK > 0)
            EntityID = TIK;
        if (EntityID > 0)
            Text = subs.GetServiceTicketTitle(EntityID);
        else
            Text = "New Service Ticket";
        subs.ReccursiveColorChangeRemade(this);
    }

    /// <summary>
    /// Called by the tile panel after it builds child UI elements, because Load sets CreationFilter
    /// to this form. When the element is a tile's close header button that is pressed, it walks up
    /// to the enclosing tile control element and stores that UltraTile in currentclosedTile for
    /// itile_VisibleChanged to handle.
    /// </summary>
    public void AfterCreateChildElements(UIElement parent)
    {
        if (parent is TileHeaderButtonUIElement)
        {
            var hbutton = (TileHeaderButtonUIElement)parent;
            if (hbutton is not null)
                if (hbutton.HeaderButtonType == TileHeaderButtonType.CloseButton)
                    if (hbutton.IsPressed)
                    {
                        var tileuiele = (UltraTileControlUIElement)hbutton.GetAncestor(typeof(UltraTileControlUIElement));
                        if (tileuiele is not null)
                            currentclosedTile = (UltraTile)tileuiele.GetContext(typeof(UltraTile));
                    }
        }
    }

    /// <summary>
    /// Returning false lets the panel build its default child elements; this filter only watches,
    /// in AfterCreateChildElements.
    /// </summary>
    public bool BeforeCreateChildElements(UIElement parent)
    {
        return false;
    }

    /// <summary>
    /// Attached to each tile that ActivateWindow creates. It acts only when a close press has
    /// recorded a tile that still hosts a control: it disposes the control, detaches itself from
    /// that tile, removes the tile and clears the field. Because the tile is gone, the next
    /// ActivateWindow call with the same key builds a fresh tile and control.
    /// </summary>
    private void itile_VisibleChanged(object sender, EventArgs e)
    {
        if (currentclosedTile is not null && currentclosedTile.Control is not null)
        {
            currentclosedTile.Control.Dispose();
            currentclosedTile.VisibleChanged -= itile_VisibleChanged;
            {
                UltraTilePanel1.Tiles.Remove(currentclosedTile);
                currentclosedTile = null;
            }
        }
    }

    /// <summary>
    /// The tile panel settings are enforced here at load time rather than relying only on
    /// InitializeComponent. Setting CreationFilter is what makes AfterCreateChildElements run, so
    /// without it closing a tile would never be noticed.
    /// </summary>
    private void ProjectMainForm_Load(object sender, EventArgs e)
    {
        // This removes the incorrect corners on the tiles
        subs.FormatTilePanel(UltraTilePanel1);

        // Enforce the CloseButton = True setting which seemed to be overridden in the designer
        UltraTilePanel1.TileSettings.ShowCloseButton = DefaultableBoolean.True;
        // Designer Hack fix
        UltraTilePanel1.CreationFilter = this;
    }

    /// <summary>
    /// Set by AfterCreateChildElements and consumed and cleared by itile_VisibleChanged; null means
    /// no tile close is pending.
    /// </summary>
    private UltraTile currentclosedTile;
    /// <summary>
    /// Company of the ticket, filled by UpdateInfo from the CompanyID column; stays 0 until a
    /// positive EntityID is set. Used by the Explore Company action.
    /// </summary>
    public int CompID;

    /// <summary>
    /// Breaks the window out of the explorer form into its own sizable top-level window. Parent is
    /// cleared before TopLevel is set to true, which WinForms rejects for a control that still has
    /// a parent. The button then hides itself and reveals the pin and dock-back buttons, which
    /// InitializeComponent creates hidden.
    /// </summary>
    private void UltraButton13_Click(object sender, EventArgs e)
    {
        Owner = null;
        FormBorderStyle = FormBorderStyle.Sizable;
        Functions.ShowExplorer.Controls.Remove(this);
        Parent = null;
        TopLevel = true;
        IsMdiContainer = true;
        UltraButton1.Enabled = true;
        UltraButton2.Enabled = true;
        UltraButton1.Visible = true;
        UltraButton2.Visible = true;
        UltraButton13.Visible = false;
    }

    /// <summary>
    /// Toggles whether the floating window stays above other windows; this button is visible only
    /// while the window is broken out.
    /// </summary>
    private void UltraButton2_Click(object sender, EventArgs e)
    {
        if (TopMost)
        {
            TopMost = false;
        }
        else
        {
            TopMost = true;
        }
    }


    /// <summary>
    /// Docks the floating window back as an MDI child of the explorer form. IsMdiContainer is
    /// turned off first because a form cannot be an MDI container and an MDI child at once. The
    /// button visibility is the reverse of the break-out handler, so only the break-out button
    /// remains.
    /// </summary>
    private void UltraButton1_Click(object sender, EventArgs e)
    {
        if (TopMost)
            TopMost = false;
        IsMdiContainer = false;
        Owner = Functions.ShowExplorer;
        MdiParent = Functions.ShowExplorer;
        UltraButton2.Visible = false;
        UltraButton13.Visible = true;
        UltraButton1.Visible = false;
    }

    /// <summary>
    /// Nothing runs while EntityID is 0. Keys beginning "qt" are sub-views passed with their
    /// caption to ActivateWindow; other keys are matched exactly, and the custom-list buttons built
    /// in BeforeToolDropdown reach the default branch.
    /// </summary>
    private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
    {
        if (EntityID == 0)
            return;
        if (e.Tool.Key.StartsWith("qt"))
            ActivateWindow(e.Tool.Key, e.Tool.SharedProps.Caption);
        else
            switch (e.Tool.Key ?? "")
            {
                // Visible only to users holding the toolbar-layout right, as set in ApplyRights.
                case "btnSaveLayoutForProfile":
                    {
                        var f = new SaveToolBarLayoutProfile(UltraToolbarsManager1);
                        subs.AddV7ToolWindow(f, "Save Project Toolbar Layout", null);
                        break;
                    }
                case "btnSaveLayoutForMeOnly":
                    {
                        subs.SaveBarLayout(UltraToolbarsManager1);
                        break;
                    }
                // The message box result is converted to a short and compared with Yes. Only the
                // ServiceTickets row with this ID is deleted here, with the ID passed as a
                // parameter, and the window then closes.
                case "btnDelete":
                    {
                        short iresult = Conversions.ToShort(Interaction.MsgBox("Are you sure you want to delete this service ticket?", MsgBoxStyle.YesNo, "Confirm Delete"));
                        if (iresult == (short)MsgBoxResult.Yes)
                        {
                            var cn = new SqlConnection(Functions.ADONet);
                            var cm = new SqlCommand();
                            cm.Connection = cn;
                            cn.Open();
                            cm.CommandText = "Delete from ServiceTickets where ServiceTicketID = @ServiceTicketID";
                            cm.Parameters.AddWithValue("@ServiceTicketID", EntityID);
                            cm.ExecuteNonQuery();
                            cn.Close();
                            // The window closes itself, whether it is docked as an MDI tab or
                            // floating as a top-level window.
                            Close();
                        }

                        break;
                    }
                // compTicket receives the current caption and returns a caption string, which is
                // then flipped: a returned "Complete This Ticket" becomes "Un-Complete This
                // Ticket", and any other returned string becomes "Complete This Ticket".
                case "btnComplete":
                    {
                        e.Tool.SharedProps.Caption = subs.compTicket(EntityID, e.Tool.SharedProps.Caption);
                        if (e.Tool.SharedProps.Caption == "Complete This Ticket")
                        {
                            e.Tool.SharedProps.Caption = "Un-Complete This Ticket";
                        }
                        else
                        {
                            e.Tool.SharedProps.Caption = "Complete This Ticket";
                        }

                        break;
                    }
                // CheckServiceTicketChildNotes runs before the purchase order window opens; the
                // help desk action below calls it in the same order.
                case "btnCr8PO":
                    {
                        subs.CheckServiceTicketChildNotes(EntityID);
                        var N = new Cr8POST(EntityID);
                        subs.AddV7ToolWindow(N, "Create Purchase Orders", null);
                        break;
                    }
                case "btnOpenInstall":
                    {
                        subs.OpenCompany(subs.GetCompanyIDFromServiceTicketID(EntityID));
                        break;
                    }
                // Relies on CompID from UpdateInfo, so it is 0 if the ticket row was not found.
                // After opening the location explorer it drops down the explorer form's
                // btnCompanyExplorer popup on its "OtherTools" toolbar, which must exist there or
                // the cast and lookup fail.
                case "btnExploreCompany":
                    {
                        subs.ExploreLocations(CompID, DragRecordType.ServiceTicket, EntityID);
                        var bar = Functions.ShowExplorer.UltraToolbarsManager1.Toolbars["OtherTools"];
                        var contain = (PopupControlContainerTool)bar.Tools["btnCompanyExplorer"];
                        contain.DropDown();
                        break;
                    }
                case "btnAlert":
                    {
                        subs.OpenNote(HistoryType.ServiceTicket, 0, EntityID);
                        break;
                    }
                // The attachment window receives a ticket object that carries only the ID; its
                // title is extended with the ticket's text.
                case "btnAttachDoc":
                    {
                        var Ticket_ = new EMServiceTicket { ID = EntityID };
                        var attach = new ctlAttachDocuments(Ticket_, null);
                        attach.Text += " to " + subs.GetServiceTicketText(EntityID);
                        attach.Show();
                        break;
                    }
                case "btnNewMessage":
                    {
                        subs.OpenPhoneCall2("Service Ticket", EntityID);
                        break;
                    }
                case "btnFollowUp":
                    {
                        subs.NewFollowUp(HistoryType.ServiceTicket, 0, EntityID, subs.GetServiceTicketTitle(EntityID));
                        break;
                    }
                case "btnNewSupportIncident":
                    {
                        subs.CheckServiceTicketChildNotes(EntityID);
                        subs.CreateHelpDesk(EntityID, "Service Ticket", CorporateDivisionID);
                        break;
                    }
                // Custom-list buttons have keys "clist" followed by the CustomListID, so stripping
                // "clist" yields the ID: "clist42" gives "42". The current user may add the ticket
                // to a list once; a reason is required, and a blank or space-only reason (checked
                // after RTrim) aborts with a message.
                default:
                    {
                        if (e.Tool.Key.Contains("clist"))
                        {
                            var cn = new SqlConnection(Functions.ADONet);
                            var cm = new SqlCommand("", cn);
                            var bt = (ButtonTool)e.Tool;
                            cn.Open();
                            cm.CommandText = "Select count(CustomListItemID) from CustomListItems where RecordID = @RecordID and CustomListID = @CustomListID and userid = @UserID";
                            cm.Parameters.AddWithValue("@RecordID", EntityID);
                            cm.Parameters.AddWithValue("@CustomListID", bt.Key.Replace("clist", ""));
                            cm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                            // ExecuteScalar returns a boxed count, compared with 0 through the VB
                            // runtime; 0 means this user has not yet listed this ticket.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cm.ExecuteScalar(), 0, false)))
                            {
                                string ires = Interaction.InputBox("Please enter a reason for adding this Service Ticket to the " + bt.SharedProps.Caption + " list.", "Enter Custom List Reason");
                                if (!string.IsNullOrEmpty(Strings.RTrim(ires)))
                                {
                                    // The same command is reused, so @RecordID, @CustomListID and
                                    // @UserID are still attached and only @Note needs adding.
                                    cm.CommandText = "Insert CustomListItems(CustomListID, UserID, RecordID, Note) VALUES(@CustomListID, @UserID, @RecordID, @Note)";
                                    cm.Parameters.AddWithValue("@Note", ires);
                                    cm.ExecuteNonQuery();
                                }
                                else
                                {
                                    Interaction.MsgBox("You must supply a reason for adding this Service Ticket to the custom list", MsgBoxStyle.Exclamation, "List Addition Aborted");
                                }
                            }
                            else
                            {
                                Interaction.MsgBox("You have already added this Service Ticket to the " + bt.SharedProps.Caption + " custom list.");
                            }

                            cn.Close();
                        }

                        break;
                    }
            }
    }

    /// <summary>
    /// Returns early when there is no ticket, except for the ticket information view. Each call
    /// appends the caption and ", " to the user log's SubWindows, e.g. "Notes, ". An existing tile
    /// found by key is made visible and large; otherwise a tile named by the key is created, hooked
    /// to itile_VisibleChanged and added before its control is built, because
    /// StandardControlSettings finds the tile by that name. A key with no matching case leaves an
    /// empty tile.
    /// </summary>
    public void ActivateWindow(string toolKey, string ToolCaption)
    {
        if (EntityID == 0 & Operators.CompareString(toolKey, "qtTicketInformation", false) != 0)
            return;
        UserTracker currl = Functions.CurrentUserLog;
        currl.SubWindows = currl.SubWindows + ToolCaption + ", ";
        UltraTile tile;
        // Tiles are looked up by Name, which is set to the tool key when the tile is created
        // below.
        if (UltraTilePanel1.Tiles[toolKey] is not null)
        {
            tile = UltraTilePanel1.Tiles[toolKey];
            tile.SetVisible(true);
            tile.SetState(Infragistics.Win.Misc.TileState.Large, true);
        }
        else
        {
            tile = new UltraTile(ToolCaption);
            tile.Name = toolKey;
            tile.VisibleChanged += itile_VisibleChanged;
            UltraTilePanel1.Tiles.Add(tile);
            switch (toolKey ?? "")
            {
                case "qtTicketInformation":
                    {
                        // This view receives the form itself and loads data only when a ticket ID
                        // exists.
                        var itile = new ServiceTicket(this);
                        StandardControlSettings(itile, toolKey);
                        if (EntityID > 0)
                            itile.LoadExisting(EntityID);
                        break;
                    }
                case "qtCommissions":
                    {
                        var itile = new ServiceTicketCommissions(EntityID, CorporateDivisionID);
                        StandardControlSettings(itile, toolKey);
                        break;
                    }
                case "qtProfit":
                    {
                        var itile = new STPNL(EntityID);
                        StandardControlSettings(itile, toolKey);
                        break;
                    }
                case "qtInvoicing":
                    {
                        var itile = new ServiceTicketPayments(EntityID);
                        StandardControlSettings(itile, toolKey);
                        break;
                    }
                case "qtNotes":
                    {
                        var itile = new hstNotes(HistoryType.ServiceTicket, EntityID);
                        itile.Dock = DockStyle.Fill;
                        StandardControlSettings(itile, toolKey);
                        break;
                    }
                case "qtViewPO":
                    {
                        var itile = new ctlPurchaseOrders(EntityID, CorporateDivisionID);
                        StandardControlSettings(itile, toolKey);
                        break;
                    }
                case "qtVendorInvoice":
                    {
                        var itile = new STPOShip(CorporateDivisionID, EntityID);
                        StandardControlSettings(itile, toolKey);
                        break;
                    }
            }

            // The keys in this second switch do not overlap the first, so each key builds at most
            // one control.
            switch (toolKey ?? "")
            {
                case "qtDocuments":
                    {
                        var itile = new DocumentModule(HistoryType.ServiceTicket, EntityID, CorporateDivisionID);
                        StandardControlSettings(itile, toolKey);
                        break;
                    }
                case "qtMessages":
                    {
                        var itile = new hstPhoneCalls(HistoryType.ServiceTicket, EntityID);
                        StandardControlSettings(itile, toolKey);
                        break;
                    }
                case "qtFollowUps":
                    {
                        var itile = new hstFollowUps(HistoryType.ServiceTicket, EntityID);
                        StandardControlSettings(itile, toolKey);
                        break;
                    }
                case "qtHD":
                    {
                        var itile = new hstSupport(HistoryType.ServiceTicket, EntityID);
                        StandardControlSettings(itile, toolKey);
                        break;
                    }
                case "qtStatusChanges":
                    {
                        var itile = new hstStatusChanges(HistoryType.ServiceTicket, _EntityID);
                        StandardControlSettings(itile, toolKey);
                        break;
                    }
            }

            tile.SetState(Infragistics.Win.Misc.TileState.Large, false);
        }
    }

    /// <summary>
    /// Embeds a Form in a tile: TopLevel must be false for a form to sit inside another control,
    /// and the border is removed so it fills the tile. The tile named TileName must already be in
    /// the panel.
    /// </summary>
    private void StandardWindowsSettings(Form f, string TileName)
    {
        subs.FormBackgroundChangerRemade(f);
        subs.ReccursiveColorChangeRemade(f);
        f.TopLevel = false;
        f.FormBorderStyle = FormBorderStyle.None;
        f.Dock = DockStyle.Fill;
        UltraTilePanel1.Tiles[TileName].Control = f;
        f.Show();
        UltraTilePanel1.Tiles[TileName].SetVisible(true);
    }

    /// <summary>
    /// Reads CompletedDate and CompanyID for the ticket. A null CompletedDate means the ticket is
    /// open, so the Complete button reads "Complete This Ticket"; any date gives "Un-Complete This
    /// Ticket". If no row is found, the caption and CompID are left unchanged.
    /// </summary>
    public void UpdateInfo()
    {
        var cn = new SqlConnection(Functions.ADONet);
        var cm = new SqlCommand();
        cm.Connection = cn;
        cn.Open();
        cm.CommandText = "Select CompletedDate, CompanyID from ServiceTickets where ServiceTicketID = @ServiceTicketID";
        cm.Parameters.AddWithValue("@ServiceTicketID", EntityID);
        SqlDataReader dr = cm.ExecuteReader(CommandBehavior.SingleRow);
        if (dr.Read())
        {
            if (dr[0] is DBNull)
            {
                UltraToolbarsManager1.Tools["btnComplete"].SharedProps.Caption = "Complete This Ticket";
            }
            else
            {
                UltraToolbarsManager1.Tools["btnComplete"].SharedProps.Caption = "Un-Complete This Ticket";
            }

            CompID = Conversions.ToInteger(dr["CompanyID"]);
        }

        dr.Close();
        cn.Close();
    }

    /// <summary>
    /// ToolValueChanged is detached while the stored status is put into the combo, so loading the
    /// value does not call ChangeServiceTicketStatus and write it back. The query returns the
    /// trimmed status, or an empty string when it is null.
    /// </summary>
    public void CheckExistingStatus()
    {
        if (EntityID > 0)
        {
            UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
            var cn = new SqlConnection(Functions.ADONet);
            var cm = new SqlCommand();
            cm.Connection = cn;
            cn.Open();
            cm.CommandText = "Select isnull(rtrim(ServiceTicketStatus), '') from ServiceTickets where ServiceTicketID = @ServiceTicketID";
            cm.Parameters.AddWithValue("@ServiceTicketID", EntityID);
            ((ComboBoxTool)UltraToolbarsManager1.Tools["cboStatus"]).Value = cm.ExecuteScalar();
            cn.Close();
            UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
        }
    }

    /// <summary>
    /// Re-reading on every activation lets the combo pick up status changes made in other windows.
    /// </summary>
    private void ProjectMainForm_Activated(object sender, EventArgs e)
    {
        CheckExistingStatus();
    }

    /// <summary>
    /// Rebuilds the custom-list menu each time it opens. The existing tools are copied with ToList
    /// before each is removed from the manager and disposed, so the loop does not enumerate a
    /// collection it is changing.
    /// </summary>
    private void UltraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
    {
        switch (e.Tool.Key ?? "")
        {
            case "btnCustomLists":
                {
                    var c = (PopupMenuTool)UltraToolbarsManager1.Tools["btnCustomLists"];
                    var cn = new SqlConnection(Functions.ADONet);
                    var cm = new SqlCommand("", cn);
                    foreach (ToolBase tool in c.Tools.Cast<ToolBase>().ToList())
                    {
                        UltraToolbarsManager1.Tools.Remove(tool);
                        tool.Dispose();
                    }

                    cn.Open();
                    // AND binds tighter than OR, so this returns Service Ticket lists owned by the
                    // user plus public Service Ticket lists, sorted by name.
                    cm.CommandText = @"Select * from CustomListsView where ListType = 'Service Ticket' and UserID = @UserID or ListType = 'Service Ticket' and IsPublic = 1 order by CustomListName";
                    cm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    SqlDataReader dr = cm.ExecuteReader();
                    while (dr.Read())
                    {
                        // Each tool is added to the manager before the menu adds it by key,
                        // because AddTool takes a key rather than a tool. Lists owned by another
                        // user get "  (creator)" appended to the caption.
                        var btn = new ButtonTool(Conversions.ToString(Operators.ConcatenateObject("clist", dr["CustomListID"])));
                        btn.SharedProps.Caption = Conversions.ToString(dr["CustomListName"]);
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(dr["UserID"], em7User.CurrentUser.UserID, false)))
                            btn.SharedProps.Caption = Conversions.ToString(btn.SharedProps.Caption + Operators.ConcatenateObject(Operators.ConcatenateObject("  (", dr["CreatedBy"]), ")"));
                        UltraToolbarsManager1.Tools.Add(btn);
                        c.Tools.AddTool(Conversions.ToString(Operators.ConcatenateObject("clist", dr["CustomListID"])));
                    }

                    dr.Close();
                    cn.Close();
                    break;
                }
            // Loads the stored image bytes into the viewer created by the EntityID setter; a
            // missing row or a null column shows nothing new.
            case "MainPicture":
                {
                    var cmd = new SqlCommand();
                    cmd.CommandText = "Select MainPicture from ServiceTickets where ServiceTicketid = " + EntityID.ToString();
                    object pic = subs.PerformScalarQry(cmd);
                    if (pic is not null)
                        if (pic != DBNull.Value)
                            addPic.DisplayImage((byte[])pic);
                    break;
                }
        }
    }

    /// <summary>
    /// Fills the tile named TileName with the user control, applies the color scheme, shows the
    /// control and makes the tile visible. The tile must already be in the panel under that name.
    /// </summary>
    private void StandardControlSettings(UserControl f, string TileName)
    {
        f.Dock = DockStyle.Fill;
        subs.UserControlBackgroundChanger(f);
        subs.ReccursiveColorChangeRemade(f);
        UltraTilePanel1.Tiles[TileName].Control = f;
        f.Show();
        UltraTilePanel1.Tiles[TileName].SetVisible(true);
    }

    /// <summary>
    /// Writes a status chosen in the combo straight to the ticket, only when a ticket exists and
    /// the value is not null. CheckExistingStatus detaches this handler while it loads values.
    /// </summary>
    private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
    {
        switch (e.Tool.Key ?? "")
        {
            case "cboStatus":
                {
                    if (EntityID > 0)
                    {
                        var ct = (ComboBoxTool)UltraToolbarsManager1.Tools["cboStatus"];
                        if (ct.Value is not null)
                        {
                            subs.ChangeServiceTicketStatus(Conversions.ToString(ct.Value), EntityID);
                        }
                    }

                    break;
                }
        }
    }

    /// <summary>
    /// Delete and Complete share one right, so Complete is shown exactly when Delete is. Invoicing
    /// and vendor invoices are only ever hidden here; with the right they keep the visibility set
    /// in InitializeComponent.
    /// </summary>
    public void ApplyRights()
    {
        UltraToolbarsManager1.Tools["btnSaveLayoutForProfile"].SharedProps.Visible = LoggedInUser.CheckRight("Can Create / Modify Default Toolbar Layouts And Assign To User Rights Profiles For Entire Organization");
        if (!LoggedInUser.CheckRight("Can Schedule Invoices and Payments"))
            UltraToolbarsManager1.Tools["qtInvoicing"].SharedProps.Visible = false;
        if (!LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates"))
            UltraToolbarsManager1.Tools["qtVendorInvoice"].SharedProps.Visible = false;
        UltraToolbarsManager1.Tools["btnDelete"].SharedProps.Visible = LoggedInUser.CheckRight("Manage Service Agreements");
        UltraToolbarsManager1.Tools["btnComplete"].SharedProps.Visible = UltraToolbarsManager1.Tools["btnDelete"].SharedProps.Visible;
        UltraToolbarsManager1.Tools["btnCr8PO"].SharedProps.Visible = LoggedInUser.CheckRight("Create Purchase Orders");
    }

    /// <summary>
    /// Backing field for CorporateDivisionID; 0 until a ticket is loaded.
    /// </summary>
    private int _cdivid;

    /// <summary>
    /// Setting the division also replaces the status combo's value list with the "Service Ticket
    /// Status" choices for that division, so status options follow the ticket's division.
    /// </summary>
    public int CorporateDivisionID
    {
        get
        {
            return _cdivid;
        }

        set
        {
            _cdivid = value;
            ((ComboBoxTool)UltraToolbarsManager1.Tools["cboStatus"]).ValueList = subs.LoadDropDownValueList(value, "Service Ticket Status");
        }
    }

    /// <summary>
    /// Viewer for the ticket's main picture, created each time a positive EntityID is set; null
    /// before that.
    /// </summary>
    private MainRecordPictureViewer addPic;
    private int _EntityID;

    /// <summary>
    /// A value of 0 or less is only stored. A positive value loads the division, shows any notes
    /// flagged as popups, runs UpdateInfo, and hooks a fresh picture viewer to the MainPicture
    /// tool.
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
                subs.InsertRecent(5, EntityID);
                var cn = new SqlConnection(Functions.ADONet);
                var cm = new SqlCommand("", cn);
                cn.Open();
                cm.CommandText = "Select isnull(CorporateDivisionID,0) from ServiceTickets where ServiceTicketID = @ServiceTicketID";
                cm.Parameters.AddWithValue("@ServiceTicketID", _EntityID);
                // Assigning the property rather than the field reloads the status value list
                // before CheckExistingStatus reads the status on activation.
                CorporateDivisionID = Conversions.ToInteger(cm.ExecuteScalar());
                cm.CommandText = "Select Count(ServiceTicketNoteID) from ServiceTicketNotes where useaspopup = 1 and ServiceTicketid = @ServiceTicketID";
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cm.ExecuteScalar(), 0, false)))
                {
                    cm.CommandText = "Select Note, Creator, CreateDate from ServiceTicketNotesView where ServiceTicketid = " + _EntityID.ToString() + " and useaspopup = 1";
                    // The connection is closed only after the notes window is added, so the
                    // command handed to it still has an open connection.
                    var popupNotes = new CheckPopUpNotes(cm, null);
                    popupNotes.Dock = DockStyle.Fill;
                    subs.AddV7ToolWindowDialog(popupNotes, "Important Notes for Service Ticket # " + _EntityID.ToString());
                }

                cn.Close();
                UpdateInfo();
                try
                {
                    // InitializeComponent already places MainPicture on the toolbar, so the tool
                    // is added here only when it is missing.
                    if (UltraToolbarsManager1.Tools.Exists("MainPicture") == false)
                    {
                        var itool = new PopupControlContainerTool("MainPicture");
                        itool.SharedProps.Caption = "Main Picture";
                        UltraToolbarsManager1.Tools.Add(itool);
                        itool.DropDownArrowStyle = DropDownArrowStyle.Standard;
                        UltraToolbarsManager1.Toolbars["MainTicketToolbar"].Tools.AddTool("MainPicture");
                    }
                    else
                    {
                        var itool = (PopupControlContainerTool)UltraToolbarsManager1.Toolbars["MainTicketToolbar"].Tools["MainPicture"];
                    }
                }
                catch
                {
                }
                // The viewer's control replaces the popup content of the MainPicture tool on
                // MainTicketToolbar, which BeforeToolDropdown then fills with the image.
                addPic = new MainRecordPictureViewer(HistoryType.ServiceTicket, _EntityID, false);
                if (UltraToolbarsManager1.Tools.Exists("MainPicture"))
                    ((PopupControlContainerTool)UltraToolbarsManager1.Toolbars["MainTicketToolbar"].Tools["MainPicture"]).Control = addPic;
            }
        }
    }
}
