/*
 * A user control that searches installer ratings over an expiration date range, for either
 * internal installers or outsourced companies. The result is a per-installer grid with project
 * rows nested under each installer. Picking an option reloads the checklist through
 * LoadInstallers, and checking items fills the shared installers list: item text in internal mode,
 * item Tag otherwise. Run Query checks both dates, joins that list, chooses a report procedure and
 * calls ProcessQuery. ProcessQuery uses one connection, command and adapter to build a DataSet:
 * report rows, then one column per rating holding each rating's share of installations, then a
 * NotRated share, then project detail linked by a relation.
 */
using System;
using System.Collections;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{

    /// <summary>
    /// The search criteria group is docked to the top, and the results grid fills Panel2 below it.
    /// </summary>
    public class SearchInstallerRatings : System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

        public SearchInstallerRatings()
            : base()
		{
            // Created before InitializeComponent, because that method assigns lvInstallers and
            // UltraOptionSet1 through properties that attach handlers which read this list.
            installers = new ArrayList();
			//This call is required by the Windows Form Designer.
			InitializeComponent();
            // The grid host is built in code, not by the designer; InstGrid keeps its grid so
            // ProcessQuery can bind results to it.
            InstCTL = new GridTemplate(null, "", DragRecordType.None);
            InstCTL.Dock = DockStyle.Fill;
            Panel2.Controls.Add(InstCTL);
            InstGrid = InstCTL.grid;
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.UltraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.UltraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lvInstallers = new Infragistics.Win.UltraWinListView.UltraListView();
            this.UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.txtStartDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.Panel1.SuspendLayout();
            this.Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraExpandableGroupBox1)).BeginInit();
            this.UltraExpandableGroupBox1.SuspendLayout();
            this.UltraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.Panel3);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "_Panel1";
            this.Panel1.Size = new System.Drawing.Size(650, 499);
            this.Panel1.TabIndex = 5;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.Panel2);
            this.Panel3.Controls.Add(this.UltraExpandableGroupBox1);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel3.Location = new System.Drawing.Point(0, 0);
            this.Panel3.Name = "_Panel3";
            this.Panel3.Size = new System.Drawing.Size(650, 499);
            this.Panel3.TabIndex = 2;
            // 
            // Panel2
            // 
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 197);
            this.Panel2.Name = "_Panel2";
            this.Panel2.Size = new System.Drawing.Size(650, 302);
            this.Panel2.TabIndex = 3;
            // 
            // UltraExpandableGroupBox1
            // 
            this.UltraExpandableGroupBox1.Controls.Add(this.UltraExpandableGroupBoxPanel1);
            this.UltraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(650, 197);
            this.UltraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.UltraExpandableGroupBox1.Name = "_UltraExpandableGroupBox1";
            this.UltraExpandableGroupBox1.Size = new System.Drawing.Size(650, 197);
            this.UltraExpandableGroupBox1.TabIndex = 2;
            this.UltraExpandableGroupBox1.Text = "Search Criteria";
            // 
            // UltraExpandableGroupBoxPanel1
            // 
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.btnSearch);
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.lvInstallers);
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.UltraOptionSet1);
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.txtStartDate);
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.UltraLabel7);
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.txtEndDate);
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.UltraLabel5);
            this.UltraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.UltraExpandableGroupBoxPanel1.Name = "_UltraExpandableGroupBoxPanel1";
            this.UltraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(644, 175);
            this.UltraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this.btnSearch.Location = new System.Drawing.Point(303, 154);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSearch.Name = "_btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(67, 21);
            this.btnSearch.TabIndex = 464;
            this.btnSearch.Text = "Run Query";
            // 
            // lvInstallers
            // 
            this.lvInstallers.Location = new System.Drawing.Point(127, 53);
            this.lvInstallers.Name = "_lvInstallers";
            this.lvInstallers.Size = new System.Drawing.Size(243, 98);
            this.lvInstallers.TabIndex = 462;
            this.lvInstallers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lvInstallers.MainColumn.Key = "Installer Name";
            this.lvInstallers.MainColumn.Width = 218;
            this.lvInstallers.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            // 
            // UltraOptionSet1
            // 
            this.UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem1,
            ValueListItem2});
            this.UltraOptionSet1.ItemSpacingHorizontal = 14;
            this.UltraOptionSet1.Location = new System.Drawing.Point(127, 33);
            this.UltraOptionSet1.Name = "_UltraOptionSet1";
            this.UltraOptionSet1.Size = new System.Drawing.Size(191, 20);
            this.UltraOptionSet1.TabIndex = 436;
            ValueListItem1.DataValue = "Internal";
            ValueListItem1.DisplayText = "";
            ValueListItem2.DataValue = "Outsourced";
            // 
            // txtStartDate
            // 
            this.txtStartDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            Appearance1.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.txtStartDate.ButtonAppearance = Appearance1;
            this.txtStartDate.Location = new System.Drawing.Point(127, 7);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtStartDate.Name = "_txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(88, 20);
            this.txtStartDate.TabIndex = 432;
            this.txtStartDate.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.txtStartDate.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.txtStartDate.Value = null;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel7.Location = new System.Drawing.Point(15, 10);
            this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraLabel7.Name = "_UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(100, 15);
            this.UltraLabel7.TabIndex = 433;
            this.UltraLabel7.Text = "Expiration Between";
            // 
            // txtEndDate
            // 
            this.txtEndDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            Appearance2.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.txtEndDate.ButtonAppearance = Appearance2;
            this.txtEndDate.Location = new System.Drawing.Point(234, 7);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtEndDate.Name = "_txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(84, 20);
            this.txtEndDate.TabIndex = 434;
            this.txtEndDate.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.txtEndDate.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.txtEndDate.Value = null;
            // 
            // UltraLabel5
            // 
            Appearance3.ForeColor = System.Drawing.Color.LightSteelBlue;
            Appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel5.Appearance = Appearance3;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel5.Location = new System.Drawing.Point(219, 9);
            this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraLabel5.Name = "_UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(8, 15);
            this.UltraLabel5.TabIndex = 435;
            this.UltraLabel5.Text = "-";
            // 
            // SearchInstallerRatings
            // 
            this.AccessibleDescription = "Search / Compile Installer Ratings";
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "SearchInstallerRatings";
            this.Size = new System.Drawing.Size(650, 499);
            this.Panel1.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraExpandableGroupBox1)).EndInit();
            this.UltraExpandableGroupBox1.ResumeLayout(false);
            this.UltraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.UltraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate)).EndInit();
            this.ResumeLayout(false);

		}
        internal virtual Panel Panel1 { get; set; }
        internal virtual Panel Panel3 { get; set; }
        internal virtual UltraExpandableGroupBox UltraExpandableGroupBox1 { get; set; }
        internal virtual UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel1 { get; set; }
        internal virtual UltraDateTimeEditor txtStartDate { get; set; }
        internal virtual UltraLabel UltraLabel7 { get; set; }
        internal virtual UltraDateTimeEditor txtEndDate { get; set; }
        internal virtual UltraLabel UltraLabel5 { get; set; }
        /// <summary>
        /// InstCTL hosts the results grid, and InstGrid is that host's grid, bound in ProcessQuery.
        /// </summary>
        private GridTemplate InstCTL;
        private UltraGrid InstGrid;
        private UltraOptionSet _UltraOptionSet1;
        private UltraListView _lvInstallers;
        private UltraButton _btnSearch;
        /// <summary>
        /// Each wired setter detaches its handler from the old control before attaching it to the
        /// new one, so only the current control raises it.
        /// </summary>
        internal virtual UltraOptionSet UltraOptionSet1
		{
			get
			{
				return _UltraOptionSet1;
			}

			set
			{
				if (_UltraOptionSet1 != null)
				{
					_UltraOptionSet1.ValueChanged -= new System.EventHandler(UltraOptionSet1_ValueChanged);
				}
				_UltraOptionSet1 = value;
				if (_UltraOptionSet1 != null)
				{
					_UltraOptionSet1.ValueChanged += new System.EventHandler(UltraOptionSet1_ValueChanged);
				}
			}
		}

		internal virtual UltraListView lvInstallers
		{
			get
			{
				return _lvInstallers;
			}

			set
			{
				if (_lvInstallers != null)
				{
					_lvInstallers.ItemCheckStateChanging -= new Infragistics.Win.UltraWinListView.ItemCheckStateChangingEventHandler(lvInstallers_ItemCheckStateChanging);
				}
				_lvInstallers = value;
				if (_lvInstallers != null)
				{
					_lvInstallers.ItemCheckStateChanging += new Infragistics.Win.UltraWinListView.ItemCheckStateChangingEventHandler(lvInstallers_ItemCheckStateChanging);
				}
			}
		}

        internal virtual Panel Panel2 { get; set; }
        internal virtual UltraButton btnSearch
		{
			get
			{
				return _btnSearch;
			}

			set
			{
				if (_btnSearch != null)
				{
					_btnSearch.Click -= btnSearch_Click;
				}
				_btnSearch = value;
				if (_btnSearch != null)
				{
					_btnSearch.Click += btnSearch_Click;
				}
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			string sql;
			int I;

			this.Cursor = Cursors.WaitCursor;
			// The cursor is reset here too, since it was already set to wait above.
			if (txtStartDate.Value == null | txtEndDate.Value == null)
			{
				Interaction.MsgBox("Start and end dates are required to run this query.  Please make sure these text boxes have values and try again.", MsgBoxStyle.OkOnly, null);
				this.Cursor = Cursors.Default;
			}
			else
			{
				// Selecting nothing means selecting everything: each item is checked, and
				// lvInstallers_ItemCheckStateChanging adds each checked item to installers.
				if (installers.Count == 0)
				{
					foreach (UltraListViewItem Item in lvInstallers.Items)
						Item.CheckState = CheckState.Checked;
				}
				sql = null;
				// Joins the selection with ", ", so ["A","B"] becomes "A, B, " before the trim
				// below gives "A, B".
				var loopTo = installers.Count - 1;
				for (I = 0; I <= loopTo; I++)
					sql = sql + installers[I] + ", ";
				// This drops the trailing ", ". With an empty list, sql stays null and is passed
				// on as it is.
				if (installers.Count > 0)
					sql = Strings.Mid(sql, 1, Strings.Len(sql) - 2);
				string installerList = sql;
				// Any value other than "Outsourced", including no selection, runs the internal
				// report.
				if (Conversions.ToBoolean(!Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Outsourced", false)))
				{
					sql = "EXEC LoadInstallerRatingReport @StartDate, @EndDate, @Installers";
				}
				else
				{
					sql = "EXEC LoadOutsourcedInstallerRatingReport @StartDate, @EndDate, @Installers";
				}
				ProcessQuery(sql, installerList);
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// All queries below reuse Comm, so the date parameters, and later the rating parameters,
		/// stay attached for each later command text.
		/// </summary>
		private void ProcessQuery(string sql, string installerList)
		{
			var Results = new DataSet("Results");
			var Conn = new SqlConnection(Functions.ADONet);
			var Comm = new SqlCommand(sql, Conn);
			Comm.Parameters.AddWithValue("@StartDate", txtStartDate.Value);
			Comm.Parameters.AddWithValue("@EndDate", txtEndDate.Value);
			// With no selection, installerList is null, and an empty string is sent instead.
			Comm.Parameters.AddWithValue("@Installers", installerList ?? "");
			SqlDataReader DR;
			var Installers = new DataTable("Installers");
			Conn.Open();
			DataRow Row;
			var DA = new SqlDataAdapter(Comm);
			DA.Fill(Installers);
			// Rows.Find below looks rows up by this first column, using the installer name from
			// the ratings query.
			Installers.PrimaryKey = new DataColumn[] { Installers.Columns[0] };
			Comm.CommandText = "LoadDropDown 'Installer Rating'";
			DR = Comm.ExecuteReader();
			string RatingColumns = "";
			var rtnValues = new Hashtable();
			var Ratings = new ArrayList();
			DataColumn Column;
			int ratingIndex = 0;
			while (DR.Read())
			{
				// Each rating item becomes a non-null decimal column defaulting to 0, with a
				// matching @RatingN parameter; two items give RatingColumns "@Rating0,@Rating1,".
				Column = new DataColumn(Strings.RTrim(Conversions.ToString(DR["DropDownListItemText"] + "")), typeof(decimal));
				Column.AllowDBNull = false;
				Column.DefaultValue = 0;
				Ratings.Add(Column);
				Installers.Columns.Add(Column);
				Comm.Parameters.AddWithValue("@Rating" + ratingIndex, Strings.RTrim(Conversions.ToString(DR["DropDownListItemText"])));
				RatingColumns = RatingColumns + "@Rating" + ratingIndex + ",";
				ratingIndex++;
			}
			DR.Close();
			// Added after the rating columns, so NotRated follows them in column order.
			Installers.Columns.Add("NotRated", typeof(decimal));
			if (RatingColumns.Length > 0)
				RatingColumns = RatingColumns.TrimEnd(',');
			// Initialize this structure and default the ratings to zero
			foreach (DataRow indRow in Installers.Rows)
			{
				Row = indRow;
				// Every returned installer starts at (installation count, 0), so the ratings loop
				// below adds to these entries rather than creating new ones for names that match
				// this key exactly.
				rtnValues.Add(Row["Installer"], new DictionaryEntry(Conversions.ToInteger(Row["InstallationCount"]), 0));
			}
			var pkValues = new object[1];
			// Grab the ratings, if there are any, and set the totals for each
			if (RatingColumns.Length > 0)
			{
				// This block is skipped when there are no rating items; every row then keeps 0 in
				// its rating columns.
				if (Conversions.ToBoolean(!Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Outsourced", false)))
				{
					// Counts each installer's ratings within the date range, grouped per rating
					// and limited to the rating texts held in the @Rating parameters.
					Comm.CommandText = "SELECT Installer, Rating, Count(Rating) FROM ProjectInstallationInstallers Inner Join ProjectInstallationSchedule ON ProjectInstallationInstallers.ProjectInstallationID = ProjectInstallationSchedule.ProjectInstallationID WHERE StartDate >= @StartDate AND EndDate <= @EndDate " + Interaction.IIf(RatingColumns.Length > 0, " AND Rating IN (" + RatingColumns + ")", "") + "  GROUP BY Installer, Rating";
				}
				else
				{
					Comm.CommandText = "SELECT CompanyName As Installer, Rating, Count(Rating) FROM ProjectInstallationOutSourcing Inner Join ProjectInstallationSchedule ON ProjectInstallationOutSourcing.ProjectInstallationID = ProjectInstallationSchedule.ProjectInstallationID Inner Join Companies ON ProjectInstallationOutSourcing.CompanyID = Companies.CompanyID WHERE StartDate >= @StartDate AND EndDate <= @EndDate " + Interaction.IIf(RatingColumns.Length > 0, " AND Rating IN (" + RatingColumns + ")", "") + "  GROUP BY CompanyName, Rating";
				}
				DR = Comm.ExecuteReader();
				while (DR.Read())
				{
					pkValues[0] = DR[0];
					Row = Installers.Rows.Find(pkValues);
					if (Row != null)
					{
						int installationCount = Conversions.ToInteger(Row["InstallationCount"]);
						if (!rtnValues.Contains(Strings.RTrim(Conversions.ToString(DR[0] + ""))))
						{
							// rtnValues keeps, per trimmed name, the installation count as Key and
							// the running total of rated installations as Value.
							rtnValues.Add(Strings.RTrim(Conversions.ToString(DR[0] + "")), new DictionaryEntry(installationCount, DR[2]));
						}
						else
						{
							// DictionaryEntry is a struct, so the copy taken here is changed and
							// then stored back.
							var tmpValue = (DictionaryEntry)rtnValues[Strings.RTrim(Conversions.ToString(DR[0] + ""))];
							tmpValue.Value = Conversions.ToDecimal(tmpValue.Value) + Conversions.ToDecimal(DR[2]);
							rtnValues[Strings.RTrim(Conversions.ToString(DR[0] + ""))] = tmpValue;
						}
						// The rating's share of installations: 3 "Good" ratings over 4
						// installations stores 0.75 in the "Good" column.
						Row[Strings.RTrim(Conversions.ToString(DR[1] + ""))] = Conversions.ToDecimal(Operators.DivideObject(DR[2], installationCount));
					}
				}
				DR.Close();
			}
			foreach (DataRow indRow1 in Installers.Rows)
			{
				Row = indRow1;
				// Determine if we have a hit
				if (rtnValues.Contains(Strings.RTrim(Conversions.ToString(Row["Installer"] + ""))))
				{
					// Installers with no installations get NotRated 0.
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Row["InstallationCount"], 0, false)))
					{
						Row["NotRated"] = 0;
					}
					else
					{
						var tmpValue = (DictionaryEntry)rtnValues[Strings.RTrim(Conversions.ToString(Row["Installer"] + ""))];
						// NotRated is 1 minus rated over installations: 3 rated of 4 gives 0.25.
						// The divisor falls back to the rated count, then 1, when a count is not
						// above 0.
						Row["NotRated"] = 1 - Conversions.ToDecimal(Operators.DivideObject(tmpValue.Value, Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(tmpValue.Key, 0, false)), tmpValue.Key, Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(tmpValue.Value, 0, false)), tmpValue.Value, 1))));
					}
				}
				else
				{
					// No entry was found under the trimmed name, so the installer counts as wholly
					// unrated.
					Row["NotRated"] = 1;
				}
				// Trimmed only after all lookups, so the Installer values can match the Projects
				// rows through the relation.
				Row["Installer"] = Strings.RTrim(Conversions.ToString(Row["Installer"]));
			}
			Results.Tables.Add(Installers);
			// Run a query to grab the project by project detail
			sql = "";
			// With an empty selection the IN list holds only NULL, so the project query returns no
			// rows.
			if (installers.Count > 0)
			{
				// One @InstallerN parameter per selection, giving an IN list such as "@Installer0,
				// @Installer1".
				var loopTo = (short)(installers.Count - 1);
				for (var I = 0; I <= loopTo; I++)
				{
					Comm.Parameters.AddWithValue("@Installer" + I, installers[I]);
					sql = sql + "@Installer" + I + ", ";
				}
				sql = Strings.Mid(sql, 1, Strings.Len(sql) - 2);
			}
			else
				sql = "NULL";
			// The internal view filters by installer name, and the outsourced view by CompanyID.
			// This matches what the check handler stores for each mode.
			if (Conversions.ToBoolean(!Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Outsourced", false)))
			{
				Comm.CommandText = "SELECT * FROM ProjectInstallionInstallerView WHERE Installer IN (" + sql + ") AND StartDate >= @StartDate AND EndDate <= @EndDate";
			}
			else
			{
				Comm.CommandText = "SELECT * FROM ProjectInstallionOutsourcedInstallerView WHERE CompanyID IN (" + sql + ") AND StartDate >= @StartDate AND EndDate <= @EndDate";
			}
			var Schedule = new DataTable("Projects");
			// DA wraps Comm, so it now runs the project query; Fill leaves an already open
			// connection open, hence the Close that follows.
			DA.Fill(Schedule);
			Conn.Close();
			// Both tables must be in the DataSet before the relation is added. That relation
			// overload also creates a constraint, so every Projects Installer must exist among the
			// Installers rows.
			Results.Tables.Add(Schedule);
			// Add the relationship
			Results.Relations.Add("InstallersSchedule", Installers.Columns["Installer"], Schedule.Columns["Installer"]);
			// Set the grid data sources
            InstGrid.SetDataBinding(Results, "Installers");
            InstCTL.GridName = "Installer Rating Report V7";
		}

        private ArrayList installers;
        /// <summary>
        /// Clears the selection together with the list, so values from the previous mode are not
        /// kept.
        /// </summary>
        public void LoadInstallers(bool useInternal)
		{
			installers.Clear();
			lvInstallers.Items.Clear();
			var Conn = new SqlConnection(Functions.ADONet);
			var Comm = new SqlCommand();
			Comm.Connection = Conn;
			if (useInternal)
			{
				// Internal mode reads a view when CustomizationType is 2, and a stored procedure
				// otherwise.
				if (em7User.CurrentUser.CustomizationType == 2)
				{
					Comm.CommandText = "SELECT * FROM AvailableForemenView";
				}
				else
				{
					Comm.CommandText = "LoadAvailableInstallers";
				}
			}
			else
			{
				Comm.CommandText = "LoadAvailableVendors3";
			}
			Conn.Open();
			SqlDataReader DR = Comm.ExecuteReader(CommandBehavior.Default);
			UltraListViewItem Item;
			while (DR.Read())
			{
				if (useInternal)
				{
					// Internal items show column 0 and carry no Tag.
					Item = lvInstallers.Items.Add(Strings.RTrim(Conversions.ToString(DR[0] + "")));
				}
				else
				{
					// Vendor items show column 1 and keep column 0 in Tag, which the check handler
					// stores in outsourced mode.
					Item = lvInstallers.Items.Add(Strings.RTrim(Conversions.ToString(DR[1] + "")));
					Item.Tag = DR[0];
				}
			}
			DR.Close();
			Conn.Close();
		}

		/// <summary>
		/// Only Checked and Unchecked change the list; any other state is ignored.
		/// </summary>
		private void lvInstallers_ItemCheckStateChanging(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangingEventArgs e)
		{
			switch (e.NewValue)
			{
				case CheckState.Checked:
				{
					if (!installers.Contains(e.Item.Text))
					{
							// A value is added only when the item's text is not already in the
							// list; the value stored is the text in "Internal" mode and the Tag
							// otherwise.
							installers.Add(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Internal", false)), e.Item.Text, e.Item.Tag));
					}

					break;
				}

				case CheckState.Unchecked:
				{
					// ArrayList.Remove does nothing when the value is absent.
					installers.Remove(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Internal", false)), e.Item.Text, e.Item.Tag));
					break;
				}
			}
		}

		private void UltraOptionSet1_ValueChanged(object sender, EventArgs e)
		{
		    // Any value other than "Internal" loads vendors.
		    LoadInstallers(Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Internal", false)), true, false)));
		}
	}
}
