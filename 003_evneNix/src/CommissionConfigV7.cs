/*
 * Edits commission plans stored in SQL Server through a single control. The Load handler binds
 * sbox and pbox to the combo's Sale and Profit state buttons, then fills the plan list. Picking a
 * plan loads its type, margin settings, salesperson assignments and profit bands into the editors
 * and two hosted grids. Most edits are written to the database at once: toggling a salesperson,
 * adding a band, deleting bands with the Delete key, and deleting a plan. Save either updates the
 * selected plan or, when the combo text matches no item, inserts a new plan and reselects it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix;

public partial class CommissionConfigV7 : UserControl
{
	private Infragistics.Win.UltraWinEditors.StateEditorButton _sbox;

	/// <summary>
	/// The setter detaches the handler from the old button before attaching it to the new one, so
	/// reassigning keeps exactly one subscription. The Synchronized attribute locks on the instance
	/// for each get and set.
	/// </summary>
	internal virtual Infragistics.Win.UltraWinEditors.StateEditorButton sbox
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _sbox;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_sbox != null)
			{
				_sbox.AfterCheckStateChanged -= sbox_AfterCheckStateChanged;
			}

			_sbox = value;
			if (_sbox != null)
			{
				_sbox.AfterCheckStateChanged += sbox_AfterCheckStateChanged;
			}
		}
	}

	private Infragistics.Win.UltraWinEditors.StateEditorButton _pbox;

	internal virtual Infragistics.Win.UltraWinEditors.StateEditorButton pbox
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _pbox;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_pbox != null)
			{
				_pbox.AfterCheckStateChanged -= pbox_AfterCheckStateChanged;
			}

			_pbox = value;
			if (_pbox != null)
			{
				_pbox.AfterCheckStateChanged += pbox_AfterCheckStateChanged;
			}
		}
	}

	/// <summary>
	/// Holds one row per salesperson for the selected plan. Rows are cleared and refilled on each
	/// plan selection, and the table is bound to SalesGrid.
	/// </summary>
	private DataTable SalesData;

	private GridTemplate DetailsCTL;

	private Infragistics.Win.UltraWinGrid.UltraGrid _DetailsGrid;

	/// <summary>
	/// Assigning through this property attaches KeyDown, which handles Delete key removal of plan
	/// details.
	/// </summary>
	internal virtual Infragistics.Win.UltraWinGrid.UltraGrid DetailsGrid
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _DetailsGrid;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_DetailsGrid != null)
			{
				_DetailsGrid.KeyDown -= DetailsGrid_KeyDown;
			}

			_DetailsGrid = value;
			if (_DetailsGrid != null)
			{
				_DetailsGrid.KeyDown += DetailsGrid_KeyDown;
			}
		}
	}

	private GridTemplate SalesCTL;

	private Infragistics.Win.UltraWinGrid.UltraGrid _SalesGrid;

	/// <summary>
	/// Assigning through this property attaches AfterCellUpdate, which writes each DefaultPlan
	/// toggle straight to the database.
	/// </summary>
	internal virtual Infragistics.Win.UltraWinGrid.UltraGrid SalesGrid
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _SalesGrid;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_SalesGrid != null)
			{
				_SalesGrid.AfterCellUpdate -= SalesGrid_AfterCellUpdate;
			}

			_SalesGrid = value;
			if (_SalesGrid != null)
			{
				_SalesGrid.AfterCellUpdate += SalesGrid_AfterCellUpdate;
			}
		}
	}

	public CommissionConfigV7()
	{
		InitializeComponent();
		SalesData = new DataTable();
		DetailsCTL = new GridTemplate(null, "");
		DetailsCTL.Dock = DockStyle.Fill;
		pnlPlan.Controls.Add(DetailsCTL);
		// Assigning through the property rather than the field is what wires the grid's KeyDown
		// handler.
		DetailsGrid = DetailsCTL.grid;
		SalesCTL = new GridTemplate(null, "");
		SalesCTL.Dock = DockStyle.Fill;
		pnlSalesperson.Controls.Add(SalesCTL);
		SalesGrid = SalesCTL.grid;
		// DefaultPlan works as a flag: 0 means the salesperson is available, 1 means they are
		// assigned to the selected plan.
		SalesData = new DataTable("SalesPeople");
		SalesData.Columns.Add("Salesperson", typeof(string));
		SalesData.Columns.Add("DefaultPlan", typeof(short));
		SalesData.Columns["DefaultPlan"].ReadOnly = false;
	}

	/// <summary>
	/// Clears the list and rebuilds it, so repeated calls replace the items rather than adding to
	/// them. Each item's value is the first result column, used as the plan ID everywhere else, and
	/// its display text is the right-trimmed plan name.
	/// </summary>
	public void LoadCommissionPlanDropDown()
	{
		SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
		SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
		sqlConnection.Open();
		cboProfiles.Items.Clear();
		// The command type stays Text. SQL Server runs a batch that consists only of a procedure
		// name as a call to that procedure.
		sqlCommand.CommandText = "LoadCommissionPlanDropDown";
		SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
		while (sqlDataReader.Read())
		{
			cboProfiles.Items.Add(sqlDataReader[0], Strings.RTrim(sqlDataReader["CommissionPlanName"].ToString()));
		}
		sqlDataReader.Close();
		sqlConnection.Close();
	}

	/// <summary>
	/// Unbinds the grid first, then fills a new table with the bands of the plan whose ID is
	/// cboProfiles.Value. SqlDataAdapter.Fill opens and closes the connection itself, which is why
	/// no Open call appears here.
	/// </summary>
	public void LoadDetails()
	{
		DetailsGrid.DataSource = null;
		DetailsGrid.Refresh();
		SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
		SqlCommand selectCommand = new SqlCommand("", sqlConnection);
		SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(selectCommand);
		DataTable dataTable = new DataTable("CommDetails");
		selectCommand.CommandText = "EXEC ListCommissionPlanDetails @CommissionPlanID";
		selectCommand.Parameters.AddWithValue("@CommissionPlanID", cboProfiles.Value);
		sqlDataAdapter.Fill(dataTable);
		DetailsGrid.DataSource = dataTable;
		DetailsCTL.GridName = "Comm Details V7";
	}

	/// <summary>
	/// A selected item loads the whole plan: the type buttons, the margin settings, the salesperson
	/// table and the details. An index of -1 clears all of them.
	/// </summary>
	private void cboProfiles_SelectionChanged(object sender, EventArgs e)
	{
		if (cboProfiles.SelectedIndex > -1)
		{
			SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			sqlCommand.CommandText = "Select * from commissionplans where CommissionPlanID = @CommissionPlanID";
			sqlCommand.Parameters.AddWithValue("@CommissionPlanID", cboProfiles.Value);
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			if (sqlDataReader.Read())
			{
				// Trailing spaces are trimmed before the comparison, so a padded "Profit  " still
				// matches. Any other value, including null, selects Sale.
				if (Strings.RTrim(sqlDataReader["Profit"].ToString()) == "Profit")
				{
					pbox.Checked = true;
					sbox.Checked = false;
				}
				else
				{
					sbox.Checked = true;
					pbox.Checked = false;
				}

				if (!Information.IsDBNull(sqlDataReader["UseProfitMargin"]))
				{
					// The stored integer maps directly onto CheckState: 0 is Unchecked, 1 is
					// Checked and 2 is Indeterminate.
					chkPointForPoint.CheckState = (CheckState)Conversions.ToInteger(sqlDataReader["UseProfitMargin"]);
					if (!Information.IsDBNull(sqlDataReader["MarginFloor"]))
					{
						numMarginFloor.Value = sqlDataReader["MarginFloor"];
					}
					else
					{
						numMarginFloor.Value = DBNull.Value;
					}

					if (!Information.IsDBNull(sqlDataReader["MarginCeiling"]))
					{
						numMarginCeiling.Value = sqlDataReader["MarginCeiling"];
					}
					else
					{
						numMarginCeiling.Value = DBNull.Value;
					}
				}
				else
				{
					chkPointForPoint.Checked = false;
					numMarginFloor.Value = DBNull.Value;
					numMarginCeiling.Value = DBNull.Value;
				}
			}
			sqlDataReader.Close();
			// Available salespeople are added first with 0, then the plan's assigned salespeople
			// with 1. The command keeps its @CommissionPlanID parameter across both queries.
			SalesData.Rows.Clear();
			sqlCommand.CommandText = "ListAvailableCommissionSalespeople";
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.Default);
			while (sqlDataReader.Read())
			{
				DataRow dataRow = SalesData.NewRow();
				dataRow[0] = Strings.RTrim(sqlDataReader["DropDownListItemText"].ToString());
				dataRow[1] = 0;
				SalesData.Rows.Add(dataRow);
			}
			sqlDataReader.Close();
			sqlCommand.CommandText = "EXEC ListCommissionSalespeople @CommissionPlanID";
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.Default);
			while (sqlDataReader.Read())
			{
				DataRow dataRow2 = SalesData.NewRow();
				dataRow2[0] = Strings.RTrim(sqlDataReader["Salesperson"].ToString());
				dataRow2[1] = 1;
				SalesData.Rows.Add(dataRow2);
			}
			sqlDataReader.Close();
			sqlConnection.Close();
			SalesGrid.DataSource = SalesData;
			SalesCTL.GridName = "Default Commission Sales V7";
			// Making DefaultPlan editable on click is what lets a user toggle an assignment and
			// trigger SalesGrid_AfterCellUpdate.
			SalesGrid.DisplayLayout.Bands["Salespeople"].Columns["DefaultPlan"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
			SalesGrid.DisplayLayout.Bands["Salespeople"].Columns["DefaultPlan"].CellClickAction = CellClickAction.Edit;
			LoadDetails();
		}
		else
		{
			pbox.Checked = false;
			sbox.Checked = false;
			chkPointForPoint.Checked = false;
			numMarginFloor.Value = DBNull.Value;
			numMarginCeiling.Value = DBNull.Value;
			DetailsGrid.DataSource = null;
			DetailsGrid.Refresh();
			SalesGrid.DataSource = null;
			SalesGrid.Refresh();
		}
	}

	/// <summary>
	/// Only DefaultPlan edits are written. A value of 1 adds the row's salesperson to the selected
	/// plan; any other value, for example 0, deletes their join row. Nothing is batched, so each
	/// toggle changes the database immediately.
	/// </summary>
	private void SalesGrid_AfterCellUpdate(object sender, CellEventArgs e)
	{
		if (e.Cell.Column.Key == "DefaultPlan")
		{
			SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			sqlCommand.Parameters.AddWithValue("@CommissionPlanID", cboProfiles.Value);
			sqlCommand.Parameters.AddWithValue("@Salesperson", e.Cell.Row.Cells["Salesperson"].Value.ToString());
			if (Conversions.ToInteger(e.Cell.Value) == 1)
			{
				sqlCommand.CommandText = "EXEC AddSalespersonToPlan @CommissionPlanID, @Salesperson";
			}
			else
			{
				sqlCommand.CommandText = "delete from commissionplanSalespeopleJoin where CommissionPlanID = @CommissionPlanID and Salesperson = @Salesperson";
			}
			sqlCommand.ExecuteNonQuery();
			sqlConnection.Close();
		}
	}

	/// <summary>
	/// Checking Profit unchecks Sale. The handler on the other button is detached during the
	/// change so the two handlers do not set each other in a loop.
	/// </summary>
	private void pbox_AfterCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
	{
		if (pbox.CheckState == CheckState.Checked)
		{
			sbox.AfterCheckStateChanged -= sbox_AfterCheckStateChanged;
			sbox.CheckState = CheckState.Unchecked;
			sbox.AfterCheckStateChanged += sbox_AfterCheckStateChanged;
		}
	}

	private void sbox_AfterCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
	{
		if (sbox.CheckState == CheckState.Checked)
		{
			pbox.AfterCheckStateChanged -= pbox_AfterCheckStateChanged;
			pbox.CheckState = CheckState.Unchecked;
			pbox.AfterCheckStateChanged += pbox_AfterCheckStateChanged;
		}
	}

	/// <summary>
	/// The button keyed "Save" (shown as "Add") inserts one band with the low profit, high profit
	/// and rate sent as strings. On success the three boxes are cleared and the details reload. On
	/// failure a message is shown and the entered values are kept so the user can correct them.
	/// </summary>
	private void txtCommissionPercent_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
	{
		if (e.Button.Key == "Save")
		{
			SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			try
			{
				sqlCommand.CommandText = "EXEC InsertCommissionPlanPercent @CommissionPlanID, @ProfitLow, @ProfitHigh, @CommissionPercent";
				sqlCommand.Parameters.AddWithValue("@CommissionPlanID", cboProfiles.Value);
				sqlCommand.Parameters.AddWithValue("@ProfitLow", txtProfitLow.Value.ToString());
				sqlCommand.Parameters.AddWithValue("@ProfitHigh", txtProfitHigh.Value.ToString());
				sqlCommand.Parameters.AddWithValue("@CommissionPercent", txtCommissionPercent.Value.ToString());
				sqlCommand.ExecuteNonQuery();
				txtProfitLow.Text = "";
				txtProfitHigh.Text = "";
				txtCommissionPercent.Text = "";
				LoadDetails();
			}
			catch (Exception ex)
			{
				Interaction.MsgBox("Error Saving Values:  Please make sure all fields are filled out and only contain numeric values.\r\n\r\n" + ex.Message);
			}
			sqlConnection.Close();
		}
		else if (e.Button.Key == "pfp" && Conversions.ToInteger(txtCommissionPercent.Value) == 0)
		{
			Interaction.MsgBox("Please supply the cap at which commissions are no longer point for point in the commission percent box.");
		}
	}

	/// <summary>
	/// After confirmation, each selected row is deleted in the database by its
	/// CommissionPlanDetailsID, and only then removed from the grid. The parameters are cleared on
	/// each pass so that only the current row's ID is bound.
	/// </summary>
	private void DetailsGrid_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Delete && Interaction.MsgBox("Are you sure you want to delete the selected plan detail(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
		{
			SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			foreach (UltraGridRow row in DetailsGrid.Selected.Rows)
			{
				sqlCommand.Parameters.Clear();
				sqlCommand.CommandText = "EXEC DeleteCommissionPlanDetails @CommissionPlanDetailsID";
				sqlCommand.Parameters.AddWithValue("@CommissionPlanDetailsID", row.Cells["CommissionPlanDetailsID"].Value);
				sqlCommand.ExecuteNonQuery();
			}
			sqlConnection.Close();
			DetailsGrid.DeleteSelectedRows();
		}
	}

	private void Commission_Load(object sender, EventArgs e)
	{
		// The keys "Sale" and "Profit" come from the designer setup. Assigning through the
		// properties attaches their check handlers, so checking Profit next also unchecks Sale.
		sbox = (Infragistics.Win.UltraWinEditors.StateEditorButton)cboProfiles.ButtonsRight["Sale"];
		pbox = (Infragistics.Win.UltraWinEditors.StateEditorButton)cboProfiles.ButtonsRight["Profit"];
		pbox.CheckState = CheckState.Checked;
		LoadCommissionPlanDropDown();
	}

	/// <summary>
	/// str becomes "Profit" only when pbox is checked, so with neither button checked the plan is
	/// saved as "Sale". ProfitType is always written as 0.
	/// </summary>
	private void btnSave_Click(object sender, EventArgs e)
	{
		int newPlanId = 0;
		string str;
		if (pbox.Checked)
		{
			str = "Profit";
		}
		else
		{
			str = "Sale";
		}

		SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
		SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
		sqlConnection.Open();
		// With a selected plan, this branch updates the existing plan. With no selected item, the
		// branch below inserts the combo text as a new plan.
		if (cboProfiles.SelectedIndex > -1)
		{
			if (chkPointForPoint.Checked && Information.IsDBNull(numMarginFloor.Value))
			{
				Interaction.MsgBox("You must supply a floor for paying commissions point for point.");
				sqlConnection.Close();
				return;
			}
			// The ceiling is rounded to an integer before the comparison, using banker's rounding:
			// 0.4 and 0.5 become 0 and are rejected, while 0.6 becomes 1 and passes.
			if (chkPointForPoint.Checked && (Information.IsDBNull(numMarginCeiling.Value) || Conversions.ToInteger(numMarginCeiling.Value) <= 0))
			{
				Interaction.MsgBox("You must supply a ceiling greater than 0 for paying commissions point for point.");
				sqlConnection.Close();
				return;
			}
			sqlCommand.CommandText = "Update CommissionPlans set ProfitType = 0, Profit = @Profit, UseProfitMargin = @UseProfitMargin where commissionplanid = @CommissionPlanID";
			sqlCommand.Parameters.AddWithValue("@Profit", str);
			// Parameters pile up on the same command, so the later floor, ceiling and reset
			// statements reuse @CommissionPlanID without adding it again.
			sqlCommand.Parameters.AddWithValue("@UseProfitMargin", (int)chkPointForPoint.CheckState);
			sqlCommand.Parameters.AddWithValue("@CommissionPlanID", cboProfiles.Value);
			sqlCommand.ExecuteNonQuery();
			// When margin is the rate, all profit bands of the plan are deleted and floor and
			// ceiling are stored. A missing floor or a ceiling of 0 or less ends the save above,
			// before anything is written.
			if (chkPointForPoint.Checked)
			{
				sqlCommand.CommandText = "Delete from CommissionPlanDetails where commissionPlanID = @CommissionPlanID";
				sqlCommand.ExecuteNonQuery();
				if (!Information.IsDBNull(numMarginFloor.Value))
				{
					sqlCommand.CommandText = "Update CommissionPlans set MarginFloor = @MarginFloor where commissionplanID = @CommissionPlanID";
					sqlCommand.Parameters.AddWithValue("@MarginFloor", numMarginFloor.Value);
					sqlCommand.ExecuteNonQuery();
				}
				else
				{
					Interaction.MsgBox("You must supply a floor for paying commissions point for point.");
					sqlConnection.Close();
					return;
				}

				if (!Information.IsDBNull(numMarginCeiling.Value) && (Conversions.ToInteger(numMarginCeiling.Value) > 0))
				{
					sqlCommand.CommandText = "Update CommissionPlans set MarginCeiling = @MarginCeiling where commissionplanID = @CommissionPlanID";
					sqlCommand.Parameters.AddWithValue("@MarginCeiling", numMarginCeiling.Value);
					sqlCommand.ExecuteNonQuery();
				}
				else
				{
					Interaction.MsgBox("You must supply a ceiling greater than 0 for paying commissions point for point.");
					sqlConnection.Close();
					return;
				}
			}
			else
			{
				// Turning margin mode off clears both bounds and stores UseProfitMargin as 0,
				// overriding the value written just above.
				sqlCommand.CommandText = "Update CommissionPlans set MarginFloor = NULL, UseProfitMargin = 0, MarginCeiling = NULL where commissionplanID = @CommissionPlanID";
				sqlCommand.ExecuteNonQuery();
			}
		}
		else
		{
			// The floor and ceiling checks above run only for existing plans. Here the editor
			// values go to the procedure as they are.
			sqlCommand.CommandType = CommandType.StoredProcedure;
			sqlCommand.CommandText = "InsertCommissionPlan2";
			SqlParameter sqlParameter = new SqlParameter("@PlanName", cboProfiles.Text);
			sqlCommand.Parameters.Add(sqlParameter);
			sqlParameter = new SqlParameter("@ProfitType", (object)0);
			sqlCommand.Parameters.Add(sqlParameter);
			sqlParameter = new SqlParameter("@Profit", str);
			sqlCommand.Parameters.Add(sqlParameter);
			if (chkPointForPoint.Checked)
			{
				sqlParameter = new SqlParameter("@UseProfitMargin", 1);
				sqlCommand.Parameters.Add(sqlParameter);
				sqlParameter = new SqlParameter("@MarginFloor", numMarginFloor.Value);
				sqlCommand.Parameters.Add(sqlParameter);
				sqlParameter = new SqlParameter("@MarginCeiling", numMarginCeiling.Value);
				sqlCommand.Parameters.Add(sqlParameter);
			}
			else
			{
				sqlParameter = new SqlParameter("@UseProfitMargin", (object)0);
				sqlCommand.Parameters.Add(sqlParameter);
				sqlParameter = new SqlParameter("@MarginFloor", DBNull.Value);
				sqlCommand.Parameters.Add(sqlParameter);
				sqlParameter = new SqlParameter("@MarginCeiling", DBNull.Value);
				sqlCommand.Parameters.Add(sqlParameter);
			}
			// A null scalar converts to 0, which leaves the new plan unselected after the reload.
			newPlanId = Conversions.ToInteger(sqlCommand.ExecuteScalar());
			sqlCommand.Parameters.Clear();
		}
		sqlConnection.Close();
		LoadCommissionPlanDropDown();
		// newPlanId stays 0 on the update path, so only a newly inserted plan is reselected after the
		// list reloads.
		if (newPlanId > 0)
		{
			cboProfiles.Value = newPlanId;
		}
	}

	/// <summary>
	/// Salesperson links are removed before the plan itself is deleted. The list reloads
	/// afterwards, so the deleted plan disappears from the combo.
	/// </summary>
	private void btnDellete_Click(object sender, EventArgs e)
	{
		if (cboProfiles.SelectedIndex > -1 && Interaction.MsgBox("Are you sure you want to delete the " + cboProfiles.Text + " comission plan?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
		{
			SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			sqlCommand.Parameters.AddWithValue("@CommissionPlanID", cboProfiles.Value);
			sqlCommand.CommandText = "Delete from CommissionPlanSalespeopleJoin where commissionplanid = @CommissionPlanID";
			sqlCommand.ExecuteNonQuery();
			sqlCommand.CommandText = "EXEC DeleteCommissionPlan2 @CommissionPlanID";
			sqlCommand.ExecuteNonQuery();
			sqlConnection.Close();
			LoadCommissionPlanDropDown();
		}
	}

	/// <summary>
	/// Band entry is disabled in margin mode because saving in that mode deletes all bands of the
	/// plan.
	/// </summary>
	private void chkPointForPoint_CheckedChanged(object sender, EventArgs e)
	{
		if (chkPointForPoint.Checked)
		{
			txtProfitHigh.Enabled = false;
			txtProfitLow.Enabled = false;
			txtCommissionPercent.Enabled = false;
		}
		else
		{
			txtProfitHigh.Enabled = true;
			txtProfitLow.Enabled = true;
			txtCommissionPercent.Enabled = true;
		}
	}

	/// <summary>
	/// Typing text that matches no item resets the control to new-plan defaults (Profit, margin
	/// off, empty grids). Save then uses these defaults on its insert path, because SelectedIndex
	/// is -1.
	/// </summary>
	private void cboProfiles_TextChanged(object sender, EventArgs e)
	{
		if (cboProfiles.SelectedIndex == -1)
		{
			pbox.Checked = true;
			sbox.Checked = false;
			chkPointForPoint.Checked = false;
			numMarginFloor.Value = DBNull.Value;
			numMarginCeiling.Value = DBNull.Value;
			DetailsGrid.DataSource = null;
			DetailsGrid.Refresh();
			SalesGrid.DataSource = null;
			SalesGrid.Refresh();
		}
	}
}
