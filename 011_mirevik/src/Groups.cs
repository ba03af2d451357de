/*
 * A WinForms user control that shows a tree with two roots: user groups with their members, and
 * contact groups owned by or shared with the current user, all loaded from SQL Server when the
 * control is built. Each node's Tag holds the record id followed by a suffix ("Grp", "Grc" or
 * "usr"). The handlers test the tag for "Gr" and read the id back with Val. Event handlers are
 * attached in the property setters, so they go live when InitializeComponent assigns the controls.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public class Groups : UserControl
	{
		private IContainer components;

		private Infragistics.Win.UltraWinTree.UltraTree _TreeView1;

		private System.Windows.Forms.Panel _Panel1;

		private Infragistics.Win.Misc.UltraButton _Button1;

		private System.Windows.Forms.Panel _Panel2;

		private Infragistics.Win.Misc.UltraButton _Button2;

		public Groups()
		{
			InitializeComponent();
			// This must follow InitializeComponent, because LoadGroupNodes uses TreeView1, which
			// is null until then.
			LoadGroupNodes();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			TreeView1 = new Infragistics.Win.UltraWinTree.UltraTree();
			Panel1 = new System.Windows.Forms.Panel();
			Button1 = new Infragistics.Win.Misc.UltraButton();
			Button2 = new Infragistics.Win.Misc.UltraButton();
			Panel2 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)TreeView1).BeginInit();
			Panel1.SuspendLayout();
			Panel2.SuspendLayout();
			SuspendLayout();
			TreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			TreeView1.Location = new System.Drawing.Point(0, 0);
			TreeView1.Name = "_TreeView1";
			TreeView1.Size = new System.Drawing.Size(282, 398);
			TreeView1.TabIndex = 207;
			Panel1.Controls.Add(Button1);
			Panel1.Controls.Add(Button2);
			Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			Panel1.Location = new System.Drawing.Point(0, 398);
			Panel1.Name = "_Panel1";
			Panel1.Size = new System.Drawing.Size(282, 30);
			Panel1.TabIndex = 208;
			Button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			Button1.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)19;
			Button1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			Button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			Button1.Location = new System.Drawing.Point(106, 5);
			Button1.Name = "_Button1";
			Button1.Size = new System.Drawing.Size(171, 20);
			Button1.TabIndex = 345;
			Button1.Text = "View / Remove Group Members";
			Button1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			Button1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			Button2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			Button2.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)19;
			Button2.Font = new System.Drawing.Font("Tahoma", 8.25f);
			Button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			Button2.Location = new System.Drawing.Point(4, 5);
			Button2.Name = "_Button2";
			Button2.Size = new System.Drawing.Size(95, 20);
			Button2.TabIndex = 344;
			Button2.Text = "Group Manager";
			Button2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			Button2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			Panel2.Controls.Add(TreeView1);
			Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			Panel2.Location = new System.Drawing.Point(0, 0);
			Panel2.Name = "_Panel2";
			Panel2.Size = new System.Drawing.Size(282, 398);
			Panel2.TabIndex = 209;
			Controls.Add(Panel2);
			Controls.Add(Panel1);
			Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Name = "Groups";
			Size = new System.Drawing.Size(282, 428);
			((System.ComponentModel.ISupportInitialize)TreeView1).EndInit();
			Panel1.ResumeLayout(performLayout: false);
			Panel2.ResumeLayout(performLayout: false);
			ResumeLayout(performLayout: false);
		}

		internal virtual Infragistics.Win.UltraWinTree.UltraTree TreeView1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TreeView1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Handlers are removed from the old tree before the swap, so a replaced tree stops
				// calling into this control; assigning null only detaches them.
				if (_TreeView1 != null)
				{
					_TreeView1.MouseClick -= TreeView1_MouseClick;
					_TreeView1.MouseDoubleClick -= TreeView1_MouseDoubleClick;
					_TreeView1.SelectionDragStart -= TreeView1_SelectionDragStart;
					_TreeView1.AfterExpand -= TreeView1_AfterExpand;
					_TreeView1.AfterCollapse -= TreeView1_AfterCollapse;
				}
				_TreeView1 = value;
				if (_TreeView1 != null)
				{
					_TreeView1.MouseClick += TreeView1_MouseClick;
					_TreeView1.MouseDoubleClick += TreeView1_MouseDoubleClick;
					_TreeView1.SelectionDragStart += TreeView1_SelectionDragStart;
					_TreeView1.AfterExpand += TreeView1_AfterExpand;
					_TreeView1.AfterCollapse += TreeView1_AfterCollapse;
				}
			}
		}

		internal virtual System.Windows.Forms.Panel Panel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraButton Button1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button1 != null)
				{
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}

		internal virtual System.Windows.Forms.Panel Panel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraButton Button2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button2 != null)
				{
					_Button2.Click -= Button2_Click_1;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += Button2_Click_1;
				}
			}
		}

		public void LoadGroupNodes()
		{
			// Clearing first lets the method be called again to rebuild the tree without
			// duplicating nodes.
			TreeView1.Nodes.Clear();
			UltraTreeNode ultraTreeNode = TreeView1.Nodes.Add();
			ultraTreeNode.Text = "User Groups";
			// Each node gets its own cloned image: index 13 for roots and groups, and index 1 for
			// members.
			ultraTreeNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
			// The first connection stays open while its reader walks the groups. Members are read
			// on a second connection, opened and closed once per group, because a connection with
			// an open reader can't run another command unless multiple active result sets are
			// enabled.
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			sqlCommand.CommandText = "ListGroups";
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			SqlConnection sqlConnection2 = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand2 = new SqlCommand("", sqlConnection2);
			while (sqlDataReader.Read())
			{
				UltraTreeNode ultraTreeNode2 = ultraTreeNode.Nodes.Add();
				ultraTreeNode2.Text = Strings.RTrim(Conversions.ToString(sqlDataReader["GroupName"]));
				// A group id of 5 gives the tag "5Grp"; Val("5Grp") later yields 5.
				ultraTreeNode2.Tag = Conversions.ToString(sqlDataReader[0]) + "Grp";
				ultraTreeNode2.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
				sqlConnection2.Open();
				sqlCommand2.CommandText = "ListGroupMembers2 @GroupID";
				// Parameters are cleared on each pass, otherwise @GroupID would be added again for
				// every group.
				sqlCommand2.Parameters.Clear();
				sqlCommand2.Parameters.AddWithValue("@GroupID", sqlDataReader[0]);
				SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader();
				while (sqlDataReader2.Read())
				{
					UltraTreeNode ultraTreeNode3 = ultraTreeNode2.Nodes.Add();
					ultraTreeNode3.Text = Strings.RTrim(Conversions.ToString(sqlDataReader2["FullName"]));
					// ConcatenateObject joins the raw UserID with "usr", so user 12 gets the tag
					// "12usr".
					ultraTreeNode3.Tag = Operators.ConcatenateObject(sqlDataReader2["UserID"], "usr");
					ultraTreeNode3.LeftImages.Add(Functions.frmLogin.ImageList1.Images[1].Clone());
				}
				sqlDataReader2.Close();
				sqlConnection2.Close();
			}
			sqlDataReader.Close();
			// The second root reuses the still-open first connection and command. That command has
			// no parameters yet, so the single @UserID added below serves both places it appears
			// in the query.
			ultraTreeNode = TreeView1.Nodes.Add("Contact Groups");
			ultraTreeNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
			sqlCommand.CommandText = "Select * from ContactGroups where userid = @UserID or ContactGroupID in (Select ContactGroupID from ContactGroupSharing where UserID = @UserID) order by GroupName";
			sqlCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
			sqlDataReader = sqlCommand.ExecuteReader();
			while (sqlDataReader.Read())
			{
				UltraTreeNode ultraTreeNode4 = ultraTreeNode.Nodes.Add();
				ultraTreeNode4.Text = Strings.RTrim(Conversions.ToString(sqlDataReader["GroupName"]));
				// The "Grc" suffix marks contact groups; it still contains "Gr", so these nodes
				// also pass the group checks below.
				ultraTreeNode4.Tag = Conversions.ToString(sqlDataReader[0]) + "Grc";
				ultraTreeNode4.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
			}
			sqlDataReader.Close();
			sqlConnection.Close();
		}

		private void TreeView1_MouseClick(object sender, MouseEventArgs e)
		{
			// Any active node enables the button, whatever its tag.
			if (TreeView1.ActiveNode != null)
			{
				Button1.Enabled = true;
			}
			else
			{
				Button1.Enabled = false;
			}
		}

		private void Button2_Click_1(object sender, EventArgs e)
		{
			GroupManager groupManager = new GroupManager();
			// The window is opened first and the two controls are hidden afterwards, through the
			// instance just created.
			subs.AddV7ToolWindow(groupManager, "Create / Edit and Share Groups", null);
			groupManager.btnAddToGroup.Visible = false;
			groupManager.chkSelectedOnly.Visible = false;
		}

		private void TreeView1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// "Gr" matches both "Grp" and "Grc", so user groups and contact groups both open a
			// GroupDetails window with their numeric id.
			if (TreeView1.ActiveNode == null || !Convert.ToString(TreeView1.ActiveNode.Tag).Contains("Gr"))
			{
				return;
			}
			// Only group nodes are opened, through the tag's leading number. Member nodes ("usr")
			// and the root nodes, which have no Tag, are ignored.
			GroupDetails groupDetails = new GroupDetails((int)Math.Round(Conversion.Val(TreeView1.ActiveNode.Tag)));
			groupDetails.AccessibleDescription = "Group: " + TreeView1.ActiveNode.Text;
			subs.AddNewMDIWindow(groupDetails);
		}

		private void TreeView1_SelectionDragStart(object sender, EventArgs e)
		{
			// A drag starts only from a group node, and it carries the whole SelectedNodes
			// collection with a Copy effect.
			if (TreeView1.ActiveNode != null && Convert.ToString(TreeView1.ActiveNode.Tag).Contains("Gr"))
			{
				TreeView1.DoDragDrop(TreeView1.SelectedNodes, DragDropEffects.Copy);
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// The window opens only when CheckIfSingletonWindow returns false for the GroupDetails
			// type name. Unlike the double-click path, the tag is not checked here.
			if (TreeView1.ActiveNode != null && !subs.CheckIfSingletonWindow(typeof(GroupDetails).ToString()))
			{
				GroupDetails groupDetails = new GroupDetails((int)Math.Round(Conversion.Val(TreeView1.ActiveNode.Tag)));
				groupDetails.AccessibleDescription = "Group: " + TreeView1.ActiveNode.Text;
				subs.AddNewMDIWindow(groupDetails);
			}
		}

		private void TreeView1_AfterExpand(object sender, NodeEventArgs e)
		{
			// Expand and collapse both clear the images before adding one, so images never pile
			// up; both set index 14.
			e.TreeNode.LeftImages.Clear();
			e.TreeNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[14].Clone());
		}

		private void TreeView1_AfterCollapse(object sender, NodeEventArgs e)
		{
			e.TreeNode.LeftImages.Clear();
			e.TreeNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[14].Clone());
		}
	}
}
