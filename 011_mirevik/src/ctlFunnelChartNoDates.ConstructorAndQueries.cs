/*
 * Drives two side-by-side funnel charts that have no date filters, each with its own grid, preset
 * panel and set of query controls. Picking a table or view loads its columns into the group-by and
 * value combos. BuildSQLStatement and BuildSQLStatement2 then turn the shared placeholder template
 * into a grouped query for panel one or two, show it in the full-query box, and run it only when
 * no placeholder is left. LoadData1 executes that text and binds the result to the grid and chart.
 * Both panels read the dashboard-wide salesperson filter and the current user's rights.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS0169 // Field is never used
#pragma warning disable CS0414 // Field is assigned but its value is never used
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable CS0649 // Field is never assigned to
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class ctlFunnelChartNoDates : System.Windows.Forms.UserControl
{
	/// <summary>
	/// The build methods replace or remove every token, some together with the following space so
	/// no doubled space is left. If any token is still present, e.g. when no group-by column was
	/// picked, the build does not run the query.
	/// </summary>
	private string SQLwithPlaceHolders = "Select #TopN# #GroupByColumn#, #ValuesColumn1# from #TableName# Where #CorpDivCriteria# #CustomSQL# #SalespersonCriteria# #GroupByClause# #OrderByClause#";

	public ctlFunnelChartNoDates(string tName, NewDashboard ndash, ctlGraphBooks gB)
	{
		InitializeComponent();
		// Only views that need no date are listed, and of those only views with no required right
		// or with a right granted to the current user.
		cboDataViews.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID + " and granted = 1))");
		cboDataViews.DisplayMember = "TableName";
		cboDataViews.DisplayLayout.LoadFromXml(Application.StartupPath + "\\CustomTables.xml");
		if (ndash is not null)
		{
			DashWind = ndash;
		}
		// The second panel gets its own copy of the same list.
		cboDataViews2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID + " and granted = 1))");
		cboDataViews2.DisplayMember = "TableName";
		cboDataViews2.DisplayLayout.LoadFromXml(Application.StartupPath + "\\CustomTables.xml");
		subs.LoadCorporateDivisionsInfraWithAll(cboDivision);
		subs.LoadCorporateDivisionsInfraWithAll(cboDivision2);
		BLBySalesperson = new GridTemplate(null, "", DragRecordType.None);
		BLBySalesperson.Dock = DockStyle.Fill;
		pnlGrid1.Controls.Add(BLBySalesperson);
		BLBySalespersonGrid = BLBySalesperson.grid;
		BLBySalesperson2 = new GridTemplate(null, "", DragRecordType.None);
		BLBySalesperson2.Dock = DockStyle.Fill;
		pnlGrid2.Controls.Add(BLBySalesperson2);
		BLBySalespersonGrid2 = BLBySalesperson2.grid;
		// Both names are set before the presets exist, so the setters load columns but skip
		// forwarding to p1 and p2; the presets receive tName through their constructors.
		TableName2 = tName;
		TableName = tName;
		// This chart has no year, fiscal/calendar or budget date controls, so the preset gets null
		// for those ref parameters; the owner needs a local too, because this cannot be passed by
		// ref.
		UltraComboEditor year1 = null;
		UltraOptionSet fiscalOrCalendar1 = null;
		UltraDateTimeEditor budgetStart1 = null;
		UltraDateTimeEditor budgetEnd1 = null;
		UserControl owner1 = this;
		p1 = new ctlGraphPresets(ref cboDivision, ref cboBacklogBy, ref cboIncludeColumns, ref year1, ref fiscalOrCalendar1, ref budgetStart1, ref budgetEnd1, ref pieBookingsBy, tName, ref owner1, ref chkPreferCount, ref chkDescending, ref txtCustomSQL, ref cboOrderBy, ref txtFullSQLQuery, ref TopN, ref chkUseCustom, ref cboDataViews, ref txtCustomSortBy, ref chkCustomOrderbyDesc);
		p1.Dock = DockStyle.Fill;
		pnlPreset.Controls.Add(p1);
		p1.GraphName = "Funnel Chart No Dates";
		UltraComboEditor year2 = null;
		UltraOptionSet fiscalOrCalendar2 = null;
		UltraDateTimeEditor budgetStart2 = null;
		UltraDateTimeEditor budgetEnd2 = null;
		UserControl owner2 = this;
		p2 = new ctlGraphPresets(ref cboDivision2, ref cboBacklogBy2, ref cboIncludeColumns2, ref year2, ref fiscalOrCalendar2, ref budgetStart2, ref budgetEnd2, ref pieBookingsBy2, tName, ref owner2, ref chkPreferCount2, ref chkDescending2, ref txtCustomSQL2, ref cboOrderBy2, ref txtFullSQLQuery2, ref TopN2, ref chkUseCustom2, ref cboDataViews2, ref txtCustomSortBy2, ref chkCustomOrderbyDesc2);
		p2.Dock = DockStyle.Fill;
		pnlPreset2.Controls.Add(p2);
		p2.GraphName = "Funnel Chart No Dates";
		// Each preset is linked to the other.
		p1.SiblingPreset = p2;
		p2.SiblingPreset = p1;
		// Without the custom-views right, the user cannot use the view combos' buttons or edit the
		// custom SQL, sort or full-query text.
		if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("User Can Create Custom Table / Views for Graphs"))
		{
			cboDataViews.ReadOnly = true;
			cboDataViews.ButtonsRight[0].Enabled = false;
			cboDataViews.ButtonsRight[1].Enabled = false;
			cboDataViews.ButtonsRight[2].Enabled = false;
			txtCustomSQL.ReadOnly = true;
			txtCustomSQL2.ReadOnly = true;
			txtCustomSortBy.ReadOnly = true;
			txtCustomSortBy2.ReadOnly = true;
			cboDataViews2.ReadOnly = true;
			cboDataViews2.ButtonsRight[0].Enabled = false;
			cboDataViews2.ButtonsRight[1].Enabled = false;
			cboDataViews2.ButtonsRight[2].Enabled = false;
			txtFullSQLQuery2.ReadOnly = true;
			txtFullSQLQuery.ReadOnly = true;
		}
	}

	public string TableName
	{
		get
		{
			return taName;
		}
		set
		{
			// Null and empty count as equal, and nothing happens when the name is unchanged.
			if ((value ?? "") != (taName ?? ""))
			{
				taName = value;
				// A positive Compare against the empty string means a non-empty name; a null or
				// empty name is stored but loads nothing.
				if (string.Compare(taName, "", false) > 0)
				{
					otherColLabel = "";
					// The view combo takes the name only when it is empty, so a view the user
					// already picked is kept.
					if (string.IsNullOrEmpty(cboDataViews.Text))
					{
						cboDataViews.Text = taName;
					}
					LoadColsFromName();
					if (p1 is not null)
					{
						p1.TableName = taName;
					}
				}
			}
		}
	}

	public string TableName2
	{
		get
		{
			return taName2;
		}
		set
		{
			if ((value ?? "") != (taName2 ?? ""))
			{
				taName2 = value;
				if (string.Compare(taName2, "", false) > 0)
				{
					otherColLabel2 = "";
					if (string.IsNullOrEmpty(cboDataViews2.Text))
					{
						cboDataViews2.Text = taName2;
					}
					LoadOtherColumns2();
					if (p2 is not null)
					{
						p2.TableName = taName2;
					}
				}
			}
		}
	}

	/// <summary>
	/// Assembles panel one's query from the controls and loads it when complete; does nothing while
	/// Use Custom is checked, since the full-query text is then the user's own.
	/// </summary>
	public void BuildSQLStatement()
	{
		if (!chkUseCustom.Checked)
		{
			// An unselected division falls back to the first entry.
			if (cboDivision.SelectedIndex == -1)
			{
				cboDivision.SelectedIndex = 0;
			}
			otherColLabel = "";
			bool hasWhereCriteria = false;
			// e.g. Top 10, group by Region, sum of Amount, table vw, with no criteria or sort,
			// gives "Select Top (10) [Region], isnull(Sum([Amount]),0) as [Amount] from vw Group
			// By [Region]", apart from extra spaces left where tokens were removed.
			string sql = SQLwithPlaceHolders;
			// TopN is compared as an object through the VB runtime; 5 gives "Top (5)", while zero
			// or less drops the token and its trailing space.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TopN.Value, 0, false)))
			{
				sql = sql.Replace("#TopN#", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Top (", TopN.Value), ")")));
			}
			else
			{
				sql = sql.Replace("#TopN# ", "");
			}

			if (cboBacklogBy.SelectedIndex > -1)
			{
				sql = sql.Replace("#GroupByColumn#", "[" + cboBacklogBy.Text + "]");
			}

			if (cboIncludeColumns.SelectedIndex > -1 & string.Compare(cboIncludeColumns.Text, "", false) > 0)
			{
				// The value column is counted when Prefer Count is checked, otherwise summed with
				// null turned into 0; either way the column's own name is the alias.
				sql = sql.Replace("#ValuesColumn1#", Conversions.ToString(Interaction.IIf(chkPreferCount.Checked, "Count([" + cboIncludeColumns.Text + "]) as [" + cboIncludeColumns.Text + "]", "isnull(Sum([" + cboIncludeColumns.Text + "]),0) as [" + cboIncludeColumns.Text + "]")));
			}

			if (string.Compare(TableName, "", false) > 0)
			{
				sql = sql.Replace("#TableName#", TableName);
			}
			// The division filter applies only when the table has a CorporateDivisionID column and
			// a specific division is chosen.
			if (HasCorpDiv)
			{
				if (cboDivision.Text != "All Divisions")
				{
					// When custom SQL or a salesperson filter will follow, the division criterion
					// ends with " And " and absorbs the token's trailing space, so the next
					// criterion joins cleanly.
					if (string.Compare(txtCustomSQL.Text, "", false) > 0)
					{
						sql = sql.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision.Value), " And ")));
						hasWhereCriteria = true;
					}
					else if (string.Compare(SPersonField, "", false) > 0 & string.Compare(Functions.DashboarSalesFilter, "", false) > 0)
					{
						sql = sql.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision.Value), " And ")));
						hasWhereCriteria = true;
					}
					else
					{
						sql = sql.Replace("#CorpDivCriteria#", Conversions.ToString(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision.Value)));
						hasWhereCriteria = true;
					}
				}
				else
				{
					sql = sql.Replace("#CorpDivCriteria#", "");
				}
			}
			else
			{
				sql = sql.Replace("#CorpDivCriteria#", "");
			}

			// Custom SQL gets a trailing " And " only when a salesperson criterion will follow it.
			if (string.Compare(txtCustomSQL.Text, "", false) > 0)
			{
				if (string.Compare(SPersonField, "", false) > 0 & string.Compare(Functions.DashboarSalesFilter, "", false) > 0)
				{
					sql = sql.Replace("#CustomSQL# ", txtCustomSQL.Text + " And ");
					hasWhereCriteria = true;
				}
				else
				{
					sql = sql.Replace("#CustomSQL#", txtCustomSQL.Text);
					hasWhereCriteria = true;
				}
			}
			else
			{
				sql = sql.Replace("#CustomSQL#", "");
			}

			// A table with a salesperson column needs the dashboard's salesperson filter. Without
			// it, users with View All Projects get an unfiltered query; anyone else gets a message
			// and the full-query box is left unchanged.
			if (string.Compare(SPersonField, "", false) > 0)
			{
				if (string.IsNullOrEmpty(Functions.DashboarSalesFilter))
				{
					if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects"))
					{
						sql = sql.Replace("#SalespersonCriteria#", "");
					}
					else
					{
						Interaction.MsgBox("You Do Not have the rights To run a graph / chart that uses salesperson filters without having at least one salesperson checked In the drop down box at the bottom Of the dashboard window", MsgBoxStyle.Critical, "No Sales Filter Applied");
						return;
					}
				}
				else
				{
					// The dashboard filter string is used verbatim as the contents of the In list.
					sql = sql.Replace("#SalespersonCriteria#", SPersonField + " In (" + Functions.DashboarSalesFilter + ")");
					hasWhereCriteria = true;
				}
			}
			else
			{
				sql = sql.Replace("#SalespersonCriteria#", "");
			}

			if (cboBacklogBy.SelectedIndex > -1)
			{
				sql = sql.Replace("#GroupByClause#", "Group By [" + cboBacklogBy.Text + "]");
			}

			// The custom sort text is used as written, descending or ascending; when it is blank,
			// the token and its leading space are removed.
			if (string.Compare(txtCustomSortBy.Text.Trim(), "", false) > 0)
			{
				if (chkCustomOrderbyDesc.Checked)
				{
					sql = sql.Replace("#OrderByClause#", "Order By " + txtCustomSortBy.Text + " DESC");
				}
				else
				{
					sql = sql.Replace("#OrderByClause#", "Order By " + txtCustomSortBy.Text + " ASC");
				}
			}
			else
			{
				sql = sql.Replace(" #OrderByClause#", "");
			}

			// With no criterion added, the bare Where keyword is removed; in both branches the
			// query runs only if no # is left in the text.
			if (!hasWhereCriteria)
			{
				sql = sql.Replace(" Where", "");
				txtFullSQLQuery.Text = sql;
				if (!txtFullSQLQuery.Text.Contains("#"))
				{
					LoadData1();
				}
			}
			else
			{
				txtFullSQLQuery.Text = sql;
				if (!txtFullSQLQuery.Text.Contains("#"))
				{
					LoadData1();
				}
			}
		}
	}

	/// <summary>
	/// The same assembly for panel two, using its own controls plus TableName2, hasCorpDiv2 and
	/// SPersonField2.
	/// </summary>
	public void BuildSQLStatement2()
	{
		if (!chkUseCustom2.Checked)
		{
			if (cboDivision2.SelectedIndex == -1)
			{
				cboDivision2.SelectedIndex = 0;
			}
			string sql = SQLwithPlaceHolders;
			bool hasWhereCriteria = false;
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TopN2.Value, 0, false)))
			{
				sql = sql.Replace("#TopN#", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Top (", TopN2.Value), ")")));
			}
			else
			{
				sql = sql.Replace("#TopN# ", "");
			}

			if (cboBacklogBy2.SelectedIndex > -1)
			{
				sql = sql.Replace("#GroupByColumn#", "[" + cboBacklogBy2.Text + "]");
			}

			if (cboIncludeColumns2.SelectedIndex > -1 & string.Compare(cboIncludeColumns2.Text, "", false) > 0)
			{
				sql = sql.Replace("#ValuesColumn1#", Conversions.ToString(Interaction.IIf(chkPreferCount2.Checked, "Count([" + cboIncludeColumns2.Text + "]) as [" + cboIncludeColumns2.Text + "]", "isnull(Sum([" + cboIncludeColumns2.Text + "]),0) as [" + cboIncludeColumns2.Text + "]")));
			}

			if (string.Compare(TableName2, "", false) > 0)
			{
				sql = sql.Replace("#TableName#", TableName2);
			}
			if (hasCorpDiv2)
			{
				if (cboDivision2.Text != "All Divisions")
				{
					// The custom-SQL and salesperson tests are merged into one condition here,
					// giving the same " And " joining as panel one.
					if (string.Compare(txtCustomSQL2.Text, "", false) > 0 | (string.Compare(SPersonField2, "", false) > 0 & string.Compare(Functions.DashboarSalesFilter, "", false) > 0))
					{
						sql = sql.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision2.Value), " And ")));
						hasWhereCriteria = true;
					}
					else
					{
						sql = sql.Replace("#CorpDivCriteria# ", Conversions.ToString(Operators.ConcatenateObject("CorporateDivisionID = ", cboDivision2.Value)));
						hasWhereCriteria = true;
					}
				}
				else
				{
					sql = sql.Replace("#CorpDivCriteria#", "");
				}
			}
			else
			{
				sql = sql.Replace("#CorpDivCriteria#", "");
			}

			if (string.Compare(txtCustomSQL2.Text, "", false) > 0)
			{
				if (string.Compare(SPersonField2, "", false) > 0 & string.Compare(Functions.DashboarSalesFilter, "", false) > 0)
				{
					sql = sql.Replace("#CustomSQL#", txtCustomSQL2.Text + " And ");
				}
				else
				{
					sql = sql.Replace("#CustomSQL#", txtCustomSQL2.Text);
				}
				// Custom SQL always counts as a where criterion, whichever branch ran.
				hasWhereCriteria = true;
			}
			else
			{
				sql = sql.Replace("#CustomSQL#", "");
			}

			if (string.Compare(SPersonField2, "", false) > 0)
			{
				if (string.IsNullOrEmpty(Functions.DashboarSalesFilter))
				{
					if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Projects"))
					{
						sql = sql.Replace("#SalespersonCriteria# ", "");
					}
					else
					{
						Interaction.MsgBox("You do not have the rights to run a graph / chart that uses salesperson filters without having at least one salesperson checked in the drop down box at the bottom of the dashboard window", MsgBoxStyle.Critical, "No Sales Filter Applied");
						return;
					}
				}
				else
				{
					sql = sql.Replace("#SalespersonCriteria#", SPersonField2 + " In (" + Functions.DashboarSalesFilter + ")");
					hasWhereCriteria = true;
				}
			}
			else
			{
				sql = sql.Replace("#SalespersonCriteria#", "");
			}

			if (cboBacklogBy2.SelectedIndex > -1)
			{
				sql = sql.Replace("#GroupByClause#", "Group By [" + cboBacklogBy2.Text + "]");
			}

			if (string.Compare(txtCustomSortBy2.Text.Trim(), "", false) > 0)
			{
				if (chkCustomOrderbyDesc2.Checked)
				{
					sql = sql.Replace("#OrderByClause#", "Order By " + txtCustomSortBy2.Text + " DESC");
				}
				else
				{
					sql = sql.Replace("#OrderByClause#", "Order By " + txtCustomSortBy2.Text + " ASC");
				}
			}
			else
			{
				sql = sql.Replace(" #OrderByClause#", "");
			}

			if (!hasWhereCriteria)
			{
				sql = sql.Replace(" Where", "");
				txtFullSQLQuery2.Text = sql;
				if (!txtFullSQLQuery2.Text.Contains("#"))
				{
					LoadData2();
				}
			}
			else
			{
				txtFullSQLQuery2.Text = sql;
				if (!txtFullSQLQuery2.Text.Contains("#"))
				{
					LoadData2();
				}
			}
		}
	}

	/// <summary>
	/// Reads the table's schema with a query that returns no rows (where 0 = 1) and rebuilds panel
	/// one's column choices from it.
	/// </summary>
	public void LoadColsFromName()
	{
		if (string.Compare(TableName, "", false) > 0)
		{
			// The flags are reset first, so a table without salesperson or division columns clears
			// the previous table's filters.
			SPersonField = "";
			HasCorpDiv = false;
			cboBacklogBy.Items.Clear();
			cboOrderBy.Items.Clear();
			cboIncludeColumns.Text = "";
			cboIncludeColumns.Items.Clear();
			// A blank first entry lets the group-by and value choices be left empty.
			cboBacklogBy.Items.Add("");
			cboIncludeColumns.Items.Add("");
			chkCustomOrderbyDesc.Checked = false;
			chkDescending.Checked = false;
			DataTable dataTable = subs.CreateDataTable("Select * from " + TableName + " where 0 = 1");
			foreach (DataColumn dataColumn in dataTable.Columns)
			{
				if (dataColumn.DataType == typeof(string))
				{
					cboBacklogBy.Items.Add(dataColumn.ColumnName, dataColumn.Caption);
					// Any text column whose name contains "Salesperson" becomes the salesperson
					// field; if several match, the last one wins.
					if (dataColumn.ColumnName.Contains("Salesperson"))
					{
						SPersonField = dataColumn.ColumnName;
					}
				}
				else if (dataColumn.DataType == typeof(double) | dataColumn.DataType == typeof(decimal) | dataColumn.DataType == typeof(short) | dataColumn.DataType == typeof(int))
				{
					// Double, decimal, short and int columns can be summed, counted or grouped on;
					// other types such as dates or long appear in neither combo.
					cboIncludeColumns.Items.Add(dataColumn.ColumnName, dataColumn.Caption);
					cboBacklogBy.Items.Add(dataColumn.ColumnName, dataColumn.Caption);
				}
				// The division column is matched case-insensitively.
				if (dataColumn.ColumnName.ToUpper() == "CORPORATEDIVISIONID")
				{
					HasCorpDiv = true;
				}
			}
		}
	}

	public void LoadOtherColumns2()
	{
		if (string.Compare(TableName2, "", false) > 0)
		{
			SPersonField2 = "";
			hasCorpDiv2 = false;
			cboIncludeColumns2.Text = "";
			cboIncludeColumns2.Items.Clear();
			chkCustomOrderbyDesc2.Checked = false;
			chkDescending2.Checked = false;
			cboOrderBy2.Items.Clear();
			cboBacklogBy2.Items.Clear();
			cboBacklogBy2.Items.Add("");
			cboOrderBy2.Items.Add("");
			// The table name is bracketed in this schema query.
			DataTable dataTable = subs.CreateDataTable("Select * from [" + TableName2 + "] where 0 = 1");
			foreach (DataColumn dataColumn in dataTable.Columns)
			{
				if (dataColumn.DataType == typeof(string))
				{
					cboBacklogBy2.Items.Add(dataColumn.ColumnName, dataColumn.Caption);
					if (dataColumn.ColumnName.Contains("Salesperson"))
					{
						SPersonField2 = dataColumn.ColumnName;
					}
				}
				else if (dataColumn.DataType == typeof(double) | dataColumn.DataType == typeof(decimal) | dataColumn.DataType == typeof(short) | dataColumn.DataType == typeof(int))
				{
					cboIncludeColumns2.Items.Add(dataColumn.ColumnName, dataColumn.Caption);
					cboBacklogBy2.Items.Add(dataColumn.ColumnName, dataColumn.Caption);
				}
				if (dataColumn.ColumnName.ToUpper() == "CORPORATEDIVISIONID")
				{
					hasCorpDiv2 = true;
				}
			}
		}
	}

	/// <summary>
	/// Runs the full-query text and binds the result to panel one's grid and chart.
	/// </summary>
	public void LoadData1()
	{
		DataTable dataTable;
		if (!chkUseCustom.Checked)
		{
			// A built query runs only when both a group-by and a value column are chosen;
			// otherwise the grid and chart keep their previous data.
			if (string.Compare(cboBacklogBy.Text, "", false) > 0 && string.Compare(cboIncludeColumns.Text, "", false) > 0)
			{
				// An order-by choice sorts the rows in memory through a DataView after user
				// columns are replaced, e.g. "Amount DESC".
				if (string.Compare(cboOrderBy.Text, "", false) > 0)
				{
					DataTable dataTable2 = subs.CreateDataTable(txtFullSQLQuery.Text);
					subs.ReplaceUserColumns(ref dataTable2);
					DataView dataView = new DataView(dataTable2);
					if (chkDescending.Checked)
					{
						dataView.Sort = cboOrderBy.Text + " DESC";
					}
					else
					{
						dataView.Sort = cboOrderBy.Text + " ASC";
					}
					dataTable = dataView.ToTable();
				}
				else
				{
					dataTable = subs.CreateDataTable(txtFullSQLQuery.Text);
				}
			}
			else
			{
				return;
			}
		}
		else
		{
			// A custom query runs exactly as typed in the full-query box.
			DataTable dataTable3 = subs.CreateDataTable(txtFullSQLQuery.Text);
			subs.ReplaceUserColumns(ref dataTable3);
			dataTable = dataTable3;
		}
		BLBySalespersonGrid.DataSource = dataTable;
		BLBySalesperson.DoCurrencyAndTotals = true;
		BLBySalesperson.GridName = Conversions.ToString(Operators.ConcatenateObject("Pie BK by", cboBacklogBy.Value));
		pieBookingsBy.DataSource = dataTable;
		pieBookingsBy.Data.DataBind();
		// For any chart type other than the enum's default, the first column becomes the row
		// labels and the data is bound again.
		if (pieBookingsBy.ChartType != default(ChartType))
		{
			pieBookingsBy.Data.RowLabelsColumn = 0;
			pieBookingsBy.Data.UseRowLabelsColumn = true;
			pieBookingsBy.Data.DataBind();
			pieBookingsBy.Axis.Y.Labels.Layout.Behavior = default(AxisLabelLayoutBehaviors);
		}
	}

	private void cboDivision_SelectionChanged(object sender, EventArgs e)
	{
		// A cleared selection is reset to the first entry before the query is rebuilt and
		// reloaded.
		if (cboDivision.SelectedIndex == -1)
		{
			cboDivision.SelectedIndex = 0;
		}
		BuildSQLStatement();
	}
}
