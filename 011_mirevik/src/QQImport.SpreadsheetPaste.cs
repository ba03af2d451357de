/*
 * Loads tabular data into the shared PasteDT table, either from a named range of an Excel
 * worksheet or from CSV text on the clipboard, and shows it in PasteGrid so each import field can
 * be mapped to a column. On the worksheet path, picking a sheet lists the workbook's named
 * references, and picking one parses its address into FirstColumn, LastColumn, FirstRow and
 * LastRow, which btnChoose_Click then reads; those four fields must be set before Choose is
 * pressed. Both load paths fill the thirteen mapping combos from the grid's columns and, when
 * starting fresh, preselect them from the ImportDefinitionColumns row keyed by
 * AxAeEntrybox8.Value. Both paths also attach editor controls to five "...Internal" columns.
 * Right-clicking selected rows opens a menu whose combo writes one MFG code into all of them on
 * Enter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
namespace mirevik {
	public partial class QQImport : UserControl
	{
		/// <summary>
		/// Rebuilds the paste table from the selected range. The 1-based range bounds become
		/// zero-based cell indexes. For $B$3:$D$10, c runs 1..3, headers come from row index 2, and
		/// column types come from row index 3. Data rows are indexes 3..9, which are sheet rows
		/// 4..10. With the headers box unchecked, row index 2 is data too and sets the types.
		/// </summary>
		private void btnChoose_Click(System.Object sender, System.EventArgs e)
		{
			// The table is kept across clicks but emptied of columns and rows each time, so Choose
			// always replaces earlier data instead of appending.
			if (PasteDT == null)
			{
				PasteDT = new DataTable();
			}
			
			PasteDT.Columns.Clear();
			PasteDT.Rows.Clear();
			// The grid host is built once and docked into Panel2; PasteGrid keeps a reference to
			// its inner grid, which every later step binds to.
			if (this.PasteCTL == null)
			{
				this.PasteCTL = new GridTemplate(null, "", DragRecordType.None);
				this.PasteCTL.Dock = DockStyle.Fill;
				this.Panel2.Controls.Add(this.PasteCTL);
				this.PasteGrid = this.PasteCTL.grid;
			}
			// Refreshes cboMFGCode's list before the MFGCodeInternal column is given that combo as
			// its editor further down.
			AttachMFGCodeCombo();
			
			xlSheet = (Worksheet) this.cboWorksheet.Value;
			int mycolumnsCount = this.xlSheet.Columns.Count();
			int myrowsCount = this.xlSheet.Rows.Count();
			
			short c;
			
			DataRow row;
			short j = 0;
			// Without RegexOptions.IgnoreCase this matches only a leading ASCII capital A–Z, so
			// "Pipe" matches while "pipe" and "12.5" do not.
			Regex con = new Regex("^[A-Z]");
			WorksheetCell curCell = null;
			
			// FirstColumn and LastColumn are 1-based, as produced by cboRanges_SelectionChanged,
			// so subtracting 1 gives the zero-based cell indexes the worksheet uses.
			short loopTo = Conversions.ToShort(this.LastColumn - 1);
			for (c = Conversions.ToShort(this.FirstColumn - 1); c <= loopTo; c++)
			{
				if (this.chkHeaders.Checked)
				{
					curCell = this.xlSheet.Rows[this.FirstRow - 1].Cells[c];
					if (curCell.Value != null && curCell.Value.ToString().Length > 0)
					{
						// Header text becomes the column name as it stands; if the same text
						// appears twice in the header row, DataColumnCollection.Add throws a
						// DuplicateNameException.
						PasteDT.Columns.Add(curCell.Value.ToString());
					}
					else
					{
						// A blank header cell is named from its zero-based sheet column, so an
						// empty header in column C gives "ColumnHeader2".
						PasteDT.Columns.Add("ColumnHeader" + curCell.ColumnIndex.ToString());
					}
				}
				else
				{
					// Without headers the same zero-based scheme applies, so a range starting at
					// column B names its first column "ColumnHeader1".
					PasteDT.Columns.Add("ColumnHeader" + c.ToString());
				}
			}

			// Five editable columns are added after the sheet columns; the type loop below never
			// reaches them, because j only counts up to the range width, so they keep the types
			// given here.
			PasteDT.Columns.Add("MFGCodeInternal", Type.GetType("System.String"));
			PasteDT.Columns["MFGCodeInternal"].ReadOnly = false;
			PasteDT.Columns.Add("PhaseNameInternal", Type.GetType("System.String"));
			PasteDT.Columns["PhaseNameInternal"].ReadOnly = false;
			PasteDT.Columns.Add("ManhoursInternal", Type.GetType("System.Decimal"));
			PasteDT.Columns["ManhoursInternal"].ReadOnly = false;
			PasteDT.Columns.Add("CubesInternal", Type.GetType("System.Decimal"));
			PasteDT.Columns["CubesInternal"].ReadOnly = false;
			PasteDT.Columns.Add("PercentInternal", Type.GetType("System.Decimal"));
			PasteDT.Columns["PercentInternal"].ReadOnly = false;
			
			short loopTo1 = Conversions.ToShort(this.LastColumn - 1);
			for (c = Conversions.ToShort(this.FirstColumn - 1); c <= loopTo1; c++)
			{
				// Each column's type is fixed by the first data row. A value that does not start
				// with an uppercase A–Z and contains no "/" makes it Decimal. A blank value, a
				// leading capital or a "/" makes it String.
				curCell = this.xlSheet.Rows[this.chkHeaders.Checked ? this.FirstRow : this.FirstRow - 1].Cells[c];
				// A blank first data cell makes the whole column String, even if every later row
				// holds a number.
				if (curCell.Value != null && curCell.Value.ToString().Length > 0)
				{
					Match m = con.Match(Conversions.ToString(curCell.Value));
					if (!m.Success && !curCell.Value.ToString().Contains("/"))
					{
						// Changing DataType is possible here only because the rows were cleared
						// above; a DataColumn refuses a type change once it holds data.
						PasteDT.Columns[j].DataType = Type.GetType("System.Decimal");
					}
					else
					{
						PasteDT.Columns[j].DataType = Type.GetType("System.String");
					}
				}
				else
				{
				    this.PasteDT.Columns[j].DataType = Type.GetType("System.String");
				}
				j += 1;
			}
			
			// The last row index is LastRow - 1, so the sheet row named by the range's end address
			// is included.
			short loopTo2 = Conversions.ToShort(this.LastRow - 1);
			short r;
			for (r = Conversions.ToShort(this.chkHeaders.Checked ? this.FirstRow : this.FirstRow - 1); r <= loopTo2; r++)
			{
				// j is reset for each row so row[j] lines up with the columns created in the first
				// loop.
				j = 0;
				row = this.PasteDT.NewRow();
				short loopTo3 = Conversions.ToShort(this.LastColumn - 1);
				for (c = Conversions.ToShort(this.FirstColumn - 1); c <= loopTo3; c++)
				{
					curCell = this.xlSheet.Rows[r].Cells[c];
					// Blank or null cells are skipped, which leaves that field DBNull in the new
					// row.
					if (curCell.Value != null && curCell.Value.ToString().Length > 0)
					{
						Match m = con.Match(Conversions.ToString(curCell.Value));
						// Each cell is classified again on its own, using the same regex and "/"
						// test as the type loop, rather than following the type already chosen for
						// its column.
						if (!m.Success)
						{
							if (curCell.Value.ToString().Contains("/"))
							{
								// A value containing "/" is stored as the raw cell value, not
								// converted.
								row[j] = curCell.Value;
							}
							else
							{
								// Other values without a leading capital go through
								// Conversions.ToDecimal, so "12.5" is stored as 12.5m.
								row[j] = Conversions.ToDecimal(curCell.Value);
							}
						}
						else
						{
							row[j] = curCell.Value;
						}
					}
					j += 1;
				}
				// Every row in the range is added, including rows whose cells were all blank.
				PasteDT.Rows.Add(row);
			}

			
			// After binding, the band holds one grid column per table column, including the five
			// internal ones, and each is offered by key and caption in all thirteen mapping
			// combos.
			this.PasteGrid.DataSource = this.PasteDT;
			foreach (UltraGridColumn col in this.PasteGrid.DisplayLayout.Bands[0].Columns)
			{
				this.cboQTYCol.Items.Add(col.Key, col.Header.Caption);
				this.cboListCol.Items.Add(col.Key, col.Header.Caption);
				this.cboManhoursCol.Items.Add(col.Key, col.Header.Caption);
				this.cboMFGDiscountCol.Items.Add(col.Key, col.Header.Caption);
				this.cboCubesCol.Items.Add(col.Key, col.Header.Caption);
				this.cboWeightCol.Items.Add(col.Key, col.Header.Caption);
				this.cboPercenCol.Items.Add(col.Key, col.Header.Caption);
				this.cboDescriptionCol.Items.Add(col.Key, col.Header.Caption);
				this.cboMFGPartNumCol.Items.Add(col.Key, col.Header.Caption);
				this.cboInternalPartNumCol.Items.Add(col.Key, col.Header.Caption);
				this.cboMFGCodeCol.Items.Add(col.Key, col.Header.Caption);
				this.cboUOMCol.Items.Add(col.Key, col.Header.Caption);
				this.cboPhaseCol.Items.Add(col.Key, col.Header.Caption);
			}
			
			// The grid name is the entry text up to its first '|', trimmed, so "Std | 7" gives
			// "Std".
			this.PasteCTL.GridName = this.AxAeEntrybox8.Text.Split('|')[0].Trim();

			// The connection is opened here and stays open through the editor setup until the
			// definition reader is closed at the end.
			SqlConnection cnn = new SqlConnection(Functions.ADONet);
			SqlCommand csmd = new SqlCommand("", cnn);
			cnn.Open();
			
			// These column lookups only work after the DataSource assignment above, which creates
			// the band columns; each internal column becomes editable on click through its own
			// editor control.
			PasteGrid.DisplayLayout.Bands[0].Columns["MFGCodeInternal"].CellActivation = Activation.AllowEdit;
			PasteGrid.DisplayLayout.Bands[0].Columns["MFGCodeInternal"].CellClickAction = CellClickAction.EditAndSelectText;
			PasteGrid.DisplayLayout.Bands[0].Columns["MFGCodeInternal"].EditorComponent = this.cboMFGCode;
			
			PasteGrid.DisplayLayout.Bands[0].Columns["PhaseNameInternal"].CellActivation = Activation.AllowEdit;
			PasteGrid.DisplayLayout.Bands[0].Columns["PhaseNameInternal"].CellClickAction = CellClickAction.EditAndSelectText;
			PasteGrid.DisplayLayout.Bands[0].Columns["PhaseNameInternal"].EditorComponent = this.txtPhase;
			
			PasteGrid.DisplayLayout.Bands[0].Columns["ManhoursInternal"].CellActivation = Activation.AllowEdit;
			PasteGrid.DisplayLayout.Bands[0].Columns["ManhoursInternal"].CellClickAction = CellClickAction.EditAndSelectText;
			PasteGrid.DisplayLayout.Bands[0].Columns["ManhoursInternal"].EditorComponent = this.txtManhours;
			
			PasteGrid.DisplayLayout.Bands[0].Columns["CubesInternal"].CellActivation = Activation.AllowEdit;
			PasteGrid.DisplayLayout.Bands[0].Columns["CubesInternal"].CellClickAction = CellClickAction.EditAndSelectText;
			PasteGrid.DisplayLayout.Bands[0].Columns["CubesInternal"].EditorComponent = this.txtCubes;
			
			PasteGrid.DisplayLayout.Bands[0].Columns["PercentInternal"].CellActivation = Activation.AllowEdit;
			PasteGrid.DisplayLayout.Bands[0].Columns["PercentInternal"].CellClickAction = CellClickAction.EditAndSelectText;
			PasteGrid.DisplayLayout.Bands[0].Columns["PercentInternal"].EditorComponent = this.txtPerc;
			
			// The ImportDefinitionID parameter takes AxAeEntrybox8.Value, or DBNull when that is
			// null; a NULL comparison in SQL never matches, so the query then returns no row and
			// the combos keep their text.
			csmd.CommandText = "Select * from ImportDefinitionColumns where ImportDefinitionID = @ImportDefinitionID";
			csmd.Parameters.AddWithValue("@ImportDefinitionID", this.AxAeEntrybox8.Value ?? DBNull.Value);
			SqlDataReader Rs = csmd.ExecuteReader();
			// Only the first returned row is used; setting each combo's Text picks the saved
			// column by its text, and cboVendorCol is set even though it is not filled from the
			// grid above.
			if (Rs.Read())
			{
				this.cboMFGPartNumCol.Text = Conversions.ToString(Rs["MFGPartNumCol"]);
				this.cboInternalPartNumCol.Text = Conversions.ToString(Rs["InternalPartNumCol"]);
				this.cboDescriptionCol.Text = Conversions.ToString(Rs["DescriptionCol"]);
				this.cboUOMCol.Text = Conversions.ToString(Rs["UOMCol"]);
				this.cboQTYCol.Text = Conversions.ToString(Rs["QTYCol"]);
				this.cboListCol.Text = Conversions.ToString(Rs["ListCol"]);
				this.cboMFGDiscountCol.Text = Conversions.ToString(Rs["MFGDiscountCol"]);
				this.cboManhoursCol.Text = Conversions.ToString(Rs["ManhoursCol"]);
				this.cboCubesCol.Text = Conversions.ToString(Rs["CubesCol"]);
				this.cboVendorCol.Text = Conversions.ToString(Rs["VendorCol"]);
				this.cboMFGCodeCol.Text = Conversions.ToString(Rs["MFGCodeCol"]);
				this.cboWeightCol.Text = Conversions.ToString(Rs["WeightCol"]);
				this.cboPercenCol.Text = Conversions.ToString(Rs["PercentCol"]);
				this.cboPhaseCol.Text = Conversions.ToString(Rs["PhaseCol"]);
			}
			Rs.Close();
			cnn.Close();
			// The worksheet picker panel is hidden once the range has been loaded.
			this.pnlWoksheet.Visible = false;
		}
		
		/// <summary>
		/// Reads CSV from the clipboard into PasteDT through the subs helpers, asking whether to
		/// append to existing rows and whether the first line holds headers.
		/// </summary>
		private void btnPaste_Click(System.Object sender, System.EventArgs e)
		{
			if (this.PasteCTL == null)
			{
				this.PasteCTL = new GridTemplate(null, "", DragRecordType.None);
				this.PasteCTL.Dock = DockStyle.Fill;
				this.Panel2.Controls.Add(this.PasteCTL);
				this.PasteGrid = this.PasteCTL.grid;
			}
			
			DataObject iData = (DataObject) Clipboard.GetDataObject();
			// Button1 stays disabled until a CSV paste finishes; when no CSV is found it is left
			// disabled.
			this.Button1.Enabled = false;
			if (this.PasteDT == null)
			{
				this.PasteDT = new System.Data.DataTable();
			}
			
			if (iData.GetDataPresent(DataFormats.CommaSeparatedValue, true))
			{
				this.AttachMFGCodeCombo();
				SqlConnection cnn;
				SqlCommand csmd;
				SqlDataReader Rs;
				// The CSV data is fetched twice, and each result is wrapped in its own
				// StreamReader; both readers are passed together to every subs call.
				MemoryStream srcData = (MemoryStream) iData.GetData(DataFormats.CommaSeparatedValue, true);
				MemoryStream getData = (MemoryStream) iData.GetData(DataFormats.CommaSeparatedValue, true);
				
				Console.WriteLine("Length=" + srcData.Length.ToString());
				StreamReader srcReader = new StreamReader(srcData);
				StreamReader csvReader = new StreamReader(getData);
				
				// When rows already exist, "Yes" appends using the current columns. "No" drops
				// rows and columns, reloads from scratch and refills the mapping combos. The saved
				// definition is loaded only when the table started empty.
				if (PasteDT.Rows.Count > 0)
				{
					if (Interaction.MsgBox("Would you like to add the copied items to the existing data?", MsgBoxStyle.YesNo) == MsgBoxResult.No)
					{
						// Rows are cleared before columns, so the helpers rebuild the table's
						// shape from the new clipboard data.
						PasteDT.Rows.Clear();
						PasteDT.Columns.Clear();
						if (Interaction.MsgBox("Does the copied data contain column headers?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
						{
							subs.GetClipboardHeaderColumns(srcReader, this.PasteDT, csvReader);
						}
						else
						{
							subs.GetClipboardData(srcReader, this.PasteDT, csvReader);
						}
						this.PasteGrid.DataSource = this.PasteDT;
						// Unlike the first-load branch, each combo is emptied before being
						// refilled, so keys of columns from the previous table disappear.
						foreach (var cbo in new[] { this.cboQTYCol, this.cboListCol, this.cboManhoursCol, this.cboMFGDiscountCol, this.cboCubesCol, this.cboWeightCol, this.cboPercenCol, this.cboDescriptionCol, this.cboMFGPartNumCol, this.cboInternalPartNumCol, this.cboMFGCodeCol, this.cboUOMCol, this.cboPhaseCol })
						{
							cbo.Items.Clear();
							foreach (UltraGridColumn col in this.PasteGrid.DisplayLayout.Bands[0].Columns)
								cbo.Items.Add(col.Key, col.Header.Caption);
						}
					}
					else
					{
						// On "Yes" the helper adds rows into the current columns, and the mapping
						// combos are left as they were.
						subs.GetClipboardData(srcReader, this.PasteDT, csvReader);
					}
					this.PasteGrid.DataSource = this.PasteDT;
				}
				else
				{
					// The table is empty here, so the header answer decides how the helpers build
					// its columns.
					if (Interaction.MsgBox("Does the copied data contain column headers?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
					{
						subs.GetClipboardHeaderColumns(srcReader, this.PasteDT, csvReader);
					}
					else
					{
						subs.GetClipboardData(srcReader, this.PasteDT, csvReader);
					}
					this.PasteGrid.DataSource = this.PasteDT;
					foreach (UltraGridColumn col in this.PasteGrid.DisplayLayout.Bands[0].Columns)
					{
						this.cboQTYCol.Items.Add(col.Key, col.Header.Caption);
						this.cboListCol.Items.Add(col.Key, col.Header.Caption);
						this.cboManhoursCol.Items.Add(col.Key, col.Header.Caption);
						this.cboMFGDiscountCol.Items.Add(col.Key, col.Header.Caption);
						this.cboCubesCol.Items.Add(col.Key, col.Header.Caption);
						this.cboWeightCol.Items.Add(col.Key, col.Header.Caption);
						this.cboPercenCol.Items.Add(col.Key, col.Header.Caption);
						this.cboDescriptionCol.Items.Add(col.Key, col.Header.Caption);
						this.cboMFGPartNumCol.Items.Add(col.Key, col.Header.Caption);
						this.cboInternalPartNumCol.Items.Add(col.Key, col.Header.Caption);
						this.cboMFGCodeCol.Items.Add(col.Key, col.Header.Caption);
						this.cboUOMCol.Items.Add(col.Key, col.Header.Caption);
						this.cboPhaseCol.Items.Add(col.Key, col.Header.Caption);
					}
					
					// Same grid name rule as Choose: text before the first '|', trimmed.
					this.PasteCTL.GridName = this.AxAeEntrybox8.Text.Split('|')[0].Trim();

					cnn = new SqlConnection(Functions.ADONet);
					csmd = new SqlCommand("", cnn);
					cnn.Open();
					csmd.CommandText = "Select * from ImportDefinitionColumns where ImportDefinitionID = @ImportDefinitionID";
					// As in Choose, a null entry value is sent as DBNull, which matches no
					// definition row.
					csmd.Parameters.AddWithValue("@ImportDefinitionID", this.AxAeEntrybox8.Value ?? DBNull.Value);
					Rs = csmd.ExecuteReader();
					if (Rs.Read())
					{
						this.cboMFGPartNumCol.Text = Conversions.ToString(Rs["MFGPartNumCol"]);
						this.cboInternalPartNumCol.Text = Conversions.ToString(Rs["InternalPartNumCol"]);
						this.cboDescriptionCol.Text = Conversions.ToString(Rs["DescriptionCol"]);
						this.cboUOMCol.Text = Conversions.ToString(Rs["UOMCol"]);
						this.cboQTYCol.Text = Conversions.ToString(Rs["QTYCol"]);
						this.cboListCol.Text = Conversions.ToString(Rs["ListCol"]);
						this.cboMFGDiscountCol.Text = Conversions.ToString(Rs["MFGDiscountCol"]);
						this.cboManhoursCol.Text = Conversions.ToString(Rs["ManhoursCol"]);
						this.cboCubesCol.Text = Conversions.ToString(Rs["CubesCol"]);
						this.cboVendorCol.Text = Conversions.ToString(Rs["VendorCol"]);
						this.cboMFGCodeCol.Text = Conversions.ToString(Rs["MFGCodeCol"]);
						this.cboWeightCol.Text = Conversions.ToString(Rs["WeightCol"]);
						this.cboPercenCol.Text = Conversions.ToString(Rs["PercentCol"]);
						this.cboPhaseCol.Text = Conversions.ToString(Rs["PhaseCol"]);
					}
					Rs.Close();
					cnn.Close();
				}
				// Runs after every successful paste, because rebinding the DataSource can rebuild
				// band columns; it needs the pasted table to contain columns with these five keys.
				PasteGrid.DisplayLayout.Bands[0].Columns["MFGCodeInternal"].CellActivation = Activation.AllowEdit;
				PasteGrid.DisplayLayout.Bands[0].Columns["MFGCodeInternal"].CellClickAction = CellClickAction.EditAndSelectText;
				PasteGrid.DisplayLayout.Bands[0].Columns["MFGCodeInternal"].EditorComponent = this.cboMFGCode;
				
				PasteGrid.DisplayLayout.Bands[0].Columns["PhaseNameInternal"].CellActivation = Activation.AllowEdit;
				PasteGrid.DisplayLayout.Bands[0].Columns["PhaseNameInternal"].CellClickAction = CellClickAction.EditAndSelectText;
				PasteGrid.DisplayLayout.Bands[0].Columns["PhaseNameInternal"].EditorComponent = this.txtPhase;
				
				PasteGrid.DisplayLayout.Bands[0].Columns["ManhoursInternal"].CellActivation = Activation.AllowEdit;
				PasteGrid.DisplayLayout.Bands[0].Columns["ManhoursInternal"].CellClickAction = CellClickAction.EditAndSelectText;
				PasteGrid.DisplayLayout.Bands[0].Columns["ManhoursInternal"].EditorComponent = this.txtManhours;
				
				PasteGrid.DisplayLayout.Bands[0].Columns["CubesInternal"].CellActivation = Activation.AllowEdit;
				PasteGrid.DisplayLayout.Bands[0].Columns["CubesInternal"].CellClickAction = CellClickAction.EditAndSelectText;
				PasteGrid.DisplayLayout.Bands[0].Columns["CubesInternal"].EditorComponent = this.txtCubes;
				
				PasteGrid.DisplayLayout.Bands[0].Columns["PercentInternal"].CellActivation = Activation.AllowEdit;
				PasteGrid.DisplayLayout.Bands[0].Columns["PercentInternal"].CellClickAction = CellClickAction.EditAndSelectText;
				PasteGrid.DisplayLayout.Bands[0].Columns["PercentInternal"].EditorComponent = this.txtPerc;
				
				this.Button1.Enabled = true;
			}
			else
			{
				// Without CSV on the clipboard, the table and grid are left as they were.
				MessageBox.Show("No CSV Data found on Clipboard!");
			}
		}
		/// <summary>
		/// Binds the MFG code editor to the codes for the current CDivID and shows each code's
		/// MFGCode field; both load paths call it before attaching the combo to the grid.
		/// </summary>
		public void AttachMFGCodeCombo()
		{
			cboMFGCode.DataSource = subs.CreateDataTable("Select * from mfgcodesConfigView Where CorporateDivisionID = " + CDivID.ToString());
			cboMFGCode.DisplayMember = "MFGCode";
		}
		
		/// <summary>
		/// Resets the worksheet picker by clearing the entry text and the sheet list and hiding the
		/// panel; the loaded table and range bounds are kept.
		/// </summary>
		private void UltraButton1_Click(System.Object sender, System.EventArgs e)
		{
			this.AxAeEntryBox1.Text = "";
			this.cboWorksheet.Items.Clear();
			this.pnlWoksheet.Visible = false;
		}
		
		/// <summary>
		/// The guard skips the event raised when the selection is cleared.
		/// </summary>
		private void cboWorksheet_SelectionChanged(System.Object sender, System.EventArgs e)
		{
			if (this.cboWorksheet.SelectedIndex > -1)
			{
				xlSheet = (Worksheet) this.cboWorksheet.Value;

				cboRanges.Items.Clear();
				// Every named reference in the whole workbook is listed, not only those on the
				// chosen sheet; when the loop ends xlRange holds the last one.
				foreach (NamedReference namRef in xlSheet.Workbook.NamedReferences)
				{
					xlRange = namRef;
					cboRanges.Items.Add(xlRange, xlRange.Name);
				}
			}
		}
		
		/// <summary>
		/// Turns the chosen named range's address into 1-based column bounds and row numbers for
		/// btnChoose_Click.
		/// </summary>
		private void cboRanges_SelectionChanged(System.Object sender, System.EventArgs e)
		{
			if (this.cboRanges.SelectedIndex > -1)
			{
				xlRange = (NamedReference) this.cboRanges.Value;
				
				int i;
				
				// For "=Sheet1!$B$3:$D$10", splitting on '!' then ':' gives "$B$3" and "$D$10",
				// and splitting each on '$' gives "", "B", "3". The address must be absolute, with
				// a sheet, a colon and both '$' signs, or the array indexing fails.
				string[] prms = xlRange.Formula.Split('!');
				
				prms = prms[1].Split(':');
				
				string[] StartCol = prms[0].Split('$');
				string[] EndCol = prms[1].Split('$');
				
				FirstColumn = 0;
				// Letters are read in base 26 with A = 1, since Asc('A') is 65: "B" gives 2 and
				// "AB" gives 1 × 26 + 2 = 28.
				short loopTo = Conversions.ToShort(StartCol[1].Length - 1);
				for (i = 0; i <= loopTo; i++)
					FirstColumn = Conversions.ToShort(FirstColumn * 26 + (Strings.Asc(StartCol[1][i]) - 64));
				
				LastColumn = 0;
				short loopTo1 = Conversions.ToShort(EndCol[1].Length - 1);
				for (i = 0; i <= loopTo1; i++)
					LastColumn = Conversions.ToShort(LastColumn * 26 + (Strings.Asc(EndCol[1][i]) - 64));
				
				// Row numbers stay 1-based here; btnChoose_Click converts them to indexes.
				FirstRow = Conversions.ToInteger(StartCol[2]);
				LastRow = Conversions.ToInteger(EndCol[2]);
			}
			else
			{
				// With no range selected only xlRange is cleared; the four bounds keep their last
				// values.
				xlRange = null;
			}
		}
		
		/// <summary>
		/// The MFG code menu opens only on a right-button release while at least one grid row is
		/// selected.
		/// </summary>
		private void PasteGrid_MouseUp(System.Object sender, MouseEventArgs e)
		{
			if (this.PasteGrid.Selected.Rows.Count > 0)
			{
				if (e.Button == MouseButtons.Right)
				{
					this.UltraToolbarsManager1.ShowPopup("MFGCodeMenu", this.PasteGrid);
				}
			}
		}

        /// <summary>
        /// Pressing Enter in the menu's combo copies the chosen row's MFGCode into MFGCodeInternal
        /// of every selected grid row; nothing changes when no combo row is selected.
        /// </summary>
        private void cboContextMFGCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if(cboContextMFGCode.SelectedRow != null)
                {
                    foreach (UltraGridRow row in PasteGrid.Selected.Rows)
                        row.Cells["MFGCodeInternal"].Value = cboContextMFGCode.SelectedRow.Cells["MFGCode"].Value;
                }
            }
        }
    }
}
