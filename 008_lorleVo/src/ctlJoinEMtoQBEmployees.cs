/*
 * Links active employees of the chosen corporate division to QuickBooks employee records by
 * editing a list-ID grid column and writing the chosen IDs back to the Employees table. Choosing a
 * division or pressing Refresh reloads the grid with unlinked employees and refills the combo used
 * as that column's editor. The column is QBListIDQBO when QBOProxy.qboActive is set and QBListID
 * otherwise, and loading, committing and auto join all switch on that flag. Auto join only fills
 * grid cells; nothing is saved until Commit Changes runs the updates and reloads.
 */
using System;
using System.Collections;
using QBPIntegration;
using System.Data.SqlClient;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Intuit.Ipp.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace lorleVo
{
	public partial class ctlJoinEMtoQBEmployees : System.Windows.Forms.UserControl
	{
		public ctlJoinEMtoQBEmployees()
		{
			InitializeComponent();
			// The grid lives inside a GridTemplate docked in pnlGrid, and EmpGrid is the grid that
			// every other method reads and writes.
			EmpCTL = new GridTemplate(null, "", DragRecordType.None);
			EmpCTL.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlGrid.Controls.Add(EmpCTL);
			EmpGrid = EmpCTL.grid;
			Subs.LoadCorporateDivisionsInfra(cboDivision);
			// With a single division it is preselected so the user need not pick it.
			if (cboDivision.Items.Count == 1)
			{
				cboDivision.SelectedIndex = 0;
			}
			// Auto join only queries QBO, so the button is shown only in that mode.
			btnAutoJoinEmployees.Visible = QBOProxy.qboActive;
		}

		private void cboDivision_SelectionChanged(System.Object sender, EventArgs e)
		{
			ReloadData();
		}
		
		public void LoadExistingEmployees()
		{
			SqlConnection dCon = new SqlConnection(Functions.ADONet);
			SqlCommand dCom = new SqlCommand();
			DataTable dt = new DataTable("Employees");
			SqlDataAdapter da = new SqlDataAdapter(dCom);
			dCom.Connection = dCon;
            // The column name is concatenated into the SQL, and it can only be one of the two
            // literals below.
            string qbListIDKey = "";
			if (QBOProxy.qboActive)
			{
				qbListIDKey = "QBListIDQBO";
			}
			else
            {
				qbListIDKey = "QBListID";
			}
			// The null filter on the list-ID column means linked or terminated employees never
			// appear, so the grid lists only those still to be joined.
			dCom.CommandText = "Select * from EmployeesByDivision Where TerminationDate is null and CorporateDivisionID = @CorporateDivisionID and " + qbListIDKey + " is null";
			dCom.Parameters.AddWithValue("@CorporateDivisionID", cboDivision.Value.ToString());
			da.Fill(dt);
			EmpGrid.DataSource = dt;
			EmpCTL.GridName = "Employee View V7";
			// Only the list-ID column is made editable, and edits go through cboQBEmployees, the
			// combo ReloadData fills with QuickBooks employees.
			EmpGrid.DisplayLayout.Bands["Employees"].Columns[qbListIDKey].CellActivation = Activation.AllowEdit;
			EmpGrid.DisplayLayout.Bands["Employees"].Columns[qbListIDKey].CellClickAction = CellClickAction.Edit;
			EmpGrid.DisplayLayout.Bands["Employees"].Columns[qbListIDKey].EditorComponent = cboQBEmployees;
        }
				
		public async Task ReloadData()
		{
			// Reloading is skipped when no division is selected or its value converts to zero or
			// less.
			if (cboDivision.SelectedIndex > -1)
			{
				if (Conversions.ToInteger(cboDivision.Value) > 0)
				{
					LoadExistingEmployees();
					// The grid is filled first, then GetQBPath is awaited for this division before
					// the QuickBooks employee list is fetched into the editor combo.
					await Subs.GetQBPath(Conversions.ToInteger(cboDivision.Value));
					var empList = await QBEmployee.LoadEmployeesInfraAsync();
					cboQBEmployees.ValueList = empList;
				}
			}
		}

		private void UltraButton1_Click(object sender, EventArgs e)
		{
			AsyncButtonHelper.RunAsync(UltraButton1, () => ReloadAfterRefreshAsync(), "Processing...");
		}

		private void btnCommitChanges_Click(object sender, EventArgs e)
		{
			SqlConnection dCon = new SqlConnection(Functions.ADONet);
			SqlCommand dCom = new SqlCommand("", dCon);
			dCon.Open();
			// One command is reused, so its parameters are cleared per row; rows whose list-ID
			// cell is null or empty are not written.
			foreach (UltraGridRow r in EmpGrid.Rows)
			{
				if (QBOProxy.qboActive)
				{
					if (r.Cells["QBListIDQBO"].Value != DBNull.Value && Strings.Len(r.Cells["QBListIDQBO"].Value.ToString()) > 0)
					{
						dCom.CommandText = "Update Employees set QBListIDQBO = @QBListID where employeeiD = @EmployeeID";
						dCom.Parameters.Clear();
						dCom.Parameters.AddWithValue("@QBListID", r.Cells["QBListIDQBO"].Value.ToString());
						dCom.Parameters.AddWithValue("@EmployeeID", r.Cells["EmployeeID"].Value.ToString());
						dCom.ExecuteNonQuery();
					}
				}
				else
                {
					if (r.Cells["QBListID"].Value != DBNull.Value && Strings.Len(r.Cells["QBListID"].Value.ToString()) > 0)
					{
						dCom.CommandText = "Update Employees set QBListID = @QBListID where employeeiD = @EmployeeID";
						dCom.Parameters.Clear();
						dCom.Parameters.AddWithValue("@QBListID", r.Cells["QBListID"].Value.ToString());
						dCom.Parameters.AddWithValue("@EmployeeID", r.Cells["EmployeeID"].Value.ToString());
						dCom.ExecuteNonQuery();
					}
				}
			}
			dCon.Close();
			// The reload drops newly linked rows, since the query excludes employees whose list ID
			// is set.
			AsyncButtonHelper.RunAsync(UltraButton1, () => ReloadAfterCommitAsync(), "Processing...");
		}

		private async Task AutoJoinEmployees()
		{
			int corpDiv = Conversions.ToInteger(cboDivision.Value);
            // When QBO is inactive or the user answers No, no matching happens but the completion
            // message still shows.
            if (QBOProxy.qboActive && Interaction.MsgBox("You are about to auto join EM Employees and QBO Employees with the same name", MsgBoxStyle.YesNo, "Join EM Employees to QBO Employees") == MsgBoxResult.Yes)
            {
				// h holds QBO IDs already stored for any employee of the division, terminated or
				// not, so those QBO employees are never proposed again.
				var h = new Hashtable();
				SqlConnection dCon = new SqlConnection(QBOProxy.ConnStr);
				SqlCommand dCom = new SqlCommand("", dCon);
                dCom.CommandText = "Select FirstName, LastName, QBListIDQBO from Employees where corporateDivisionID = @CorporateDivisionID";
                dCom.Parameters.AddWithValue("@CorporateDivisionID", corpDiv);
                dCon.Open();
                SqlDataReader dr = dCom.ExecuteReader();
				string fullName = "";
                while (dr.Read())
                {
					fullName = dr["FirstName"].ToString().Trim() + " " + dr["LastName"].ToString().Trim();
					if (dr["QBListIDQBO"] != DBNull.Value && !h.ContainsKey(dr["QBListIDQBO"]))
					{
						h.Add(dr["QBListIDQBO"], fullName);
					}
				}
                dr.Close();
                dCon.Close();
				// Only the first 1000 active QBO employees are fetched; among duplicate display
				// names the first one is kept.
				var res = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Employee>>("SELECT * FROM Employee WHERE Active = True STARTPOSITION 1 MAXRESULTS 1000", "Employee");
				var empTable = new Hashtable();
				foreach (Intuit.Ipp.Data.Employee emp in res)
				{
					if (!h.ContainsKey(emp.Id) && (emp.DisplayName != null) && !empTable.ContainsKey(emp.DisplayName))
					{
						empTable.Add(emp.DisplayName, emp);
					}
				}
                foreach (UltraGridRow r in EmpGrid.Rows)
                {
					// A row matches when its trimmed "First Last", e.g. "Ann" and " Lee " giving
					// "Ann Lee", equals a DisplayName exactly; the entry is then removed so each
					// QBO employee is assigned to one row at most.
					if (r.Cells["QBListIDQBO"].Value == DBNull.Value || r.Cells["QBListIDQBO"].Value.ToString() == "")
					{
						string currRowName = r.Cells["FirstName"].Value.ToString().Trim() + " " + r.Cells["LastName"].Value.ToString().Trim();
						if (empTable.ContainsKey(currRowName))
						{
							var currEmp = (Intuit.Ipp.Data.Employee)empTable[currRowName];
							if (currRowName == currEmp.DisplayName)
							{
								r.Cells["QBListIDQBO"].SetValue(currEmp.Id, false);
								empTable.Remove(currEmp.DisplayName);
							}
						}
					}
				}
			}
            Interaction.MsgBox("Auto join complete, please check the proposed changes.\nCommit the changes to save.");
		}

		private void btnAutoJoinEmployees_Click(object sender, EventArgs e)
		{
			AsyncButtonHelper.RunAsync(btnAutoJoinEmployees, () => RunAutoJoinAsync(), "Processing...");
		}

		private async Task ReloadAfterRefreshAsync()
		{
			await ReloadData();
		}

		private async Task ReloadAfterCommitAsync()
		{
			await ReloadData();
		}

		private async Task RunAutoJoinAsync()
		{
			await AutoJoinEmployees();
		}
	}
}
