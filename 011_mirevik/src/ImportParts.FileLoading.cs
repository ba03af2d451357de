/*
 * Lets a user pick a text, Access or Excel source file, lists its tables or worksheets, and loads
 * the chosen data into impGrid as a DataTable. The browse handler puts the path in AxAeEntryBox6
 * and the table or sheet choices in AxAeEntryBox3; for Excel it keeps the loaded workbook in the
 * shared xl field. The load handler reads text files through a schema.ini written beside them,
 * Access tables through Jet, and Excel sheets by walking rows with the first row as headers. After
 * binding, the mapping combos are refilled with the grid's column keys, and UpdateWebCategory
 * writes mapped category values for the selected rows to the Parts table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static mirevik.Functions;

namespace mirevik
{
	public partial class ImportParts : UserControl
	{
		/// <summary>
		/// btnLoadData_Click requires text in AxAeEntryBox3 or AxAeEntryBox2 only while that box is
		/// visible, so hiding them here also turns off those checks.
		/// </summary>
		private void init()
		{
			Label5.Visible = false;
			Label3.Visible = false;
			AxAeEntryBox3.Visible = false;
			AxAeEntryBox2.Visible = false;
		}

		private void btnBrowseForFile_Click(object sender, EventArgs e)
		{
			// Clearing first keeps table or sheet names from an earlier file out of the new list.
			AxAeEntryBox3.Items.Clear();
			// The source type chooses the branch; a null type becomes "" and matches no case, so
			// nothing happens.
			switch (AxAeEntryBox1.Text ?? "") {
			case "Text":
				OpenFileDialog1.ShowDialog();
				// Only a non-empty file name records the path and shows the delimiter choice.
				if (!string.IsNullOrEmpty(OpenFileDialog1.FileName)) {
					Label3.Visible = true;
					AxAeEntryBox2.Visible = true;
					AxAeEntryBox6.Text = OpenFileDialog1.FileName;
				}
				break;
			case "Access": {
				OpenFileDialog1.ShowDialog();
				string fileName = OpenFileDialog1.FileName ?? "";
				if (fileName != "") {
					System.Data.OleDb.OleDbConnection oleDbConnection = null;
					AxAeEntryBox6.Text = OpenFileDialog1.FileName;
					switch (AxAeEntryBox1.Text ?? "") {
					case "Access":
						// Jet opens the database file directly from the chosen path.
						oleDbConnection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + AxAeEntryBox6.Text);
						break;
					case "Excel":
						object headerSetting;
						if (!CheckBox1.Checked) {
							headerSetting = "No";
						} else {
							headerSetting = "Yes";
						}
						oleDbConnection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + AxAeEntryBox6.Text + ";Extended Properties='Excel 8.0;HDR=" + Conversions.ToString(headerSetting) + ";'");
						break;
					}

					oleDbConnection.Open();
					// The four restrictions are catalog, schema, table name and table type; giving
					// only "TABLE" lists user tables and leaves out views and system tables.
					System.Data.DataTable oleDbSchemaTable = oleDbConnection.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[4] {
						null,
						null,
						null,
						"TABLE"
					});
					foreach (System.Data.DataRow row in oleDbSchemaTable.Rows) {
						// Each TABLE_NAME becomes a choice, and btnLoadData_Click later selects
						// from it by that name.
						AxAeEntryBox3.Items.Add(row["TABLE_NAME"]);
					}

					oleDbConnection.Close();
				}
				break;
			}
			case "Excel":
				OpenFileDialog1.ShowDialog();
				object fileName2;
				fileName2 = OpenFileDialog1.FileName ?? "";
				if ((string)fileName2 != "") {
					AxAeEntryBox6.Text = OpenFileDialog1.FileName;
					try {
						// A workbook that fails to load clears xl, so no sheets are listed
						// for it.
						xl = Workbook.Load(AxAeEntryBox6.Text);
					} catch (Exception ex) {
						xl = null;
						Interaction.MsgBox("The selected Excel file could not be opened.\r\n\r\n" + ex.Message);
					}

					if (xl is not null) {
						// The format follows the extension; EndsWith is case-sensitive, so a name
						// ending ".XLS" keeps the format the file was loaded with.
						if (AxAeEntryBox6.Text.EndsWith(".xls")) {
							xl.SetCurrentFormat(WorkbookFormat.Excel97To2003);
						} else if (AxAeEntryBox6.Text.EndsWith(".xlsx")) {
							xl.SetCurrentFormat(WorkbookFormat.Excel2007);
						}

						foreach (Worksheet sheet in xl.Worksheets) {
							xlSheet = sheet;
							// Each item holds the Worksheet itself as its value and the sheet name
							// as its text, which btnLoadData_Click casts back.
							AxAeEntryBox3.Items.Add(xlSheet, xlSheet.Name);
						}
					}
				}

				break;
			}
		}

		private void btnLoadData_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(cboCorporateDivision.Text)) {
				Interaction.MsgBox("Please choose a corporate division in order to begin.");
			} else if (string.IsNullOrEmpty(AxAeEntryBox1.Text) | string.IsNullOrEmpty(AxAeEntryBox6.Text) | AxAeEntryBox3.Visible & string.IsNullOrEmpty(AxAeEntryBox3.Text) | AxAeEntryBox2.Visible & string.IsNullOrEmpty(AxAeEntryBox2.Text)) {
				Interaction.MsgBox("Fields in red are required for loading parts");
			} else {
				cboInternalPartNum.Items.Clear();
				cboDescription.Items.Clear();
				cboUnit.Items.Clear();
				cboWeight.Items.Clear();
				cboListEach.Items.Clear();
				cboMFGDisc.Items.Clear();
				cboWebPartNum.Items.Clear();
				cboBinLoc.Items.Clear();
				cboMin.Items.Clear();
				cboMax.Items.Clear();
				System.Data.DataTable dt = new System.Data.DataTable();
				string schemaText = null;
				// Scans backward for the last backslash. For "C:\data\parts.csv" (length 17) it
				// stops at position 8, and directory becomes "C:\data"; with no backslash,
				// directory stays null.
				int scanPosition = Strings.Len(OpenFileDialog1.FileName);
				string directory = null;
				System.Data.OleDb.OleDbConnection selectConnection = null;
				System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter = null;
				while (scanPosition >= 1) {
					if (Strings.Mid(OpenFileDialog1.FileName, scanPosition, 1) == @"\") {
						scanPosition--;
						directory = Strings.Left(OpenFileDialog1.FileName, scanPosition);
						break;
					}
					scanPosition += -1;
				}

				switch (AxAeEntryBox1.Text) {
				case "Text": {
					string colNameHeader = Conversions.ToString(CheckBox1.Checked);
					if (AxAeEntryBox2.Text == "Tab") {
						// The section name is the bare file name: Right(FileName, 17 - 7) gives
						// "\parts.csv" and Replace drops the backslash. ColNameHeader gets "True"
						// or "False" from the checkbox, and Jet guesses column types from the
						// first 25 rows.
						schemaText = "[" + Strings.Replace(Strings.Right(OpenFileDialog1.FileName, Strings.Len(OpenFileDialog1.FileName) - Strings.Len(directory)), @"\", "") + "]\r\nColNameHeader = " + colNameHeader + "\r\nFormat = TabDelimited\r\nMaxScanRows = 25\r\nCharacterSet = OEM\r\n";
					} else {
						schemaText = "[" + Strings.Replace(Strings.Right(OpenFileDialog1.FileName, Strings.Len(OpenFileDialog1.FileName) - Strings.Len(directory)), @"\", "") + "]\r\nColNameHeader = " + colNameHeader + "\r\nFormat = Delimited(" + AxAeEntryBox2.Text + ")\r\nMaxScanRows = 25\r\nCharacterSet = OEM\r\n";
					}

					// Any schema.ini already in the folder is deleted and rewritten, so it ends up
					// with only this file's section.
					if ((FileSystem.Dir(directory + @"\schema.ini", FileAttribute.Normal) ?? "") != "") {
						Microsoft.VisualBasic.FileSystem.Kill(directory + @"\schema.ini");
					}

					// File number 1 is opened, written and closed before the connection is made,
					// so Jet reads the finished schema.ini.
					FileSystem.FileOpen(1, directory + @"\schema.ini", OpenMode.Output, OpenAccess.Write, OpenShare.Default, -1);
					Microsoft.VisualBasic.FileSystem.Print(1, schemaText);
					Microsoft.VisualBasic.FileSystem.FileClose(1);
					// Data Source is the folder; the text driver treats each file in it as a
					// table, so the SELECT names the file: Right with length 17 - 7 - 1 gives
					// "parts.csv".
					selectConnection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + directory + ";Extended Properties='text;HDR=NO;FMT=Delimited'");
					oleDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter("SElect * from [" + Strings.Right(OpenFileDialog1.FileName, Strings.Len(OpenFileDialog1.FileName) - Strings.Len(directory) - 1) + "]", selectConnection);
					break;
				}
				case "Access": {
					object fileName;
					fileName = AxAeEntryBox3.Text ?? "";
					// With no table chosen, no adapter is created.
					if ((string)fileName != "") {
						selectConnection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + AxAeEntryBox6.Text);
						oleDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter("SElect * from [" + AxAeEntryBox3.Text + "]", selectConnection);
					}

					break;
				}
				case "Excel": {
					// Excel data is built into dt row by row here, with no adapter.
					if (AxAeEntryBox3.SelectedIndex > -1) {
						xlSheet = (Worksheet)AxAeEntryBox3.Value;
						var ignoreColumnIndexes = new List<int>();
						WorksheetRow colHeaderRow = null;
						// The second sheet row decides each column's type: numeric text there
						// makes a decimal column, anything else a string column.
						WorksheetRow dtTypeRow = xlSheet.Rows[1];
						foreach (var row in xlSheet.Rows) {
							// Row 0 is the header row; a blank header cell puts its column on the
							// ignore list, so that column's data is skipped in every later row.
							if (row.Index == 0) {
								colHeaderRow = row;
								foreach (WorksheetCell cell in row.Cells) {
									var col = cell;
									if ((col.Value == DBNull.Value) || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(col.Value, "", false))) {
										ignoreColumnIndexes.Add(col.ColumnIndex);
									} else if (dt.Columns.Contains(Conversions.ToString(row.Cells[col.ColumnIndex].Value))) {
										// A repeated header reuses the column already added for it.
									} else if (Information.IsNumeric(dtTypeRow.Cells[col.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth))) {
										dt.Columns.Add(Conversions.ToString(row.Cells[col.ColumnIndex].Value), typeof(decimal));
									} else {
										dt.Columns.Add(Conversions.ToString(row.Cells[col.ColumnIndex].Value), typeof(string));
									}
								}
							} else {
								// Every later row becomes a DataRow whose fields are addressed by
								// the header cell's text.
								DataRow dr = dt.NewRow();
								foreach (WorksheetCell cell in row.Cells) {
									var col = cell;
									if (!ignoreColumnIndexes.Contains(col.ColumnIndex)) {
										if (((object)row.Cells[col.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth) != DBNull.Value)) {
											if (Information.IsNumeric(row.Cells[col.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth))) {
												// If the text cannot go into the column, the field
												// becomes DBNull; for example "N/A" in a column
												// typed decimal from the second row fails and is
												// stored as DBNull.
												try {
													dr[colHeaderRow.Cells[col.ColumnIndex].GetText()] = Conversions.ToDecimal(row.Cells[col.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth));
												} catch {
													dr[colHeaderRow.Cells[col.ColumnIndex].GetText()] = DBNull.Value;
												}
											} else {
												try {
													dr[colHeaderRow.Cells[col.ColumnIndex].GetText()] = row.Cells[col.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth);
												} catch {
													if (colHeaderRow.Cells[col.ColumnIndex].Value is not null) {
														dr[colHeaderRow.Cells[col.ColumnIndex].GetText()] = DBNull.Value;
													}
												}
											}
										} else {
											try {
												dr[colHeaderRow.Cells[col.ColumnIndex].GetText()] = DBNull.Value;
											} catch {
											}
										}
									}
								}

								// The row is added even when all of its cells were skipped.
								dt.Rows.Add(dr);
							}
						}
					}

					break;
				}
				}

				// Only the OLE DB paths fill dt here; the adapter runs its SELECT against the
				// connection built above.
				if (AxAeEntryBox1.Text != "Excel") {
					oleDbDataAdapter.Fill(dt);
					selectConnection.Close();
				}

				// dt is bound before LoadAllColumns, which reads band 0 columns from the grid.
				impGrid.DataSource = dt;
				LoadAllColumns();
			}
		}

		/// <summary>
		/// Refills one combo with the grid's column keys; every item has data value 1, so items
		/// differ only by their text.
		/// </summary>
		public void LoadGridColumns(UltraComboEditor box)
		{
			box.Items.Clear();
			foreach (UltraGridColumn impGridColumn in impGrid.DisplayLayout.Bands[0].Columns) {
				box.Items.Add(1, impGridColumn.Key);
			}
		}

		public void LoadAllColumns()
		{

			{
				// These combos map import columns to part fields, and every one of them gets the
				// same list of column keys.
				var mappingCombos = new List<UltraComboEditor>() { cboInternalPartNum, cboDescription, cboUnit, cboWeight, cboCostEach, cboListEach, cboGSA, cboMFGDisc, cboPriceEach, cboMargin, cboMarkup, cboCustDisc, cboWebPartNum, cboMFGPartNum, TextComboBox3, TextComboBox4, TextComboBox5, TextComboBox6, TextComboBox7, cboSerialNumber, cboBinLoc, cboMin, cboMax };
				mappingCombos.ForEach(delegate (UltraComboEditor cbo)
				{
					cbo.Items.Clear();
				});
				foreach (UltraGridColumn gridColumn in impGrid.DisplayLayout.Bands[0].Columns) {
					// The local copy is what each delegate captures for the column key.
					UltraGridColumn column = gridColumn;
					// Cells stay editable, and a click selects a single cell instead of a row.
					column.CellActivation = Activation.AllowEdit;
					column.CellClickAction = CellClickAction.CellSelect;
					mappingCombos.ForEach(delegate (UltraComboEditor cbo)
					{
						cbo.Items.Add(1, column.Key);
					});
				}
			}
		}

		public void UpdateWebCategory()
		{
			// Both combos must have a selection, because their texts are used as column keys to
			// read each row's cells.
			if (cboWebPartNum.SelectedIndex == -1 | cboWebCategory.SelectedIndex == -1) {
				Interaction.MsgBox("Web Part number and Web Category must be mapped fields from your import file.\r\n\r\nPlease map these fields by choosing the field from the drop down list and try again.");
			} else {
				var importGridUpdateConn = new SqlConnection(ADONet);
				var importGridUpdateCommand = new SqlCommand("", importGridUpdateConn);
				importGridUpdateConn.Open();
				// DoEvents lets pending UI messages run before the loop.
				Application.DoEvents();
				foreach (UltraGridRow row in impGrid.Selected.Rows) {
					importGridUpdateCommand.CommandText = "Update Parts Set CatalogCategory = @CatalogCategory where WebPartNumber = @WebPartNumber";
					importGridUpdateCommand.Parameters.Clear();
					// ConcatenateObject with "" turns a null cell into "", so each parameter
					// always gets a string.
					importGridUpdateCommand.Parameters.AddWithValue("@CatalogCategory", Conversions.ToString(Operators.ConcatenateObject(row.Cells[cboWebCategory.Text].Value, "")));
					importGridUpdateCommand.Parameters.AddWithValue("@WebPartNumber", Conversions.ToString(Operators.ConcatenateObject(row.Cells[cboWebPartNum.Text].Value, "")));
					importGridUpdateCommand.ExecuteNonQuery();
				}

				// The updated rows are removed from the grid without a confirmation prompt before
				// the connection closes.
				impGrid.DeleteSelectedRows(false);
				importGridUpdateConn.Close();
			}
		}
	}
}
