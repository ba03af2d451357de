/*
 * A user control for maintaining sales tax ranges in the SalesTaxRanges table and for choosing the
 * part used for specially calculated tax. The constructor hosts a GridTemplate in pnlRates, fills
 * the state lists and the tax-part combo, then binds the existing rows. New ranges come from the
 * input fields above the grid. Grid edits are written back one cell at a time, but only while a
 * cell is in edit mode: entering edit mode attaches AfterCellUpdate and leaving it detaches it.
 * Pressing Delete removes the selected ranges.
 */
#pragma warning disable CS1591

namespace mirevik
{
[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class SaleTaxRanges : System.Windows.Forms.UserControl
{

	public SaleTaxRanges()
	{
		InitializeComponent();
		// The template starts with no DataSet. Assigning its grid to RatesGrid runs that
		// property's setter, which hooks the edit-mode and KeyDown handlers. So RatesGrid must be
		// set before any editing can reach the database.
		RatesCTL = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.None);
		RatesCTL.Dock = System.Windows.Forms.DockStyle.Fill;
		pnlRates.Controls.Add(RatesCTL);
		RatesGrid = RatesCTL.grid;
		// Each combo gets its own list from a separate call. grdState is placed off-screen at
		// -800,-400 and only serves as the editor for the grid's State column.
		cboState.ValueList = ddlists.LoadDistinctStates();
		grdState.ValueList = ddlists.LoadDistinctStates();
		System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
		System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cnn);
		cnn.Open();
		// Each item's value is PartID, and its text is "PartNumber - description" with trailing
		// spaces trimmed.
		cmd.CommandText = "Select PartID, rtrim(PartNumber), Rtrim(description) from parts where ProductType = 'Special Tax'";
		System.Data.SqlClient.SqlDataReader rdr = cmd.ExecuteReader();
		while (rdr.Read())
			cboTaxPart.Items.Add(rdr[0], Microsoft.VisualBasic.CompilerServices.Conversions.ToString(rdr[1] + " - " + rdr[2]));
		rdr.Close();
		// A TaxPartID of 0 or less leaves nothing selected, so the combo shows its NullText
		// prompt.
		if (em7User.CurrentUser.TaxPartID > 0)
		{
			cboTaxPart.Value = em7User.CurrentUser.TaxPartID;
		}
		
    cnn.Close();
    LoadExistingRates();
	}
	
