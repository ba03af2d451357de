/*
 * Hosts a contact import screen: a grid, drop-downs for the values to stamp on imported records,
 * and controls to choose an Access, Excel, delimited text or "e-manage" query source. The
 * constructor builds the grid host and fills the lookups, saved import maps, recent cities and the
 * map starting location. The data source combo sets the file filter and enables controls. The file
 * picker button then lists tables or worksheets, and btnLoadData_Click reads the chosen source
 * into a DataTable named "ImportToMirevik" that is bound to importGrid. The Excel path reads the
 * workbook already loaded into xl by the file picker, so that step must come first.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class ctlImportContacts : UserControl
{
	/// <summary>
	/// The setter detaches importGrid_MouseDown from the old grid before hooking the new one, so
	/// only the current grid fires it. Both accessors are Synchronized, so they lock on this
	/// control instance.
	/// </summary>
	internal virtual UltraGrid importGrid
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _importGrid;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_importGrid != null)
			{
				((Control)(object)_importGrid).MouseDown -= new MouseEventHandler(importGrid_MouseDown);
			}
			_importGrid = value;
			if (_importGrid != null)
			{
				((Control)(object)_importGrid).MouseDown += new MouseEventHandler(importGrid_MouseDown);
			}
		}
	}

	/// <summary>
	/// Set once in the constructor to the control that shows and picks the map starting location.
	/// </summary>
	internal virtual DropCompanyLabel sLocation
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _sLocation;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_sLocation = value;
		}
	}

	/// <summary>
	/// This value and the next two start empty and are filled from the matching corporate division
	/// when cboCorporateDivision changes.
	/// </summary>
	private string localZalvovexUserID = "";

	private string localZalvovexPassword = "";

	private string ZalvovexDealerNumber = "";

	/// <summary>
	/// InitializeComponent must run first, since every later step uses designer-created panels and
	/// combos. The grid template is created with no data set and docked into UltraPanel3. Its inner
	/// grid is assigned through the importGrid property, which also wires the mouse handler.
	/// </summary>
	public ctlImportContacts()
	{
		((ctlImportContacts)this).InitializeComponent();
		importCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
		((Control)importCTL).Dock = DockStyle.Fill;
		((Control)((ctlImportContacts)this).UltraPanel3.ClientArea).Controls.Add((Control)(object)importCTL);
		importGrid = importCTL.grid;
		subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
		subs.LoadGroups(cboGroups);
		txExempt = new Hashtable();
		LoadRecentCities();
		cboYahooState.ValueList = ddlists.LoadDistinctStates();
		subs.UserControlBackgroundChanger((UserControl)((ctlImportContacts)this));
		subs.ReccursiveColorChangeRemade((Control)((ctlImportContacts)this));
		LoadImportMaps();
		// The Zalvovex button shows and works only for a user who has a Zalvovex password and
		// whose UserID is 1.
		if (em7User.CurrentUser.hasZalvovexPassword && em7User.CurrentUser.UserID == 1)
		{
			((Control)btnZalvovex).Visible = true;
			((Control)btnZalvovex).Enabled = true;
		}
		else
		{
			((Control)btnZalvovex).Visible = false;
			((Control)btnZalvovex).Enabled = false;
		}
		sLocation = new DropCompanyLabel("Google Starting Location", true);
		((Control)sLocation.UltraGroupBox1).Text = "Google Starting Location";
		sLocation.Dock = DockStyle.Fill;
		pnlMapLocation.Controls.Add((Control)(object)sLocation);
		// A starting location ID of zero or less leaves the location control empty.
		if (em7User.CurrentUser.MapStartingLocation > 0)
		{
			sLocation.CompanyAddress(em7User.CurrentUser.MapStartingLocation);
		}
		ddlists.LoadGoogleBusinesTypes(cboType);
		ddlists.LoadGoogleBusinesTypes(cboTextSearchTypes);
	}

	/// <summary>
	/// Clears the list first, so calling this again does not duplicate entries. Each saved map
	/// becomes one item, with column 0 as the value and column 1 as the display text.
	/// </summary>
	public void LoadImportMaps()
	{
		cboImportMaps.Items.Clear();
		System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
		System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand("", sqlConnection);
		sqlConnection.Open();
		sqlCommand.CommandText = "Select * from ImportContactSavedMaps";
		System.Data.SqlClient.SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
		while (sqlDataReader.Read())
		{
			cboImportMaps.Items.Add(sqlDataReader[0], Conversions.ToString(sqlDataReader[1]));
		}
		sqlDataReader.Close();
		sqlConnection.Close();
	}

	public void LoadRecentCities()
	{
		SavedCities = "";
		cboCity.Items.Clear();
		short firstIndex = default(short);
		// Recent cities are kept in one setting joined by '!', and only the last 23 entries are
		// used. With 30 entries, firstIndex = 30 - 23 = 7, so indexes 7 to 29 are loaded. Empty
		// pieces, such as the one after a trailing '!' or from an empty setting, are skipped.
		// SavedCities is rebuilt with a trailing '!' after each kept city.
		string[] recentCities = Interaction.GetSetting("mirevik", "Startup", "RecentCities", "").Split(new char[1] { '!' });
		firstIndex = ((recentCities.Length <= 23) ? ((short)0) : ((short)(recentCities.Length - 23)));
		short num3 = default(short);
		short lastIndex = (short)(recentCities.Length - 1);
		num3 = firstIndex;
		while (num3 <= lastIndex)
		{
			if (!string.IsNullOrEmpty(recentCities[num3]))
			{
				cboYahooCity.Items.Add(recentCities[num3]);
				SavedCities = SavedCities + recentCities[num3] + "!";
			}
			checked
			{
				num3++;
			}
		}
	}

	/// <summary>
	/// With a division selected, this reloads the division's drop-downs and copies the Zalvovex
	/// credentials and dealer number from the matching entry in the user's division list. If
	/// several entries match, the last one wins. The return keeps the reload button visible; with
	/// no selection it is hidden.
	/// </summary>
	private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
	{
		if (cboCorporateDivision.SelectedIndex > -1)
		{
			((Control)(object)btnReloadDropDowns).Visible = true;
			LoadImportDropDowns();
			{
				foreach (CorporateDivision allCorporateDivision in em7User.CurrentUser.AllCorporateDivisions)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(allCorporateDivision.CorporateDivisionID, cboCorporateDivision.Value, TextCompare: false)))
					{
						localZalvovexPassword = allCorporateDivision.LynxPassword;
						localZalvovexUserID = allCorporateDivision.LynxUsername;
						ZalvovexDealerNumber = allCorporateDivision.ZalvovexDealerNumber;
					}
				}
				return;
			}
		}
		((Control)(object)btnReloadDropDowns).Visible = false;
	}

	/// <summary>
	/// Each combo is copied into a local, passed by ref and assigned back, because a field-backed
	/// control property cannot be passed by ref directly. Every list is loaded for the division ID
	/// in cboCorporateDivision, using the list name in the string.
	/// </summary>
	public void LoadImportDropDowns()
	{
		UltraComboEditor let = cboCompanyStatus;
		subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref let, "Company Statuses");
		cboCompanyStatus = let;
		UltraComboEditor let2 = cboCompanyType;
		subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref let2, "Company Types");
		cboCompanyType = let2;
		UltraComboEditor let3 = cboContactType;
		subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref let3, "Contact Types");
		cboContactType = let3;
		UltraComboEditor let4 = cboContactStatus;
		subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref let4, "Contact Statuses");
		cboContactStatus = let4;
		UltraComboEditor let5 = cboMarketType;
		subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref let5, "Market Types");
		cboMarketType = let5;
		UltraComboEditor let6 = cboReferredBy;
		subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref let6, "Referred By");
		cboReferredBy = let6;
		UltraComboEditor let7 = cboSalesperson;
		subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref let7, "Salespeople");
		cboSalesperson = let7;
		UltraComboEditor let8 = cboSalesTerritory;
		subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref let8, "Sales Territories");
		cboSalesTerritory = let8;
	}

	/// <summary>
	/// The table list is cleared on every click. A cancelled dialog leaves FileName empty, and then
	/// nothing is enabled, opened or listed.
	/// </summary>
	private void txtDataLocation_EditorButtonClick(object sender, EditorButtonEventArgs e)
	{
		cboTableName.Items.Clear();
		switch (((Control)cboDatasource).Text ?? "")
		{
		case "Text":
			OpenFileDialog1.ShowDialog();
			// CompareString greater than zero means the file name is non-empty.
			if (Operators.CompareString(OpenFileDialog1.FileName, "", TextCompare: false) > 0)
			{
				((Control)txtDataLocation).Text = OpenFileDialog1.FileName;
				((Control)lblDelimeter).Enabled = true;
				((Control)txtDelimeter).Enabled = true;
				((Control)btnLoadData).Enabled = true;
				((Control)chkHeader).Visible = true;
			}
			break;
		case "Access":
		{
			OpenFileDialog1.ShowDialog();
			if ((OpenFileDialog1.FileName ?? "") != "")
			{
				((Control)txtDataLocation).Text = OpenFileDialog1.FileName;
				// For Access, OpenDataSource connects and fills cboTableName with the database's
				// tables.
				OpenDataSource();
			}
			break;
		}
		case "Excel":
		{
			OpenFileDialog1.ShowDialog();
			if ((OpenFileDialog1.FileName ?? "") != "")
			{
				((Control)txtDataLocation).Text = OpenFileDialog1.FileName;
				try
				{
					// If the load fails, a message is shown and xl stays null, so no worksheets
					// are listed.
					xl = Workbook.Load(((Control)txtDataLocation).Text, (WorkbookLoadOptions)null);
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					xl = null;
					Interaction.MsgBox("The selected Excel file could not be opened.\r\n\r\n" + ex.Message);
					ProjectData.ClearProjectError();
				}
				if (xl != null)
				{
					// The format follows the file extension. Any other extension leaves the format
					// as loaded.
					if (((Control)txtDataLocation).Text.EndsWith(".xls"))
					{
						xl.SetCurrentFormat(WorkbookFormat.Excel97To2003);
					}
					else if (((Control)txtDataLocation).Text.EndsWith(".xlsx"))
					{
						xl.SetCurrentFormat(WorkbookFormat.Excel2007);
					}
					// Each item stores the Worksheet object as its value, and btnLoadData_Click
					// later reads the sheet back from cboTableName.Value. xlSheet ends up holding
					// the last sheet listed.
					foreach (Worksheet worksheet in xl.Worksheets)
					{
						xlSheet = worksheet;
						cboTableName.Items.Add(xlSheet, ((Sheet)xlSheet).Name);
					}
				}
			}
			break;
		}
		}
	}

	/// <summary>
	/// Runs only when a path is entered. It shows the load controls, opens a Jet OLE DB connection
	/// and lists the source's tables in cboTableName.
	/// </summary>
	public void OpenDataSource()
	{
		if (((TextEditorControlBase)txtDataLocation).TextLength > 0)
		{
			((Control)btnLoadData).Visible = true;
			((Control)chkHeader).Visible = true;
			OleDbConnection oleDbConnection = null;
			bool openFailed = false;
			switch (((Control)cboDatasource).Text ?? "")
			{
			case "Access":
				oleDbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ((Control)txtDataLocation).Text);
				break;
			case "Excel":
			{
				// HDR=Yes or HDR=No follows chkHeader. The string is also kept in
				// RemoteConnectionString.
				RemoteConnectionString = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ((Control)txtDataLocation).Text + ";Extended Properties='Excel 8.0;HDR=", Interaction.IIf(((UltraToggleEditorBase)chkHeader).Checked, "Yes", "No")), ";'"));
				oleDbConnection = new OleDbConnection(RemoteConnectionString);
				break;
			}
			}
			// For any source other than Access or Excel, the connection is still null. Open then
			// throws inside the try, which sets openFailed, so nothing is listed and btnLoadData
			// is not enabled here.
			try
			{
				oleDbConnection.Open();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				openFailed = true;
				ProjectData.ClearProjectError();
			}
			if (!openFailed)
			{
				// The fourth restriction is TABLE_TYPE = "TABLE", so only plain tables are listed
				// and views and system tables are left out.
				DataTable oleDbSchemaTable = oleDbConnection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[4] { null, null, null, "TABLE" });
				foreach (DataRow row in oleDbSchemaTable.Rows)
				{
					cboTableName.Items.Add(row["TABLE_NAME"]);
				}
				((Control)btnLoadData).Enabled = true;
				oleDbConnection.Close();
			}
		}
	}

	/// <summary>
	/// Sets which controls apply to the chosen source and the file filter used by the picker.
	/// "e-manage" needs no file: it enables the query box and the load button directly.
	/// </summary>
	private void cboDatasource_SelectionChanged(object sender, EventArgs e)
	{
		switch (((Control)cboDatasource).Text ?? "")
		{
		case "Access":
			((Control)cboTableName).Enabled = true;
			((Control)lblTableName).Enabled = true;
			((Control)lblDelimeter).Enabled = false;
			((Control)txtDelimeter).Enabled = false;
			OpenFileDialog1.Filter = "Microsoft Access (*.mdb)|*.mdb";
			break;
		case "Excel":
			((Control)cboTableName).Enabled = true;
			((Control)lblTableName).Enabled = true;
			((Control)lblDelimeter).Enabled = false;
			((Control)txtDelimeter).Enabled = false;
			OpenFileDialog1.Filter = "Excel 2007-2010 File (*.xlsx)|*.xlsx|Excel 97-2003 File (*.xls)|*.xls";
			break;
		case "Text":
			((Control)cboTableName).Enabled = false;
			((Control)lblDelimeter).Enabled = true;
			((Control)lblTableName).Enabled = false;
			((Control)txtDelimeter).Enabled = true;
			OpenFileDialog1.Filter = "Text Delimited (*.txt)|*.txt";
			break;
		case "e-manage":
			((Control)txtQuery).Enabled = true;
			((Control)btnLoadData).Enabled = true;
			break;
		}
	}

	/// <summary>
	/// Checking the box clears and disables the single-salesperson choice. Unchecking only
	/// re-enables it and leaves it cleared.
	/// </summary>
	private void chkAllSalepeople_CheckedChanged(object sender, EventArgs e)
	{
		if (((UltraToggleEditorBase)chkAllSalepeople).Checked)
		{
			((Control)cboSalesperson).Enabled = false;
			((UltraComboEditor)cboSalesperson).SelectedIndex = -1;
		}
		else
		{
			((Control)cboSalesperson).Enabled = true;
		}
	}

	/// <summary>
	/// Campaigns are reloaded every time the lead box is checked, so the list stays current.
	/// </summary>
	private void chkLead_CheckedChanged(object sender, EventArgs e)
	{
		if (((UltraToggleEditorBase)chkLead).Checked)
		{
			((Control)cboCampaigns).Enabled = true;
			((Control)lblCampaign).Enabled = true;
			((Control)cboInterestedIn).Enabled = true;
			((Control)lblInterestedIn).Enabled = true;
			ctlNewLead.LoadActiveCampaigns(cboCampaigns);
		}
		else
		{
			((Control)cboCampaigns).Enabled = false;
			((Control)lblCampaign).Enabled = false;
			((Control)cboInterestedIn).Enabled = false;
			((Control)lblInterestedIn).Enabled = false;
		}
	}

	/// <summary>
	/// The "New" button opens the campaign manager as a tool window. Any other button reloads the
	/// active campaigns, picking up ones added since.
	/// </summary>
	private void cboCampaigns_EditorButtonClick(object sender, EditorButtonEventArgs e)
	{
		if (e.Button.Key == "New")
		{
			CampaignManager baseForm = new CampaignManager();
			subs.AddV7ToolWindow(baseForm, "Marketing Campaign Manager", null);
		}
		else
		{
			ctlNewLead.LoadActiveCampaigns(cboCampaigns);
		}
	}

	/// <summary>
	/// The group manager is opened with its add-to-group controls hidden. Any other button reloads
	/// the groups list.
	/// </summary>
	private void cboGroups_EditorButtonClick(object sender, EditorButtonEventArgs e)
	{
		if (e.Button.Key == "New")
		{
			GroupManager baseForm = new GroupManager();
			subs.AddV7ToolWindow(baseForm, "Create / Edit and Share Groups", null);
			((Control)baseForm.btnAddToGroup).Visible = false;
			((Control)baseForm.chkSelectedOnly).Visible = false;
		}
		else
		{
			subs.LoadGroups(cboGroups);
		}
	}

	/// <summary>
	/// A delimiter is required only while txtDelimeter is enabled, which is the Text source.
	/// </summary>
	private void btnLoadData_Click(object sender, EventArgs e)
	{
		if (((TextEditorControlBase)txtDelimeter).TextLength == 0 && ((Control)txtDelimeter).Enabled)
		{
			Interaction.MsgBox("Please supply a delimiter.", MsgBoxStyle.Information, "Delimeter Required");
			((TextEditorControlBase)txtDelimeter).Focus();
		}
		else
		{
			string sqlQuery = null;
			string connection = null;
			string text = null;
			string Key = null;
			string folderPath = null;
			short num = default(short);
			OleDbConnection oleDbConnection = null;
			OleDbDataAdapter oleDbDataAdapter = null;
			// Every path starts from this table. CapitalCase is a short column defaulting to 1,
			// and the grid later shows it as an editable checkbox.
			DataTable dataTable = new DataTable("ImportToMirevik");
			dataTable.Columns.Add("CapitalCase", typeof(short));
			dataTable.Columns["CapitalCase"].DefaultValue = 1;
			// Scan backwards for the last backslash and keep the folder part without it. For
			// "C:\data\list.txt" (length 16) the backslash is at position 8, so folderPath becomes
			// "C:\data". If no file was picked, folderPath stays null.
			num = (short)((OpenFileDialog1.FileName ?? "").Length);
			while (num >= 1)
			{
				if ((Strings.Mid(OpenFileDialog1.FileName, num, 1) ?? "") == "\\")
				{
					num = (short)(num - 1);
					folderPath = Strings.Left(OpenFileDialog1.FileName, num);
					break;
				}
				num = (short)(num - 1);
			}
			switch (((Control)cboDatasource).Text ?? "")
			{
			// With no table chosen, the adapter stays null. Fill is then skipped and a table
			// holding only CapitalCase is bound.
			case "Access":
				Key = ((Control)cboTableName).Text ?? "";
				if ((Key ?? "") != "")
				{
					connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ((Control)txtDataLocation).Text;
					oleDbConnection = new OleDbConnection(connection);
					oleDbDataAdapter = new OleDbDataAdapter("SElect * from [" + ((Control)cboTableName).Text + "]", oleDbConnection);
				}
				break;
			// Excel data is read straight from the worksheet chosen in cboTableName, with no OLE
			// DB connection. Row 0 gives the column names. Row 1 (worksheetRow2) is a sample row
			// whose text sets each column's type.
			case "Excel":
				if (cboTableName.SelectedIndex > -1)
				{
					xlSheet = (Worksheet)cboTableName.Value;
					ArrayList arrayList = new ArrayList();
					WorksheetRow worksheetRow = null;
					WorksheetRow worksheetRow2 = xlSheet.Rows[1];
					foreach (WorksheetRow row in xlSheet.Rows)
					{
						checked
						{
							if (((RowColumnBase)row).Index == 0L)
							{
								worksheetRow = row;
								// A blank header cell adds its column index to arrayList, and that
								// column's data is skipped in later rows. Otherwise the type comes
								// from the sample cell: a date gives DateTime, a number gives
								// decimal and anything else gives string.
								foreach (WorksheetCell cell in row.Cells)
								{
									WorksheetCell worksheetCell = cell;
									if (worksheetCell.Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(RuntimeHelpers.GetObjectValue(worksheetCell.Value), "", TextCompare: false)))
									{
										arrayList.Add(worksheetCell.ColumnIndex);
									}
									else if (dataTable.Columns.Contains(Conversions.ToString(row.Cells[(int)worksheetCell.ColumnIndex].Value)))
									{
										// A repeated header reuses the column already added for it.
									}
									else if (Information.IsDate(worksheetRow2.Cells[(int)worksheetCell.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth)))
									{
										dataTable.Columns.Add(Conversions.ToString(row.Cells[(int)worksheetCell.ColumnIndex].Value), typeof(DateTime));
									}
									else if (Information.IsNumeric(worksheetRow2.Cells[(int)worksheetCell.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth)))
									{
										// A numeric sample under a header containing PHONE, FAX,
										// ZIP, POSTAL or CODE stays text. Under "Zip Code", a
										// sample of "02134" makes a string column, so the leading
										// zero survives.
										if (row.Cells[(int)worksheetCell.ColumnIndex].Value.ToString().ToUpper().Contains("PHONE") | row.Cells[(int)worksheetCell.ColumnIndex].Value.ToString().ToUpper()
											.Contains("FAX") | row.Cells[(int)worksheetCell.ColumnIndex].Value.ToString().ToUpper()
											.Contains("ZIP") | row.Cells[(int)worksheetCell.ColumnIndex].Value.ToString().ToUpper()
											.Contains("POSTAL") | row.Cells[(int)worksheetCell.ColumnIndex].Value.ToString().ToUpper()
											.Contains("CODE"))
										{
											dataTable.Columns.Add(Conversions.ToString(row.Cells[(int)worksheetCell.ColumnIndex].Value), typeof(string));
										}
										else
										{
											dataTable.Columns.Add(Conversions.ToString(row.Cells[(int)worksheetCell.ColumnIndex].Value), typeof(decimal));
										}
									}
									else
									{
										dataTable.Columns.Add(Conversions.ToString(row.Cells[(int)worksheetCell.ColumnIndex].Value), typeof(string));
									}
								}
							}
							else
							{
								// Each data cell is tested on its own text, not the sample row's,
								// with the same date, number and header-name rules. Each write
								// first casts the header cell's value to an int column index. If
								// that throws, the catch writes the same value by the header text
								// as the column name.
								DataRow dataRow = dataTable.NewRow();
								foreach (WorksheetCell cell2 in row.Cells)
								{
									WorksheetCell worksheetCell = cell2;
									if (!arrayList.Contains(worksheetCell.ColumnIndex))
									{
										if (!((object)row.Cells[(int)worksheetCell.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth) == DBNull.Value))
										{
											if (Information.IsDate(row.Cells[(int)worksheetCell.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth)))
											{
												try
												{
													dataRow[(int)RuntimeHelpers.GetObjectValue(worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value)] = Conversions.ToDate(row.Cells[(int)worksheetCell.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth));
												}
												catch (Exception ex3)
												{
													ProjectData.SetProjectError(ex3);
													dataRow[Conversions.ToString(worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value)] = row.Cells[(int)worksheetCell.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth);
													ProjectData.ClearProjectError();
												}
											}
											else if (Information.IsNumeric(row.Cells[(int)worksheetCell.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth)))
											{
												if (worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value.ToString().ToUpper().Contains("PHONE") | worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value.ToString().ToUpper()
													.Contains("FAX") | worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value.ToString().ToUpper()
													.Contains("ZIP") | worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value.ToString().ToUpper()
													.Contains("POSTAL") | worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value.ToString().ToUpper()
													.Contains("CODE"))
												{
													try
													{
														dataRow[(int)RuntimeHelpers.GetObjectValue(worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value)] = row.Cells[(int)worksheetCell.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth);
													}
													catch (Exception ex5)
													{
														ProjectData.SetProjectError(ex5);
														dataRow[Conversions.ToString(worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value)] = row.Cells[(int)worksheetCell.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth);
														ProjectData.ClearProjectError();
													}
												}
												else
												{
													try
													{
														dataRow[(int)RuntimeHelpers.GetObjectValue(worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value)] = Conversions.ToDecimal(row.Cells[(int)worksheetCell.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth));
													}
													catch (Exception ex7)
													{
														ProjectData.SetProjectError(ex7);
														dataRow[Conversions.ToString(worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value)] = row.Cells[(int)worksheetCell.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth);
														ProjectData.ClearProjectError();
													}
												}
											}
											else
											{
												try
												{
													dataRow[Conversions.ToString(worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value)] = row.Cells[(int)worksheetCell.ColumnIndex].GetText(TextFormatMode.IgnoreCellWidth);
												}
												catch (Exception ex9)
												{
													// If writing the text by column name fails, DBNull
													// is stored instead, as long as the header cell has
													// a value.
													ProjectData.SetProjectError(ex9);
													if (worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value != null)
													{
														dataRow[Conversions.ToString(worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value)] = DBNull.Value;
													}
													ProjectData.ClearProjectError();
												}
											}
										}
										else
										{
											dataRow[(int)RuntimeHelpers.GetObjectValue(worksheetRow.Cells[(int)worksheetCell.ColumnIndex].Value)] = "";
										}
									}
								}
								dataTable.Rows.Add(dataRow);
							}
						}
					}
				}
				break;
			// Text files are read through the Jet text driver, which takes its settings from a
			// schema.ini in the file's folder. ColNameHeader gets "True" or "False" from
			// chkHeader.
			case "Text":
				text = Conversions.ToString(((UltraToggleEditorBase)chkHeader).Checked);
				switch (((Control)txtDelimeter).Text ?? "")
				{
				case "Tab":
					// The section name is the file name alone. For "C:\data\list.txt" and
					// folderPath "C:\data", Right takes 16 - 7 = 9 characters, "\list.txt", and
					// removing the backslash gives "[list.txt]". "Tab" selects TabDelimited; any
					// other text is used as the delimiter inside Delimited(...).
					sqlQuery = "[" + Strings.Replace(Strings.Right(OpenFileDialog1.FileName, checked(Strings.Len(OpenFileDialog1.FileName) - Strings.Len(folderPath))), "\\", "") + "]\r\nColNameHeader = " + text + "\r\nFormat = TabDelimited\r\nMaxScanRows = 25\r\nCharacterSet = OEM\r\n";
					break;
				default:
					sqlQuery = "[" + Strings.Replace(Strings.Right(OpenFileDialog1.FileName, checked(Strings.Len(OpenFileDialog1.FileName) - Strings.Len(folderPath))), "\\", "") + "]\r\nColNameHeader = " + text + "\r\nFormat = Delimited(" + ((Control)txtDelimeter).Text + ")\r\nMaxScanRows = 25\r\nCharacterSet = OEM\r\n";
					break;
				}
				// Any existing schema.ini in that folder is deleted and rewritten through file
				// number 1.
				text = FileSystem.Dir(folderPath + "\\schema.ini", FileAttribute.Normal);
				if ((text ?? "") != "")
				{
					FileSystem.Kill(folderPath + "\\schema.ini");
				}
				FileSystem.FileOpen(1, folderPath + "\\schema.ini", OpenMode.Output);
				FileSystem.Print(1, sqlQuery);
				FileSystem.FileClose(1);
				oleDbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + folderPath + ";Extended Properties='text;HDR=NO;FMT=Delimited'");
				// The table name is the bare file name. The extra -1 drops the leading backslash,
				// so "list.txt" is used, wrapped in brackets.
				oleDbDataAdapter = new OleDbDataAdapter("SElect * from [" + Strings.Right(OpenFileDialog1.FileName, checked(Strings.Len(OpenFileDialog1.FileName) - Strings.Len(folderPath)) - 1) + "]", oleDbConnection);
				break;
			}
			// Excel rows are already in the table, so only Access and Text are filled through the
			// adapter. Every non-"e-manage" source is then bound and CapitalCase is set up as an
			// editable checkbox column.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(cboDatasource.Value, "e-manage", TextCompare: false)))
			{
				if (((Control)cboDatasource).Text != "Excel" && oleDbDataAdapter != null)
				{
					oleDbDataAdapter.Fill(dataTable);
					oleDbConnection.Close();
				}
				((UltraGridBase)importGrid).DataSource = dataTable;
				LoadGridColumns();
				((UltraGridBase)importGrid).DisplayLayout.Bands[0].Columns["CapitalCase"].CellActivation = Activation.AllowEdit;
				((UltraGridBase)importGrid).DisplayLayout.Bands[0].Columns["CapitalCase"].CellClickAction = CellClickAction.Edit;
				((UltraGridBase)importGrid).DisplayLayout.Bands[0].Columns["CapitalCase"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
			}
			else
			{
				// The "e-manage" source builds its table from the query text instead. It replaces
				// the prepared table, so it has no CapitalCase setup here.
				dataTable = subs.CreateDataTable(((Control)txtQuery).Text);
				dataTable.TableName = "ImportToMirevik";
				((UltraGridBase)importGrid).DataSource = dataTable;
				LoadGridColumns();
			}
		}
	}
}
