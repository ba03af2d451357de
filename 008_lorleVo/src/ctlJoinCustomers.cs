/*
 * Joins company rows to QB customer list IDs for one corporate division and one starting letter.
 * The constructor hosts a GridTemplate grid and finds the toolbar tools by key; once both a
 * division and a letter are chosen, LoadData runs LoadDataForLetter, which fills the grid with
 * companies not yet joined and binds a combo of QB customers as the QBListID cell editor. IDs are
 * picked per row, with QBGrid_BeforeCellUpdate refusing an ID already used in another row, or
 * filled by auto join on exact company name, desktop or online depending on qboActive. Commit
 * writes the chosen IDs to QBCorporateDivisionListID and reloads; the designer's Dispose drops the
 * InvoiceListChanged subscription made in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
	public partial class ctlJoinCustomers
	{
		private GridTemplate QBControl;
		private UltraGrid _QBGrid;
		private ComboBoxTool cboFirstLetter;
		private ComboBoxTool cboCorp;
		private StateButtonTool chkDeleteFirst;
		private ButtonTool autoJoinCus;

		internal virtual UltraGrid QBGrid
		{
			// Both accessors are Synchronized, so they lock on this control instance.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _QBGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_QBGrid = value;
			}
		}

		public ctlJoinCustomers()
		{
			InitializeComponent();
			// The grid starts with no data; LoadDataForLetter sets its DataSource later.
			QBControl = new GridTemplate((DataSet)null, "", DragRecordType.None);
			QBControl.Dock = DockStyle.Fill;
			ctlJoinCustomers_Fill_Panel.Controls.Add(QBControl);
			QBGrid = QBControl.grid;
			// These keys must match the tool keys set in InitializeComponent, or the lookups and
			// casts here fail.
			chkDeleteFirst = (StateButtonTool)UltraToolbarsManager1.Tools["chkClearExistingQBID"];
			cboCorp = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
			cboFirstLetter = (ComboBoxTool)UltraToolbarsManager1.Tools["StartingLetter"];
			autoJoinCus = (ButtonTool)UltraToolbarsManager1.Tools["AutoJoinCustomersButton"];
			Subs.FillQBDivisionDropDown(cboCorp);
			// A division is preselected only when exactly one exists; no letter is chosen yet, so
			// the value-changed handler still has nothing to load.
			if (cboCorp.ValueList.ValueListItems.Count == 1)
			{
				cboCorp.SelectedIndex = 0;
			}
			// Any InvoiceListChanged raised elsewhere reloads this grid until Dispose
			// unsubscribes.
			Subs.InvoiceListChanged += new Subs.InvoiceListChangedEventHandler(LoadData);
		}

		/// <summary>
		/// Rebuilds the grid for the chosen division and letter: optionally deletes existing links,
		/// binds unjoined companies, loads the QB customers for the letter into cboCustomers and
		/// makes that combo the QBListID editor.
		/// </summary>
		private async Task LoadDataForLetter()
		{
			Cursor = Cursors.WaitCursor;
			// Removing the handler first and adding it back at the end keeps exactly one
			// subscription however many reloads run, and keeps the check off while the grid is
			// rebound.
			QBGrid.BeforeCellUpdate -= QBGrid_BeforeCellUpdate;
			if (cboCorp.SelectedIndex == -1 || cboFirstLetter.SelectedIndex == -1)
			{
				Interaction.MsgBox("Please supply a corporate division to view the listing of Deposits to send to quickbooks", MsgBoxStyle.OkOnly, null);
				Cursor = Cursors.Default;
				return;
			}
			// Quotes are doubled because the letter is pasted into SQL literals below.
			string letter = cboFirstLetter.Value.ToString().Replace("'", "''");
			// The digits entry "0-9" becomes the pattern [0-9], so names starting with a digit match.
			if (letter == "0-9") letter = "[0-9]";
			int corpID = Conversions.ToInteger(cboCorp.Value);
			if (chkDeleteFirst.Checked)
			{
				// Only non-vendor links in this division for companies starting with the letter
				// are removed, so those companies appear as unjoined in the query below.
				Subs.PerformUpdateQry("Delete from QBCorporateDivisionListID where CompanyID in (select companyID from companies where companyType <> 'Vendor' and CompanyName like '" + letter + "%') and CorporateDivisionID = " + corpID.ToString() + " and IsVendor = 0");
			}
			string listIdColumn = QBPIntegration.QBOProxy.qboActive ? "QBListIDQBO" : "QBListID";
			// QBListID is projected as an empty string, so every loaded row starts unassigned;
			// companies already joined in this division with a non-null ID in the active column
			// are left out.
			QBGrid.DataSource = Subs.CreateDataTable("SELECT CompanyID, rtrim(CompanyName) as CompanyName, rtrim(LocationName) as LocationName, rtrim(MarketType) as MarketType, '' as QBListID FROM Companies WHERE CompanyName like '" + letter + "%' and companyID not in (Select CompanyID from JoinedToQBCompanies where corporatedivisionID = " + corpID.ToString() + " AND " + listIdColumn + " IS NOT NULL) AND Deleted = 0");
			await Subs.GetQBPath(corpID);
			QBPIntegration.Customer cust = new QBPIntegration.Customer();
			// The raw combo value is passed here, not the escaped or "[0-9]" form used in the SQL.
			DataTable dtQBComp = await cust.LoadCustomersForLetterAsync(cboFirstLetter.Value.ToString(), corpID);
			cboCustomers.DataSource = dtQBComp;
			cboCustomers.DisplayMember = "CustomerName";
			cboCustomers.ValueMember = "QBListID";
			cboCustomers.DataBind();
			QBControl.GridName = "QB Company Join View";
			UltraGridColumn listIdCol = QBGrid.DisplayLayout.Bands[0].Columns["QBListID"];
			listIdCol.CellClickAction = CellClickAction.Edit;
			listIdCol.CellActivation = Activation.AllowEdit;
			listIdCol.EditorComponent = cboCustomers;
			QBGrid.BeforeCellUpdate += QBGrid_BeforeCellUpdate;
			Cursor = Cursors.Default;
		}

		public void LoadData()
		{
			// The letter combo's shared props are handed to AsyncButtonHelper together with the
			// work and a "Processing..." caption.
			AsyncButtonHelper.RunAsync(cboFirstLetter.SharedProps, new Func<Task>(LoadDataForLetter), "Processing...");
		}

		private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				case "Corporate Division":
				case "StartingLetter":
					// A reload needs both selections; changing one while the other is empty does
					// nothing.
					if (cboCorp.SelectedIndex > -1 && cboFirstLetter.SelectedIndex > -1)
					{
						LoadData();
					}
					break;
			}
		}

		/// <summary>
		/// Cancels an edit whose new list ID already sits in another row, so one QB customer is
		/// joined to at most one company; empty or null values pass unchecked. Example: row
		/// CompanyID 5 holds ID "X1"; choosing "X1" for CompanyID 8 shows the message and cancels.
		/// </summary>
		private void QBGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
		{
			if (e.NewValue != DBNull.Value && e.NewValue.ToString() != "")
			{
				foreach (UltraGridRow row in QBGrid.Rows)
				{
					if (Conversions.ToInteger(row.Cells["CompanyID"].Value) != Conversions.ToInteger(e.Cell.Row.Cells["CompanyID"].Value)
						&& row.Cells["QBListID"].Value != DBNull.Value
						&& row.Cells["QBListID"].Value.ToString() == e.NewValue.ToString())
					{
						Interaction.MsgBox("You have already assigned this QuickBooks Company to an e-manage Customer.", MsgBoxStyle.Critical, "Assignment Aborted");
						e.Cancel = true;
						break;
					}
				}
			}
		}

		private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				case "btnCommitChanges":
					{
						SqlConnection cn = new SqlConnection(Functions.ADONet);
						SqlCommand cmd = new SqlCommand("", cn);
						cn.Open();
						// A second connection feeds the reader, while cn stays open for the writes
						// in the loop.
						SqlConnection lookupCn = new SqlConnection(Functions.ADONet);
						// Collects every company that has a customer row in the link table for
						// the current division, to pick UPDATE or INSERT below.
						SqlCommand lookupCmd = new SqlCommand("Select CompanyID, CompanyName From Companies WHERE CompanyID IN (Select CompanyID FROM QBCorporateDivisionListID WHERE IsVendor = 0 AND CorporateDivisionID = @CorporateDivisionID)", lookupCn);
						lookupCmd.Parameters.AddWithValue("@CorporateDivisionID", Conversions.ToInteger(cboCorp.Value));
						lookupCn.Open();
						SqlDataReader reader = lookupCmd.ExecuteReader();
						// Keyed by CompanyID; a repeated ID keeps its first name, and only the
						// keys are used.
						Hashtable joinedCompanies = new Hashtable();
						while (reader.Read())
						{
							if (!joinedCompanies.ContainsKey(reader[0]))
							{
								joinedCompanies.Add(reader[0], reader[1]);
							}
						}
						reader.Close();
						lookupCn.Close();
						string listIdColumn = QBPIntegration.QBOProxy.qboActive ? "QBListIDQBO" : "QBListID";
						foreach (UltraGridRow row in QBGrid.Rows)
						{
							// A row is written only when its cell value is found among the data
							// values of the customer combo.
							if (cboCustomers.ValueList.FindByDataValue(row.Cells["QBListID"].Value.ToString()) == null)
							{
								continue;
							}
							object companyID = row.Cells["CompanyID"].Value;
							object listID = row.Cells["QBListID"].Value;
							if (listID == DBNull.Value || listID.ToString() == "")
							{
								continue;
							}
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@CompanyID", companyID);
							// The division is passed as the combo's raw value here, while the
							// lookup above passes it converted to an integer.
							cmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorp.Value);
							cmd.Parameters.AddWithValue("@QBListID", listID.ToString());
							// The lookup is limited to the current division, so a company
							// linked only in another division takes the INSERT branch.
							if (joinedCompanies.ContainsKey(companyID))
							{
								// The active column (QBO or desktop) is the one written, so each
								// mode keeps its own IDs on the same link row.
								cmd.CommandText = "UPDATE QBCorporateDivisionListID SET " + listIdColumn + " = @QBListID WHERE CompanyID = @CompanyID AND IsVendor = 0 AND CorporateDivisionID = @CorporateDivisionID";
							}
							else
							{
								cmd.CommandText = "Insert QBCorporateDivisionListID(CompanyID, CorporateDivisionID, " + listIdColumn + ", IsVendor) VALUES(@CompanyID, @CorporateDivisionID, @QBListID, 0)";
							}
							cmd.ExecuteNonQuery();
						}
						cn.Close();
						// Clearing the toggle stops the reload below from deleting the links that
						// were just saved.
						chkDeleteFirst.Checked = false;
						LoadData();
						break;
					}
				case "AutoJoinCustomersButton":
					if (cboCorp.SelectedIndex == -1 || cboFirstLetter.SelectedIndex == -1)
					{
						// Auto join needs both selections, like a reload.
						Interaction.MsgBox("Please select a corporate division and starting letter to use the auto join feature.", MsgBoxStyle.OkOnly, null);
					}
					else
					{
						AsyncButtonHelper.RunAsync(e.Tool.SharedProps, new Func<Task>(autoJoinCustomersForLetter), "Processing...");
						Interaction.MsgBox("Auto join complete, please check the proposed changes.\nCommit the changes to save.", MsgBoxStyle.OkOnly, null);
					}
					break;
			}
		}

		/// <summary>
		/// Chooses the online or desktop matcher from qboActive; both only fill empty grid cells
		/// and save nothing until commit.
		/// </summary>
		private async Task autoJoinCustomersForLetter()
		{
			if (QBPIntegration.QBOProxy.qboActive)
			{
				await autoJoinCustomersForLetter_Online();
			}
			else
			{
				await autoJoinCustomersForLetter_Desktop();
			}
		}

		private async Task autoJoinCustomersForLetter_Online()
		{
			string currLetter = cboFirstLetter.Value.ToString();
			int corpDiv = Conversions.ToInteger(cboCorp.Value);
			if (QBPIntegration.QBOProxy.qboActive && Interaction.MsgBox("You are about to auto join EM Companies and QBO Customers starting with " + currLetter + " with the same CompanyName", MsgBoxStyle.YesNo, "Join EM Companies to QBO Customers") == MsgBoxResult.Yes)
			{
				// Maps each QBO list ID already joined in this division to its CompanyID, so those
				// customers are not offered again.
				Hashtable h = new Hashtable();
				SqlConnection dCon = new SqlConnection(QBPIntegration.QBOProxy.ConnStr);
				SqlCommand dCom = new SqlCommand("", dCon);
				dCom.CommandText = "Select CompanyID, QBListIDQBO from JoinedToQBCompanies where corporateDivisionID = " + corpDiv.ToString();
				dCon.Open();
				SqlDataReader dr = dCom.ExecuteReader();
				while (dr.Read())
				{
					if (dr[1] != DBNull.Value && !h.ContainsKey(dr[1]))
					{
						h.Add(dr[1], dr[0]);
					}
				}
				dr.Close();
				dCon.Close();
				// At most 1000 active customers whose DisplayName starts with the letter are read,
				// from position 1.
				List<Intuit.Ipp.Data.Customer> res = await QBPIntegration.QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Customer>>("SELECT * FROM Customer WHERE DisplayName LIKE '" + currLetter + "%' AND Active = True STARTPOSITION 1 MAXRESULTS 1000", "Customer", null, null, null);
				Hashtable cusTable = new Hashtable();
				foreach (Intuit.Ipp.Data.Customer c in res)
				{
					// Only top-level customers with a CompanyName that are not yet joined are
					// kept, and the first customer seen wins a repeated name.
					if (c.ParentRef == null && !h.ContainsKey(c.Id) && c.CompanyName != null && !cusTable.ContainsKey(c.CompanyName))
					{
						cusTable.Add(c.CompanyName, c);
					}
				}
				// Rows are matched by trimmed CompanyName to the customer's CompanyName exactly;
				// each match is removed from the table, so two rows named "Acme" give the ID to
				// the first row and leave the second empty.
				foreach (UltraGridRow r in QBGrid.Rows)
				{
					if (r.Cells["QBListID"].Value == DBNull.Value || r.Cells["QBListID"].Value.ToString() == "")
					{
						string companyName = r.Cells["CompanyName"].Value.ToString().Trim();
						if (cusTable.ContainsKey(companyName))
						{
							Intuit.Ipp.Data.Customer currCus = (Intuit.Ipp.Data.Customer)cusTable[companyName];
							if (companyName == currCus.CompanyName)
							{
								r.Cells["QBListID"].SetValue(currCus.Id, false);
								cusTable.Remove(currCus.CompanyName);
							}
						}
					}
				}
			}
		}

		private async Task autoJoinCustomersForLetter_Desktop()
		{
			string currLetter = cboFirstLetter.Value.ToString();
			int corpDiv = Conversions.ToInteger(cboCorp.Value);
			// Runs only when Functions.qbC is set and the user answers Yes; otherwise nothing
			// changes.
			if (Functions.qbC != null && Interaction.MsgBox("You are about to auto join EM Companies and QBD Customers starting with " + currLetter + " with the same CompanyName", MsgBoxStyle.YesNo, "Join EM Companies to QBD Customers") == MsgBoxResult.Yes)
			{
				Hashtable h = new Hashtable();
				SqlConnection dCon = new SqlConnection(Functions.ADONet);
				SqlCommand dCom = new SqlCommand("", dCon);
				// Same joined-ID map as the online path, but read from the desktop QBListID column
				// through Functions.ADONet.
				dCom.CommandText = "Select CompanyID, QBListID from JoinedToQBCompanies where corporateDivisionID = " + corpDiv.ToString();
				dCon.Open();
				SqlDataReader dr = dCom.ExecuteReader();
				while (dr.Read())
				{
					if (dr[1] != DBNull.Value && !h.ContainsKey(dr[1]))
					{
						h.Add(dr[1], dr[0]);
					}
				}
				dr.Close();
				dCon.Close();
				QBPIntegration.Customer customerObj = new QBPIntegration.Customer();
				// The helper gets the letter and the joined-ID map; the values of the table it
				// returns are written straight into the cells as list IDs, keyed by company name.
				Hashtable cusTable = customerObj.autoJoinCustomersForLetter_Desktop_Helper(currLetter, h);
				foreach (UltraGridRow r in QBGrid.Rows)
				{
					if (r.Cells["QBListID"].Value == DBNull.Value || r.Cells["QBListID"].Value.ToString() == "")
					{
						string companyName = r.Cells["CompanyName"].Value.ToString().Trim();
						if (cusTable.ContainsKey(companyName))
						{
							object currId = cusTable[companyName];
							r.Cells["QBListID"].SetValue(currId, false);
							// Removing the name means a second row with the same name stays empty.
							cusTable.Remove(companyName);
						}
					}
				}
			}
		}
	}
}
