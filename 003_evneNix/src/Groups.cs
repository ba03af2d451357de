/*
 * Maintains user groups and their memberships in SQL Server. Loading the control fills the group
 * combo, and selecting a group rebuilds the bound MemberData table and sets the three state
 * buttons from that group's flags. The combo's Save and Delete buttons write group rows and then
 * relist the groups. Ticking a Member cell in the grid writes that single membership at once. The
 * selected combo value serves as the usergroupid in every query, and each handler opens and closes
 * its own connection from AdminFunctions.AdoNet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{
	public partial class Groups : UserControl
	{
		/// <summary>
		/// Builds rows in two passes: every user with disabled = 0 starts with Member 0, then each
		/// UserID in the group flips its row to 1. For example, users 5 and 9 with group member 9
		/// give (5,0) and (9,1). When nothing is selected, the table is left untouched.
		/// </summary>
		public void LoadGroupMembers()
		{
			if (this.cboGroups.SelectedIndex > -1)
			{
				this.MemberData.Rows.Clear();
				SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
				SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
				sqlConnection.Open();
				sqlCommand.CommandText = "Select UserID, FullName from Users where disabled = 0 order by FullName";
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.Default);
				while (sqlDataReader.Read())
				{
					DataRow dataRow = this.MemberData.NewRow();
					dataRow[0] = sqlDataReader["UserID"];
					dataRow[1] = sqlDataReader["FullName"];
					dataRow[2] = 0;
					this.MemberData.Rows.Add(dataRow);
				}
				sqlDataReader.Close();
				// Reuses the same command, so the parameter is added only now, after the first
				// query that needed none.
				sqlCommand.CommandText = "Select UserID from usergroupmembers where usergroupid = @UserGroupID";
				sqlCommand.Parameters.AddWithValue("@UserGroupID", this.cboGroups.Value);
				sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.Default);
				while (sqlDataReader.Read())
				{
					foreach (DataRow dataRow2 in this.MemberData.Rows)
					{
						// Both sides are compared as strings, so the typed int column matches the
						// reader value whatever its type. The scan stops at the first match.
						if (Conversions.ToString(dataRow2["UserID"]) == Conversions.ToString(sqlDataReader[0]))
						{
							dataRow2[2] = 1;
							break;
						}
					}
				}
				sqlDataReader.Close();
				sqlConnection.Close();
				return;
			}
		}

		private void Groups_Load(object sender, EventArgs e)
		{
			this.ListGroups();
		}

		/// <summary>
		/// Remembers the selected id before the item list is cleared, then restores it after
		/// refilling. A group id of 0 or less, or no selection, leaves the combo unselected.
		/// </summary>
		public void ListGroups()
		{
			int groupId = 0;
			if (this.cboGroups.SelectedIndex > -1)
			{
				groupId = Conversions.ToInteger(this.cboGroups.Value);
			}
			this.cboGroups.Items.Clear();
			SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			sqlCommand.CommandText = "Select * from UserGroups";
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.Default);
			while (sqlDataReader.Read())
			{
				// Column 0 becomes the item value, which the other queries use as usergroupid; the
				// display text is GroupName with trailing blanks trimmed.
				this.cboGroups.Items.Add(sqlDataReader[0], Strings.RTrim(sqlDataReader["GroupName"].ToString()));
			}
			sqlDataReader.Close();
			sqlConnection.Close();
			if (groupId > 0)
			{
				this.cboGroups.Value = groupId;
			}
		}

		private void cboGroups_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			// The connection is opened before the key test, so clicks on the state buttons just
			// open and close it.
			if (Operators.CompareString(e.Button.Key, "Delete", false) == 0)
			{
				if (this.cboGroups.SelectedIndex > -1 && Interaction.MsgBox("Deleting this group will remove it from Action Items, are you sure?", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
				{
					sqlCommand.CommandText = "Delete from usergroups where usergroupid = @UserGroupID";
					sqlCommand.Parameters.AddWithValue("@UserGroupID", this.cboGroups.Value);
					sqlCommand.ExecuteNonQuery();
					// The existing @UserGroupID parameter is reused for the membership delete.
					sqlCommand.CommandText = "Delete from usergroupmembers where usergroupid = @UserGroupID";
					sqlCommand.ExecuteNonQuery();
					this.ListGroups();
					AdminFunctions.frmAdmin.LoadUsers();
				}
			}
			else if (Operators.CompareString(e.Button.Key, "Save", false) == 0)
			{
				// CheckState is stored as its enum number, so Unchecked gives 0 and Checked gives
				// 1. The selection handler only treats a stored 1 as checked.
				sqlCommand.Parameters.AddWithValue("@SendAlertOnHold", (int)((StateEditorButton)this.cboGroups.ButtonsRight["AlertHold"]).CheckState);
				sqlCommand.Parameters.AddWithValue("@SendAlertOnCancel", (int)((StateEditorButton)this.cboGroups.ButtonsRight["AlertCancel"]).CheckState);
				sqlCommand.Parameters.AddWithValue("@Web", (int)((StateEditorButton)this.cboGroups.ButtonsRight["Web"]).CheckState);
				// A SelectedIndex of -1 means the typed text matches no listed group, so a new
				// group is inserted with Priority 999 and IsPublic 1. Otherwise only the three
				// flags are updated, and the name is not changed.
				if (this.cboGroups.SelectedIndex == -1)
				{
					sqlCommand.CommandText = "Insert UserGroups (GroupName, Priority, IsPublic, SendAlertOnHold, SendAlertOnCancel, Web) VALUES (@GroupName,999,1,@SendAlertOnHold,@SendAlertOnCancel,@Web)";
					sqlCommand.Parameters.AddWithValue("@GroupName", this.cboGroups.Text);
					sqlCommand.ExecuteNonQuery();
				}
				else
				{
					sqlCommand.CommandText = "Update UserGroups set SendAlertOnHold = @SendAlertOnHold, SendAlertOnCancel = @SendAlertOnCancel, Web = @Web where usergroupid = @UserGroupID";
					sqlCommand.Parameters.AddWithValue("@UserGroupID", this.cboGroups.Value);
					sqlCommand.ExecuteNonQuery();
				}
				this.ListGroups();
			}
			sqlConnection.Close();
		}

		private void cboGroups_SelectionChanged(object sender, EventArgs e)
		{
			// Members are loaded before the flags, and both are keyed by the same combo value.
			if (this.cboGroups.SelectedIndex > -1)
			{
				this.LoadGroupMembers();
				SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
				SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
				sqlConnection.Open();
				// isnull maps a missing flag to 0, so it shows as unchecked.
				sqlCommand.CommandText = "Select isnull(SendAlertOnHold,0), isnull(SendAlertOnCancel,0), isnull(Web, 0) from UserGroups where usergroupid = @UserGroupID";
				sqlCommand.Parameters.AddWithValue("@UserGroupID", this.cboGroups.Value);
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
				if (sqlDataReader.Read())
				{
					if (Conversions.ToInteger(sqlDataReader[0]) == 1)
					{
						((StateEditorButton)this.cboGroups.ButtonsRight["AlertHold"]).CheckState = CheckState.Checked;
					}
					else
					{
						((StateEditorButton)this.cboGroups.ButtonsRight["AlertHold"]).CheckState = CheckState.Unchecked;
					}
					if (Conversions.ToInteger(sqlDataReader[1]) == 1)
					{
						((StateEditorButton)this.cboGroups.ButtonsRight["AlertCancel"]).CheckState = CheckState.Checked;
					}
					else
					{
						((StateEditorButton)this.cboGroups.ButtonsRight["AlertCancel"]).CheckState = CheckState.Unchecked;
					}
					if (Conversions.ToInteger(sqlDataReader[2]) == 1)
					{
						((StateEditorButton)this.cboGroups.ButtonsRight["Web"]).CheckState = CheckState.Checked;
					}
					else
					{
						((StateEditorButton)this.cboGroups.ButtonsRight["Web"]).CheckState = CheckState.Unchecked;
					}
				}
				sqlDataReader.Close();
				sqlConnection.Close();
				return;
			}
			// With no selection, the member grid is emptied and the two alert buttons are
			// unticked. The Web button keeps its state.
			this.MemberData.Rows.Clear();
			((StateEditorButton)this.cboGroups.ButtonsRight["AlertHold"]).CheckState = CheckState.Unchecked;
			((StateEditorButton)this.cboGroups.ButtonsRight["AlertCancel"]).CheckState = CheckState.Unchecked;
		}

		private void GroupMembersGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			// Only edits to the Member column reach the database, using the group currently
			// selected in the combo.
			if (Operators.CompareString(e.Cell.Column.Key, "Member", false) == 0)
			{
				sqlCommand.Parameters.AddWithValue("@UserGroupID", this.cboGroups.Value);
				sqlCommand.Parameters.AddWithValue("@UserID", e.Cell.Row.Cells["UserID"].Value);
				// A value of 1 adds the membership through InsertGroupMembers, and any other value
				// removes it through RemoveGroupMembers.
				if (Conversions.ToInteger(e.Cell.Value) == 1)
				{
					sqlCommand.CommandText = "InsertGroupMembers @UserGroupID, @UserID";
					sqlCommand.ExecuteNonQuery();
				}
				else
				{
					sqlCommand.CommandText = "RemoveGroupMembers @UserGroupID, @UserID";
					sqlCommand.ExecuteNonQuery();
				}
			}
			sqlConnection.Close();
		}
	}
}
