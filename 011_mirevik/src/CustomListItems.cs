/*
 * Shows the user's custom lists in a tree, grouped under eight category root nodes. Each category
 * is filled by its own query for lists the current user owns or that are public. Selecting a list
 * node looks up its owner in CustomLists, and Modify and Delete are enabled only when that owner
 * is the current user. New and Modify open a NewEditCustomList tool window and pass it this
 * control. Delete refuses while other users have rows for the list in CustomListItems; otherwise
 * it removes the rows and the list and drops the node. The constructor builds the controls before
 * it loads the tree, because loading reads the tree, buttons and image list.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public class CustomListItems : UserControl
{
    /// <summary>
    /// Holds the image list so that Dispose releases it with the control.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Images are used only by index: 0 and 1 for list nodes, chosen by IsPublic, and 2 for every
    /// category root node.
    /// </summary>
    private ImageList _ImageList1;

    private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

    private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkViewAll;

    private Infragistics.Win.Misc.UltraButton _btnDelete;

    private Infragistics.Win.Misc.UltraButton _btnModify;

    private Infragistics.Win.Misc.UltraButton _btnNew;

    private UltraTree _UltraTree1;

    public CustomListItems()
    {
        InitializeComponent();
        // Runs after InitializeComponent because it reads the tree, image list and buttons through
        // properties whose fields are set there.
        LoadCustomLists();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Each accessor is synchronized on the instance; only the setters for the buttons and the tree
    /// also move event handlers.
    /// </summary>
    internal virtual ImageList ImageList1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _ImageList1; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _ImageList1 = value; }
    }

    internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel1; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel1 = value; }
    }

    internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkViewAll
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _chkViewAll; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _chkViewAll = value; }
    }

    internal virtual Infragistics.Win.Misc.UltraButton btnDelete
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _btnDelete; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Detaching from the old button before attaching to the new one keeps one Click
            // subscription per button; reassigning the same button therefore leaves exactly one
            // handler.
            if (_btnDelete is not null)
                _btnDelete.Click -= Button3_Click;
            _btnDelete = value;
            if (_btnDelete is not null)
                _btnDelete.Click += Button3_Click;
        }
    }

    internal virtual Infragistics.Win.Misc.UltraButton btnModify
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _btnModify; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_btnModify is not null)
                _btnModify.Click -= Button2_Click;
            _btnModify = value;
            if (_btnModify is not null)
                _btnModify.Click += Button2_Click;
        }
    }

    internal virtual Infragistics.Win.Misc.UltraButton btnNew
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _btnNew; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_btnNew is not null)
                _btnNew.Click -= Button1_Click;
            _btnNew = value;
            if (_btnNew is not null)
                _btnNew.Click += Button1_Click;
        }
    }

    internal virtual UltraTree UltraTree1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraTree1; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Same swap pattern for AfterSelect, which keeps the Modify and Delete enabled state
            // in step with the selection.
            if (_UltraTree1 is not null)
                _UltraTree1.AfterSelect -= UltraTree1_AfterSelect;
            _UltraTree1 = value;
            if (_UltraTree1 is not null)
                _UltraTree1.AfterSelect += UltraTree1_AfterSelect;
        }
    }

    /// <summary>
    /// Assigns the backing fields directly and wires the handlers itself, so the property setters
    /// do not run here. The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs wrap all
    /// property changes.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new(typeof(CustomListItems));
        _ImageList1 = new(components);
        _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        _UltraTree1 = new UltraTree();
        _UltraTree1.AfterSelect += UltraTree1_AfterSelect;
        _chkViewAll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        _btnDelete = new Infragistics.Win.Misc.UltraButton();
        _btnDelete.Click += Button3_Click;
        _btnModify = new Infragistics.Win.Misc.UltraButton();
        _btnModify.Click += Button2_Click;
        _btnNew = new Infragistics.Win.Misc.UltraButton();
        _btnNew.Click += Button1_Click;
        ((ISupportInitialize)_UltraTree1).BeginInit();
        ((ISupportInitialize)_chkViewAll).BeginInit();
        SuspendLayout();
        // ImageList1
        _ImageList1.ImageStream = (ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
        _ImageList1.TransparentColor = Color.Transparent;
        _ImageList1.Images.SetKeyName(0, "");
        _ImageList1.Images.SetKeyName(1, "");
        _ImageList1.Images.SetKeyName(2, "");
        // UltraLabel1
        _UltraLabel1.Location = new Point(8, 7);
        _UltraLabel1.Name = "_UltraLabel1";
        _UltraLabel1.Size = new Size(303, 16);
        _UltraLabel1.TabIndex = 6;
        _UltraLabel1.Text = "Public / Private Custom Lists";
        // UltraTree1
        _UltraTree1.Location = new Point(5, 29);
        _UltraTree1.Name = "_UltraTree1";
        _UltraTree1.Size = new Size(528, 261);
        _UltraTree1.TabIndex = 7;
        // chkViewAll
        _chkViewAll.Location = new Point(8, 297);
        _chkViewAll.Name = "_chkViewAll";
        _chkViewAll.Size = new Size(101, 20);
        _chkViewAll.TabIndex = 8;
        _chkViewAll.Text = "View All Lists";
        // btnDelete
        _btnDelete.Location = new Point(163, 297);
        _btnDelete.Name = "_btnDelete";
        _btnDelete.Size = new Size(126, 23);
        _btnDelete.TabIndex = 9;
        _btnDelete.Text = "Delete Custom List";
        // btnModify
        _btnModify.Location = new Point(291, 297);
        _btnModify.Name = "_btnModify";
        _btnModify.Size = new Size(126, 23);
        _btnModify.TabIndex = 10;
        _btnModify.Text = "Modify Custom List";
        // btnNew
        _btnNew.Location = new Point(419, 297);
        _btnNew.Name = "_btnNew";
        _btnNew.Size = new Size(110, 23);
        _btnNew.TabIndex = 11;
        _btnNew.Text = "New Custom List";
        // CustomListItems
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(_btnNew);
        Controls.Add(_btnModify);
        Controls.Add(_btnDelete);
        Controls.Add(_chkViewAll);
        Controls.Add(_UltraTree1);
        Controls.Add(_UltraLabel1);
        Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Name = "CustomListItems";
        Size = new Size(538, 327);
        ((ISupportInitialize)_UltraTree1).EndInit();
        ((ISupportInitialize)_chkViewAll).EndInit();
        ResumeLayout(false);
    }

    /// <summary>
    /// Rebuilds the whole tree from the database and can be called again to refresh it. Clearing
    /// the nodes drops any selection, so both buttons are disabled until AfterSelect enables them
    /// again.
    /// </summary>
    public void LoadCustomLists()
    {
        UltraTree1.Nodes.Clear();
        btnModify.Enabled = false;
        btnDelete.Enabled = false;
        // Holds the current category root; it is reassigned to a new root before each following
        // query.
        var key1 = new UltraTreeNode("Company Lists");
        key1.LeftImages.Add(ImageList1.Images[2].Clone());
        UltraTree1.Nodes.Add(key1);
        // A single connection and command serve all eight queries. The @UserID parameter is added
        // once and shared by each CommandText that follows.
        SqlConnection dbconn = new(Functions.ADONet);
        dbconn.Open();
        SqlCommand dbcomm = new("", dbconn);
        dbcomm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
        // AND binds tighter than OR, so this returns Company lists that the user owns plus public
        // Company lists from any owner, sorted by name.
        dbcomm.CommandText = "Select * from CustomListsView where ListType = 'Company' and UserID = @UserID or ListType = 'Company' and IsPublic = 1 order by CustomListName";
        // Each reader is closed before the next ExecuteReader, because a SqlConnection allows only
        // one open reader by default.
        SqlDataReader dr = dbcomm.ExecuteReader();
        while (dr.Read())
        {
            var node = new UltraTreeNode();
            node.Text = Conversions.ToString(dr["CustomListName"]);
            // Lists owned by someone else get the creator appended: a public list "Leads" whose
            // CreatedBy is "Pat" shows as "Leads  (Pat)". The false argument requests binary
            // rather than text comparison.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(dr["UserID"], em7User.CurrentUser.UserID, false)))
                node.Text = Conversions.ToString(node.Text + "  (" + dr["CreatedBy"] + ")");
            // IsPublic picks the image directly, so it must end up as 0 or 1. A true value
            // converts to -1, so its absolute value is taken; any other value would index past
            // the private/public images.
            short imgIdx = Math.Abs(Conversions.ToShort(dr["IsPublic"]));
            node.LeftImages.Add(ImageList1.Images[imgIdx].Clone());
            // CustomListID is stored in Tag; the ownership check, Delete and Modify read the list
            // id back from here.
            node.Tag = dr["CustomListID"];
            key1.Nodes.Add(node);
        }
        dr.Close();

        // The Contact, Sales Leads, Project, Service Agreement, Serviceable Item, Service Ticket
        // and Help Desk blocks repeat the Company pattern with their own ListType. Root texts must
        // match the labels in Button1_Click.
        key1 = new UltraTreeNode("Contact Lists");
        key1.LeftImages.Add(ImageList1.Images[2].Clone());
        UltraTree1.Nodes.Add(key1);
        dbcomm.CommandText = "Select * from CustomListsView where ListType = 'Contact' and UserID = @UserID or ListType = 'Contact' and IsPublic = 1 order by CustomListName";
        dr = dbcomm.ExecuteReader();
        while (dr.Read())
        {
            UltraTreeNode node = new UltraTreeNode();
            node.Text = Conversions.ToString(dr["CustomListName"]);
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(dr["UserID"], em7User.CurrentUser.UserID, false)))
                node.Text = Conversions.ToString(node.Text + "  (" + dr["CreatedBy"] + ")");
            short imgIdx = Math.Abs(Conversions.ToShort(dr["IsPublic"]));
            node.LeftImages.Add(ImageList1.Images[imgIdx].Clone());
            node.Tag = dr["CustomListID"];
            if (!key1.Nodes.Exists(node.Key))
                key1.Nodes.Add(node);
        }
        dr.Close();

        key1 = new UltraTreeNode("Sales Lead Lists");
        key1.LeftImages.Add(ImageList1.Images[2].Clone());
        UltraTree1.Nodes.Add(key1);
        dbcomm.CommandText = "Select * from CustomListsView where ListType = 'Sales Leads' and UserID = @UserID or ListType = 'Sales Leads' and IsPublic = 1 order by CustomListName";
        dr = dbcomm.ExecuteReader();
        while (dr.Read())
        {
            UltraTreeNode node = new UltraTreeNode();
            node.Text = Conversions.ToString(dr["CustomListName"]);
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(dr["UserID"], em7User.CurrentUser.UserID, false)))
                node.Text = Conversions.ToString(node.Text + "  (" + dr["CreatedBy"] + ")");
            short imgIdx = Math.Abs(Conversions.ToShort(dr["IsPublic"]));
            node.LeftImages.Add(ImageList1.Images[imgIdx].Clone());
            node.Tag = dr["CustomListID"];
            key1.Nodes.Add(node);
        }
        dr.Close();

        key1 = new UltraTreeNode("Project Lists");
        key1.LeftImages.Add(ImageList1.Images[2].Clone());
        UltraTree1.Nodes.Add(key1);
        dbcomm.CommandText = "Select * from CustomListsView where ListType = 'Project' and UserID = @UserID or ListType = 'Project' and IsPublic = 1 order by CustomListName";
        dr = dbcomm.ExecuteReader();
        while (dr.Read())
        {
            UltraTreeNode node = new UltraTreeNode();
            node.Text = Conversions.ToString(dr["CustomListName"]);
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(dr["UserID"], em7User.CurrentUser.UserID, false)))
                node.Text = Conversions.ToString(node.Text + "  (" + dr["CreatedBy"] + ")");
            short imgIdx = Math.Abs(Conversions.ToShort(dr["IsPublic"]));
            node.LeftImages.Add(ImageList1.Images[imgIdx].Clone());
            node.Tag = dr["CustomListID"];
            key1.Nodes.Add(node);
        }
        dr.Close();

        key1 = new UltraTreeNode("Service Agreement Lists");
        key1.LeftImages.Add(ImageList1.Images[2].Clone());
        UltraTree1.Nodes.Add(key1);
        dbcomm.CommandText = "Select * from CustomListsView where ListType = 'Service Agreement' and UserID = @UserID or ListType = 'Service Agreement' and IsPublic = 1 order by CustomListName";
        dr = dbcomm.ExecuteReader();
        while (dr.Read())
        {
            UltraTreeNode node = new UltraTreeNode();
            node.Text = Conversions.ToString(dr["CustomListName"]);
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(dr["UserID"], em7User.CurrentUser.UserID, false)))
                node.Text = Conversions.ToString(node.Text + "  (" + dr["CreatedBy"] + ")");
            short imgIdx = Math.Abs(Conversions.ToShort(dr["IsPublic"]));
            node.LeftImages.Add(ImageList1.Images[imgIdx].Clone());
            node.Tag = dr["CustomListID"];
            key1.Nodes.Add(node);
        }
        dr.Close();

        key1 = new UltraTreeNode("Serviceable Item Lists");
        key1.LeftImages.Add(ImageList1.Images[2].Clone());
        UltraTree1.Nodes.Add(key1);
        dbcomm.CommandText = "Select * from CustomListsView where ListType = 'Serviceable Item' and UserID = @UserID or ListType = 'Serviceable Item' and IsPublic = 1 order by CustomListName";
        dr = dbcomm.ExecuteReader();
        while (dr.Read())
        {
            UltraTreeNode node = new UltraTreeNode();
            node.Text = Conversions.ToString(dr["CustomListName"]);
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(dr["UserID"], em7User.CurrentUser.UserID, false)))
                node.Text = Conversions.ToString(node.Text + "  (" + dr["CreatedBy"] + ")");
            short imgIdx = Math.Abs(Conversions.ToShort(dr["IsPublic"]));
            node.LeftImages.Add(ImageList1.Images[imgIdx].Clone());
            node.Tag = dr["CustomListID"];
            key1.Nodes.Add(node);
        }
        dr.Close();

        key1 = new UltraTreeNode("Service Ticket Lists");
        key1.LeftImages.Add(ImageList1.Images[2].Clone());
        UltraTree1.Nodes.Add(key1);
        dbcomm.CommandText = "Select * from CustomListsView where ListType = 'Service Ticket' and UserID = @UserID or ListType = 'Service Ticket' and IsPublic = 1 order by CustomListName";
        dr = dbcomm.ExecuteReader();
        while (dr.Read())
        {
            UltraTreeNode node = new UltraTreeNode();
            node.Text = Conversions.ToString(dr["CustomListName"]);
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(dr["UserID"], em7User.CurrentUser.UserID, false)))
                node.Text = Conversions.ToString(node.Text + "  (" + dr["CreatedBy"] + ")");
            short imgIdx = Math.Abs(Conversions.ToShort(dr["IsPublic"]));
            node.LeftImages.Add(ImageList1.Images[imgIdx].Clone());
            node.Tag = dr["CustomListID"];
            key1.Nodes.Add(node);
        }
        dr.Close();

        key1 = new UltraTreeNode("Help Desk Lists");
        key1.LeftImages.Add(ImageList1.Images[2].Clone());
        UltraTree1.Nodes.Add(key1);
        dbcomm.CommandText = "Select * from CustomListsView where ListType = 'Help Desk' and UserID = @UserID or ListType = 'Help Desk' and IsPublic = 1 order by CustomListName";
        dr = dbcomm.ExecuteReader();
        while (dr.Read())
        {
            UltraTreeNode node = new UltraTreeNode();
            node.Text = Conversions.ToString(dr["CustomListName"]);
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(dr["UserID"], em7User.CurrentUser.UserID, false)))
                node.Text = Conversions.ToString(node.Text + "  (" + dr["CreatedBy"] + ")");
            short imgIdx = Math.Abs(Conversions.ToShort(dr["IsPublic"]));
            node.LeftImages.Add(ImageList1.Images[imgIdx].Clone());
            node.Tag = dr["CustomListID"];
            key1.Nodes.Add(node);
        }
        dr.Close();

        // The connection is closed only after all eight categories load; an exception part way
        // through leaves it open.
        dbconn.Close();
    }

    /// <summary>
    /// New: opens the editor with id 0. If a category root is selected, the editor's list type is
    /// preset from that root's text.
    /// </summary>
    private void Button1_Click(object sender, EventArgs e)
    {
        NewEditCustomList addlist = new NewEditCustomList(0, this);
        subs.AddV7ToolWindow(addlist, "Add Custom List");
        // A list node or an empty selection skips the preset and leaves cboListType as the editor
        // set it.
        if (UltraTree1.SelectedNodes.Count > 0 && UltraTree1.SelectedNodes[0].IsRootLevelNode)
        {
            // A null Text becomes "" and matches no case. Each label maps to the ListType used in
            // LoadCustomLists; for example "Sales Lead Lists" maps to "Sales Leads".
            switch (UltraTree1.SelectedNodes[0].Text ?? "")
            {
                case "Company Lists": addlist.cboListType.Text = "Company"; break;
                case "Contact Lists": addlist.cboListType.Text = "Contact"; break;
                case "Sales Lead Lists": addlist.cboListType.Text = "Sales Leads"; break;
                case "Project Lists": addlist.cboListType.Text = "Project"; break;
                case "Service Agreement Lists": addlist.cboListType.Text = "Service Agreement"; break;
                case "Serviceable Item Lists": addlist.cboListType.Text = "Serviceable Item"; break;
                case "Service Ticket Lists": addlist.cboListType.Text = "Service Ticket"; break;
                case "Help Desk Lists": addlist.cboListType.Text = "Help Desk"; break;
            }
        }
    }

    /// <summary>
    /// Delete: reads SelectedNodes[0] without checking it exists and relies on AfterSelect, which
    /// enables this button only for a selected list the user owns.
    /// </summary>
    private void Button3_Click(object sender, EventArgs e)
    {
        SqlConnection dbconn = new(Functions.ADONet);
        SqlCommand dbcomm = new("", dbconn);
        dbconn.Open();
        dbcomm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
        // The selected node's Tag supplies the CustomListID stored when the tree was loaded.
        dbcomm.Parameters.AddWithValue("@CustomListID", UltraTree1.SelectedNodes[0].Tag);
        // Counts item rows for this list that belong to other users; any count above zero blocks
        // deletion.
        dbcomm.CommandText = "Select count(userID) from CustomListItems where userid <> @UserID and customlistid = @CustomListID";
        if (Conversions.ToInteger(dbcomm.ExecuteScalar()) > 0)
        {
            Interaction.MsgBox("There are other users using this custom list.  It may not be deleted.", MsgBoxStyle.Exclamation, "Delete Aborted");
            // The connection is closed on both the abort path and the confirm path, whether or not
            // the user answers Yes.
            dbconn.Close();
        }
        else
        {
            if (Interaction.MsgBox("Are you sure you want to delete the selected custom list?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                // The user's item rows are deleted before the CustomLists row, so no rows of this
                // user point to a list that is gone.
                dbcomm.CommandText = "Delete from CustomListItems where userid = @UserID and customlistid = @CustomListID";
                dbcomm.ExecuteNonQuery();
                dbcomm.CommandText = "Delete from CustomLists where customlistid = @CustomListID";
                dbcomm.ExecuteNonQuery();
                // Removes just this node from its category instead of reloading, so the rest of
                // the tree keeps its state.
                UltraTree1.SelectedNodes[0].Parent.Nodes.Remove(UltraTree1.SelectedNodes[0]);
            }
            dbconn.Close();
        }
    }

    /// <summary>
    /// Modify: passes the selected node's Tag as an integer list id, where New passes 0.
    /// </summary>
    private void Button2_Click(object sender, EventArgs e)
    {
        NewEditCustomList editlist = new NewEditCustomList(Conversions.ToInteger(UltraTree1.SelectedNodes[0].Tag), this);
        subs.AddV7ToolWindow(editlist, "Edit Custom List");
    }

    /// <summary>
    /// Keeps Modify and Delete disabled unless exactly the new first selection is a list node owned
    /// by the current user. Root nodes and empty selections disable them without a database call.
    /// </summary>
    private void UltraTree1_AfterSelect(object sender, SelectEventArgs e)
    {
        SqlConnection dbconn = new(Functions.ADONet);
        SqlCommand dbcomm = new("", dbconn);
        if (e.NewSelections.Count > 0)
        {
            if (!e.NewSelections[0].IsRootLevelNode)
            {
                // The connection opens only in this branch; when no query is needed it is created
                // but never opened.
                dbconn.Open();
                dbcomm.Parameters.AddWithValue("@CustomListID", e.NewSelections[0].Tag);
                dbcomm.CommandText = "Select UserID from CustomLists where CustomListID = @CustomListID";
                // Compares the stored owner to the current user's id with binary comparison; a
                // match enables both buttons.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dbcomm.ExecuteScalar(),
                                                                       em7User.CurrentUser.UserID, false)))
                {
                    btnModify.Enabled = true;
                    btnDelete.Enabled = true;
                }
                else
                {
                    btnModify.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dbconn.Close();
            }
            else
            {
                btnModify.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        else
        {
            btnModify.Enabled = false;
            btnDelete.Enabled = false;
        }
    }
}
