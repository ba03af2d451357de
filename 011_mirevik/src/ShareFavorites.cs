/*
 * Lets the current user pick one of their favorite saved queries and choose which other enabled
 * users it is shared with. On construction a tree is filled from SavedQueryViewV7 with one parent
 * node per query type and one child per favorite. Selecting a child stores its favorite id, looks
 * up the saved query behind it, and lists the users, checked where they already hold a favorites
 * row for that query. Unchecking a user deletes that user's row at once. Apply and OK replace the
 * rows for all checked users, and OK then closes the hosting form. The two id fields carry the
 * selection from the tree to these writes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using System.Data.SqlClient;
namespace mirevik
{
	public class ShareFavorites : System.Windows.Forms.UserControl
	{
				public ShareFavorites() : base()
		{
			
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			//Add any initialization after the InitializeComponent() call
			LoadQueries();
			
		}
		
				//UserControl overrides dispose to clean up the component list.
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
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton _btnApply;
		/// <summary>
		/// Replacing the button through this property moves the Click handler from the old button
		/// to the new one. InitializeComponent sets the backing field directly and subscribes the
		/// handler itself.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton btnApply
		{
			get
			{
				return _btnApply;
			}
			set
			{
				if (_btnApply != null)
				{
					_btnApply.Click -= btnApply_Click;
				}
				_btnApply = value;
				if (_btnApply != null)
				{
					_btnApply.Click += btnApply_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _btnOk;
		internal virtual Infragistics.Win.Misc.UltraButton btnOk
		{
			get
			{
				return _btnOk;
			}
			set
			{
				if (_btnOk != null)
				{
					_btnOk.Click -= btnOk_Click;
				}
				_btnOk = value;
				if (_btnOk != null)
				{
					_btnOk.Click += btnOk_Click;
				}
			}
		}
		private Infragistics.Win.UltraWinTree.UltraTree _tvQueries;
		internal virtual Infragistics.Win.UltraWinTree.UltraTree tvQueries
		{
			get
			{
				return _tvQueries;
			}
			set
			{
				if (_tvQueries != null)
				{
					_tvQueries.AfterSelect -= tvQueries_AfterSelect1;
				}
				_tvQueries = value;
				if (_tvQueries != null)
				{
					_tvQueries.AfterSelect += tvQueries_AfterSelect1;
				}
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel26;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel26
		{
			get
			{
				return _UltraLabel26;
			}
			set
			{
				_UltraLabel26 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
		{
			get
			{
				return _UltraLabel1;
			}
			set
			{
				_UltraLabel1 = value;
			}
		}
		private Infragistics.Win.UltraWinListView.UltraListView _lvUsers;
		internal virtual Infragistics.Win.UltraWinListView.UltraListView lvUsers
		{
			get
			{
				return _lvUsers;
			}
			set
			{
				if (_lvUsers != null)
				{
					_lvUsers.ItemCheckStateChanged -= lvUsers_ItemCheckStateChanged;
				}
				_lvUsers = value;
				if (_lvUsers != null)
				{
					_lvUsers.ItemCheckStateChanged += lvUsers_ItemCheckStateChanged;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _btnClose;
		internal virtual Infragistics.Win.Misc.UltraButton btnClose
		{
			get
			{
				return _btnClose;
			}
			set
			{
				_btnClose = value;
			}
		}
		
				/// <summary>
				/// Saved query whose sharing is shown. A value of 0 means none is loaded, and the
				/// uncheck handler then sends no delete.
				/// </summary>
				private int _savedQueryID;
		/// <summary>
		/// Favorite id taken from the Tag of the selected tree node. LoadFavoritesUsers uses it to
		/// find the saved query.
		/// </summary>
		private int _savedQueryFavoriteID;
		
				[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this._btnApply = new Infragistics.Win.Misc.UltraButton();
			this._btnApply.Click += new System.EventHandler(this.btnApply_Click);
			this._btnOk = new Infragistics.Win.Misc.UltraButton();
			this._btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this._btnClose = new Infragistics.Win.Misc.UltraButton();
			this._tvQueries = new Infragistics.Win.UltraWinTree.UltraTree();
			this._tvQueries.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvQueries_AfterSelect1);
			this._UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._lvUsers = new Infragistics.Win.UltraWinListView.UltraListView();
			this._lvUsers.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.lvUsers_ItemCheckStateChanged);
			((System.ComponentModel.ISupportInitialize)this._tvQueries).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._lvUsers).BeginInit();
			this.SuspendLayout();
			//
			//btnApply
			//
			this._btnApply.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._btnApply.BackColorInternal = System.Drawing.SystemColors.Control;
			this._btnApply.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnApply.Location = new System.Drawing.Point(422, 210);
			this._btnApply.Name = "_btnApply";
			this._btnApply.Size = new System.Drawing.Size(48, 22);
			this._btnApply.TabIndex = 3;
			this._btnApply.Text = "Apply";
			//
			//btnOk
			//
			this._btnOk.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._btnOk.BackColorInternal = System.Drawing.SystemColors.Control;
			this._btnOk.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnOk.Location = new System.Drawing.Point(472, 210);
			this._btnOk.Name = "_btnOk";
			this._btnOk.Size = new System.Drawing.Size(36, 22);
			this._btnOk.TabIndex = 4;
			this._btnOk.Text = "OK";
			//
			//btnClose
			//
			this._btnClose.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this._btnClose.BackColorInternal = System.Drawing.SystemColors.Control;
			this._btnClose.ForeColor = System.Drawing.SystemColors.ControlText;
			this._btnClose.Location = new System.Drawing.Point(372, 210);
			this._btnClose.Name = "_btnClose";
			this._btnClose.Size = new System.Drawing.Size(48, 22);
			this._btnClose.TabIndex = 2;
			this._btnClose.Text = "Close";
			//
			//tvQueries
			//
			this._tvQueries.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this._tvQueries.Location = new System.Drawing.Point(3, 24);
			this._tvQueries.Name = "_tvQueries";
			this._tvQueries.Size = new System.Drawing.Size(249, 184);
			this._tvQueries.TabIndex = 121;
			//
			//UltraLabel26
			//
			this._UltraLabel26.AutoSize = true;
			this._UltraLabel26.Location = new System.Drawing.Point(5, 5);
			this._UltraLabel26.Name = "_UltraLabel26";
			this._UltraLabel26.Size = new System.Drawing.Size(88, 14);
			this._UltraLabel26.TabIndex = 262;
			this._UltraLabel26.Text = "Favorite Queries";
			//
			//UltraLabel1
			//
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Location = new System.Drawing.Point(258, 5);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(127, 14);
			this._UltraLabel1.TabIndex = 263;
			this._UltraLabel1.Text = "Share With These Users";
			//
			//lvUsers
			//
			this._lvUsers.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this._lvUsers.Location = new System.Drawing.Point(255, 24);
			this._lvUsers.MainColumn.Key = "User";
			this._lvUsers.Name = "_lvUsers";
			this._lvUsers.Size = new System.Drawing.Size(253, 184);
			this._lvUsers.TabIndex = 264;
			this._lvUsers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this._lvUsers.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			//
			//ShareFavorites
			//
			this.Controls.Add(this._lvUsers);
			this.Controls.Add(this._UltraLabel1);
			this.Controls.Add(this._UltraLabel26);
			this.Controls.Add(this._tvQueries);
			this.Controls.Add(this._btnApply);
			this.Controls.Add(this._btnOk);
			this.Controls.Add(this._btnClose);
			this.Name = "ShareFavorites";
			this.Size = new System.Drawing.Size(511, 233);
			((System.ComponentModel.ISupportInitialize)this._tvQueries).EndInit();
			((System.ComponentModel.ISupportInitialize)this._lvUsers).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
				/// <summary>
				/// Reloads the tree. It also empties the user list and resets both ids, so no
				/// earlier selection can drive a later write.
				/// </summary>
				private void LoadQueries(object sender, EventArgs e)
		{
			LoadQueries();
			lvUsers.Items.Clear();
			_savedQueryID = 0;
			_savedQueryFavoriteID = 0;
		}
		private void LoadQueries()
		{
			// The tree is cleared first, so calling this again does not duplicate nodes.
			tvQueries.Nodes.Clear();
			
			var cn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand();
			cmd.Connection = cn;
			cn.Open();
			
			
			// Only the current user's favorites are read. Grouping on all three columns folds
			// identical rows into one.
			cmd.CommandText = "SELECT Type, QueryName, Favorite FROM SavedQueryViewV7 WHERE Favorite > 0 AND FavoriteUserID = @UserID" + " Group By Type, Favorite, QueryName";
			cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
			var dr = cmd.ExecuteReader(CommandBehavior.Default);
			
			Infragistics.Win.UltraWinTree.UltraTreeNode node;
			Infragistics.Win.UltraWinTree.UltraTreeNode childnode;
			// Maps each trimmed type text to its parent node, so every type gets a single parent.
			// For example, rows (Report, A, 5) and (Report, B, 7) give one Report node with
			// children A and B.
			var ht = new System.Collections.Hashtable();
			while (dr.Read())
			{
				// The key is right-trimmed, so type values that differ only in trailing spaces
				// share one parent node.
				if (! ht.Contains(Strings.RTrim(Conversions.ToString(dr[0] + ""))))
				{
//Grouped by
					node = new Infragistics.Win.UltraWinTree.UltraTreeNode();
					node.Text = Strings.RTrim(Conversions.ToString(dr[0] + ""));
					node.LeftImages.Add(Functions.frmLogin.ImageList1.Images[29].Clone());
					tvQueries.Nodes.Add(node);
					ht.Add(Strings.RTrim(Conversions.ToString(dr[0] + "")), node);
					
					childnode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
					childnode.Text = Strings.RTrim(Conversions.ToString(dr[1] + ""));
					// The Favorite value goes in the child's Tag. Parent nodes get no Tag, and the
					// selection handler uses this to tell children from groups.
					childnode.Tag = dr[2];
					
					childnode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[41].Clone());
					node.Nodes.Add(childnode);
				}
				else
				{
					node = (Infragistics.Win.UltraWinTree.UltraTreeNode) ht[Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr[0], "")))];
					childnode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
					childnode.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr[1], "")));
					childnode.Tag = dr[2];
					
					childnode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[41].Clone());
					node.Nodes.Add(childnode);
				}
			}
			dr.Close();
			
			cn.Close();
		}
		
		private void LoadFavoritesUsers()
		{
			// The handler is detached while items are added, so setting CheckState on new items
			// does not send delete queries. It is attached again at the end.
			lvUsers.ItemCheckStateChanged -= lvUsers_ItemCheckStateChanged;
			lvUsers.Items.Clear();
			Infragistics.Win.UltraWinListView.UltraListViewItem item;
			
			var cn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand();
			cmd.Connection = cn;
			cn.Open();
			
			
			// The favorite id is first turned into its saved query id. ExecuteScalar yields null
			// when no row exists or DBNull for a null value; in either case _savedQueryID becomes
			// 0 and the list stays empty.
			cmd.CommandText = "SELECT SavedQueryID FROM SavedQueryFavoritesV7 WHERE SavedQueryFavoriteID = @SavedQueryFavoriteID";
			cmd.Parameters.AddWithValue("@SavedQueryFavoriteID", _savedQueryFavoriteID);
			var dr = default(SqlDataReader);
			var savedQueryId = cmd.ExecuteScalar();
			
			if ((savedQueryId != null && ! (Convert.IsDBNull(savedQueryId))))
			{
				// The same command is reused. This query lists every enabled user except the
				// current one, together with that user's favorites row id for this saved query, or
				// 0 through ISNULL.
				cmd.CommandText = "SELECT FullName, UserID, ISNULL((SELECT SavedQUeryFavoriteID FROM SavedQueryFavoritesV7 WHERE SavedQueryID = @SavedQueryID" + " AND SavedQueryFavoritesV7.UserID = Users.UserID), 0) AS SavedQueryFavoriteID FROM USERS WHERE Disabled = 0 and not UserID = @UserID";
				cmd.Parameters.AddWithValue("@SavedQueryID", savedQueryId);
				cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
				dr = cmd.ExecuteReader(CommandBehavior.Default);
				while (dr.Read())
				{
					// A positive row id means the user already has this favorite, so the item
					// starts checked.
					if (Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(dr[2], 0, false)))
					{
						item = new Infragistics.Win.UltraWinListView.UltraListViewItem();
						item.Value = Strings.RTrim(Conversions.ToString(dr[0]));
						// The UserID goes in the Tag, and both InsertFavorites and the uncheck
						// handler read it.
						item.Tag = dr[1];
						item.CheckState = CheckState.Checked;
						lvUsers.Items.Add(item);
					}
					else
					{
						item = new Infragistics.Win.UltraWinListView.UltraListViewItem();
						item.Value = Strings.RTrim(Conversions.ToString(dr[0]));
						item.Tag = dr[1];
						item.CheckState = CheckState.Unchecked;
						lvUsers.Items.Add(item);
					}
				}
				dr.Close();
				_savedQueryID = Conversions.ToInteger(savedQueryId);
			}
			else
			{
				_savedQueryID = 0;
			}
			
			cn.Close();
			lvUsers.ItemCheckStateChanged += lvUsers_ItemCheckStateChanged;
		}
		private void InsertFavorites()
		{
			var cn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand();
			cmd.Connection = cn;
			cn.Open();
			
			
			string pList = null;
			string pNames = null;
			int n = 0;
			Infragistics.Win.UltraWinListView.UltraListViewItem item;
			foreach (Infragistics.Win.UltraWinListView.UltraListViewItem itemLoopVariable in lvUsers.CheckedItems)
			{
				item = itemLoopVariable;
				// pList only supplies the count through Split. Each value reaches SQL through the
				// parameter @UserID plus its index, and loop index i matches n.
				pList = Conversions.ToString(pList + item.Tag + ",");
				pNames = pNames + "@UserID" + n + ",";
				cmd.Parameters.AddWithValue("@UserID" + n, item.Tag ?? (object)DBNull.Value);
				n++;
			}
			if (Strings.Len(pList) > 0)
			{
				pList = Strings.Mid(pList, 1, pList.Length - 1);
				pNames = pNames.Substring(0, pNames.Length - 1);
				cmd.Parameters.AddWithValue("@SavedQueryID", _savedQueryID);
				
				cmd.CommandText = "DELETE FROM SavedQueryFavoritesV7 WHERE SavedQueryID = @SavedQueryID AND UserID IN (" + pNames + ")";
				cmd.ExecuteNonQuery();
				
				var txt = pList.Split(',');
				int i;
				var loopTo = txt.Length - 1;
				for (i = 0; i <= loopTo; i++)
				{
					cmd.CommandText = "INSERT INTO SavedQueryFavoritesV7 (SavedQueryID, UserID) VALUES (@SavedQueryID, @UserID" + i + ")";
					cmd.ExecuteNonQuery();
					
				}
			}
			cn.Close();
		}
		
		private void btnApply_Click(object sender, EventArgs e)
		{
			InsertFavorites();
		}
		
		/// <summary>
		/// Saves the same way Apply does, then closes the form that hosts this control.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			InsertFavorites();
			this.ParentForm.Close();
		}
		
		/// <summary>
		/// Unchecking takes effect at once, while checking is only saved by Apply or OK. The
		/// command is handed to subs.PerformUpdateQry without a connection of its own.
		/// </summary>
		private void lvUsers_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
		{
			var cmd = new SqlCommand();
			
			if (e.Item.CheckState == CheckState.Unchecked & _savedQueryID > 0)
			{
				cmd.CommandText = "DELETE FROM SavedQueryFavoritesV7 WHERE SavedQueryID = @SavedQueryID AND UserID = @UserID";
				cmd.Parameters.AddWithValue("@SavedQueryID", _savedQueryID);
				cmd.Parameters.AddWithValue("@UserID", e.Item.Tag ?? (object)DBNull.Value);
				
				subs.PerformUpdateQry(cmd);
			}
		}
		
		private void tvQueries_AfterSelect1(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			// A node with a Tag is a favorite and loads its users. A group node or an empty pick
			// clears the list.
			if (e.NewSelections[0] != null && e.NewSelections[0].Tag != null)
			{
				_savedQueryFavoriteID = Conversions.ToInteger(e.NewSelections[0].Tag);
				LoadFavoritesUsers();
			}
			else
			{
				_savedQueryFavoriteID = 0;
				lvUsers.Items.Clear();
			}
		}
	}
}