	public void LoadExistingRates()
	{
		// Rebinding replaces the data source, so the column settings below are applied again on
		// every call. They need the columns TaxableIncomeLow, TaxableIncomeHigh, TaxRate and
		// State.
		RatesGrid.DataSource = subs.CreateDataTable("Select * from SalesTaxRanges order by State, TaxableIncomeLow");
		RatesCTL.GridName = "Sales Tax Ranges";
		RatesGrid.DisplayLayout.Bands[0].Columns["TaxableIncomeLow"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
		RatesGrid.DisplayLayout.Bands[0].Columns["TaxableIncomeLow"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
		RatesGrid.DisplayLayout.Bands[0].Columns["TaxableIncomeHigh"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
		RatesGrid.DisplayLayout.Bands[0].Columns["TaxableIncomeHigh"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
		RatesGrid.DisplayLayout.Bands[0].Columns["TaxRate"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
		RatesGrid.DisplayLayout.Bands[0].Columns["TaxRate"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
		RatesGrid.DisplayLayout.Bands[0].Columns["State"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
		RatesGrid.DisplayLayout.Bands[0].Columns["State"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
		RatesGrid.DisplayLayout.Bands[0].Columns["State"].EditorComponent = grdState;
	}

	private void btnSave_Click(System.Object sender, System.EventArgs e)
	{
		// The save needs a chosen state and a nonzero end value. A start value of 0 is accepted.
		if (cboState.SelectedIndex == -1)
			Microsoft.VisualBasic.Interaction.MsgBox("Please choose a state to apply this tax configuration. Save Aborted", Microsoft.VisualBasic.MsgBoxStyle.Exclamation);
		else if (Equals(txtHigh.Value, 0m))
			Microsoft.VisualBasic.Interaction.MsgBox("There must be an End Value greater than zero to apply this tax configuration. Save Aborted", Microsoft.VisualBasic.MsgBoxStyle.Exclamation);
		else
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandText = "Insert SalesTaxRanges(TaxableIncomeLow, TaxableIncomeHigh, TaxRate, State) VALUES(@TaxableIncomeLow, @TaxableIncomeHigh, @TaxRate, @State)";
			System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@TaxableIncomeLow", txtLow.Value);
			cmd.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@TaxableIncomeHigh", txtHigh.Value);
			cmd.Parameters.Add(param);
			// A rate above 1 is read as a percent and divided by 100, so 7.5 is stored as 0.075. A
			// rate of 1 or less is stored as entered, so 0.075 stays 0.075.
			param = new System.Data.SqlClient.SqlParameter("@TaxRate", Microsoft.VisualBasic.Interaction.IIf(Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(txtRate.Value) > 1, Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(txtRate.Value) / 100, txtRate.Value));
			cmd.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@State", cboState.Value);
			cmd.Parameters.Add(param);
			subs.PerformUpdateQry(cmd);
			// Reloading makes the new row show in the grid. The inputs are then reset for the next
			// entry.
			LoadExistingRates();
			txtLow.Value = 0m;
			txtHigh.Value = 0m;
			txtRate.Value = 0;
			cboState.SelectedIndex = -1;
		}
	}

	private void RatesGrid_AfterCellUpdate(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
	{
		// A cell whose value is DBNull is not written to the database. Only a message is shown.
		if (!ReferenceEquals(e.Cell.Value, System.DBNull.Value))
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			// The column key goes into the SQL text only for the four listed keys, and edits to
			// any other column are ignored. The row is matched by its TaxRangeID cell.
			switch (e.Cell.Column.Key ?? "")
			{
				case "State":
					cmd.CommandText = "Update SalesTaxRanges set " + e.Cell.Column.Key + " = @Value where TaxRangeID = @TaxRangeID";
					cmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? System.DBNull.Value);
					cmd.Parameters.AddWithValue("@TaxRangeID", e.Cell.Row.Cells["TaxRangeID"].Value ?? System.DBNull.Value);
					subs.PerformUpdateQry(cmd);
					break;
				case "TaxableIncomeHigh":
				case "TaxableIncomeLow":
				case "TaxRate":
					cmd.CommandText = "Update SalesTaxRanges set " + e.Cell.Column.Key + " = @Value where TaxRangeID = @TaxRangeID";
					cmd.Parameters.AddWithValue("@Value", e.Cell.Value ?? System.DBNull.Value);
					cmd.Parameters.AddWithValue("@TaxRangeID", e.Cell.Row.Cells["TaxRangeID"].Value ?? System.DBNull.Value);
					subs.PerformUpdateQry(cmd);
					break;
			}
		}
		else
			Microsoft.VisualBasic.Interaction.MsgBox("A value must be supplied to edit a sales tax range", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
	}

	private void RatesGrid_AfterEnterEditMode(System.Object sender, System.EventArgs e)
	{
		// AfterCellUpdate is attached only during an edit session. Cell changes made while binding
		// therefore issue no updates.
		RatesGrid.AfterCellUpdate += RatesGrid_AfterCellUpdate;
	}

	private void RatesGrid_AfterExitEditMode(System.Object sender, System.EventArgs e)
	{
		RatesGrid.AfterCellUpdate -= RatesGrid_AfterCellUpdate;
	}
	private void RatesGrid_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
	{
		// All three conditions must hold: the key is Delete, at least one row is selected, and the
		// user answers Yes.
		if (e.KeyCode.Equals(System.Windows.Forms.Keys.Delete) && RatesGrid.Selected.Rows.Count > 0 && Microsoft.VisualBasic.Interaction.MsgBox("Are you sure you want to delete the selected Sales Tax Ranges?", Microsoft.VisualBasic.MsgBoxStyle.YesNo) == Microsoft.VisualBasic.MsgBoxResult.Yes)
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in RatesGrid.Selected.Rows)
			{
			  cmd.CommandText = "Delete from SalesTaxRanges where TaxRangeID = @TaxRangeID";
			  // The same command is reused for every row. Clearing the parameters keeps only the
			  // current row's TaxRangeID bound.
			  cmd.Parameters.Clear();
			  cmd.Parameters.AddWithValue("@TaxRangeID", row.Cells["TaxRangeID"].Value ?? System.DBNull.Value);
			  subs.PerformUpdateQry(cmd);
			}
			// The rows are already deleted in the database. Passing false removes them from the
			// grid without a second prompt.
			RatesGrid.DeleteSelectedRows(false);
		}	
	}

	private void cboTaxPart_EditorButtonClick(System.Object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
	{
		if (cboTaxPart.SelectedIndex > -1)
		{
      System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			// The statement has no WHERE clause, so it sets TaxPartID on every GlobalSettings row.
			cmd.CommandText = "Update GlobalSettings set TaxPartID = @TaxPartID";
			cmd.Parameters.AddWithValue("@TaxPartID", cboTaxPart.Value ?? System.DBNull.Value);
			subs.PerformUpdateQry(cmd);
			// The in-memory value for the current user is updated as well, so it matches the saved
			// setting without a reload.
			em7User.CurrentUser.TaxPartID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cboTaxPart.Value);
		}
		else
			Microsoft.VisualBasic.Interaction.MsgBox("You must choose a part from the drop down to save. Please try again.", Microsoft.VisualBasic.MsgBoxStyle.Exclamation);
	}
}
}
#pragma warning restore CS1591
