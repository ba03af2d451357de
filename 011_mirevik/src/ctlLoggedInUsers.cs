/*
 * A user control that shows users in a tree grouped under rights profile nodes and keeps their
 * login state current, refreshing every three minutes from a timer. On the first call
 * CheckLoginStatus reads the profiles from SQL Server and builds every node; later calls refresh
 * the shared user table and update the existing nodes found by key. Each refresh writes the
 * logged-in count into the shared Functions state, which also relabels a toolbar button on the
 * explorer form, and raises desktop alerts for rows flagged for notification. Mouse, double-click
 * and drag handlers work on the clicked node and the explorer's toolbar tools and popup menu.
 */
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated]
    public class ctlLoggedInUsers : UserControl
    {
        /// <summary>
        /// The designer's dispose pattern: the component container, which owns Timer1, is disposed
        /// only on an explicit dispose, and the finally block makes sure the base control is always
        /// disposed.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The tree's event handlers are attached before its properties are set. Timer1 is enabled
        /// here with an interval of 180000 ms, so the first automatic refresh comes three minutes
        /// after construction.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            Override structure = new Override();
            this.tvwUsers = new UltraTree();
            this.tvwUsers.DoubleClick += new EventHandler(this.tvwUsers_DoubleClick);
            this.tvwUsers.MouseDown += new MouseEventHandler(this.tvwusers_MouseDown);
            this.tvwUsers.SelectionDragStart += new EventHandler(this.tvwUsers_SelectionDragStart);
            this.Timer1 = new Timer(this.components);
            this.Timer1.Tick += new EventHandler(this.Timer1_Tick);
            this.BackgroundWorker1 = new BackgroundWorker();
            ((ISupportInitialize)this.tvwUsers).BeginInit();
            base.SuspendLayout();
            this.tvwUsers.AutoScrollHorizontal = Infragistics.Win.DefaultableBoolean.True;
            this.tvwUsers.BorderStyle = (Infragistics.Win.UIElementBorderStyle)16;
            this.tvwUsers.DisplayStyle = UltraTreeDisplayStyle.WindowsVista;
            this.tvwUsers.Dock = DockStyle.Fill;
            this.tvwUsers.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
            this.tvwUsers.FullRowSelect = true;
            this.tvwUsers.HideSelection = false;
            this.tvwUsers.ImagePadding = 5;
            this.tvwUsers.IncludeCollapsedDescendantsOnRangeSelection = Infragistics.Win.DefaultableBoolean.True;
            this.tvwUsers.Location = new Point(1, 1);
            this.tvwUsers.Name = "tvwUsers";
            structure.SelectionType = SelectType.Single;
            this.tvwUsers.Override = structure;
            this.tvwUsers.Size = new Size(371, 592);
            this.tvwUsers.TabIndex = 0x85;
            this.tvwUsers.UpdateMode = UpdateMode.OnPropertyChange;
            this.tvwUsers.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.tvwUsers.ViewStyle = ViewStyle.VisualStudio2005;
            this.Timer1.Enabled = true;
            this.Timer1.Interval = 180000;
            this.BackgroundWorker1.WorkerReportsProgress = true;
            this.BackgroundWorker1.WorkerSupportsCancellation = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.tvwUsers);
            this.Name = "ctlLoggedInUsers";
            this.Padding = new Padding(1);
            this.Size = new Size(373, 594);
            ((ISupportInitialize)this.tvwUsers).EndInit();
            base.ResumeLayout(false);
        }

        private void tvwUsers_DoubleClick(object sender, EventArgs e)
        {
            // With no active node, the tree's context menu is cleared and nothing is opened.
            if (this.tvwUsers.ActiveNode == null)
            {
                this.tvwUsers.ContextMenu = null;
            }
            else
            {
                UltraTreeNode activeNode = this.tvwUsers.ActiveNode;
                // Asset nodes are left alone on double-click; only help desk nodes act, opening a
                // sub window for the integer held in the node's Tag.
                if (!(activeNode.GetType() == typeof(AssetNode)))
                {
                    if (activeNode.GetType() == typeof(HelpDeskNode))
                    {
                        subs.OpenHDSubWindow(Conversions.ToInteger(activeNode.Tag), "");
                    }
                }
            }
        }

        /// <summary>
        /// Backed by the shared Functions.uLoggedIn, so every reader sees the same count. The
        /// setter also rewrites the btnUsers caption on two lines; with 3 users logged in and a
        /// licx of 10 it reads "Users:", then "3 of 10".
        /// </summary>
        public short CurrentLoggedInUsers
        {
            get
            {
                return Functions.uLoggedIn;
            }
            set
            {
                Functions.uLoggedIn = value;
                Functions.ShowExplorer.UltraToolbarsManager1.Tools["btnUsers"].SharedProps.Caption = string.Concat(new string[] { "Users: ", Environment.NewLine, Functions.uLoggedIn.ToString(), " of ", Functions.licx.ToString() });
            }
        }

        /// <summary>
        /// The node comes from a hit test at the mouse position rather than from the selection, so
        /// a right-click on a node that isn't selected still sets Functions.activeNode to it.
        /// </summary>
        private void tvwusers_MouseDown(object sender, MouseEventArgs e)
        {
            Functions.activeNode = this.tvwUsers.GetNodeFromPoint(new Point(e.X, e.Y));
            if (Functions.activeNode != null)
            {
                if (Functions.activeNode.GetType() == typeof(UserNode))
                {
                    UserNode activeNode = (UserNode)Functions.activeNode;
                    // The explorer's ToolClick handler is detached while the menu tools are
                    // updated and reattached below; the two lines must stay paired, or menu clicks
                    // stop reaching that handler or reach it twice.
                    Functions.ShowExplorer.UltraToolbarsManager1.ToolClick -= new ToolClickEventHandler(Functions.ShowExplorer.UltraToolbarsManager1_ToolClick);
                    bool notifyLogin = activeNode.NotifyLogin;
                    if (notifyLogin)
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.Tools["btnAlertLogin"].SharedProps.Caption = "Stop Alerting Me When User Logs In";
                    }
                    else
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.Tools["btnAlertLogin"].SharedProps.Caption = "Alert Me When User Logs In";
                    }
                    bool notifyLogout = activeNode.NotifyLogout;
                    if (notifyLogout)
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.Tools["btnAlertLogOut"].SharedProps.Caption = "Stop Alerting Me When User Logs Out";
                    }
                    else
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.Tools["btnAlertLogOut"].SharedProps.Caption = "Alert Me When User Logs Out";
                    }
                    // CompareString with "" is above zero for any non-empty string, and VB string
                    // comparison treats null as empty, so the email button shows only when an
                    // address exists.
                    if (Operators.CompareString(activeNode.email, "", false) > 0)
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.Tools["btnEmailUser"].SharedProps.Visible = true;
                    }
                    else
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.Tools["btnEmailUser"].SharedProps.Visible = false;
                    }
                    if (Operators.CompareString(activeNode.Mobile, "", false) > 0)
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.Tools["btnUserSMS"].SharedProps.Visible = true;
                    }
                    else
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.Tools["btnUserSMS"].SharedProps.Visible = false;
                    }
                    Functions.ShowExplorer.UltraToolbarsManager1.ToolClick += new ToolClickEventHandler(Functions.ShowExplorer.UltraToolbarsManager1_ToolClick);
                }
                // The popup opens for a right-click on any node, including profile nodes, and for
                // those it keeps whatever captions the last user node set.
                if (e.Button == MouseButtons.Right)
                {
                    Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("UserContextMenu", this.tvwUsers);
                }
            }
        }

        /// <summary>
        /// The drag type is stored in shared state before DoDragDrop, which doesn't return until
        /// the drag ends, so it is in place for the whole drop.
        /// </summary>
        private void tvwUsers_SelectionDragStart(object sender, EventArgs e)
        {
            Functions.PublicDragType = DragRecordType.User;
            this.tvwUsers.DoDragDrop(this.tvwUsers.SelectedNodes, DragDropEffects.Copy);
        }

        public ctlLoggedInUsers()
        {
            this.InitializeComponent();
        }

        public void CheckLoginStatus()
        {
            bool newTree = false;
            // An empty tree marks the first call, which builds all nodes; every later call only
            // updates the nodes already there.
            if (this.tvwUsers.Nodes.Count == 0)
            {
                SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
                SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
                sqlConnection.Open();
                // Only profiles used by at least one user who isn't disabled get a node, in name
                // order.
                sqlCommand.CommandText = "Select * from RightsProfiles where rightsprofileid in (select distinct rightsprofileid from Users where disabled = 0) order by RightsProfileName";
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    UltraTreeNode node = new UltraTreeNode(Conversions.ToString(sqlDataReader["RightsProfileName"]));
                    this.tvwUsers.Nodes.Add(node);
                }
                sqlDataReader.Close();
                sqlConnection.Close();
                newTree = true;
                ddlists.LoadmirevikUserList();
            }
            else
            {
                ddlists.CheckLoggedUsers();
            }
            // Counts rows with a positive SessionID; it is a short to match CurrentLoggedInUsers.
            short loggedInCount = 0;
            foreach (DataRow dataRow in ddlists.mirevikUsers.Rows)
            {
                UserNode userNode;
                if (newTree)
                {
                    // On the first pass column 0 is the user id and column 1 the full name. Each
                    // user goes under the profile node found by the Profile value, or at the root
                    // when no such node exists.
                    userNode = new UserNode(Conversions.ToInteger(dataRow[0]));
                    userNode.FullName = Conversions.ToString(dataRow[1]);
                    UltraTreeNode profileNode = this.tvwUsers.GetNodeByKey(Conversions.ToString(dataRow["Profile"]));
                    if (profileNode != null)
                    {
                        profileNode.Nodes.Add(userNode);
                    }
                    else
                    {
                        this.tvwUsers.Nodes.Add(userNode);
                    }
                }
                else
                {
                    // On a refresh each row must match a node built on the first pass, looked up
                    // by the string form of column 0.
                    userNode = (UserNode)this.tvwUsers.GetNodeByKey(Conversions.ToString(dataRow[0]));
                }
                // The LoggedIn column is overwritten just below: SessionID alone decides. A row
                // with LoggedIn true but SessionID 0 is shown logged out, with its logout time if
                // one exists.
                userNode.LoggedIn = Conversions.ToBoolean(dataRow["LoggedIn"]);
                userNode.LoginType = Conversions.ToString(dataRow["LoginType"]);
                userNode.SessionID = Conversions.ToInteger(dataRow["SessionID"]);
                userNode.PrivilegeLevel = Conversions.ToString(dataRow["Profile"]);
                userNode.Mobile = Conversions.ToString(dataRow["Mobile"]);
                userNode.email = Conversions.ToString(dataRow["email"]);
                userNode.MobileCarrier = Conversions.ToString(dataRow["MobileCarrier"]);
                if (userNode.SessionID > 0)
                {
                    loggedInCount += 1;
                    userNode.LoggedIn = true;
                    if (dataRow["LoginTime"] != DBNull.Value)
                    {
                        userNode.LoginTime = Conversions.ToString(dataRow["LoginTime"]);
                    }
                    else
                    {
                        userNode.LoginTime = null;
                    }
                    userNode.LogoutTime = null;
                }
                else
                {
                    userNode.LoggedIn = false;
                    userNode.LoginTime = null;
                    if (dataRow["LogoutTime"] != DBNull.Value)
                    {
                        userNode.LogoutTime = Conversions.ToString(dataRow["LogoutTime"]);
                    }
                    else
                    {
                        userNode.LogoutTime = null;
                    }
                }
                // The notify flags come from columns 5 and 6 only when the tree is built, so later
                // refreshes leave whatever the nodes hold.
                if (newTree)
                {
                    userNode.NotifyLogin = Conversions.ToBoolean(dataRow[5]);
                    userNode.NotifyLogout = Conversions.ToBoolean(dataRow[6]);
                }
                // BuildText runs after all fields are set so the node text reflects this refresh.
                userNode.BuildText();
            }
            // Going through the property also updates the toolbar caption with the new count.
            this.CurrentLoggedInUsers = loggedInCount;
            // Columns 13 and 14 flag a pending login or logout alert. Each flag is reset to false
            // once its alert is shown, so an alert appears once until the user list sets the flag
            // again.
            foreach (DataRow dataRow in ddlists.mirevikUsers.Rows)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dataRow[13], true, false)))
                {
                    Functions.ShowExplorer.UltraDesktopAlert1.Show("e-manage|ONE Login Notification", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("\r\n", dataRow[1]), " Logged In at "), dataRow["LoginTime"])));
                    dataRow[13] = false;
                }
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dataRow[14], true, false)))
                {
                    Functions.ShowExplorer.UltraDesktopAlert1.Show("e-manage|ONE Logout Notification", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("\r\n", dataRow[1]), " Logout Out at "), dataRow["LogoutTime"])));
                    dataRow[14] = false;
                }
            }
        }

        /// <summary>
        /// A Windows Forms timer, so each refresh, database query included, runs on the UI thread.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            this.CheckLoginStatus();
        }

        /// <summary>
        /// Owns Timer1, so disposing the control also disposes the timer.
        /// </summary>
        private IContainer components;
        internal UltraTree tvwUsers;
        internal Timer Timer1;
        internal BackgroundWorker BackgroundWorker1;
    }
}
