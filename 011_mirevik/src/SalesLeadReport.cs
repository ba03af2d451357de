/*
 * Builds a sales lead performance report inside a user control. The user checks salespeople in a
 * list filled from the current user's manager string, picks a created-date range and presses
 * Search. The click handler turns the range into SQL date conditions on three date columns and
 * chooses one of two summary queries. ProcessQuery runs that query with the checked names as the
 * @Persons parameter, adds one ratio column per cancellation reason, and can add related project
 * and lead tables. The resulting DataSet is bound to the grid hosted in the results panel, and the
 * constructor attaches the save/load query popup to that same grid template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Collections;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{

	/// <summary>
	/// Layout: a top filter panel with the salesperson list, the created-date option set, the
	/// include checkboxes and the Search button, then a splitter, then a fill panel that hosts the
	/// report grid, with toolbar dock areas around them.
	/// </summary>
	public class SalesLeadReport : System.Windows.Forms.UserControl
	{

#region  Designer Generated Code 

		/// <summary>
		/// Order matters here. The designer controls must exist before LoadSalespeople fills
		/// lvSalesperson. The grid template must also be added to pnlResults before Controls[0] is
		/// read; the designer puts nothing else in that panel, so index 0 is the template just
		/// added.
		/// </summary>
		public SalesLeadReport() 
		{
			InitializeComponent();
			LoadSalespeople();
			// Starts as an empty template with no data set and no drag support; data arrives later
			// through SetDataBinding in ProcessQuery.
			LeadPerformanceCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
			LeadPerformanceCTL.Dock = DockStyle.Fill;
			pnlResults.Controls.Add(LeadPerformanceCTL);
			// Keeps a direct reference to the template's inner grid so ProcessQuery can bind to
			// it.
			LeadPerformanceGrid = LeadPerformanceCTL.grid;
            // The save/load popup works on the same grid template that shows the results, and it
            // becomes the drop-down content of the toolbar tool named popSaveQuery.
            saveQueriesControl = new ctlSaveQueries((GridTemplate)pnlResults.Controls[0], "Lead Performance V7");
			((PopupControlContainerTool)UltraToolbarsManager1.Tools["popSaveQuery"]).Control = saveQueriesControl;
		}

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing) 
		{
			// The component container is released only on an explicit dispose; the toolbars
			// manager was created inside it.
			if (disposing) 
			{
				if ((components != null)) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Grid template created in the constructor and docked into pnlResults; ProcessQuery sets
		/// its GridName after each search.
		/// </summary>
		private GridTemplate LeadPerformanceCTL;

		internal UltraGrid _LeadPerformanceGrid;
		/// <summary>
		/// Properties like this one wrap the designer fields; a setter marked Synchronized locks on
		/// the instance while it assigns.
		/// </summary>
		internal virtual UltraGrid LeadPerformanceGrid
		{
			[System.Diagnostics.DebuggerStepThrough()]get
			{
				return _LeadPerformanceGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set
			{
				_LeadPerformanceGrid = value;
			}
		}
		/// <summary>
		/// Nested layout panels: Panel2 fills the control and holds Panel3, which holds Panel4,
		/// which holds Panel1 (the filters), the splitter and pnlResults.
		/// </summary>
		internal Panel _Panel2;
		internal Panel _Panel3;
		internal Panel _Panel4;
		internal Panel _Panel1;
		internal UltraSplitter _UltraSplitter1;
		internal virtual UltraSplitter UltraSplitter1
		{
			[System.Diagnostics.DebuggerStepThrough()]get
			{
				return _UltraSplitter1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set
			{
				_UltraSplitter1 = value;
			}
		}
        internal virtual Panel Panel1
        {
            [System.Diagnostics.DebuggerStepThrough()]get
            {
                return _Panel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set
            {
                _Panel1 = value;
            }
        }
        internal virtual Panel Panel2
        {
            [System.Diagnostics.DebuggerStepThrough()]get
            {
                return _Panel2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set
            {
                _Panel2 = value;
            }
        }
        internal virtual Panel Panel3
        {
            [System.Diagnostics.DebuggerStepThrough()]get
            {
                return _Panel3;
            }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set
            {
                _Panel3 = value;
            }
        }
        internal virtual Panel Panel4
        {
            [System.Diagnostics.DebuggerStepThrough()]get
            {
                return _Panel4;
            }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set
            {
                _Panel4 = value;
            }
        }
        /// <summary>
        /// Toolbars manager docked within this control; it owns the SaveAndPrint toolbar, and the
        /// constructor fills that toolbar's popSaveQuery tool.
        /// </summary>
        internal UltraToolbarsManager _UltraToolbarsManager1;
        internal virtual UltraToolbarsManager UltraToolbarsManager1
        {
            [System.Diagnostics.DebuggerStepThrough()]get
            {
                return _UltraToolbarsManager1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]set
            {
                _UltraToolbarsManager1 = value;
            }
        }
        /// <summary>
        /// Four dock areas, one per side, host the manager's toolbars.
        /// </summary>
        internal UltraToolbarsDockArea __SalesLeadReport_Toolbars_Dock_Area_Left;
        internal virtual UltraToolbarsDockArea _SalesLeadReport_Toolbars_Dock_Area_Left
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return __SalesLeadReport_Toolbars_Dock_Area_Left;
            }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]
            set
            {
                __SalesLeadReport_Toolbars_Dock_Area_Left = value;
            }
        }
        internal UltraToolbarsDockArea __SalesLeadReport_Toolbars_Dock_Area_Right;
        internal virtual UltraToolbarsDockArea _SalesLeadReport_Toolbars_Dock_Area_Right
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return __SalesLeadReport_Toolbars_Dock_Area_Right;
            }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]
            set
            {
                __SalesLeadReport_Toolbars_Dock_Area_Right = value;
            }
        }
        internal UltraToolbarsDockArea __SalesLeadReport_Toolbars_Dock_Area_Top;
        internal virtual UltraToolbarsDockArea _SalesLeadReport_Toolbars_Dock_Area_Top
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return __SalesLeadReport_Toolbars_Dock_Area_Top;
            }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]
            set
            {
                __SalesLeadReport_Toolbars_Dock_Area_Top = value;
            }
        }
        internal UltraToolbarsDockArea __SalesLeadReport_Toolbars_Dock_Area_Bottom;
        internal virtual UltraToolbarsDockArea _SalesLeadReport_Toolbars_Dock_Area_Bottom
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return __SalesLeadReport_Toolbars_Dock_Area_Bottom;
            }
            [MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerStepThrough()]
            set
            {
                __SalesLeadReport_Toolbars_Dock_Area_Bottom = value;
            }
        }
        internal UltraListView _lvSalesperson;

		internal virtual UltraListView lvSalesperson
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get { return _lvSalesperson; }
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_lvSalesperson = value;
			}
		}
		internal UltraLabel _UltraLabel1;

		internal virtual UltraLabel UltraLabel1
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get { return _UltraLabel1; }
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_UltraLabel1 = value;
			}
		}
		/// <summary>
		/// When checked, ProcessQuery adds the Leads child table.
		/// </summary>
		internal UltraCheckEditor _chlIncludeLeads;

		internal virtual UltraCheckEditor chlIncludeLeads
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get { return _chlIncludeLeads; }
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_chlIncludeLeads = value;
			}
		}
		/// <summary>
		/// When checked, ProcessQuery adds the Projects child table.
		/// </summary>
		internal UltraCheckEditor _chkIncludeProjects;

		internal virtual UltraCheckEditor chkIncludeProjects
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get { return _chkIncludeProjects; }
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_chkIncludeProjects = value;
			}
		}
		internal UltraButton _btnSearch;

		internal virtual UltraButton btnSearch
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get { return _btnSearch; }
			[System.Diagnostics.DebuggerStepThrough()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Moves the Click handler from the old button to the new one, so the handler
				// follows whichever button is current.
				if (_btnSearch != null) {
					_btnSearch.Click -= Button1_Click;
				}
				_btnSearch = value;
				if (_btnSearch != null) {
					_btnSearch.Click += Button1_Click;
				}
			}
		}
		/// <summary>
		/// Receives the grid template in the constructor and has no other child controls, which the
		/// constructor relies on.
		/// </summary>
		internal Panel _pnlResults;

		internal virtual Panel pnlResults
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get { return _pnlResults; }
			[System.Diagnostics.DebuggerStepThrough()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_pnlResults = value;
			}
		}
		/// <summary>
		/// Created-date range choices. Their DataValue strings are the cases Button1_Click switches
		/// on, and AnyTime selects the query without date conditions.
		/// </summary>
		internal UltraOptionSet _OptLastOrder;

		internal virtual UltraOptionSet OptLastOrder
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get { return _OptLastOrder; }
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_OptLastOrder = value;
			}
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool5 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            this._Panel2 = new System.Windows.Forms.Panel();
            this._Panel3 = new System.Windows.Forms.Panel();
            this._Panel4 = new System.Windows.Forms.Panel();
            this._pnlResults = new System.Windows.Forms.Panel();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._Panel1 = new System.Windows.Forms.Panel();
            this._chlIncludeLeads = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._lvSalesperson = new Infragistics.Win.UltraWinListView.UltraListView();
            this._chkIncludeProjects = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._btnSearch = new Infragistics.Win.Misc.UltraButton();
            this._OptLastOrder = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.__SalesLeadReport_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.__SalesLeadReport_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__SalesLeadReport_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__SalesLeadReport_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Panel2.SuspendLayout();
            this._Panel3.SuspendLayout();
            this._Panel4.SuspendLayout();
            this._Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chlIncludeLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lvSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkIncludeProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._OptLastOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // _Panel2
            // 
            this._Panel2.Controls.Add(this._Panel3);
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel2.Location = new System.Drawing.Point(0, 32);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(635, 417);
            this._Panel2.TabIndex = 7;
            // 
            // _Panel3
            // 
            this._Panel3.Controls.Add(this._Panel4);
            this._Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel3.Location = new System.Drawing.Point(0, 0);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Size = new System.Drawing.Size(635, 417);
            this._Panel3.TabIndex = 10;
            // 
            // _Panel4
            // 
            this._Panel4.Controls.Add(this._pnlResults);
            this._Panel4.Controls.Add(this._UltraSplitter1);
            this._Panel4.Controls.Add(this._Panel1);
            this._Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel4.Location = new System.Drawing.Point(0, 0);
            this._Panel4.Name = "_Panel4";
            this._Panel4.Size = new System.Drawing.Size(635, 417);
            this._Panel4.TabIndex = 2;
            // 
            // _pnlResults
            // 
            this._pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlResults.Location = new System.Drawing.Point(0, 167);
            this._pnlResults.Name = "_pnlResults";
            this._pnlResults.Size = new System.Drawing.Size(635, 250);
            this._pnlResults.TabIndex = 11;
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 161);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 2147483647;
            this._UltraSplitter1.Size = new System.Drawing.Size(635, 6);
            this._UltraSplitter1.TabIndex = 0;
            // 
            // _Panel1
            // 
            this._Panel1.Controls.Add(this._chlIncludeLeads);
            this._Panel1.Controls.Add(this._lvSalesperson);
            this._Panel1.Controls.Add(this._chkIncludeProjects);
            this._Panel1.Controls.Add(this._UltraLabel1);
            this._Panel1.Controls.Add(this._btnSearch);
            this._Panel1.Controls.Add(this._OptLastOrder);
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel1.Location = new System.Drawing.Point(0, 0);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(635, 161);
            this._Panel1.TabIndex = 12;
            // 
            // _chlIncludeLeads
            // 
            this._chlIncludeLeads.Location = new System.Drawing.Point(378, 132);
            this._chlIncludeLeads.Name = "_chlIncludeLeads";
            this._chlIncludeLeads.Size = new System.Drawing.Size(113, 20);
            this._chlIncludeLeads.TabIndex = 484;
            this._chlIncludeLeads.Text = "Include Leads";
            // 
            // _lvSalesperson
            // 
            this._lvSalesperson.Location = new System.Drawing.Point(10, 9);
            this._lvSalesperson.MainColumn.DataType = typeof(string);
            this._lvSalesperson.MainColumn.Key = "Salesperson";
            this._lvSalesperson.Name = "_lvSalesperson";
            this._lvSalesperson.Size = new System.Drawing.Size(224, 140);
            this._lvSalesperson.TabIndex = 0;
            this._lvSalesperson.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            this._lvSalesperson.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._lvSalesperson.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            // 
            // _chkIncludeProjects
            // 
            this._chkIncludeProjects.Location = new System.Drawing.Point(259, 132);
            this._chkIncludeProjects.Name = "_chkIncludeProjects";
            this._chkIncludeProjects.Size = new System.Drawing.Size(113, 20);
            this._chkIncludeProjects.TabIndex = 483;
            this._chkIncludeProjects.Text = "Include Projects";
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(258, 9);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(75, 15);
            this._UltraLabel1.TabIndex = 1;
            this._UltraLabel1.Text = "Leads Created";
            // 
            // _btnSearch
            // 
            this._btnSearch.Location = new System.Drawing.Point(555, 129);
            this._btnSearch.Name = "_btnSearch";
            this._btnSearch.Size = new System.Drawing.Size(54, 23);
            this._btnSearch.TabIndex = 481;
            this._btnSearch.Text = "Search";
            this._btnSearch.Click += new System.EventHandler(this.Button1_Click);
            // 
            // _OptLastOrder
            // 
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this._OptLastOrder.Appearance = appearance7;
            this._OptLastOrder.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "Today";
            valueListItem1.DisplayText = "Today";
            valueListItem2.DataValue = "ThisWeek";
            valueListItem2.DisplayText = "This Week";
            valueListItem3.DataValue = "LastWeek";
            valueListItem3.DisplayText = "Last Week";
            valueListItem4.DataValue = "ThisMonth";
            valueListItem4.DisplayText = "This Month";
            valueListItem5.DataValue = "LastMonth";
            valueListItem5.DisplayText = "Last Month";
            valueListItem6.DataValue = "ThisQuarter";
            valueListItem6.DisplayText = "This Quarter";
            valueListItem7.DataValue = "LastQuarter";
            valueListItem7.DisplayText = "Last Quarter";
            valueListItem8.DataValue = "ThisYear";
            valueListItem8.DisplayText = "This Year";
            valueListItem9.DataValue = "LastYear";
            valueListItem9.DisplayText = "Last Year";
            valueListItem10.DataValue = "Last2Years";
            valueListItem10.DisplayText = "Last 2 years";
            valueListItem11.DataValue = "Never";
            valueListItem11.DisplayText = "Never";
            valueListItem12.DataValue = "AnyTime";
            valueListItem12.DisplayText = "Any Time";
            this._OptLastOrder.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this._OptLastOrder.ItemSpacingHorizontal = 14;
            this._OptLastOrder.ItemSpacingVertical = 6;
            this._OptLastOrder.Location = new System.Drawing.Point(257, 30);
            this._OptLastOrder.Name = "_OptLastOrder";
            this._OptLastOrder.Size = new System.Drawing.Size(322, 86);
            this._OptLastOrder.TabIndex = 480;
            this._OptLastOrder.TextIndentation = 4;
            this._OptLastOrder.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            // __SalesLeadReport_Toolbars_Dock_Area_Left
            // 
            this.__SalesLeadReport_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__SalesLeadReport_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__SalesLeadReport_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__SalesLeadReport_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__SalesLeadReport_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this.__SalesLeadReport_Toolbars_Dock_Area_Left.Name = "__SalesLeadReport_Toolbars_Dock_Area_Left";
            this.__SalesLeadReport_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 417);
            this.__SalesLeadReport_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _UltraToolbarsManager1
            // 
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool4});
            ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded1;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolSpacing = 12;
            ultraToolbar1.Text = "SaveAndPrint";
            this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            popupControlContainerTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            popupControlContainerTool5.SharedPropsInternal.Caption = "Save / Load Query";
            popupControlContainerTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool3.SharedPropsInternal.Caption = "Print Selected Items";
            buttonTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool5,
            buttonTool3});
            // 
            // __SalesLeadReport_Toolbars_Dock_Area_Right
            // 
            this.__SalesLeadReport_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__SalesLeadReport_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__SalesLeadReport_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__SalesLeadReport_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__SalesLeadReport_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(635, 32);
            this.__SalesLeadReport_Toolbars_Dock_Area_Right.Name = "__SalesLeadReport_Toolbars_Dock_Area_Right";
            this.__SalesLeadReport_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 417);
            this.__SalesLeadReport_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __SalesLeadReport_Toolbars_Dock_Area_Top
            // 
            this.__SalesLeadReport_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__SalesLeadReport_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__SalesLeadReport_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__SalesLeadReport_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__SalesLeadReport_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__SalesLeadReport_Toolbars_Dock_Area_Top.Name = "__SalesLeadReport_Toolbars_Dock_Area_Top";
            this.__SalesLeadReport_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(635, 32);
            this.__SalesLeadReport_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __SalesLeadReport_Toolbars_Dock_Area_Bottom
            // 
            this.__SalesLeadReport_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__SalesLeadReport_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.__SalesLeadReport_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__SalesLeadReport_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__SalesLeadReport_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 449);
            this.__SalesLeadReport_Toolbars_Dock_Area_Bottom.Name = "__SalesLeadReport_Toolbars_Dock_Area_Bottom";
            this.__SalesLeadReport_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(635, 0);
            this.__SalesLeadReport_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // SalesLeadReport
            // 
            this.AccessibleDescription = "Sales Lead Performance";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._Panel2);
            this.Controls.Add(this.__SalesLeadReport_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__SalesLeadReport_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__SalesLeadReport_Toolbars_Dock_Area_Top);
            this.Controls.Add(this.__SalesLeadReport_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SalesLeadReport";
            this.Size = new System.Drawing.Size(635, 449);
            this._Panel2.ResumeLayout(false);
            this._Panel3.ResumeLayout(false);
            this._Panel4.ResumeLayout(false);
            this._Panel1.ResumeLayout(false);
            this._Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chlIncludeLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lvSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkIncludeProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._OptLastOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

		#region update code

        /// <summary>
        /// Checks the choices, then builds the name list and three matching date conditions, and
        /// hands the chosen summary query to ProcessQuery. A null OptLastOrder.Value means no
        /// option is selected.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // Search
            if (OptLastOrder.Value == null)
            {
                Interaction.MsgBox("You must choose a created option in order to continue", MsgBoxStyle.OkOnly);
                return;
            }
            else if (lvSalesperson.CheckedItems.Count == 0)
            {
                Interaction.MsgBox("Please select one or more salespeople to analyze", MsgBoxStyle.OkOnly);
                return;
            }

            string sDate1 = null;
            string sDate2 = null;
            string sdate3 = null;
            string sPerson = null;
            string sPerson2 = null;

            Cursor = Cursors.WaitCursor;

            // Builds comma lists from the checked items: items A and B give "A," then "A,B,", and
            // after TrimEnd "A,B". The check above guarantees at least one item, so sPerson is not
            // null when TrimEnd runs.
            foreach (UltraListViewItem item in lvSalesperson.CheckedItems)
            {
                sPerson = sPerson + item.Text + ",";
                sPerson2 = sPerson2 + item.Key + ",";
            }
            sPerson = sPerson.TrimEnd(',');
            sPerson2 = sPerson2.TrimEnd(',');

            // Each case produces the same condition on three columns: sDate1 on
            // SalesLeads.CreateDate for the lead counts, sDate2 on Projects.BookDate for the job
            // count, and sdate3 on JobBookDate for the projects view. No case matches AnyTime, so
            // all three stay null for it.
            switch (Conversions.ToString(OptLastOrder.Value))
            {
                case "Today":
                    {
                        // Converting GETDATE() through varchar(11) drops the time of day, so this
                        // matches dates stored at midnight of the current day.
                        sDate1 = "SalesLeads.CreateDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) ";
                        sDate2 = "Projects.BookDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) ";
                        sdate3 = "JobBookDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) ";
                        break;
                    }
                case "Yesterday":
                    {
                        sDate1 = "SalesLeads.CreateDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) ";
                        sDate2 = "Projects.BookDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) ";
                        sdate3 = "JobBookDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) ";
                        break;
                    }

                case "ThisWeek":
                    {
                        // A week number repeats every year, so the year is compared as well.
                        sDate1 = "datepart(week, SalesLeads.CreateDate) = datepart(week, getdate()) and Year(SalesLeads.CreateDate) = year(getdate()) ";
                        sDate2 = "datepart(week, Projects.BookDate) = datepart(week, getdate()) and Year(Projects.BookDate) = year(getdate()) ";
                        sdate3 = "datepart(week, JobBookDate) = datepart(week, getdate()) and Year(JobBookDate) = year(getdate()) ";
                        break;
                    }

                case "LastWeek":
                    {
                        // getdate() is shifted back one week before week and year are taken. In
                        // the first week of January this compares against the last week of the
                        // previous year.
                        sDate1 = "datepart(week, SalesLeads.CreateDate) = datepart(week, dateadd(wk, -1,getdate())) and Year(SalesLeads.CreateDate) = year(dateadd(wk, -1,getdate()))";
                        sDate2 = "datepart(week, Projects.BookDate) = datepart(week, dateadd(wk, -1,getdate())) and Year(Projects.BookDate) = year(dateadd(wk, -1,getdate()))";
                        sdate3 = "datepart(week, JobBookDate) = datepart(week, dateadd(wk, -1,getdate())) and Year(JobBookDate) = year(dateadd(wk, -1,getdate()))";
                        break;
                    }

                case "ThisMonth":
                    {
                        sDate1 = "month(SalesLeads.CreateDate) = month(getdate()) and Year(SalesLeads.CreateDate) = year(getdate()) ";
                        sDate2 = "month(Projects.BookDate) = month(getdate()) and Year(Projects.BookDate) = year(getdate()) ";
                        sdate3 = "month(JobBookDate) = month(getdate()) and Year(JobBookDate) = year(getdate()) ";
                        break;
                    }
                case "LastMonth":
                    {
                        // Shifting back one month before taking month and year turns January into
                        // December of the previous year.
                        sDate1 = "month(SalesLeads.CreateDate) = month(dateadd(month, -1, getdate())) and year(SalesLeads.CreateDate) = year(dateadd(month, -1, getdate())) ";
                        sDate2 = "month(Projects.BookDate) = month(dateadd(month, -1, getdate())) and year(Projects.BookDate) = year(dateadd(month, -1, getdate())) ";
                        sdate3 = "month(JobBookDate) = month(dateadd(month, -1, getdate())) and year(JobBookDate) = year(dateadd(month, -1, getdate())) ";
                        break;
                    }

                case "ThisQuarter":
                    {
                        sDate1 = "datepart(quarter,SalesLeads.CreateDate) = datepart(quarter,getdate()) and Year(SalesLeads.CreateDate) = year(getdate())";
                        sDate2 = "datepart(quarter,Projects.BookDate) = datepart(quarter,getdate()) and Year(Projects.BookDate) = year(getdate())";
                        sdate3 = "datepart(quarter,JobBookDate) = datepart(quarter,getdate()) and Year(JobBookDate) = year(getdate())";
                        break;
                    }

                case "LastQuarter":
                    {
                        sDate1 = "datepart(quarter,SalesLeads.CreateDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(SalesLeads.CreateDate) = year(dateadd(quarter,-1,getdate()))";
                        sDate2 = "datepart(quarter,Projects.BookDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(Projects.BookDate) = year(dateadd(quarter,-1,getdate()))";
                        sdate3 = "datepart(quarter,JobBookDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(JobBookDate) = year(dateadd(quarter,-1,getdate()))";
                        break;
                    }

                case "ThisYear":
                    {
                        sDate1 = "Year(SalesLeads.CreateDate) = Year(getdate()) ";
                        sDate2 = "Year(Projects.BookDate) = Year(getdate()) ";
                        sdate3 = "Year(JobBookDate) = Year(getdate()) ";
                        break;
                    }

                case "LastYear":
                    {
                        sDate1 = "Year(SalesLeads.CreateDate) = Year(getdate()) -1 ";
                        sDate2 = "Year(Projects.BookDate) = Year(getdate()) -1 ";
                        sdate3 = "Year(JobBookDate) = Year(getdate()) -1 ";
                        break;
                    }

                case "Last2Years":
                    {
                        // A rolling window that reaches two years back from the current moment,
                        // not from the start of a year.
                        sDate1 = "SalesLeads.CreateDate >= dateadd(year, -2, getdate()) ";
                        sDate2 = "Projects.BookDate >= dateadd(year, -2, getdate()) ";
                        sdate3 = "JobBookDate >= dateadd(year, -2, getdate()) ";
                        break;
                    }

                case "Never":
                    {
                        sDate1 = "SalesLeads.CreateDate is null ";
                        sDate2 = "Projects.BookDate is null ";
                        sdate3 = "JobBookDate is null ";
                        break;
                    }

                case "Any":
                    {
                        sDate1 = "SalesLeads.CreateDate is not null ";
                        sDate2 = "Projects.BookDate is not null ";
                        sdate3 = "JobBookDate is not null ";
                        break;
                    }
            }

            string query;
            // For any value except AnyTime, the date conditions are spliced into each subquery.
            // AnyTime uses the same query shape without them, because its null conditions would
            // leave a dangling AND.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(OptLastOrder.Value, "AnyTime", false)))
            {
                // Returns one row per checked salesperson from the Salespeople drop-down list,
                // matched through CharListToTable(@Persons). The subqueries count leads, cancelled
                // (Deleted = 1) leads, returned leads, leads whose project has a job number, and
                // projects with a non-empty job number. Salesperson is the first column, which
                // ProcessQuery makes the primary key.
                query = "select dropdownlistitems.DropDownListItemText AS Salesperson,(SELECT Count(SalesLeadID) FROM SalesLeads WHERE SalesLeads.Salesperson = DropDownListItems.DropDownListItemText AND " + sDate1 + ") AS LeadCount,(SELECT Count(SalesLeadID) FROM SalesLeads WHERE SalesLeads.Salesperson = DropDownListItems.DropDownListItemText AND SalesLeads.Deleted = 1 AND " + sDate1 + ") AS CancelledLeads,(SELECT Count(SalesLeadID) FROM SalesLeads WHERE SalesLeads.Salesperson = DropDownListItems.DropDownListItemText AND SalesLeads.ReturnedToCompany = 1 AND " + sDate1 + ") AS LeadsReturned,(SELECT Count(SalesLeads.SalesLeadID) FROM SalesLeads Inner Join Projects On SalesLeads.ProjectID = Projects.ProjectID WHERE SalesLeads.Salesperson = DropDownListItems.DropDownListItemText AND JobNumber is not null  AND " + sDate1 + ") AS LeadToJobCount,(SELECT Count(Projects.ProjectID) FROM Projects INNER JOIN ProjectSalesPeople ON ProjectSalespeople.ProjectID = Projects.ProjectID WHERE ProjectSalespeople.Salesperson = DropDownListItems.DropDownListItemText AND JobNumber > ''  AND " + sDate2 + ") AS JobCount,dropdownlistitemid as SalespersonID from dropdownlists inner join dropdownlistitems on dropdownlists.dropdownlistid = dropdownlistitems.dropdownlistid JOIN  CharListToTable(@Persons, DEFAULT) as CharList ON DropDownListItemText = CharList.STR where dropdownlists.dropdownlisttext = 'Salespeople' ORDER BY Salesperson";
            }
            else
            {

                query = "select dropdownlistitems.DropDownListItemText AS Salesperson,(SELECT Count(SalesLeadID) FROM SalesLeads WHERE SalesLeads.Salesperson = DropDownListItems.DropDownListItemText) AS LeadCount,(SELECT Count(SalesLeadID) FROM SalesLeads WHERE SalesLeads.Salesperson = DropDownListItems.DropDownListItemText AND SalesLeads.Deleted = 1) AS CancelledLeads,(SELECT Count(SalesLeadID) FROM SalesLeads WHERE SalesLeads.Salesperson = DropDownListItems.DropDownListItemText AND SalesLeads.ReturnedToCompany = 1) AS LeadsReturned,(SELECT Count(SalesLeads.SalesLeadID) FROM SalesLeads Inner Join Projects On SalesLeads.ProjectID = Projects.ProjectID WHERE SalesLeads.Salesperson = DropDownListItems.DropDownListItemText AND JobNumber is not null) AS LeadToJobCount,(SELECT Count(Projects.ProjectID) FROM Projects INNER JOIN ProjectSalesPeople ON ProjectSalespeople.ProjectID = Projects.ProjectID WHERE ProjectSalespeople.Salesperson = DropDownListItems.DropDownListItemText AND JobNumber > '') AS JobCount,dropdownlistitemid as SalespersonID from dropdownlists inner join dropdownlistitems on dropdownlists.dropdownlistid = dropdownlistitems.dropdownlistid JOIN  CharListToTable(@Persons, DEFAULT) as CharList ON DropDownListItemText = CharList.STR where dropdownlists.dropdownlisttext = 'Salespeople' ORDER BY Salesperson";
            }
            ProcessQuery(query, sPerson, sDate1, sDate2, sdate3, sPerson2);

            Cursor = Cursors.Default;
        }

        private void ProcessQuery(string sql, string sperson, string sDate1, string sDate2, string sdate3, string sperson2)
        {

            // Collects the Salespeople table and any optional tables added below.
            var set = new DataSet("Results");
            // get salespeople data
            var Conn = new SqlConnection(Functions.ADONet);
            var Cmd = new SqlCommand(sql, Conn);
            Cmd.Parameters.AddWithValue("@Persons", sperson);
            var Rdr = default(SqlDataReader);
            var tableControl = new DataTable("Salespeople");
            DataRow row;
            Conn.Open();

            // read into table
            SqlDataAdapter adapter = new SqlDataAdapter(Cmd);
            adapter.Fill(tableControl);
            // Keying on Salesperson lets Rows.Find locate the row for each name the cancellation
            // query returns.
            tableControl.PrimaryKey = new DataColumn[] { tableControl.Columns[0] };


            // load columns
            Cmd.CommandText = "LoadDropDown 'Sales Lead Cancellation Reason'";

            // Each cancellation reason becomes a decimal column named after its trimmed text. The
            // default of 0 makes a salesperson with no cancellations for that reason show zero
            // rather than null. strFilter collects the names wrapped in ^^ markers.
            Rdr = Cmd.ExecuteReader();
            string strFilter = "";
            var hashSperson = new Hashtable();
            ArrayList colText = new ArrayList();
            while (Rdr.Read())
            {
                var columnId = new DataColumn(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(Rdr["DropDownListItemText"], ""))), typeof(decimal));
                columnId.AllowDBNull = false;
                columnId.DefaultValue = 0;
                colText.Add(columnId);
                tableControl.Columns.Add(columnId);
                strFilter = strFilter + "^^" + Strings.RTrim(Conversions.ToString(Rdr["DropDownListItemText"])) + "^^,";
            }
            Rdr.Close();
            //adds the column to the tableControl used for the grid.
            tableControl.Columns.Add("OtherCancellationReason", typeof(decimal));
            // With no reasons loaded, strFilter stays empty and the per-reason query is skipped.
            // OtherCancellationReason then becomes (LeadCount - 0) / LeadCount, which is 1 for any
            // salesperson with leads.
            if (strFilter.Length > 0)
                strFilter = strFilter.TrimEnd(',');

            // Seeds every salesperson with a running total of 0 in DictionaryEntry.Value, so the
            // accumulation below starts from zero.
            foreach (DataRow row1 in tableControl.Rows)
            {
                {
                    row = row1;
                    if (!hashSperson.ContainsKey(row["Salesperson"]))
                    {
                        hashSperson.Add(row["Salesperson"], new DictionaryEntry(0, 0));
                    }
                }
            }
            object[] keys = new object[1];
            if (strFilter.Length > 0)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(OptLastOrder.Value, "AnyTime", false)))
                {
                    // Quotes inside reason names are doubled before the ^^ markers become quotes,
                    // so the markers turn into delimiters while embedded quotes stay escaped:
                    // ^^Can't reach^^ becomes 'Can''t reach'. Returned leads are excluded, and the
                    // date condition is the same sDate1 as in the summary query.
                    Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("SELECT Salesperson, DeletedReason, Count(DeletedReason) FROM SalesLeads WHERE Deleted = 1 AND (ReturnedToCompany = 0 or ReturnedToCompany is null) ", Interaction.IIf(strFilter.Length > 0, " AND DeletedReason IN (" + strFilter.Replace("'", "''").Replace("^^", "'") + ")", "")), " AND "), sDate1), " GROUP BY SalesPerson, DeletedReason"));
                }
                else
                {
                    Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("SELECT Salesperson, DeletedReason, Count(DeletedReason) FROM SalesLeads WHERE Deleted = 1 AND (ReturnedToCompany = 0 or ReturnedToCompany is null) ", Interaction.IIf(strFilter.Length > 0, " AND DeletedReason IN (" + strFilter.Replace("'", "''").Replace("^^", "'") + ")", "")), " GROUP BY SalesPerson, DeletedReason"));
                }

                Rdr = Cmd.ExecuteReader();
                while (Rdr.Read())
                {

                    // Rows.Find returns null for a salesperson who was not checked, so those
                    // result rows are skipped.
                    keys[0] = Rdr[0];
                    row = tableControl.Rows.Find(keys);

                    if (row != null)
                    {
                        int lead_count = Conversions.ToInteger(row["LeadCount"]);

                        if (!hashSperson.Contains(Rdr[0]))
                        {
                            DictionaryEntry de = new DictionaryEntry(lead_count, Rdr[2]);
                            hashSperson.Add(Rdr[0], de);
                        }
                        else
                        {
                            // DictionaryEntry is a struct, so the changed copy must be stored back
                            // into the hashtable for the running total to persist.
                            DictionaryEntry de = (DictionaryEntry)hashSperson[Rdr[0]];
                            de.Value = (int)de.Value + (int)Rdr[2];
                            hashSperson[Rdr[0]] = de;
                        }

                        // The reason's cell gets its count divided by LeadCount: 3 cancellations
                        // for one reason out of 12 leads gives 0.25.
                        row[Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(Rdr[1], "")))] = Operators.DivideObject(Rdr[2], lead_count);
                    }
                }
                Rdr.Close();
            }

            // With 12 leads and 3 and 2 cancellations for two listed reasons, the total is 5 and
            // OtherCancellationReason is (12 - 5) / 12 ≈ 0.58. A LeadCount of 0 gives 0 instead of
            // a division by zero.
            foreach (DataRow row1 in tableControl.Rows)
            {
                {
                    row = row1;
                    if (hashSperson.Contains(row["Salesperson"]))
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row["LeadCount"], 0, false)))
                        {
                            row["OtherCancellationReason"] = 0;

                        }
                        else
                        {
                            Console.WriteLine(((DictionaryEntry)hashSperson[row["Salesperson"]]).Value);
                            // share of leads not cancelled for one of the listed reasons
                            row["OtherCancellationReason"] = Operators.DivideObject(Operators.SubtractObject(row["LeadCount"], ((DictionaryEntry)hashSperson[row["Salesperson"]]).Value), row["LeadCount"]);
                        }
                    }

                    // Trailing spaces are removed only here, after every Find lookup against the
                    // key column has run.
                    row["Salesperson"] = Strings.RTrim(Conversions.ToString(row["Salesperson"]));

                }
            }

            // table : salespeople
            set.Tables.Add(tableControl);

            // Null conditions (the AnyTime case) become empty strings. The length checks below
            // then add no AND clause, and Replace is never called on null.
            sdate3 = sdate3 ?? "";
            sDate1 = sDate1 ?? "";
            if (chkIncludeProjects.Checked)
            {
                // The projects query reuses the @Persons parameter already on Cmd and filters on
                // JobBookDate through sdate3.
                Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("SELECT * FROM ProjectViewV7 WHERE Salesperson IN (SELECT STR FROM CharListToTable(@Persons, DEFAULT))", Interaction.IIf(Strings.Len(sdate3) > 0, "AND " + sdate3, "")));

                // table : projects
                var tableProject = new DataTable("Projects");
                adapter.Fill(tableProject);
                set.Tables.Add(tableProject);
                // With createConstraints false, no constraint is created, so child rows whose
                // Salesperson has no parent row do not make Add throw.
                set.Relations.Add("SalespeopleProjects", tableControl.Columns["Salesperson"], tableProject.Columns["Salesperson"], false);
            }

            // get lead data
            if (chlIncludeLeads.Checked)
            {
                // The view is queried without the SalesLeads alias, so the prefix is stripped from
                // sDate1 to point at the view's own CreateDate column.
                Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("SELECT * FROM SalesLeadAnalysis WHERE Salesperson IN (SELECT STR FROM CharListToTable(@Persons, DEFAULT))", Interaction.IIf(Strings.Len(sDate1) > 0, "AND " + sDate1.Replace("SalesLeads.CreateDate", "CreateDate"), "")));

                // table : leads
                var tableLeads = new DataTable("Leads");
                adapter.Fill(tableLeads);
                set.Tables.Add(tableLeads);
                set.Relations.Add("SalespeopleLeads", tableControl.Columns["Salesperson"], tableLeads.Columns["Salesperson"], false);
            }
            // All reads are finished before the connection closes; the filled DataSet needs no
            // open connection once it is bound.
            Conn.Close();

            // bind the data.
            LeadPerformanceGrid.SetDataBinding(set, "Salespeople");
            LeadPerformanceCTL.GridName = "Sales Lead Performance V7";
        }

        /// <summary>
        /// Fills the salesperson list from em7User.CurrentUser.Manager2, a '^'-separated string.
        /// Each piece becomes one item whose Value has surrounding single quotes stripped, so
        /// 'Name' becomes Name. Pieces that Items.Exists already finds are skipped.
        /// </summary>
        private void LoadSalespeople()
        {
            // Clearing first keeps repeated calls from stacking duplicate items.
            lvSalesperson.Items.Clear();

            // fills users can access
            string[] sArray = em7User.CurrentUser.Manager2.Split('^');

            if ((sArray.Length != 0))
            {
                short i;
                for (i = (short)0; i <= (short)(sArray.Length - 1); i++)
                {
                    UltraListViewItem item = new UltraListViewItem(sArray[i]);
                    item.Value = sArray[i].TrimEnd('\'').TrimStart('\'');
                    if (!lvSalesperson.Items.Exists(sArray[i]))
                    {
                        lvSalesperson.Items.Add(item);
                    }
                }
            }

            Console.WriteLine(em7User.CurrentUser.Manager2);
        }



        #endregion

        /// <summary>
        /// Save/load query popup built in the constructor over the results grid template.
        /// </summary>
        private ctlSaveQueries saveQueriesControl;
    }
}
