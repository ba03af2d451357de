/*
 * Shows the results of one analysis query inside a WinForms user control, either as a pivot grid
 * or as an editable grid filled by running SQL on the Entity Framework context's connection. The
 * Load handler picks the path from the pivot flag. The grid path first sets AnalysisType, which
 * decides which ribbon tools are shown and which saved-query category is used, and then awaits
 * LoadGrid. LoadGrid builds a GridTemplate in pnlGrid, fills a DataTable, writes the row count and
 * timing into the parent form's caption and, for the Company type with the right permissions,
 * makes company columns editable. Assigning grd wires edit-mode events so that user cell edits are
 * written back to Companies. The ribbon dropdown and click handlers act on the selected rows of
 * the GridTemplate expected at pnlGrid.Controls[0].
 */
#pragma warning disable 0168, 0219, 0414, 108, 114, 162, 219

namespace mirevik
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    using Microsoft.EntityFrameworkCore;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    public class Analysis : UserControl
	{
		/// <summary>
		/// Cached result of splitting RepString on '~'. It is built the first time the Replace
		/// dropdown opens and reused afterwards, so later changes to RepString are not seen once
		/// this is set.
		/// </summary>
		private string[] RepStr;
		/// <summary>
		/// Values offered in the Replace panel, separated by '~'. It must be non-null before the
		/// Replace dropdown first opens, because it is split there without a null check.
		/// </summary>
		public string RepString;
		
		// Let me know what type of analysis has been chosen
		private string aType;
		
		/// <summary>
		/// Category passed to ctlSaveQueries when the saved-queries dropdown opens. Only the
		/// AnalysisType setter assigns it, and it keeps its previous value when the type matches no
		/// case.
		/// </summary>
		private string sQueryType;
		/// <summary>
		/// Assigned by the AnalysisType setter for the Project Contacts, Contact and Lead types,
		/// from a tool on the explorer's toolbar.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.ProgressBarTool Mpbar;
		/// <summary>
		/// SQL text that LoadGrid executes or that is handed to the pivot template. LoadGrid also
		/// stores it on the loaded table under the "SQL" extended property.
		/// </summary>
		private string sqlQuery;
		/// <summary>
		/// Display name given to the grid or pivot template. The pivot path prefixes it with "Tk ".
		/// </summary>
		private string gridName;
		// Let's the grid know which type of analysis this form should call
		private string rType;
		/// <summary>
		/// Record type passed to the GridTemplate constructor and then set again as its RecordType.
		/// </summary>
		private DragRecordType dragRecordType;
		/// <summary>
		/// Busy indicator that fills pnlGrid. LoadGrid shows it and hides it again in a finally
		/// block.
		/// </summary>
		private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
		// Name for the data table
		private string tableName;
		private string currentCommandText;
		/// <summary>
		/// Chooses the pivot path over the query grid path in Analysis_Load.
		/// </summary>
		private bool pivotTable = false;

		/// <summary>
		/// Only stores the arguments. Nothing is queried until the Load event fires. When rTyp is
		/// left null, the AnalysisType switch matches no case, so only the tool hiding that applies
		/// to every type takes effect.
		/// </summary>
		public Analysis(bool isPivot, string query, string name, string tblName = null, string rTyp = null, DragRecordType recType = DragRecordType.Company)
		{
			InitializeComponent();
			pivotTable = isPivot;
			sqlQuery = query;
			gridName = name;
			dragRecordType = recType;
			tableName = tblName;
			rType = rTyp;
		}

        /// <summary>
        /// This is an async void event handler, so an exception thrown by LoadGrid has no caller to
        /// be returned to.
        /// </summary>
        private async void Analysis_Load(object sender,EventArgs e)
        {
            if (pivotTable)
            {
                PivotGridTemplate pivotTemplate = new PivotGridTemplate();
                pivotTemplate.Dock = DockStyle.Fill;
                this.pnlGrid.Controls.Add(pivotTemplate);
                // On the pivot path the query goes straight to the pivot template, and this
                // control neither runs it nor shows the progress panel.
                pivotTemplate.setDatatable(sqlQuery);
                pivotTemplate.GridName = "Tk " + gridName;
            }
            else
            {
                // AnalysisType is set before loading so that ribbon tool visibility and sQueryType
                // are ready before the grid appears.
                AnalysisType = rType;
                Functions.Perform = true;
                await LoadGrid();
            }
        }

        /// <summary>
        /// Builds the result grid, runs sqlQuery, binds the result and then applies the Company
        /// column setup. Each call adds a new GridTemplate to pnlGrid.
        /// </summary>
        public async System.Threading.Tasks.Task LoadGrid()
        {
            // Shown before any work starts. The outer finally hides it whether the load succeeds
            // or throws.
            progressPanel1.Visible = true;
            try
            {
                // The template starts with no dataset. Data is bound later through grid.DataSource
                // once the query finishes.
                mirevik.GridTemplate GridTemplate2 = new GridTemplate((System.Data.DataSet)null, "", dragRecordType);
                GridTemplate2.Dock = DockStyle.Fill;
                ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)GridTemplate2.TBar.Tools)["Adv"].SharedProps.Visible = false;
                // The template is added to the panel before the query runs, so it is already in
                // place while the progress panel is visible.
                pnlGrid.Controls.Add(GridTemplate2);
                // Run main query async directly off the EF DbContext connection.
                using (var context = new jalvoTec.EMDataContext())
                {
                    var dt = new DataTable(tableName);
                    // Borrows the connection owned by the EF context instead of opening a separate
                    // one. The using block disposes the context when loading ends.
                    var conn = context.Database.GetDbConnection();
                    // Records whether this method opened the connection, so that only a connection
                    // it opened is closed again. A connection EF already had open is left as it
                    // was.
                    bool shouldClose = false;
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        await conn.OpenAsync();
                        shouldClose = true;
                    }
                    try
                    {
                        var queryTimer = System.Diagnostics.Stopwatch.StartNew();
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = sqlQuery;
                            // CommandTimeout is measured in seconds, so 3,600,000 seconds equals
                            // 1,000 hours.
                            cmd.CommandTimeout = 3600000;
                            // DataTable.Load reads the whole result set from the reader before the
                            // reader is disposed.
                            using (var reader = await cmd.ExecuteReaderAsync())
                                dt.Load(reader);

                        }
                        // The timer covers execution and loading only, not the grid setup that
                        // follows.
                        queryTimer.Stop();
                        dt.ExtendedProperties["SQL"] = sqlQuery;
                        // Binding happens while the connection is still open, but the DataTable is
                        // already fully loaded at this point.
                        GridTemplate2.grid.DataSource = dt;
                        ShowQueryTiming(dt.Rows.Count, queryTimer.Elapsed);
                    }
                    finally
                    {
                        // The state check avoids calling Close on a connection that has already
                        // dropped out of the Open state.
                        if (shouldClose && conn.State == System.Data.ConnectionState.Open)
                            conn.Close();
                    }
                }
                // These properties are set after binding, so the template already holds its data
                // when they change.
                GridTemplate2.grid.Name = tableName;
                GridTemplate2.GridName = gridName;
                GridTemplate2.RecordType = dragRecordType;
                GridTemplate2.IsAnalysis = true;
                GridTemplate2.Visible = true;
                // Bringing the template to the front makes it the first entry in pnlGrid.Controls.
                // The ribbon handlers rely on this when they cast pnlGrid.Controls[0] to
                // GridTemplate.
                GridTemplate2.BringToFront();
                // Assigning through the grd property attaches the edit-mode handlers that control
                // write-back of edited company cells.
                grd = GridTemplate2.grid;
                // The column setup assumes that the query returned every column named below,
                // inside a band keyed by tableName.
                if (rType == "Company")
                {
                    // The first right gives the company columns their checkbox, dropdown and
                    // auto-suggest settings. Of these, only IsCOMShipTo and IsDirectBill are made
                    // editable here.
                    if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Create And Price Bills Of Materials"))
                    {
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["ChargesFreight"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TriStateCheckBox;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["ChangeVendor"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TriStateCheckBox;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["IsCOMShipTo"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TriStateCheckBox;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["IsCOMShipTo"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["IsCOMShipTo"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["IsDirectBill"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.TriStateCheckBox;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["IsDirectBill"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["IsDirectBill"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightPartID"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightPartID"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
                        // Value lists come from subs loaders. The dropdown style limits the cells
                        // to those entries, and SuggestAppend with Contains matching filters them
                        // as the user types.
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightPartID"].ValueList = subs.LoadFreightParts();
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightPartID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["AutoPartPhaseID"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["AutoPartPhaseID"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["AutoPartPhaseID"].ValueList = subs.LoadPhases();
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["AutoPartPhaseID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["QBCurrency"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["QBCurrency"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["QBCurrency"].ValueList = subs.LoadCurrencies();
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["QBCurrency"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["GSTPSTTemplateID"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["GSTPSTTemplateID"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
                        GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["GSTPSTTemplateID"].ValueList = subs.LoadGSTTemplates();
                        // The second right is checked only inside the first one. It unlocks
                        // editing of the remaining freight, currency, phase and tax columns.
                        // GSTPSTTemplateID gets its value list outside this block, but only gets
                        // the dropdown style here.
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create Vendor Locations"))
                        {
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["GSTPSTTemplateID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["PayableGSTPSTTemplateID"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["PayableGSTPSTTemplateID"].AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["PayableGSTPSTTemplateID"].ValueList = subs.LoadGSTTemplates();
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["PayableGSTPSTTemplateID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["ChargesFreight"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["ChargesFreight"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["ChangeVendor"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["ChangeVendor"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["QBCurrency"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["QBCurrency"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["AutoPartPhaseID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["AutoPartPhaseID"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightPartID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightPartID"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["GSTPSTTemplateID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["GSTPSTTemplateID"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["PayableGSTPSTTemplateID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["PayableGSTPSTTemplateID"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightCap"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightCap"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightMinCharge"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightMinCharge"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightCapUseCost"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightCapUseCost"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightCapUseCost"].ValueList = subs.loadCapCalcValueList();
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightCapUseCost"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                            // The null text appears in the cell when it has no value, so the user
                            // sees "Ceiling Uses" instead of a blank.
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["FreightCapUseCost"].NullText = "Ceiling Uses";
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["CalcFreightPerc"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["CalcFreightPerc"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["CalcFreightUseCost"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["CalcFreightUseCost"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["CalcFreightUseCost"].ValueList = subs.loadCapCalcValueList();
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["CalcFreightUseCost"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                            GridTemplate2.grid.DisplayLayout.Bands[tableName].Columns["CalcFreightUseCost"].NullText = "Calc Using";
                        }
                    }
                }
            }
            finally
            {
                progressPanel1.Visible = false;
            }
        }

        /// <summary>
        /// Puts the row count and elapsed time after the control's AccessibleDescription in the
        /// parent form's title bar. For example, 12345 rows and 2.34 s give "12,345 rows in 2.3 s"
        /// with en-US formatting. Nothing changes if the control is not on a form.
        /// </summary>
        private void ShowQueryTiming(int rowCount, TimeSpan elapsed)
        {
            string msg = string.Format("{0:N0} rows in {1:0.0} s", rowCount, elapsed.TotalSeconds);
            Form parentForm = this.FindForm();
            if (parentForm != null) parentForm.Text = this.AccessibleDescription + "  |  " + msg;
        }

        /// <summary>
        /// The setter works on UltraToolbarsManager1, so it can only run after InitializeComponent
        /// has created the ribbon tools.
        /// </summary>
        public string AnalysisType
		{
			get
			{return aType;}
			set
			{
				aType = value;
				// Set it here false, will be updated in specific case
				UltraToolbarsManager1.Tools["ctlGroups"].SharedProps.Visible = false;
				
				// Replace is the one tool shown or hidden by user right rather than by analysis
				// type.
				UltraToolbarsManager1.Tools["btnReplace"].SharedProps.Visible = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Replace Values in Query Analyzer");
				
				// Visible = false anyway
				UltraToolbarsManager1.Tools["btnToggleMail"].SharedProps.Visible = false;
				UltraToolbarsManager1.Tools["btnMailMerge"].SharedProps.Visible = false;
				UltraToolbarsManager1.Tools["btnSync"].SharedProps.Visible = false;
				UltraToolbarsManager1.Tools["btnBulkEmail"].SharedProps.Visible = false;
				UltraToolbarsManager1.Tools["btnGeoCode"].SharedProps.Visible = false;
				
				// Hide this option for all
                UltraToolbarsManager1.Tools["UndeleteSelected"].SharedProps.Visible = false;
				
				// A null value is treated as an empty string, so it matches no case and leaves
				// only the hiding applied above.
				switch (value ?? "")
				{
					
					case "Project":
						
						sQueryType = "Analyze Projects/Jobs";
						break;
				case "Order":
						
						sQueryType = "Analyze Orders";
						break;
					
					
				case "Project Invoice":
						
						sQueryType = "Project Invoice Search";
						break;
					
					
				case "Service Ticket Invoice":
						
						sQueryType = "Service Ticket Invoice Search";
						break;
					
					
				case "Service Agreement Invoice":
						
						sQueryType = "Service Agreement Invoice Search";
						break;
					
					
				// The Company type is the only one that shows GeoCode.
				case "Company":
						
						UltraToolbarsManager1.Tools["btnGeoCode"].SharedProps.Visible = true;
						UltraToolbarsManager1.Tools["UndeleteSelected"].SharedProps.Visible = true;
						sQueryType = "Analyze Companies";
						break;
						
					// Project Contacts, Contact and Lead turn on the same group, mail, sync, bulk
					// email and undelete tools, and also take the explorer's progress bar tool.
					case "Project Contacts":
						
						UltraToolbarsManager1.Tools["ctlGroups"].SharedProps.Visible = true;
						
						UltraToolbarsManager1.Tools["btnToggleMail"].SharedProps.Visible = true;
						UltraToolbarsManager1.Tools["btnMailMerge"].SharedProps.Visible = true;
						UltraToolbarsManager1.Tools["btnSync"].SharedProps.Visible = true;
						UltraToolbarsManager1.Tools["btnBulkEmail"].SharedProps.Visible = true;
                        UltraToolbarsManager1.Tools["UndeleteSelected"].SharedProps.Visible = true;
						
						sQueryType = "Analyze Project Contacts";
						Mpbar = (Infragistics.Win.UltraWinToolbars.ProgressBarTool) (Functions.ShowExplorer.UltraToolbarsManager1.Tools["ProgressBarTool2"]);
						break;
				case "Contact":
						
						UltraToolbarsManager1.Tools["ctlGroups"].SharedProps.Visible = true;
						
						UltraToolbarsManager1.Tools["btnToggleMail"].SharedProps.Visible = true;
						UltraToolbarsManager1.Tools["btnMailMerge"].SharedProps.Visible = true;
						UltraToolbarsManager1.Tools["btnSync"].SharedProps.Visible = true;
						UltraToolbarsManager1.Tools["btnBulkEmail"].SharedProps.Visible = true;
						UltraToolbarsManager1.Tools["UndeleteSelected"].SharedProps.Visible = true;
						Mpbar = (Infragistics.Win.UltraWinToolbars.ProgressBarTool) (Functions.ShowExplorer.UltraToolbarsManager1.Tools["ProgressBarTool2"]);
						
						sQueryType = "Analyze Contacts";
						break;
				case "Lead":
						
						UltraToolbarsManager1.Tools["ctlGroups"].SharedProps.Visible = true;
						
						UltraToolbarsManager1.Tools["btnToggleMail"].SharedProps.Visible = true;
						UltraToolbarsManager1.Tools["btnMailMerge"].SharedProps.Visible = true;
						UltraToolbarsManager1.Tools["btnSync"].SharedProps.Visible = true;
						UltraToolbarsManager1.Tools["btnBulkEmail"].SharedProps.Visible = true;
						UltraToolbarsManager1.Tools["UndeleteSelected"].SharedProps.Visible = true;
						Mpbar = (Infragistics.Win.UltraWinToolbars.ProgressBarTool) (Functions.ShowExplorer.UltraToolbarsManager1.Tools["ProgressBarTool2"]);
						
						sQueryType = "Analyze Leads";
						break;
				// Action, Event and Employee hide btnFollow. No other branch sets it back to
				// visible, so once hidden it stays hidden on this control.
				case "Action":
						
						UltraToolbarsManager1.Tools["btnFollow"].SharedProps.Visible = false;
						
						sQueryType = "Analyze Action Items";
						break;
				case "Event":
						
						UltraToolbarsManager1.Tools["btnFollow"].SharedProps.Visible = false;
						
						sQueryType = "Analyze Events";
						break;
				case "Employee":
						
						UltraToolbarsManager1.Tools["btnFollow"].SharedProps.Visible = false;
						
						sQueryType = "Analyze Employees";
						break;
				case "Help Desk":
						
						sQueryType = "Analyze HelpDesk";
						break;
				}




				
			}
			
		}
		
		/// <summary>
		/// Disposes the designer container, which owns the timer and the toolbars manager, before
		/// the base control disposes its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (! (components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private IContainer components;
		private Infragistics.Win.Misc.UltraLabel _Label38;
		
		/// <summary>
		/// The designer-style properties below lock the instance on get and set through
		/// MethodImplOptions.Synchronized. Setters that wire events move the handlers from the old
		/// instance to the new one.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraLabel Label38
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label38;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label38 = value;
			}
		}
		
		private System.Windows.Forms.Panel _pnlGrid;
		
		internal virtual System.Windows.Forms.Panel pnlGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlGrid = value;
			}
		}
		
		private System.Windows.Forms.Panel _pnlSavedQueries;

        internal virtual System.Windows.Forms.Panel pnlSavedQueries
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlSavedQueries;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// InitializeComponent writes the backing field and subscribes to Paint directly,
				// so this setter's wiring only runs when the property is assigned later.
				if (_pnlSavedQueries != null)
				{
					_pnlSavedQueries.Paint -= pnlSavedQueries_Paint;
				}
				
				_pnlSavedQueries = value;
				if (_pnlSavedQueries != null)
				{
					_pnlSavedQueries.Paint += pnlSavedQueries_Paint;
				}
			}
		}

        private System.Windows.Forms.Panel _pnlRep;

        internal virtual System.Windows.Forms.Panel pnlRep
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlRep;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlRep = value;
			}
		}
		
		private System.Windows.Forms.Panel _pnlGraphResults;
		
		internal virtual System.Windows.Forms.Panel pnlGraphResults
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlGraphResults;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlGraphResults = value;
			}
		}
		
		private Infragistics.Win.UltraWinGrid.UltraGrid _grd;
		
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid grd
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _grd;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Detaches from the previous grid first, so a replaced grid no longer drives the
				// AfterCellUpdate subscription.
				if (_grd != null)
				{
					_grd.AfterEnterEditMode -= grd_AfterEnterEditMode;
					_grd.AfterExitEditMode -= grd_AfterExitEditMode;
				}
				
				_grd = value;
				if (_grd != null)
				{
					_grd.AfterEnterEditMode += grd_AfterEnterEditMode;
					_grd.AfterExitEditMode += grd_AfterExitEditMode;
				}
			}
		}

        private System.Windows.Forms.Timer _Timer1;
		
		internal virtual System.Windows.Forms.Timer Timer1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Timer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Timer1 = value;
			}
		}
		
		private System.Windows.Forms.SaveFileDialog _SaveFileDialog1;
		
		internal virtual System.Windows.Forms.SaveFileDialog SaveFileDialog1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _SaveFileDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SaveFileDialog1 = value;
			}
		}
		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
		
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraToolbarsManager1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// As with the panels, InitializeComponent sets the backing field and attaches
				// these three handlers itself rather than going through this setter.
				if (_UltraToolbarsManager1 != null)
				{
					_UltraToolbarsManager1.BeforeToolDropdown -= UltraToolbarsManager1_BeforeToolDropdown;
					_UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
					_UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
				}
				
				_UltraToolbarsManager1 = value;
				if (_UltraToolbarsManager1 != null)
				{
					_UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
					_UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
					_UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
				}
			}
		}
		
		private System.Windows.Forms.Panel _pnlProjectContactCriteria;
		
		internal virtual System.Windows.Forms.Panel pnlProjectContactCriteria
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlProjectContactCriteria;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlProjectContactCriteria = value;
			}
		}
		
		private System.Windows.Forms.Panel _pnlContactCriteria;
		
		internal virtual System.Windows.Forms.Panel pnlContactCriteria
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlContactCriteria;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlContactCriteria = value;
			}
		}
		
		private System.Windows.Forms.Panel _pnlGroups;
		
		internal virtual System.Windows.Forms.Panel pnlGroups
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlGroups;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlGroups = value;
			}
		}
		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __Analysis_Toolbars_Dock_Area_Left;
		
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Analysis_Toolbars_Dock_Area_Left
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __Analysis_Toolbars_Dock_Area_Left;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__Analysis_Toolbars_Dock_Area_Left = value;
			}
		}
		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __Analysis_Toolbars_Dock_Area_Right;
		
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Analysis_Toolbars_Dock_Area_Right
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __Analysis_Toolbars_Dock_Area_Right;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__Analysis_Toolbars_Dock_Area_Right = value;
			}
		}
		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __Analysis_Toolbars_Dock_Area_Top;
		
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Analysis_Toolbars_Dock_Area_Top
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __Analysis_Toolbars_Dock_Area_Top;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__Analysis_Toolbars_Dock_Area_Top = value;
			}
		}

        internal Infragistics.Win.Misc.UltraTilePanel UltraTilePanel1;
		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __Analysis_Toolbars_Dock_Area_Bottom;
		
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Analysis_Toolbars_Dock_Area_Bottom
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __Analysis_Toolbars_Dock_Area_Bottom;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__Analysis_Toolbars_Dock_Area_Bottom = value;
			}
		}
		
		/// <summary>
		/// Builds one ribbon tab whose tools are registered by key in the toolbars manager. The
		/// setter and handlers look those tools up by the same keys. The popup container tools name
		/// panels through ControlName, and several of those panels are placed far outside the
		/// visible area until a dropdown shows them.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            components = new Container();
            Infragistics.Win.UltraWinToolbars.RibbonTab _Tab_Repair = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon1");
            Infragistics.Win.UltraWinToolbars.RibbonGroup _Group_Repair = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool _savedQueries = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnSavedQueries");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool _rep_Button = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnReplace");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool _ctlGroups_Button = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ctlGroups");
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnMailMerge = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMailMerge");
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnBulkEmail = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBulkEmail");
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnFollow = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFollow");
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnSync = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSync");
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnToggleMail = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnToggleMail");
            Infragistics.Win.UltraWinToolbars.ButtonTool _UndeleteSelected = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndeleteSelected");
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnGeoCode = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGeoCode");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _PopupListMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Actions");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMailMerge");
            Infragistics.Win.Appearance resources1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSync");
            Infragistics.Win.Appearance resources2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBulkEmail");
            Infragistics.Win.Appearance resources3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFollow");
            Infragistics.Win.Appearance resources4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnVendorToQB = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnVendorToQB");
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnCustomersToQB = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCustomersToQB");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool _savedQueries_Button = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnSavedQueries");
            Infragistics.Win.Appearance resources5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool _graphResults_Button = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnGraphResults");
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnBuildaQuery = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBuildaQuery");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool _rep_Button1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnReplace");
            Infragistics.Win.Appearance resources6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool _ctlGroups_Button1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ctlGroups");
            Infragistics.Win.Appearance resources7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnHold = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPlaceOnHold");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _PopupListMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnProjectCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCompanyCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnContactCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnProjectContactCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnProjectionsCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSalesAnalysisCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSalesLeadCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnEventCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAICriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHelpDeskCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnEmployeeCriteria");
            Infragistics.Win.UltraWinToolbars.StateButtonTool _chkLoadOnStartup = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkLoadOnStartup", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnProjectCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCompanyCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnContactCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnProjectContactCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnProjectionsCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSalesAnalysisCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSalesLeadCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnEventCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAICriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnHelpDeskCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ButtonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnEmployeeCriteria");
            Infragistics.Win.UltraWinToolbars.ButtonTool _UndeleteSelected_Toolbar = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndeleteSelected");
            Infragistics.Win.Appearance resources8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnToggleMail_Toolbar = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnToggleMail");
            Infragistics.Win.Appearance resources9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnGeoCode_Toolbar = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGeoCode");
            Infragistics.Win.Appearance resources10 = new Infragistics.Win.Appearance();
            _Label38 = new Infragistics.Win.Misc.UltraLabel();
            _pnlGrid = new System.Windows.Forms.Panel();
            _pnlSavedQueries = new System.Windows.Forms.Panel();
            _pnlGraphResults = new System.Windows.Forms.Panel();
            _pnlRep = new System.Windows.Forms.Panel();
            _pnlGroups = new System.Windows.Forms.Panel();
            _pnlProjectContactCriteria = new System.Windows.Forms.Panel();
            _pnlContactCriteria = new System.Windows.Forms.Panel();
            _Timer1 = new System.Windows.Forms.Timer(components);
            _SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            __Analysis_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            __Analysis_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __Analysis_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __Analysis_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this._pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            this._Label38.Location = new System.Drawing.Point(0, 2);
            this._Label38.Name = "_Label38";
            this._Label38.Size = new System.Drawing.Size(32, 20);
            this._Label38.TabIndex = 62;
            this._Label38.Text = "Type";
            this._pnlGrid.Controls.Add(this.progressPanel1);
            this._pnlGrid.Controls.Add(this._pnlSavedQueries);
            this._pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlGrid.Location = new System.Drawing.Point(0, 126);
            this._pnlGrid.Name = "_pnlGrid";
            this._pnlGrid.Size = new System.Drawing.Size(950, 719);
            this._pnlGrid.TabIndex = 11;
            this._pnlSavedQueries.Location = new System.Drawing.Point(16, 69);
            this._pnlSavedQueries.Name = "_pnlSavedQueries";
            this._pnlSavedQueries.Size = new System.Drawing.Size(571, 385);
            this._pnlSavedQueries.TabIndex = 16;
            this._pnlSavedQueries.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSavedQueries_Paint);
            this._pnlGraphResults.Location = new System.Drawing.Point(190, 230);
            this._pnlGraphResults.Name = "_pnlGraphResults";
            this._pnlGraphResults.Size = new System.Drawing.Size(571, 385);
            this._pnlGraphResults.TabIndex = 17;
            this._pnlRep.Location = new System.Drawing.Point(198, 238);
            this._pnlRep.Name = "_pnlRep";
            this._pnlRep.Size = new System.Drawing.Size(414, 375);
            this._pnlRep.TabIndex = 18;
            this._pnlGroups.AutoScroll = true;
            this._pnlGroups.Location = new System.Drawing.Point(-9000, 1200);
            this._pnlGroups.Name = "_pnlGroups";
            this._pnlGroups.Size = new System.Drawing.Size(497, 563);
            this._pnlGroups.TabIndex = 6;
            this._pnlProjectContactCriteria.Location = new System.Drawing.Point(5000, 210);
            this._pnlProjectContactCriteria.Name = "_pnlProjectContactCriteria";
            this._pnlProjectContactCriteria.Size = new System.Drawing.Size(700, 404);
            this._pnlProjectContactCriteria.TabIndex = 5;
            this._pnlContactCriteria.Location = new System.Drawing.Point(-4000, -1200);
            this._pnlContactCriteria.Name = "_pnlContactCriteria";
            this._pnlContactCriteria.Size = new System.Drawing.Size(700, 454);
            this._pnlContactCriteria.TabIndex = 4;
            this._Timer1.Interval = 1000;
            this._SaveFileDialog1.DefaultExt = "XLS";
            this._SaveFileDialog1.SupportMultiDottedExtensions = true;
            this.__Analysis_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__Analysis_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.__Analysis_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__Analysis_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__Analysis_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 126);
            this.__Analysis_Toolbars_Dock_Area_Left.Name = "__Analysis_Toolbars_Dock_Area_Left";
            this.__Analysis_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 719);
            this.__Analysis_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.DockWithinContainerBaseType = typeof(Form);
            this._UltraToolbarsManager1.IsGlassSupported = false;
            this._UltraToolbarsManager1.MdiMergeable = false;
            this._UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this._UltraToolbarsManager1.Office2007UICompatibility = false;
            _Tab_Repair.Caption = "ribbon1";
            _Group_Repair.Caption = "Actions";
            _savedQueries.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _rep_Button.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _ctlGroups_Button.InstanceProps.IsFirstInGroup = true;
            _ctlGroups_Button.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _btnMailMerge.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _btnBulkEmail.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            _btnFollow.InstanceProps.IsFirstInGroup = true;
            _Group_Repair.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _savedQueries, _rep_Button, _ctlGroups_Button, _btnMailMerge, _btnBulkEmail, _btnFollow, _btnSync, _btnToggleMail, _UndeleteSelected, _btnGeoCode });
            _Tab_Repair.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] { _Group_Repair });
            this._UltraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] { _Tab_Repair });
            this._UltraToolbarsManager1.Ribbon.QuickAccessToolbar.Visible = false;
            this._UltraToolbarsManager1.Ribbon.TabItemAreaDisplayStyle = Infragistics.Win.UltraWinToolbars.TabItemAreaDisplayStyle.FillEntireAreaEqually;
            this._UltraToolbarsManager1.Ribbon.Visible = true;
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this._UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
            _PopupListMenuTool.SharedPropsInternal.Caption = "Actions";
            _PopupListMenuTool.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            resources1.Image = mirevik.My.Resources.Resources.Merge_32x32;
            _ButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = resources1;
            _ButtonTool1.SharedPropsInternal.Caption = "Write Letters";
            resources2.Image = mirevik.My.Resources.Resources.Convert_16x16;
            _ButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = resources2;
            _ButtonTool2.SharedPropsInternal.Caption = "Sync With MS Outlook";
            resources3.Image = mirevik.My.Resources.Resources.Announcement_32x32;
            _ButtonTool3.SharedPropsInternal.AppearancesLarge.Appearance = resources3;
            _ButtonTool3.SharedPropsInternal.Caption = "Bulk e-mail";
            resources4.Image = mirevik.My.Resources.Resources.Time_16x16;
            _ButtonTool4.SharedPropsInternal.AppearancesSmall.Appearance = resources4;
            _ButtonTool4.SharedPropsInternal.Caption = "Create Follow-Ups";
            _btnVendorToQB.SharedPropsInternal.Caption = "Send Selected Vendors to QuickBooks";
            _btnCustomersToQB.SharedPropsInternal.Caption = "Send Selected Customers To QuickBooks";
            _savedQueries_Button.ControlName = "_pnlSavedQueries";
            _savedQueries_Button.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            resources5.Image = mirevik.My.Resources.Resources.EditDataSource_32x32;
            _savedQueries_Button.SharedPropsInternal.AppearancesLarge.Appearance = resources5;
            _savedQueries_Button.SharedPropsInternal.Caption = "Saved Queries";
            _savedQueries_Button.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _graphResults_Button.ControlName = "_pnlGraphResults";
            _graphResults_Button.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            _graphResults_Button.SharedPropsInternal.Caption = "Graph Results";
            _graphResults_Button.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _btnBuildaQuery.SharedPropsInternal.Caption = "Build a New Query";
            _btnBuildaQuery.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _rep_Button1.ControlName = "_pnlRep";
            _rep_Button1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            resources6.Image = mirevik.My.Resources.Resources.Replace_32x32;
            _rep_Button1.SharedPropsInternal.AppearancesLarge.Appearance = resources6;
            _rep_Button1.SharedPropsInternal.Caption = "Replace Values";
            _rep_Button1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _ctlGroups_Button1.ControlName = "pnlGroups";
            _ctlGroups_Button1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            _ctlGroups_Button1.SharedPropsInternal.AllowMultipleInstances = false;
            resources7.Image = mirevik.My.Resources.Resources.UserGroup_32x32;
            _ctlGroups_Button1.SharedPropsInternal.AppearancesLarge.Appearance = resources7;
            _ctlGroups_Button1.SharedPropsInternal.Caption = "Groups";
            _ctlGroups_Button1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _btnHold.SharedPropsInternal.Caption = "Place On Credit Hold";
            _PopupListMenuTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            _PopupListMenuTool1.SharedPropsInternal.Caption = "New Analysis Query";
            _PopupListMenuTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            _PopupListMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _ButtonTool5, _ButtonTool6, _ButtonTool7, _ButtonTool8, _ButtonTool9, _ButtonTool10, _ButtonTool11, _ButtonTool12, _ButtonTool13, _ButtonTool14, _ButtonTool15 });
            _chkLoadOnStartup.SharedPropsInternal.Caption = "Load On Startup";
            _chkLoadOnStartup.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _ButtonTool16.SharedPropsInternal.Caption = "Create a Project Based Analysis";
            _ButtonTool17.SharedPropsInternal.Caption = "Create a Company Location / Vendor Based Analysis";
            _ButtonTool18.SharedPropsInternal.Caption = "Create a Contact Based Analysis";
            _ButtonTool19.SharedPropsInternal.Caption = "Create a Project Contact Based Analysis";
            _ButtonTool20.SharedPropsInternal.Caption = "Create a Sales Projections Based Analysis";
            _ButtonTool21.SharedPropsInternal.Caption = "Create a Product Sales Based Analysis";
            _ButtonTool22.SharedPropsInternal.Caption = "Create a Sales Lead Based Analysis";
            _ButtonTool23.SharedPropsInternal.Caption = "Create an Event Based Analysis";
            _ButtonTool24.SharedPropsInternal.Caption = "Create an Action Item / Workflow Based Analysis";
            _ButtonTool25.SharedPropsInternal.Caption = "Create a Help Desk Based Analysis";
            _ButtonTool26.SharedPropsInternal.Caption = "Create an Employee Based Analysis";
            resources8.Image = mirevik.My.Resources.Resources.Clear_16x16;
            _UndeleteSelected_Toolbar.SharedPropsInternal.AppearancesSmall.Appearance = resources8;
            _UndeleteSelected_Toolbar.SharedPropsInternal.Caption = "Undelete Selected Item(s)";
            resources9.Image = mirevik.My.Resources.Resources.AddFile_16x161;
            _btnToggleMail_Toolbar.SharedPropsInternal.AppearancesSmall.Appearance = resources9;
            _btnToggleMail_Toolbar.SharedPropsInternal.Caption = "Mailing List Option";
            resources10.Image = mirevik.My.Resources.Resources.NavigationBar_16x16;
            _btnGeoCode_Toolbar.SharedPropsInternal.AppearancesSmall.Appearance = resources10;
            _btnGeoCode_Toolbar.SharedPropsInternal.Caption = "GeoCode Selected Locations";
            _UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _PopupListMenuTool, _ButtonTool1, _ButtonTool2, _ButtonTool3, _ButtonTool4, _btnVendorToQB, _btnCustomersToQB, _savedQueries_Button, _graphResults_Button, _btnBuildaQuery, _rep_Button1, _ctlGroups_Button1, _btnHold, _PopupListMenuTool1, _chkLoadOnStartup, _ButtonTool16, _ButtonTool17, _ButtonTool18, _ButtonTool19, _ButtonTool20, _ButtonTool21, _ButtonTool22, _ButtonTool23, _ButtonTool24, _ButtonTool25, _ButtonTool26, _UndeleteSelected_Toolbar, _btnToggleMail_Toolbar, _btnGeoCode_Toolbar });
            this._UltraToolbarsManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
            this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this._UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            this.__Analysis_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__Analysis_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.__Analysis_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__Analysis_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__Analysis_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(950, 126);
            this.__Analysis_Toolbars_Dock_Area_Right.Name = "__Analysis_Toolbars_Dock_Area_Right";
            this.__Analysis_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 719);
            this.__Analysis_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            this.__Analysis_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__Analysis_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.__Analysis_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__Analysis_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__Analysis_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__Analysis_Toolbars_Dock_Area_Top.Name = "__Analysis_Toolbars_Dock_Area_Top";
            this.__Analysis_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(950, 126);
            this.__Analysis_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            this.__Analysis_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__Analysis_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.__Analysis_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__Analysis_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__Analysis_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 845);
            this.__Analysis_Toolbars_Dock_Area_Bottom.Name = "__Analysis_Toolbars_Dock_Area_Bottom";
            this.__Analysis_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(950, 0);
            this.__Analysis_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            progressPanel1.Location = new System.Drawing.Point(0, 0);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new System.Drawing.Size(950, 719);
            progressPanel1.TabIndex = 17;
            progressPanel1.Text = "progressPanel1";
            progressPanel1.Visible = false;
            AccessibleDescription = "e-manage | ONE Query Analysis Window";
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(_pnlContactCriteria);
            Controls.Add(_pnlRep);
            Controls.Add(_pnlGraphResults);
            Controls.Add(_pnlGrid);
            Controls.Add(_pnlGroups);
            Controls.Add(_pnlProjectContactCriteria);
            Controls.Add(__Analysis_Toolbars_Dock_Area_Left);
            Controls.Add(__Analysis_Toolbars_Dock_Area_Right);
            Controls.Add(__Analysis_Toolbars_Dock_Area_Bottom);
            Controls.Add(__Analysis_Toolbars_Dock_Area_Top);
            Name = "Analysis";
            base.Size = new System.Drawing.Size(950, 845);
            Load += new System.EventHandler(Analysis_Load);
            this._pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
            ResumeLayout(false);
        }
		
		/// <summary>
		/// Fills a popup panel just before it opens. Each branch reads the current GridTemplate
		/// from pnlGrid.Controls[0].
		/// </summary>
		private void UltraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
		{
			int i;
			Rep oRep;
			
			switch (e.Tool.Key ?? "")
			{
				
				case "ctlGroups":
					// The group manager is created only once, on the first open. Later opens reuse
					// it, still bound to the grid it was given then.
					if (this.pnlGroups.Controls.Count == 0)
					{
		GroupManager oGroup = new GroupManager(((GridTemplate) this.pnlGrid.Controls[0]).grid);
						oGroup.Dock = System.Windows.Forms.DockStyle.Fill;
						this.pnlGroups.Controls.Add(oGroup);
					}
					break;
				case "btnReplace":
					// The Replace panel is rebuilt on every open, so the list always starts from
					// the cached values.
					this._pnlRep.Controls.Clear();
					
					oRep = new Rep();
					oRep.Anal = this;
					oRep.Dock = System.Windows.Forms.DockStyle.Fill;
					this._pnlRep.Controls.Add(oRep);
					oRep.ListView1.Items.Clear();
					
					// Convert A~a~c to an array
					if (RepStr == null)
					{
						// For example, "A~b~c" splits into three entries, A, b and c.
						RepStr = RepString.Split('~');
					}
					
                    // The upper bound is cast to short. With three entries it is 2, so the loop
                    // runs for i = 0, 1 and 2.
                    var loopTo = (short)((int)RepStr.Length - 1);
                    for (i = 0; i <= loopTo; i++)
					{
					// Trailing spaces are trimmed from both the item text and the item value.
					Infragistics.Win.UltraWinListView.UltraListViewItem LVI = new Infragistics.Win.UltraWinListView.UltraListViewItem(Strings.RTrim(RepStr[i]));
						LVI.Value = Strings.RTrim(RepStr[i]);
						oRep.ListView1.Items.Add(LVI);
					}
					// Store the analysis Type here for this form
					oRep.ListView1.Tag = this.AnalysisType;
					
					break;
				// A new saved-queries control is added each time this dropdown opens, and it is
				// built around the current grid and sQueryType.
				case "btnSavedQueries":
					// Show all the savedqueries for this analysis type
					ctlSaveQueries SavedQueries = new ctlSaveQueries((GridTemplate) this.pnlGrid.Controls[0], this.sQueryType);
					SavedQueries.Dock = System.Windows.Forms.DockStyle.Fill;
					this._pnlSavedQueries.Controls.Add(SavedQueries);
					// Get rid of the 'No Layouts...' value list item
					SavedQueries.txtLayout.Items.Clear();
					// Bind the layout ValueList to the one in the grid
					SavedQueries.txtLayout.ValueList = ((GridTemplate) this.pnlGrid.Controls[0]).cboLayouts.ValueList;
					break;
			}
		}
		
		/// <summary>
		/// Sets the wait cursor, then acts on the selected rows of the grid at pnlGrid.Controls[0].
		/// The default cursor is restored only if the chosen branch completes without throwing.
		/// </summary>
		private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			
			switch (e.Tool.Key ?? "")
			{
				
				case "btnGeoCode":
					string[] sAddress;
					// A single connection and a single command are reused for every selected row.
					// The command's text and parameters are replaced before each update.
					var objConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    System.Data.SqlClient.SqlCommand objCommand = new System.Data.SqlClient.SqlCommand("", objConnection);
					objConnection.Open();
					mirevik.Yahoo.LocalSearch oY = new mirevik.Yahoo.LocalSearch(Functions.YahooAppID);
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ((GridTemplate) this.pnlGrid.Controls[0]).grid.Selected.Rows)
					{
						// Only the text before the first comma of Address is sent. For example,
						// "Main St, Suite 4" sends "Main St" along with the City and State cells.
						sAddress = r.Cells["Address"].Value.ToString().Split(',');
						var oC = new CopiedCompany();
						oC.Address = sAddress[0];
						oC.City = Conversions.ToString(r.Cells["City"].Value);
						oC.State = Conversions.ToString(r.Cells["State"].Value);
						oC = oY.LookupZip2(oC);
						// Companies is updated only when the lookup returned a non-empty zip. Null
						// result fields are stored as empty strings.
						if (Strings.Len(oC.Zip) > 0)
						{
							objCommand.CommandText = "Update Companies set CrossStreets = @CrossStreets, Latitude = @Latitude, Longitude = @Longitude, ExtZip = @ExtZip where CompanyID = @CompanyID";
							objCommand.Parameters.Clear();
							objCommand.Parameters.AddWithValue("@CrossStreets", (object)oC.Crosstreets ?? "");
							objCommand.Parameters.AddWithValue("@Latitude", (object)oC.latitude ?? "");
							objCommand.Parameters.AddWithValue("@Longitude", (object)oC.longitude ?? "");
							objCommand.Parameters.AddWithValue("@ExtZip", (object)oC.zip4 ?? "");
							objCommand.Parameters.AddWithValue("@CompanyID", r.Cells["CompanyID"].Value ?? DBNull.Value);
							objCommand.ExecuteNonQuery();
						}
					}
					
					objConnection.Close();
					
					break;
				
					
				// Opens a bulk email tool window and lists each selected contact whose WorkEmail
				// is neither DBNull nor blank after trimming. The item text is the trimmed
				// ContactName, the subitem is the trimmed email, and the Tag holds the raw
				// ContactName.
				case "btnBulkEmail":
					var bulk = new bulkemail();
					
					subs.AddV7ToolWindow(bulk, "Send Bulk Email");
					
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ((GridTemplate) this.pnlGrid.Controls[0]).grid.Selected.Rows)
					{
						if (r.Cells["WorkEmail"].Value != System.DBNull.Value)
						{
							if (Strings.Len(Strings.RTrim(Conversions.ToString(r.Cells["WorkEmail"].Value))) > 0)
							{
								Infragistics.Win.UltraWinListView.UltraListViewItem li = new Infragistics.Win.UltraWinListView.UltraListViewItem(Strings.RTrim(Conversions.ToString(r.Cells["ContactName"].Value)), new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] { new Infragistics.Win.UltraWinListView.UltraListViewSubItem(Strings.RTrim(Conversions.ToString(r.Cells["WorkEmail"].Value)), null) });
								li.Tag = r.Cells["ContactName"].Value;
								bulk.ListView1.Items.Add(li);
							}
						}
					}
					
					break;
				
					
				case "btnSync":
					var al = new ArrayList();
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ((GridTemplate) this.pnlGrid.Controls[0]).grid.Selected.Rows)
					{
						// Only data rows contribute, so group-by and other non-data rows are
						// skipped.
						if (r.IsDataRow)
						{
							al.Add(r.Cells["ContactID"].Value);
						}
					}
					
					var SyncActionArgs = new SyncActionArgs();
					// ArrayList.ToArray(typeof(int)) requires every ContactID to be a boxed int.
					// Any other type makes the conversion throw.
					SyncActionArgs.sync = (int[]) al.ToArray(typeof(int));
					SyncActionArgs.SyncActionStart = ContactBridge.SendContactsToOutlook;
					// The Outlook send runs on its own named thread, so the click handler returns
					// without waiting for it.
					System.Threading.Thread th = new System.Threading.Thread(SyncActionArgs.SyncAction);
					th.Name = "Outlook Sync Thread";
					th.Start();
					
					break;
				
					
				case "UndeleteSelected":
					// Nothing changes unless the user answers Yes.
					if (Interaction.MsgBox("Are you sure you want to undelete the selected items?", MsgBoxStyle.YesNo, "Confirm Un-Delete") == MsgBoxResult.Yes)
					{
						var cmd = new System.Data.SqlClient.SqlCommand();
						
						foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ((GridTemplate) this.pnlGrid.Controls[0]).grid.Selected.Rows)
						{
							// The Company type restores Companies rows by CompanyID. Every other
							// type restores Contacts rows by ContactID.
							if (this.AnalysisType == "Company")
							{
								cmd.CommandText = "Update Companies set deleted = 0, deletiondate = null where companyID = @CompanyID";
								cmd.Parameters.Clear();
								cmd.Parameters.AddWithValue("@CompanyID", r.Cells["CompanyID"].Value ?? DBNull.Value);
								// A single command object is reused for every row, with its
								// parameters cleared before each execution.
								subs.PerformUpdateQry(cmd);
							}
							else
							{
								cmd.CommandText = "Update Contacts set deleted = 0, deleteddate = null where contactID = @ContactID";
								cmd.Parameters.Clear();
								cmd.Parameters.AddWithValue("@ContactID", r.Cells["ContactID"].Value ?? DBNull.Value);
								subs.PerformUpdateQry(cmd);
							}
						}
					}
					
					break;
					
					
				case "btnToggleMail":
					var sqlUpdate = new System.Data.SqlClient.SqlCommand();
					
					
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ((GridTemplate) this.pnlGrid.Controls[0]).grid.Selected.Rows)
					{
						// A MailingList value of 0 becomes 1, and any other value, including null,
						// becomes 0. The grid cell is changed and committed before the matching
						// update runs.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["MailingList"].Value, 0, false)))
						{
							sqlUpdate.CommandText = "Update Contacts set MailingList = 1 where contactid = @ContactID";
							sqlUpdate.Parameters.Clear();
							sqlUpdate.Parameters.AddWithValue("@ContactID", r.Cells["ContactID"].Value ?? DBNull.Value);
							// This change is made outside edit mode, so grd_AfterCellUpdate is not
							// attached and does not issue a second write.
							r.Cells["MailingList"].Value = 1;
							r.Update();
						}
						else
						{
							sqlUpdate.CommandText = "Update Contacts set MailingList = 0 where contactid = @ContactID";
							sqlUpdate.Parameters.Clear();
							sqlUpdate.Parameters.AddWithValue("@ContactID", r.Cells["ContactID"].Value ?? DBNull.Value);
							r.Cells["MailingList"].Value = 0;
							r.Update();
						}
						subs.PerformUpdateQry(sqlUpdate);
					}
					
					break;
					
					
				case "btnMailMerge":
					var MM = new mirevik.MailMerge.ctlMailMerge();
				
					subs.AddV7ToolWindow(MM, "Mail Merge from Analysis");
					
					// Project Contacts and Lead pass contactID and projectID pairs. Other types
					// hand the selected rows to the mail merge control.
					if (this.aType == "Project Contacts" | this.aType == "Lead")
					{
						foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ((GridTemplate) this.pnlGrid.Controls[0]).grid.Selected.Rows)
						{
							MM.AddContact(Conversions.ToInteger(r.Cells["contactID"].Value), Conversions.ToInteger(r.Cells["projectID"].Value), "Project");
						}
					}
					else
					{
						MM.MultiDrag2 = ((GridTemplate) this.pnlGrid.Controls[0]).grid.Selected.Rows;

						MM.AddFromAnalysis();
					}
					
					
					break;
			}
			
			Cursor.Current = Cursors.Default;
		}
		
		/// <summary>
		/// The handler is subscribed but does nothing.
		/// </summary>
		private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
		}
		
		/// <summary>
		/// AfterCellUpdate is attached only while a cell is in edit mode. Cell changes made by code
		/// outside editing therefore do not write to the database.
		/// </summary>
		public void grd_AfterEnterEditMode(object sender, System.EventArgs e)
		{
			
			grd.AfterCellUpdate += grd_AfterCellUpdate;
		}
		/// <summary>
		/// Detaching here keeps the subscription count at one for each pass through edit mode.
		/// </summary>
		public void grd_AfterExitEditMode(object sender, System.EventArgs e)
		{
			
			grd.AfterCellUpdate -= grd_AfterCellUpdate;
		}
		
		/// <summary>
		/// Writes an edited company cell back to its Companies row by CompanyID. The column key is
		/// placed into the SQL text, but only for the names listed in the cases below.
		/// </summary>
		private void grd_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			string sSQL = null;
			switch (e.Cell.Column.Key ?? "")
			{
				case "GSTPSTTemplateID":
				case "AutoPartPhaseID":
				case "FreightPartID":
				case "PayableGSTPSTTemplateID":
					
						// For the lookup columns, a DBNull value writes an explicit Null. @Value
						// is still added below but is not used by that statement.
						if (e.Cell.Value != System.DBNull.Value)
						{
							sSQL = "Update Companies set " + e.Cell.Column.Key + " = @Value where companyid = @CompanyID";
						}
						else
						{
                            sSQL = "Update Companies set " + e.Cell.Column.Key + " = Null where companyid = @CompanyID";
                        }
							

					
					break;
					
					
				case "ChargesFreight":
				case "ChangeVendor":
				case "IsCOMShipTo":
				case "IsDirectBill":
				case "FreightCapUseCost":
				case "FreightCap":
				case "FreightMinCharge":
				case "CalcFreightPerc":
				case "CalcFreightUseCost":
					
					// Checkbox, freight and calculation columns always bind the cell value, using
					// DBNull when the value is null.
					sSQL = "Update Companies set " + e.Cell.Column.Key + " = @Value where companyid = @CompanyID";
					break;
					
					
					
				case "QBCurrency":
					
					sSQL = "Update Companies set " + e.Cell.Column.Key + " = @Value where companyid = @CompanyID";
					break;
			}
			// Strings.Len returns 0 for a null string, so edits to columns that are not listed
			// skip the update.
			if (Strings.Len(sSQL) > 0)
			{
				var updateCommand = new System.Data.SqlClient.SqlCommand(sSQL);
				updateCommand.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
				updateCommand.Parameters.AddWithValue("@CompanyID", e.Cell.Row.Cells["CompanyID"].Value ?? DBNull.Value);
				// subs.PerformUpdateQry receives a command with no connection set on it here.
				subs.PerformUpdateQry(updateCommand);
			}
			
		}

        /// <summary>
        /// The handler is attached to the saved-queries panel but draws nothing.
        /// </summary>
        private void pnlSavedQueries_Paint(object sender, PaintEventArgs e)
        {
        }
	}
	
}
