/*
 * Event handlers for the import-parts control that fill its lookup editors, react to the chosen
 * import source and corporate division, and write values from selected import-grid rows back to
 * the Parts table. Each lookup editor has a state button that switches its list between two
 * sources. When the button is checked and the import grid has a data source, the list comes from
 * LoadGridColumns. Otherwise it is reloaded from the `subs` or `ddlists` lookups, several of which
 * are scoped by the selected corporate division. The current user's CustomizationType decides both
 * the vendor editor's style and which Parts columns Button2 updates.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinGrid;
using Microsoft.EntityFrameworkCore;
using Infragistics.Win.UltraWinToolbars;


namespace mirevik
{
	public partial class ImportParts : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Customization type 2 switches the vendor editor to the editable DropDown style when it
		/// gets focus; other types keep whatever style it already has.
		/// </summary>
		private void AxAeEntryBox11_Enter(object sender, EventArgs e)
		{

			if ((em7User.CurrentUser.CustomizationType == 2) ) {
				cboVendor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			}

		}

		private void Button2_Click(object sender, EventArgs e)
		{
			// One connection and one command serve every selected row, and the connection stays
			// open for the whole loop.
			System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			System.Data.SqlClient.SqlCommand CN1 = new System.Data.SqlClient.SqlCommand();
			CN1.Connection = cn;
			cn.Open();
			// The counter is a short, so Conversions.ToShort throws an OverflowException once more
			// than 32767 rows are processed.
			short i = 0;
			Label18.Visible = true;
			Label17.Visible = true;
			Label19.Visible = true;
			// Label17 shows the selected row total and Label18 counts up as each row is written.
			// The Refresh calls repaint the labels because the loop runs on the UI thread.
			Label18.Text = 0.ToString();
			Label17.Text = impGrid.Selected.Rows.Count.ToString();
			Label17.Refresh();
			Label19.Refresh();
			foreach (UltraGridRow R in impGrid.Selected.Rows) {
				// The command is reused for each row, so its parameters are cleared first;
				// otherwise AddWithValue would add a second parameter with the same name.
				CN1.Parameters.Clear();
				if ((em7User.CurrentUser.CustomizationType == 2)) {
					CN1.CommandText = "Update Parts set WebPartNumber = @WebPartNumber where partnumber = @PartNumber";
					// Conversions.ToString of an empty cell gives null, and `?? ""` turns it into
					// an empty string, so the column is set to "" rather than NULL.
					CN1.Parameters.AddWithValue("@WebPartNumber", Conversions.ToString(R.Cells["WebPartNumber"].Value) ?? "");
				} else {
					CN1.CommandText = "Update Parts set sscGroup = @Groups, sscSubGroup = @SubGp where partnumber = @PartNumber";
					// A null group or subgroup cell is sent as DBNull, which sets the column to
					// SQL NULL.
					CN1.Parameters.AddWithValue("@Groups", R.Cells["Groups"].Value ?? DBNull.Value);
					CN1.Parameters.AddWithValue("@SubGp", R.Cells["SubGp"].Value ?? DBNull.Value);
				}
				// Every update matches on partnumber from the row, and a missing part number
				// becomes "" in the same way as WebPartNumber.
				CN1.Parameters.AddWithValue("@PartNumber", Conversions.ToString(R.Cells["PartNumber"].Value) ?? "");
				CN1.ExecuteNonQuery();
				i = Conversions.ToShort(i + 1);
				Label18.Text = i.ToString();
				Label18.Refresh();
			}
			cn.Close();
			Label18.Visible = false;
			Label17.Visible = false;
			Label19.Visible = false;
		}

		private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
		{
			// The one check box turns the whole set of inventory-related inputs, including the
			// warehouse list, on or off together.
			ListView1.Enabled = CheckBoxEx1.Checked;
			cboSerialNumber.Enabled = CheckBoxEx1.Checked;
			TextComboBox3.Enabled = CheckBoxEx1.Checked;
			TextComboBox4.Enabled = CheckBoxEx1.Checked;
			TextComboBox6.Enabled = CheckBoxEx1.Checked;
			TextComboBox5.Enabled = CheckBoxEx1.Checked;
			cboInventoryType.Enabled = CheckBoxEx1.Checked;
			TextComboBox7.Enabled = CheckBoxEx1.Checked;
			cboMin.Enabled = CheckBoxEx1.Checked;
			cboMax.Enabled = CheckBoxEx1.Checked;
			cboBinLoc.Enabled = CheckBoxEx1.Checked;
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			RefreshDropdowns();

		}

		/// <summary>
		/// Each division-scoped editor is copied to a local, passed by ref to LoadDropDownInfra and
		/// then assigned back, so whatever editor the loader leaves in the ref replaces the field.
		/// Conversions.ToInteger turns a null division value into 0. The vendor, product line and
		/// manufacturer lists are loaded without a division.
		/// </summary>
		private void RefreshDropdowns()
		{
			Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProductType = cboProductType;

			subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref _cboProductType, "Product Types");
			cboProductType = _cboProductType;
			Infragistics.Win.UltraWinEditors.UltraComboEditor _cboWebCategory = cboWebCategory;

			subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref _cboWebCategory, "Web Categories");
			cboWebCategory = _cboWebCategory;
			Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPartsCategory = cboPartsCategory;

			subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref _cboPartsCategory, "Parts Categories");
			cboPartsCategory = _cboPartsCategory;
			Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProductCategory = cboProductCategory;

			subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref _cboProductCategory, "Product Category");
			cboProductCategory = _cboProductCategory;
			ddlists.LoadVendorDropDown(cboVendor);
			subs.ListProductLines(cboProductLine);
			subs.ListManufacturers(cboManufacturer);
		}

		private void AxAeEntryBox1_SelectionChanged(object sender, EventArgs e)
		{
			// Nothing changes when no item is selected or when the text is not one of the three
			// cases. Access and Excel show entry box 3 with Label5, while Text shows entry box 2
			// with Label3. Each filter pairs a description with a pattern separated by "|".
			if (AxAeEntryBox1.SelectedIndex > -1) {
				switch (AxAeEntryBox1.Text ?? "") {
					case "Access":
						AxAeEntryBox3.Visible = true;
						Label5.Visible = true;
						Label3.Visible = false;
						AxAeEntryBox2.Visible = false;
						OpenFileDialog1.Filter = "Microsoft Access (*.mdb)|*.mdb";
						break;
					case "Excel":
						AxAeEntryBox3.Visible = true;
						Label5.Visible = true;
						Label3.Visible = false;
						AxAeEntryBox2.Visible = false;
						OpenFileDialog1.Filter = "Excel 2007-2010 File (*.xlsx)|*.xlsx|Excel 97-2003 File (*.xls)|*.xls";
						break;
					case "Text":
						AxAeEntryBox3.Visible = false;
						Label3.Visible = true;
						Label5.Visible = false;
						AxAeEntryBox2.Visible = true;
						OpenFileDialog1.Filter = "Text Delimited (*.txt)|*.txt";
						break;
				}
			}
		}

		private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
		{
			// The lookups and the warehouse list are only rebuilt for a real selection.
			// PerformClick runs RefreshDropdowns through btnRefresh_Click, and RefreshDropdowns is
			// called again after the warehouses load.
			if (cboCorporateDivision.SelectedIndex > -1) {

				btnRefresh.PerformClick();
				ListView1.Items.Clear();
				System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand CN1 = new System.Data.SqlClient.SqlCommand("", cn);
				cn.Open();

				CN1.CommandText = "Select InvWarehouseID, Warehouse from InventoryWarehouse where CorporateDivisionID = @CorporateDivisionID Order By Warehouse";
				// A null division value is sent as DBNull.
				CN1.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
				System.Data.SqlClient.SqlDataReader rs = CN1.ExecuteReader();
				while (rs.Read()) {
					Infragistics.Win.UltraWinListView.UltraListViewItem itm = new Infragistics.Win.UltraWinListView.UltraListViewItem();
					// Adding "" turns a DBNull warehouse into an empty string, and TrimEnd strips
					// padding such as "Main   " to "Main". The Tag keeps the first column,
					// InvWarehouseID.
					itm.Value = (rs["Warehouse"] + "").TrimEnd(' ');
					itm.Tag = rs[0];
					ListView1.Items.Add(itm);
				}
				rs.Close();
				cn.Close();
				RefreshDropdowns();
			}
		}

		private void cboPartsCategory_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			// The list is cleared before either branch runs. If the button is unchecked and no
			// division is selected, the editor stays empty.
			cboPartsCategory.Items.Clear();
			if (((Infragistics.Win.UltraWinEditors.StateEditorButton)(e.Button)).Checked & impGrid.DataSource != null) {
				LoadGridColumns(cboPartsCategory);
			} else if (cboCorporateDivision.SelectedIndex > -1) {
				Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPartsCategory = cboPartsCategory;

				subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref _cboPartsCategory, "Parts Categories");
				cboPartsCategory = _cboPartsCategory;
			}
		}

		private void cboProductType_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			cboProductType.Items.Clear();
			if (((Infragistics.Win.UltraWinEditors.StateEditorButton)(e.Button)).Checked & impGrid.DataSource != null) {
				LoadGridColumns(cboProductType);
			} else if (cboCorporateDivision.SelectedIndex > -1) {
				Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProductType = cboProductType;

				subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref _cboProductType, "Product Types");
				cboProductType = _cboProductType;
			}
		}

		private void cboWebCategory_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			cboWebCategory.Items.Clear();
			if (((Infragistics.Win.UltraWinEditors.StateEditorButton)(e.Button)).Checked & impGrid.DataSource != null) {
				LoadGridColumns(cboWebCategory);
			} else if (cboCorporateDivision.SelectedIndex > -1) {
				Infragistics.Win.UltraWinEditors.UltraComboEditor _cboWebCategory = cboWebCategory;

				subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref _cboWebCategory, "Web Categories");
				cboWebCategory = _cboWebCategory;
			}
		}

		private void cboVendor_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			cboVendor.Items.Clear();
			// Unlike the division-scoped editors, the vendor list is reloaded whenever the
			// grid-column branch is not taken, even with no division selected.
			if (((Infragistics.Win.UltraWinEditors.StateEditorButton)(e.Button)).Checked & impGrid.DataSource != null & e.Button.GetType() == typeof(Infragistics.Win.UltraWinEditors.StateEditorButton)) {
				LoadGridColumns(cboVendor);
			} else {
				ddlists.LoadVendorDropDown(cboVendor);

			}

		}

		private void _cboProductCategory_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			cboProductCategory.Items.Clear();
			if (((Infragistics.Win.UltraWinEditors.StateEditorButton)(e.Button)).Checked & impGrid.DataSource != null & e.Button.GetType() == typeof(Infragistics.Win.UltraWinEditors.StateEditorButton)) {
				LoadGridColumns(cboProductCategory);
			} else {
				Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProductCategory = cboProductCategory;

				// This branch runs without a division check, so an empty division reaches
				// LoadDropDownInfra as 0.
				subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref _cboProductCategory, "Product Category");
				cboProductCategory = _cboProductCategory;
			}
		}

		private void _cboProductLine_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			cboProductLine.Items.Clear();
			if (((Infragistics.Win.UltraWinEditors.StateEditorButton)(e.Button)).Checked & impGrid.DataSource != null & e.Button.GetType() == typeof(Infragistics.Win.UltraWinEditors.StateEditorButton)) {
				LoadGridColumns(cboProductLine);
			} else {
				// Product lines are not scoped by division, so they reload whenever the
				// grid-column branch is not taken.
				subs.ListProductLines(cboProductLine);
			}
		}

		private void _cboManufacturer_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			cboManufacturer.Items.Clear();
			if (((Infragistics.Win.UltraWinEditors.StateEditorButton)(e.Button)).Checked & impGrid.DataSource != null & e.Button.GetType() == typeof(Infragistics.Win.UltraWinEditors.StateEditorButton)) {
				LoadGridColumns(cboManufacturer);
			} else {
				// Manufacturers behave like product lines: they reload from the full list whenever
				// the button is unchecked or the grid has no data source.
				subs.ListManufacturers(cboManufacturer);
			}
		}
	}
}
