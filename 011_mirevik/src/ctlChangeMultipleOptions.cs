/*
 * Lets the user tick options, phases and BOMs of one project in a three-level checkbox tree, load
 * the part rows of the ticked entries' phases into a grid, and overwrite option fields on the grid
 * rows they select. The constructor builds the grid and fills the tree through LoadMLO, and
 * TreeView1_AfterCheck pushes a tick down to child nodes. The Load Parts button runs loadParts,
 * and selecting rows enables Replace. btnReplace_Click then updates ProjectBOMItemsSifOptions once
 * per ticked field for each selected row. The state button on each text editor marks whether that
 * field is used as a filter or as a new value.
 */
using System;
using VB = Microsoft.VisualBasic;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using mirevik;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace mirevik
{
	public partial class ctlChangeMultipleOptions : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Project whose options fill the tree; set once by the constructor.
		/// </summary>
		int ProjID;
		
		public ctlChangeMultipleOptions(int PrjID)
		{
			InitializeComponent();
			ProjID = PrjID;
			// The grid template is built in code and docked into pnlParts. Assigning plistGrid
			// afterwards is what hooks the selection handler that enables Replace.
			plist = new GridTemplate(null, "", DragRecordType.None);
			plist.Dock = DockStyle.Fill;
			pnlParts.Controls.Add(plist);
			plistGrid = plist.grid;
			LoadMLO(true, false, false);
		}
		
		GridTemplate plist;
		Infragistics.Win.UltraWinGrid.UltraGrid _plistGrid;
		/// <summary>
		/// Swapping the grid moves the AfterSelectChange handler from the old grid to the new one,
		/// so only the current grid drives the Replace button.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid plistGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _plistGrid; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_plistGrid != null)
				{
					_plistGrid.AfterSelectChange -= plistGrid_AfterSelectChange;
				}
				_plistGrid = value;
				if (_plistGrid != null)
				{
					_plistGrid.AfterSelectChange += plistGrid_AfterSelectChange;
				}
			}
		}
		/// <summary>
		/// Builds the tree from three nested queries: options, then their phases, then the BOMs of
		/// each phase. Each node's Tag holds its row ID, and its image index (0, 1 or 2) records
		/// its level, which TreeView1_AfterCheck and loadParts rely on.
		/// </summary>
		public void LoadMLO(bool Phase, bool Category, bool Vendor)
		{
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			cn.Open();
			SqlDataReader rs;
			
			// Separate connections are needed because an outer reader stays open while the inner
			// queries run, and one SqlConnection serves a single open reader at a time.
			SqlConnection cn1 = new SqlConnection(Functions.ADONet);
			SqlCommand cmd1 = new SqlCommand();
			cmd1.Connection = cn1;
			cn1.Open();
			SqlDataReader rs1;
			
			SqlConnection cn2 = new SqlConnection(Functions.ADONet);
			SqlCommand cmd2 = new SqlCommand();
			cmd2.Connection = cn2;
			cn2.Open();
			
			
			// Clearing first lets a repeat call rebuild the tree instead of appending duplicates.
			TreeView1.Nodes.Clear();
			
			cmd.CommandText = "Select ProjectOptionID, rtrim(OptionName) as OptionName from ProjectOptions where ProjectID = @ProjectID and NotCurrentVersion = 0";
			cmd.Parameters.AddWithValue("@ProjectID", ProjID);
			rs = cmd.ExecuteReader(CommandBehavior.Default);
			while (rs.Read())
			{
				// The tree is enabled only when the project has at least one current option;
				// otherwise its prior Enabled state is left as is.
				TreeView1.Enabled = true;
				Infragistics.Win.UltraWinTree.UltraTreeNode NewTreeNode = TreeView1.Nodes.Add();
				NewTreeNode.Text = VB.Strings.RTrim(rs["OptionName"].ToString());
				NewTreeNode.Tag = rs["ProjectOptionID"];
				NewTreeNode.Override.NodeAppearance.Image = 0;
				NewTreeNode.Override.NodeSpacingAfter = 6;
				NewTreeNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
				
				cmd1.CommandText = "Select ProjectPhaseID, rtrim(PhaseName) as PhaseName from ProjectPhases where ProjectOptionID = @ProjectOptionID";
				// The command is reused for every option row, so the previous option's parameter
				// must be removed before adding the new one.
				cmd1.Parameters.Clear();
				cmd1.Parameters.AddWithValue("@ProjectOptionID", NewTreeNode.Tag ?? DBNull.Value);
				rs1 = cmd1.ExecuteReader(CommandBehavior.Default);
				while (rs1.Read())
				{
					Infragistics.Win.UltraWinTree.UltraTreeNode NewTreeSNode = NewTreeNode.Nodes.Add();
					NewTreeSNode.Text = VB.Strings.RTrim(rs1["PhaseName"].ToString());
					NewTreeSNode.Tag = rs1["ProjectPhaseID"];
					NewTreeSNode.Override.NodeSpacingAfter = 6;
					NewTreeSNode.Override.NodeAppearance.Image = 1;
					NewTreeSNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
					
					SqlDataReader rs2;
					cmd2.CommandText = "Select ProjectBOMID, rtrim(BOMName) as BOMName from ProjectBOM where ProjectPhaseID = @ProjectPhaseID";
					cmd2.Parameters.Clear();
					cmd2.Parameters.AddWithValue("@ProjectPhaseID", NewTreeSNode.Tag ?? DBNull.Value);
					rs2 = cmd2.ExecuteReader(CommandBehavior.Default);
					while (rs2.Read())
					{
						Infragistics.Win.UltraWinTree.UltraTreeNode NewTreeSSNode = NewTreeSNode.Nodes.Add();
						NewTreeSSNode.Text = VB.Strings.RTrim(rs2["BOMName"].ToString());
						NewTreeSSNode.Tag = rs2["ProjectBOMID"];
						NewTreeSSNode.Override.NodeAppearance.Image = 2;
						NewTreeSSNode.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
						NewTreeSSNode.Override.NodeSpacingAfter = 6;
					}
					rs2.Close();
				}
				rs1.Close();
			}
			// The inner connections are closed before the outer reader because the loops are
			// finished with them.
			cn1.Close();
			cn2.Close();
			
			rs.Close();
			cn.Close();
		}
		
		/// <summary>
		/// Copies a node's new checked state down the tree: an option node sets its phases and
		/// their BOMs, and a phase node sets its BOMs. A BOM node (image 2) has no children and
		/// returns at once.
		/// </summary>
		private void TreeView1_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			
			UltraTreeNode TopTreeNode = null;
			UltraTreeNode TheTreeNode = null;
			UltraTreeNode NewTreeNode;
			switch (e.TreeNode.Override.NodeAppearance.Image)
			{
				// Top-most Tree Node
				case 0:
					TopTreeNode = e.TreeNode;
					
					break;
					
				// Second Level Tree Node
				case 1:
					TheTreeNode = e.TreeNode;
					break;
				
			}
			if (TopTreeNode != null)
			{
				foreach (UltraTreeNode TheNode in TopTreeNode.Nodes)
				{
					TheTreeNode = TheNode;
					TheTreeNode.CheckedState = TopTreeNode.CheckedState;
					foreach (UltraTreeNode TheNode2 in TheTreeNode.Nodes)
					{
						NewTreeNode = TheNode2;
						NewTreeNode.CheckedState = TheTreeNode.CheckedState;
					}
				}
				// Cleared so the phase loop below does not run again on the last phase already
				// handled.
				TheTreeNode = null;
			}
			if (TheTreeNode == null)
				return;
			foreach (UltraTreeNode TheNode in TheTreeNode.Nodes)
			{
				NewTreeNode = TheNode;
				NewTreeNode.CheckedState = TheTreeNode.CheckedState;
			}
		}
		
		/// <summary>
		/// Gathers the parent phase ID of each checked BOM node into a comma list and loads every
		/// part of those phases. Two checked BOMs in phase 12 and one in phase 15 give "12,12,15,",
		/// trimmed to "12,12,15". The repeated ID does not change the IN result.
		/// </summary>
		public void loadParts()
		{
			string temp = null;
			if (TreeView1.Nodes.Count > 0 && TreeView1.Nodes[0] != null)
			{
				foreach (UltraTreeNode TheNode in TreeView1.Nodes)
				{
					foreach (UltraTreeNode TheNode1 in TheNode.Nodes)
					{
						foreach (UltraTreeNode TheNode2 in TheNode1.Nodes)
						{
							if (TheNode2.CheckedState == CheckState.Checked)
							{
								temp = temp + TheNode2.Parent.Tag + ",";
							}
						}
					}
				}
			}
			
			// When nothing is checked, temp stays null, which compares below "", so the else
			// branch runs.
			if (string.Compare(temp, "") > 0)
			{
				temp = temp.TrimEnd(',');
				plistGrid.DataSource = subs.CreateDataTable("Select * from ProjectBOMitemsView5 where ProjectPhaseID in (" + temp + ") order by projectbomid, Priority");
				plist.GridName = "Partlisting View v7";
			}
			else
			{
				// The always-false condition returns no rows but keeps the view's columns, so the
				// grid is emptied with its layout intact.
				plistGrid.DataSource = subs.CreateDataTable("Select * from ProjectBOMitemsView5 where 0 = 1");
				plist.GridName = "Partlisting View v7";
			}
		}
		
		/// <summary>
		/// Replace is clickable only while at least one grid row is selected.
		/// </summary>
		private void plistGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			if (plistGrid.Selected.Rows.Count > 0)
			{
				btnReplace.Enabled = true;
			}
			else
			{
				btnReplace.Enabled = false;
			}
		}
		
		/// <summary>
		/// Typing into the old-option box ticks its state button, turning it on as a filter;
		/// clearing the box unticks it.
		/// </summary>
		private void txtOldON_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			var senderForm = (Infragistics.Win.UltraWinEditors.UltraTextEditor)eventSender;
			if (senderForm.TextLength > 0)
			{
				((Infragistics.Win.UltraWinEditors.StateEditorButton)senderForm.ButtonsRight[0]).Checked = true;
			}
			else
			{
				((Infragistics.Win.UltraWinEditors.StateEditorButton)senderForm.ButtonsRight[0]).Checked = false;
			}
		}
		/// <summary>
		/// Same behaviour for the priority filter box.
		/// </summary>
		private void txtPriority_TextChanged(Object eventSender, EventArgs eventArgs)
		{
			var senderForm = (Infragistics.Win.UltraWinEditors.UltraTextEditor)eventSender;
			if (senderForm.TextLength > 0)
			{
				((Infragistics.Win.UltraWinEditors.StateEditorButton)senderForm.ButtonsRight[0]).Checked = true;
			}
			else
			{
				((Infragistics.Win.UltraWinEditors.StateEditorButton)senderForm.ButtonsRight[0]).Checked = false;
			}
		}
		private void btnLoadParts_Click(Object eventSender, EventArgs eventArgs)
		{
			loadParts();
		}
		/// <summary>
		/// The checks run in order and the first one that fails shows its message and stops. Only
		/// then, with rows selected and the user confirming, are the updates run.
		/// </summary>
		private void btnReplace_Click(Object eventSender, EventArgs eventArgs)
		{
			if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtPriority.ButtonsRight[0]).Checked && ! Information.IsNumeric(txtPriority.Text))
			{
				Interaction.MsgBox("In order to use the priority as part of your criteria, the value needs to be numeric", MsgBoxStyle.Critical, "Replace Aborted");
			}
			else if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewOpt.ButtonsRight[0]).Checked && txtNewOpt.TextLength == 0)
			{
				Interaction.MsgBox("You cannot replace an option number with a blank. Either uncheck the box for this field or supply a value.", MsgBoxStyle.Critical, "Replace Aborted");
			}
			else if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewPriority.ButtonsRight[0]).Checked && txtNewPriority.TextLength == 0)
			{
				Interaction.MsgBox("You cannot replace a Priority with a blank. Either uncheck the box for this field or supply a value.", MsgBoxStyle.Critical, "Replace Aborted");
			}
			else if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewPriority.ButtonsRight[0]).Checked && ! Information.IsNumeric(txtNewPriority.Text))
			{
				Interaction.MsgBox("You cannot replace a Priority with anything but a number. Either uncheck the box for this field or supply a valid number value.", MsgBoxStyle.Critical, "Replace Aborted");
			}
			else if (plistGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to replace the options on the selected parts with the checked values?", MsgBoxStyle.YesNo, "Confirm Replace") == MsgBoxResult.Yes)
			{
				// Each ticked filter is ANDed onto every update below. With both filters ticked,
				// the suffix is " and OptionNumber = @OldOptionNumber and Priority = @Priority".
				string WhereClause = "";
				if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtOldON.ButtonsRight[0]).Checked)
				{
					WhereClause = " and OptionNumber = @OldOptionNumber";
				}
				if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtPriority.ButtonsRight[0]).Checked)
				{
					WhereClause = WhereClause + " and Priority = @Priority";
				}
				
				UltraProgressBar1.Maximum = plistGrid.Selected.Rows.Count;
				
				UltraProgressBar1.Visible = true;
				Application.DoEvents();
				
				// All parameters are added once and only @BOMItemID changes per row. Statements
				// that do not reference a parameter simply ignore it.
				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", cn);
				cmd.Parameters.AddWithValue("@OldOptionNumber", txtOldON.Text);
				cmd.Parameters.AddWithValue("@Priority", txtPriority.Text);
				cmd.Parameters.AddWithValue("@NewDescription", txtNewDescription.Text);
				cmd.Parameters.AddWithValue("@NewOptionGroup", txtNewOptionGroup.Text);
				cmd.Parameters.AddWithValue("@NewPriority", txtNewPriority.Text);
				// The check state is cast to its integer value: 0 unchecked, 1 checked, 2
				// indeterminate.
				cmd.Parameters.AddWithValue("@IsError", (int)chkIsError.CheckState);
				cmd.Parameters.AddWithValue("@NewOptionNumber", txtNewOpt.Text);
				SqlParameter bomItemParam = cmd.Parameters.AddWithValue("@BOMItemID", DBNull.Value);
				cn.Open();
				
				foreach (UltraGridRow row in plistGrid.Selected.Rows)
				{
					bomItemParam.Value = row.Cells["BOMItemID"].Value ?? DBNull.Value;
					// Each ticked field runs its own UPDATE, limited to the row's BOMItemID plus
					// the filters.
					if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewDescription.ButtonsRight[0]).Checked)
					{
						cmd.CommandText = "Update ProjectBOMItemsSifOptions set OptionDescription = @NewDescription where BOMItemID = @BOMItemID" + WhereClause;
						cmd.ExecuteNonQuery();
					}
					if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewOptionGroup.ButtonsRight[0]).Checked)
					{
						cmd.CommandText = "Update ProjectBOMItemsSifOptions set OptionGroup = @NewOptionGroup where BOMItemID = @BOMItemID" + WhereClause;
						cmd.ExecuteNonQuery();
					}
					if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewPriority.ButtonsRight[0]).Checked)
					{
						cmd.CommandText = "Update ProjectBOMItemsSifOptions set Priority = @NewPriority where BOMItemID = @BOMItemID" + WhereClause;
						cmd.ExecuteNonQuery();
					}
					// chkChangeError decides whether the error flag is written; chkIsError only
					// supplies the value.
					if (chkChangeError.Checked)
					{
						cmd.CommandText = "Update ProjectBOMItemsSifOptions set error = @IsError where BOMItemID = @BOMItemID" + WhereClause;
						cmd.ExecuteNonQuery();
					}
					// The option number is written last. With the old-option filter on, changing
					// it earlier would stop the later updates from matching the row.
					if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewOpt.ButtonsRight[0]).Checked)
					{
						cmd.CommandText = "Update ProjectBOMItemsSifOptions set OptionNumber = @NewOptionNumber where BOMItemID = @BOMItemID" + WhereClause;
						cmd.ExecuteNonQuery();
					}
					// DoEvents lets the progress bar repaint during the loop; the bar is reset and
					// hidden once all rows are done.
					UltraProgressBar1.Value += 1;
					Application.DoEvents();
				}
				UltraProgressBar1.Value = 0;
				UltraProgressBar1.Visible = false;
				cn.Close();
			}
		}
	}
}
