/*
 * Builds a document search screen: the user ticks record kinds in a list, fills in name, type,
 * author, date and keyword criteria, and runs one SQL query per ticked document table. Each hit is
 * loaded into a Document object and becomes a row in the shared results DataTable, which is bound
 * to a grid. The documentTables flags link the list view to the query loop and to the
 * document-type dropdown. Selecting a grid row writes the document to a local cache file and shows
 * it in the shell preview pane, whose visibility and width persist across sessions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Diagnostics;

namespace mirevik
{
	/// <summary>
	/// User control that fills its parent and hosts the criteria group box, the results grid inside
	/// pnlResultsGrid and the preview panel on the right.
	/// </summary>
	public class DocSearch : System.Windows.Forms.UserControl
	{
		private struct DocumentTypeMap
		{
			public string docType;
			public string docTable;
			public DocumentTypeMap( string docType, string docTable)
			{
				this.docTable = docTable;
				this.docType = docType;
			}
		}
		private ctlSaveQueries saveQueryControl;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton _btnClear;
		private Infragistics.Win.Misc.UltraButton _btnSearch;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtCreatedEnd;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtCreatedStart;
		private Infragistics.Win.UltraWinListView.UltraListView _UltraListView1;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _OptCreated;
		private Infragistics.Win.Misc.UltraSplitter _UltraSplitter2;
		private Infragistics.Win.UltraWinGrid.UltraGrid _SearchUltraGrid;
		/// <summary>
		/// Keys are document table names and values are booleans saying whether that table is
		/// ticked; btnSearch_Click and LoadDocumentTypes only act on entries whose value is true.
		/// </summary>
		private System.Collections.Hashtable documentTables;
		private System.Drawing.Rectangle dragRect;
		/// <summary>
		/// Results table bound to SearchUltraGrid; its rows are cleared at the start of every
		/// search, and its Document column holds the object the menu handlers and the preview read
		/// back.
		/// </summary>
		private DataTable dt;

		/// <summary>
		/// InitializeComponent must run before init, because init fills cboUser. The grid property
		/// is assigned last so its selection handler is wired to the grid that GridTemplate
		/// creates.
		/// </summary>
		public DocSearch()
		{
			Dock = DockStyle.Fill;
			InitializeComponent();
			init();

            // Restores the preview width that UltraSplitter2_SplitterDragCompleted stored.
            Panel2.Width = Functions.ShellPreviewWidth;

			// The default of "True" means the preview pane starts expanded when no setting has
			// been saved yet.
			if ( Microsoft.VisualBasic.Interaction.GetSetting("mirevik", "Startup", "PreviewEnabled", "True") == "True" )
			{
				UltraSplitter2.Collapsed = false;
			}
			else
			{
				UltraSplitter2.Collapsed = true;
			}
			
			SearchControl = new GridTemplate(null, "", DragRecordType.Document);
			
			SearchControl.Dock = DockStyle.Fill;
			pnlResultsGrid.Controls.Add(SearchControl);

			SearchControl.TBar.Tools["Adv"].SharedProps.Visible = false;
			// Assigning through the property hooks AfterSelectChange; SearchControl is the only
			// control added to pnlResultsGrid, so Controls[0] in the next step is this same
			// GridTemplate.
			SearchUltraGrid = SearchControl.grid;

			// Save Query tool setup...
			saveQueryControl = new ctlSaveQueries((GridTemplate) (this.pnlResultsGrid.Controls[0]), "Saved Document Search V7");
			((Infragistics.Win.UltraWinToolbars.PopupControlContainerTool)this.UltraToolbarsManager1.Tools["popSaveQuery"]).Control = saveQueryControl;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		public GridTemplate SearchControl;
		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1 { get; set; }
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtFileName { get; set; }
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2 { get; set; }
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtDocContains { get; set; }
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1 { get; set; }
		/// <summary>
		/// Each event-wired property detaches the handler from the old control before attaching it
		/// to the new one, so replacing a control never leaves a handler on the old one. Clicking
		/// btnClear runs Button5_Click.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton btnClear { 
			get
			{
				return _btnClear;
			}
			set
			{
				if (_btnClear != null)
					_btnClear.Click -= Button5_Click;
				_btnClear = value;
				if (_btnClear != null)
					_btnClear.Click += Button5_Click;
			}
		}
		
		internal virtual Infragistics.Win.Misc.UltraButton btnSearch { 
			get
			{
				return _btnSearch;
			}
			set
			{
				if (_btnSearch != null)
					_btnSearch.Click -= btnSearch_Click;
				_btnSearch = value;
				if (_btnSearch != null)
					_btnSearch.Click += btnSearch_Click;
			}
		}
		
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4 { get; set; }
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3 { get; set; }
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtCreatedEnd { 
			get
			{
				return _txtCreatedEnd;
			}
			set
			{
				if (_txtCreatedEnd != null)
					_txtCreatedEnd.ValueChanged -= txtCreatedEnd_ValueChanged;
				_txtCreatedEnd = value;
				if (_txtCreatedEnd != null)
					_txtCreatedEnd.ValueChanged += txtCreatedEnd_ValueChanged;
			}
		}
		
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtCreatedStart { 
			get
			{
				return _txtCreatedStart;
			}
			set
			{
				if (_txtCreatedStart != null)
					_txtCreatedStart.ValueChanged -= txtCreatedStart_ValueChanged;
				_txtCreatedStart = value;
				if (_txtCreatedStart != null)
					_txtCreatedStart.ValueChanged += txtCreatedStart_ValueChanged;
			}
		}
		
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5 { get; set; }
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboUser { get; set; }
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboDocumentType { get; set; }
		internal virtual Infragistics.Win.UltraWinListView.UltraListView UltraListView1 { 
			get
			{
				return _UltraListView1;
			}
			set
			{
				if (_UltraListView1 != null)
					_UltraListView1.ItemCheckStateChanged -= UltraListView1_ItemCheckStateChanged;
				_UltraListView1 = value;
				if (_UltraListView1 != null)
					_UltraListView1.ItemCheckStateChanged += UltraListView1_ItemCheckStateChanged;
			}
		}
		
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1 { get; set; }
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DocSearch_Toolbars_Dock_Area_Left { get; set; }
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DocSearch_Toolbars_Dock_Area_Right { get; set; }
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DocSearch_Toolbars_Dock_Area_Top { get; set; }
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _DocSearch_Toolbars_Dock_Area_Bottom { get; set; }
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet OptCreated { 
			get
			{
				return _OptCreated;
			}
			set
			{
				if (_OptCreated != null)
					_OptCreated.ValueChanged -= OptCreated_ValueChanged;
				_OptCreated = value;
				if (_OptCreated != null)
					_OptCreated.ValueChanged += OptCreated_ValueChanged;
			}
		}
		
		internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1 { get; set; }
		internal virtual System.Windows.Forms.Panel Panel1 { get; set; }
		/// <summary>
		/// Both splitter handlers store preview state that the constructor reads back on the next
		/// start.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter2 { 
			get
			{
				return _UltraSplitter2;
			}
			set
			{
				if (_UltraSplitter2 != null)
				{
					_UltraSplitter2.CollapsedChanged -= UltraSplitter2_CollapsedChanged;
					_UltraSplitter2.SplitterDragCompleted -= UltraSplitter2_SplitterDragCompleted;
				}
				_UltraSplitter2 = value;
				if (_UltraSplitter2 != null)
				{
					_UltraSplitter2.CollapsedChanged += UltraSplitter2_CollapsedChanged;
					_UltraSplitter2.SplitterDragCompleted += UltraSplitter2_SplitterDragCompleted;
				}
			}
		}
		
		internal virtual System.Windows.Forms.Panel pnlResultsGrid { get; set; }
		internal virtual System.Windows.Forms.Panel Panel2 { get; set; }
		internal virtual Jam.Shell.ShellFilePreview ShellFilePreview1 { get; set; }
		internal virtual Infragistics.Win.Misc.UltraLabel Label14 { get; set; }

		/// <summary>
		/// The OptCreated data values (Today, ThisWeek, Last2Years and so on) must match the cases
		/// in BuildProximateClause. The list view keys must match
		/// UltraListView1_ItemCheckStateChanged. Some keys differ from the display text:
		/// ServiceableItems has the key "Serviceable Items" and Company Assets has the key
		/// "Assets". Assigning btnSearch, btnClear and the other wired properties here attaches
		/// their handlers.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance userButtonAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance documentTypeButtonAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance createdEndButtonAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance createdOptionsAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem todayItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem thisWeekItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem lastWeekItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem thisMonthItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem lastMonthItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem thisYearItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem lastYearItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem last2YearsItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem neverItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem anyTimeItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance createdStartButtonAppearance = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListView.UltraListViewItem companiesItem = new Infragistics.Win.UltraWinListView.UltraListViewItem("Companies", (Infragistics.Win.UltraWinListView.UltraListViewSubItem[])null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem contactsItem = new Infragistics.Win.UltraWinListView.UltraListViewItem("Contacts", (Infragistics.Win.UltraWinListView.UltraListViewSubItem[])null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem projectsItem = new Infragistics.Win.UltraWinListView.UltraListViewItem("Projects", (Infragistics.Win.UltraWinListView.UltraListViewSubItem[])null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem serviceableItemsItem = new Infragistics.Win.UltraWinListView.UltraListViewItem("ServiceableItems", (Infragistics.Win.UltraWinListView.UltraListViewSubItem[])null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem serviceAgreementsItem = new Infragistics.Win.UltraWinListView.UltraListViewItem("Service Agreements", (Infragistics.Win.UltraWinListView.UltraListViewSubItem[])null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem serviceTicketsItem = new Infragistics.Win.UltraWinListView.UltraListViewItem("Service Tickets", (Infragistics.Win.UltraWinListView.UltraListViewSubItem[])null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem helpDeskItem = new Infragistics.Win.UltraWinListView.UltraListViewItem("Help Desk", (Infragistics.Win.UltraWinListView.UltraListViewSubItem[])null, null);
			Infragistics.Win.UltraWinListView.UltraListViewItem companyAssetsItem = new Infragistics.Win.UltraWinListView.UltraListViewItem("Company Assets", (Infragistics.Win.UltraWinListView.UltraListViewSubItem[])null, null);
			Infragistics.Win.UltraWinToolbars.UltraToolbar saveAndPrintToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool saveQueryToolbarTool = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool saveQueryTool = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool printItemsTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
			Label14 = new Infragistics.Win.Misc.UltraLabel();
			UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			cboUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			cboDocumentType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			txtFileName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			txtCreatedEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			txtDocContains = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			btnSearch = new Infragistics.Win.Misc.UltraButton();
			btnClear = new Infragistics.Win.Misc.UltraButton();
			OptCreated = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			txtCreatedStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			UltraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
			_DocSearch_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
			_DocSearch_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_DocSearch_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_DocSearch_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			Panel1 = new System.Windows.Forms.Panel();
			UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
			pnlResultsGrid = new System.Windows.Forms.Panel();
			Panel2 = new System.Windows.Forms.Panel();
			ShellFilePreview1 = new Jam.Shell.ShellFilePreview();
			((System.ComponentModel.ISupportInitialize)UltraGroupBox1).BeginInit();
			UltraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)cboUser).BeginInit();
			((System.ComponentModel.ISupportInitialize)cboDocumentType).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtFileName).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtCreatedEnd).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDocContains).BeginInit();
			((System.ComponentModel.ISupportInitialize)OptCreated).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtCreatedStart).BeginInit();
			((System.ComponentModel.ISupportInitialize)UltraListView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
			Panel1.SuspendLayout();
			Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ShellFilePreview1).BeginInit();
			this.SuspendLayout();
			//
			// Label14
			//
			Label14.Location = new System.Drawing.Point(367, 31);
			Label14.Name = "_Label14";
			Label14.Size = new System.Drawing.Size(8, 22);
			Label14.TabIndex = 5;
			Label14.Text = "-";
			//
			// UltraGroupBox1
			//
			UltraGroupBox1.Controls.Add(cboUser);
			UltraGroupBox1.Controls.Add(cboDocumentType);
			UltraGroupBox1.Controls.Add(Label14);
			UltraGroupBox1.Controls.Add(UltraLabel5);
			UltraGroupBox1.Controls.Add(UltraLabel2);
			UltraGroupBox1.Controls.Add(UltraLabel4);
			UltraGroupBox1.Controls.Add(txtFileName);
			UltraGroupBox1.Controls.Add(UltraLabel1);
			UltraGroupBox1.Controls.Add(txtCreatedEnd);
			UltraGroupBox1.Controls.Add(txtDocContains);
			UltraGroupBox1.Controls.Add(btnSearch);
			UltraGroupBox1.Controls.Add(btnClear);
			UltraGroupBox1.Controls.Add(OptCreated);
			UltraGroupBox1.Controls.Add(UltraLabel3);
			UltraGroupBox1.Controls.Add(txtCreatedStart);
			UltraGroupBox1.Controls.Add(UltraListView1);
			UltraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			UltraGroupBox1.HeaderPosition = (Infragistics.Win.Misc.GroupBoxHeaderPosition)6;
			UltraGroupBox1.Location = new System.Drawing.Point(3, 34);
			UltraGroupBox1.Name = "_UltraGroupBox1";
			UltraGroupBox1.Size = new System.Drawing.Size(830, 228);
			UltraGroupBox1.TabIndex = 412;
			UltraGroupBox1.Text = "Search Criteria";
			//
			// cboUser
			//
			userButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			cboUser.ButtonAppearance = userButtonAppearance;
			cboUser.DropDownListWidth = 180;
			cboUser.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			cboUser.Location = new System.Drawing.Point(596, 39);
			cboUser.Name = "_cboUser";
			cboUser.Size = new System.Drawing.Size(196, 22);
			cboUser.TabIndex = 420;
			cboUser.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// cboDocumentType
			//
			documentTypeButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			cboDocumentType.ButtonAppearance = documentTypeButtonAppearance;
			cboDocumentType.DropDownListWidth = 180;
			cboDocumentType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			cboDocumentType.Location = new System.Drawing.Point(596, 65);
			cboDocumentType.Name = "_cboDocumentType";
			cboDocumentType.Size = new System.Drawing.Size(196, 22);
			cboDocumentType.TabIndex = 419;
			cboDocumentType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// UltraLabel5
			//
			UltraLabel5.AutoSize = true;
			UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			UltraLabel5.Location = new System.Drawing.Point(493, 67);
			UltraLabel5.Name = "_UltraLabel5";
			UltraLabel5.Size = new System.Drawing.Size(83, 15);
			UltraLabel5.TabIndex = 418;
			UltraLabel5.Text = "Document Type";
			//
			// UltraLabel2
			//
			UltraLabel2.AutoSize = true;
			UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			UltraLabel2.Location = new System.Drawing.Point(493, 16);
			UltraLabel2.Name = "_UltraLabel2";
			UltraLabel2.Size = new System.Drawing.Size(95, 15);
			UltraLabel2.TabIndex = 401;
			UltraLabel2.Text = "Filename Contains";
			//
			// UltraLabel4
			//
			UltraLabel4.AutoSize = true;
			UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			UltraLabel4.Location = new System.Drawing.Point(493, 41);
			UltraLabel4.Name = "_UltraLabel4";
			UltraLabel4.Size = new System.Drawing.Size(59, 15);
			UltraLabel4.TabIndex = 417;
			UltraLabel4.Text = "Created By";
			//
			// txtFileName
			//
			txtFileName.Location = new System.Drawing.Point(596, 13);
			txtFileName.Name = "_txtFileName";
			txtFileName.Size = new System.Drawing.Size(196, 22);
			txtFileName.TabIndex = 400;
			txtFileName.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// UltraLabel1
			//
			UltraLabel1.AutoSize = true;
			UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			UltraLabel1.Location = new System.Drawing.Point(493, 94);
			UltraLabel1.Name = "_UltraLabel1";
			UltraLabel1.Size = new System.Drawing.Size(52, 15);
			UltraLabel1.TabIndex = 403;
			UltraLabel1.Text = "Keywords";
			//
			// txtCreatedEnd
			//
			createdEndButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			txtCreatedEnd.ButtonAppearance = createdEndButtonAppearance;
			txtCreatedEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			txtCreatedEnd.Location = new System.Drawing.Point(377, 32);
			txtCreatedEnd.Name = "_txtCreatedEnd";
			txtCreatedEnd.NullText = "N/A";
			txtCreatedEnd.Size = new System.Drawing.Size(85, 22);
			txtCreatedEnd.TabIndex = 415;
			txtCreatedEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			txtCreatedEnd.Value = null;
			//
			// txtDocContains
			//
			txtDocContains.Location = new System.Drawing.Point(596, 92);
			txtDocContains.Multiline = true;
			txtDocContains.Name = "_txtDocContains";
			txtDocContains.Size = new System.Drawing.Size(196, 88);
			txtDocContains.TabIndex = 402;
			txtDocContains.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// btnSearch
			//
			btnSearch.Font = new System.Drawing.Font("Tahoma", 7.75F);
			btnSearch.Location = new System.Drawing.Point(740, 188);
			btnSearch.Name = "_btnSearch";
			btnSearch.Size = new System.Drawing.Size(46, 20);
			btnSearch.TabIndex = 412;
			btnSearch.Text = "Search";
			//
			// btnClear
			//
			btnClear.Font = new System.Drawing.Font("Tahoma", 7.75F);
			btnClear.Location = new System.Drawing.Point(693, 188);
			btnClear.Name = "_btnClear";
			btnClear.Size = new System.Drawing.Size(44, 20);
			btnClear.TabIndex = 413;
			btnClear.Text = "Clear";
			//
			// OptCreated
			//
			createdOptionsAppearance.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
			OptCreated.Appearance = createdOptionsAppearance;
			OptCreated.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			todayItem.DataValue = "Today";
			todayItem.DisplayText = "Today";
			thisWeekItem.DataValue = "ThisWeek";
			thisWeekItem.DisplayText = "This Week";
			lastWeekItem.DataValue = "LastWeek";
			lastWeekItem.DisplayText = "Last Week";
			thisMonthItem.DataValue = "ThisMonth";
			thisMonthItem.DisplayText = "This Month";
			lastMonthItem.DataValue = "LastMonth";
			lastMonthItem.DisplayText = "Last Month";
			thisYearItem.DataValue = "ThisYear";
			thisYearItem.DisplayText = "This Year";
			lastYearItem.DataValue = "LastYear";
			lastYearItem.DisplayText = "Last Year";
			last2YearsItem.DataValue = "Last2Years";
			last2YearsItem.DisplayText = "Last 2 years";
			neverItem.DataValue = "Never";
			neverItem.DisplayText = "Never";
			anyTimeItem.DataValue = "AnyTime";
			anyTimeItem.DisplayText = "Any Time";
			OptCreated.Items.AddRange(new Infragistics.Win.ValueListItem[] { todayItem, thisWeekItem, lastWeekItem, thisMonthItem, lastMonthItem, thisYearItem, lastYearItem, last2YearsItem, neverItem, anyTimeItem });
			OptCreated.ItemSpacingHorizontal = 26;
			OptCreated.ItemSpacingVertical = 8;
			OptCreated.Location = new System.Drawing.Point(271, 62);
			OptCreated.Name = "_OptCreated";
			OptCreated.Size = new System.Drawing.Size(197, 146);
			OptCreated.TabIndex = 556;
			OptCreated.TextIndentation = 4;
			//
			// UltraLabel3
			//
			UltraLabel3.AutoSize = true;
			UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			UltraLabel3.Location = new System.Drawing.Point(263, 11);
			UltraLabel3.Name = "_UltraLabel3";
			UltraLabel3.Size = new System.Drawing.Size(89, 15);
			UltraLabel3.TabIndex = 416;
			UltraLabel3.Text = "Created between";
			//
			// txtCreatedStart
			//
			createdStartButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			txtCreatedStart.ButtonAppearance = createdStartButtonAppearance;
			txtCreatedStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			txtCreatedStart.Location = new System.Drawing.Point(263, 32);
			txtCreatedStart.Name = "_txtCreatedStart";
			txtCreatedStart.NullText = "N/A";
			txtCreatedStart.Size = new System.Drawing.Size(101, 22);
			txtCreatedStart.TabIndex = 414;
			txtCreatedStart.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			txtCreatedStart.Value = null;
			//
			// UltraListView1
			//
			companiesItem.Key = "Companies";
			contactsItem.Key = "Contacts";
			projectsItem.Key = "Projects";
			serviceableItemsItem.Key = "Serviceable Items";
			serviceAgreementsItem.Key = "Service Agreements";
			serviceTicketsItem.Key = "Service Tickets";
			helpDeskItem.Key = "Help Desk";
			companyAssetsItem.Key = "Assets";
			UltraListView1.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] { companiesItem, contactsItem, projectsItem, serviceableItemsItem, serviceAgreementsItem, serviceTicketsItem, helpDeskItem, companyAssetsItem });
			UltraListView1.ItemSettings.HideSelection = false;
			UltraListView1.ItemSettings.LassoSelectMode = (Infragistics.Win.UltraWinListView.LassoSelectMode)2;
			UltraListView1.Location = new System.Drawing.Point(10, 11);
			UltraListView1.MainColumn.DataType = typeof(string);
			UltraListView1.MainColumn.Text = "Search In Checked Records";
			UltraListView1.Name = "_UltraListView1";
			UltraListView1.Size = new System.Drawing.Size(229, 170);
			UltraListView1.TabIndex = 422;
			UltraListView1.Text = "UltraListView1";
			UltraListView1.View = (Infragistics.Win.UltraWinListView.UltraListViewStyle)0;
			UltraListView1.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			UltraListView1.ViewSettingsDetails.FullRowSelect = true;
			//
			// _DocSearch_Toolbars_Dock_Area_Left
			//
			_DocSearch_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_DocSearch_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			_DocSearch_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			_DocSearch_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			_DocSearch_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(3, 34);
			_DocSearch_Toolbars_Dock_Area_Left.Name = "__DocSearch_Toolbars_Dock_Area_Left";
			_DocSearch_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 421);
			_DocSearch_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
			//
			// UltraToolbarsManager1
			//
			UltraToolbarsManager1.DesignerFlags = 1;
			UltraToolbarsManager1.DockWithinContainer = this;
			UltraToolbarsManager1.ShowFullMenusDelay = 500;
			UltraToolbarsManager1.Style = (Infragistics.Win.UltraWinToolbars.ToolbarStyle)5;
			saveAndPrintToolbar.DockedColumn = 0;
			saveAndPrintToolbar.DockedRow = 0;
			saveAndPrintToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { saveQueryToolbarTool });
			saveAndPrintToolbar.Settings.BorderStyleDocked = (Infragistics.Win.UIElementBorderStyle)16;
			saveAndPrintToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			saveAndPrintToolbar.Settings.ToolSpacing = 12;
			saveAndPrintToolbar.Text = "SaveAndPrint";
			UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { saveAndPrintToolbar });
			saveQueryTool.DropDownArrowStyle = (Infragistics.Win.UltraWinToolbars.DropDownArrowStyle)1;
			saveQueryTool.SharedPropsInternal.Caption = "Save / Load Query";
			saveQueryTool.SharedPropsInternal.DisplayStyle = (Infragistics.Win.UltraWinToolbars.ToolDisplayStyle)2;
			printItemsTool.SharedPropsInternal.Caption = "Print Selected Items";
			printItemsTool.SharedPropsInternal.DisplayStyle = (Infragistics.Win.UltraWinToolbars.ToolDisplayStyle)2;
			UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { saveQueryTool, printItemsTool });
			//
			// _DocSearch_Toolbars_Dock_Area_Right
			//
			_DocSearch_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_DocSearch_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			_DocSearch_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			_DocSearch_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			_DocSearch_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(833, 34);
			_DocSearch_Toolbars_Dock_Area_Right.Name = "__DocSearch_Toolbars_Dock_Area_Right";
			_DocSearch_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 421);
			_DocSearch_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
			//
			// _DocSearch_Toolbars_Dock_Area_Top
			//
			_DocSearch_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_DocSearch_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			_DocSearch_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			_DocSearch_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			_DocSearch_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(3, 2);
			_DocSearch_Toolbars_Dock_Area_Top.Name = "__DocSearch_Toolbars_Dock_Area_Top";
			_DocSearch_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(830, 32);
			_DocSearch_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
			//
			// _DocSearch_Toolbars_Dock_Area_Bottom
			//
			_DocSearch_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_DocSearch_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			_DocSearch_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			_DocSearch_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			_DocSearch_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(3, 455);
			_DocSearch_Toolbars_Dock_Area_Bottom.Name = "__DocSearch_Toolbars_Dock_Area_Bottom";
			_DocSearch_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(830, 0);
			_DocSearch_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
			//
			// UltraSplitter1
			//
			UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			UltraSplitter1.BorderStyle = (Infragistics.Win.UIElementBorderStyle)16;
			UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			UltraSplitter1.Location = new System.Drawing.Point(3, 262);
			UltraSplitter1.Name = "_UltraSplitter1";
			UltraSplitter1.RestoreExtent = 273;
			UltraSplitter1.Size = new System.Drawing.Size(830, 6);
			UltraSplitter1.TabIndex = 418;
			//
			// Panel1
			//
			Panel1.Controls.Add(UltraSplitter2);
			Panel1.Controls.Add(pnlResultsGrid);
			Panel1.Controls.Add(Panel2);
			Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			Panel1.Location = new System.Drawing.Point(3, 268);
			Panel1.Name = "_Panel1";
			Panel1.Size = new System.Drawing.Size(830, 187);
			Panel1.TabIndex = 423;
			//
			// UltraSplitter2
			//
			UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
			UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Right;
			UltraSplitter2.Location = new System.Drawing.Point(590, 0);
			UltraSplitter2.Name = "_UltraSplitter2";
			UltraSplitter2.RestoreExtent = 234;
			UltraSplitter2.Size = new System.Drawing.Size(6, 187);
			UltraSplitter2.TabIndex = 2;
			//
			// pnlResultsGrid
			//
			pnlResultsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlResultsGrid.Location = new System.Drawing.Point(0, 0);
			pnlResultsGrid.Name = "_pnlResultsGrid";
			pnlResultsGrid.Size = new System.Drawing.Size(596, 187);
			pnlResultsGrid.TabIndex = 1;
			//
			// Panel2
			//
			Panel2.Controls.Add(ShellFilePreview1);
			Panel2.Dock = System.Windows.Forms.DockStyle.Right;
			Panel2.Location = new System.Drawing.Point(596, 0);
			Panel2.Name = "_Panel2";
			Panel2.Size = new System.Drawing.Size(234, 187);
			Panel2.TabIndex = 0;
			//
			// ShellFilePreview1
			//
			ShellFilePreview1.Dock = System.Windows.Forms.DockStyle.Fill;
			ShellFilePreview1.ItemIdList = null;
			ShellFilePreview1.Location = new System.Drawing.Point(0, 0);
			ShellFilePreview1.Name = "_ShellFilePreview1";
			ShellFilePreview1.Path = null;
			ShellFilePreview1.ShellControlConnector = null;
			ShellFilePreview1.Size = new System.Drawing.Size(234, 187);
			ShellFilePreview1.TabIndex = 1;
			ShellFilePreview1.Text = "ShellFilePreview1";
			ShellFilePreview1.LoadPreview += ShellFilePreview1_LoadPreview;
			//
			// DocSearch
			//
			this.AccessibleDescription = "Document Search";
			this.Controls.Add(Panel1);
			this.Controls.Add(UltraSplitter1);
			this.Controls.Add(UltraGroupBox1);
			this.Controls.Add(_DocSearch_Toolbars_Dock_Area_Left);
			this.Controls.Add(_DocSearch_Toolbars_Dock_Area_Right);
			this.Controls.Add(_DocSearch_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(_DocSearch_Toolbars_Dock_Area_Top);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Name = "DocSearch";
			this.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Size = new System.Drawing.Size(836, 457);
			((System.ComponentModel.ISupportInitialize)UltraGroupBox1).EndInit();
			UltraGroupBox1.ResumeLayout(false);
			UltraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)cboUser).EndInit();
			((System.ComponentModel.ISupportInitialize)cboDocumentType).EndInit();
			((System.ComponentModel.ISupportInitialize)txtFileName).EndInit();
			((System.ComponentModel.ISupportInitialize)txtCreatedEnd).EndInit();
			((System.ComponentModel.ISupportInitialize)txtDocContains).EndInit();
			((System.ComponentModel.ISupportInitialize)OptCreated).EndInit();
			((System.ComponentModel.ISupportInitialize)txtCreatedStart).EndInit();
			((System.ComponentModel.ISupportInitialize)UltraListView1).EndInit();
			((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
			Panel1.ResumeLayout(false);
			Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ShellFilePreview1).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Seeds seven tables as unticked. The help desk table has no entry here; the indexer
		/// assignment in UltraListView1_ItemCheckStateChanged adds it the first time that item's
		/// check state changes.
		/// </summary>
		private void init()
		{
			documentTables = new Hashtable(7);
			documentTables.Add("CompanyDocuments", false);
			documentTables.Add("ContactDocuments", false);
			documentTables.Add("ProjectDocuments", false);
			documentTables.Add("CompanyAssetDocuments", false);
			documentTables.Add("ServiceAgreementDocuments", false);
			documentTables.Add("EquipmentDocuments", false);
			documentTables.Add("ServiceTicketDocuments", false);
			subs.LoadAllUsersInfra(cboUser);
			dt = new DataTable("Results");
			dt.Columns.Add("Ident", typeof(int)).AllowDBNull = true;
			dt.Columns.Add("DocumentName", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("Extension", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("Image", typeof(System.Drawing.Image)).AllowDBNull = true;
			dt.Columns.Add("Reference", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("EMDocumentType", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("OriginalFileName", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("EMCreatedBy", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("IsPublic", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("CustomerViewable", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("Keywords", typeof(string)).AllowDBNull = true;
			// This column has no AllowDBNull setting and holds the Document object behind each
			// row.
			dt.Columns.Add("Document", typeof(Document));
		}

		/// <summary>
		/// Returns a SELECT whose column 0 is the document ID and column 1 is the owning record's
		/// ID; btnSearch_Click reads them by those positions. An unknown table name yields "",
		/// which ends the search loop.
		/// </summary>
		private string BuildQuery(string tableRef)
		{
			switch (tableRef)
			{
				case "CompanyDocuments":
					return "SELECT CompanyDocumentID, CompanyID FROM CompanyDocuments ";
				case "ContactDocuments":
					return "SELECT ContactDocumentID, ContactID FROM ContactDocuments";
				case "ProjectDocuments":
					return "SELECT ProjectDocumentID, ProjectID FROM ProjectDocuments";
				case "CompanyAssetDocuments":
					return "SELECT CompanyAssetDocumentID, CompanyAssetID FROM CompanyAssetDocuments";
				case "ServiceAgreementDocuments":
					return "SELECT ServiceAgreementDocumentID, ServiceAgreementID FROM ServiceAgreementDocuments";
				case "EquipmentDocuments":
					return "SELECT EquipmentDocumentID, EquipmentID FROM EquipmentDocuments";
				case "ServiceTicketDocuments":
					return "SELECT ServiceTicketDocumentID, ServiceTicketID FROM ServiceTicketDocuments";
				case "HelpDeskIncidentDocuments":
					return "SELECT HelpDeskIncidentDocumentID, HelpDeskIncidentID FROM HelpDeskDocuments";
				default:
					return "";
			}
		}

		/// <summary>
		/// Counts double quotes in the keyword text. An odd count shows a message and returns null.
		/// Otherwise single quotes are doubled, and text with no double quotes is wrapped in quotes
		/// as one phrase. Example: annual report becomes CONTAINS(*, '"annual report"'), while "a"
		/// OR "b" (four quotes) is kept as typed.
		/// </summary>
		private string BuildImageSearchClause()
		{
			string searchString = txtDocContains.Text;
			if (string.IsNullOrEmpty(searchString))
				return "";
			char[] CharArray;
			short i;
			short intTicks = 0;
			short intTickEnd;

			CharArray = searchString.ToCharArray();
			intTickEnd = (short)(CharArray.Length - 1);
			for (i = 0; i <= intTickEnd; i++)
			{
				if (CharArray[i] == '"')
				{
					intTicks = (short)(intTicks + 1);
				}
			}
			if (intTicks % 2 > 0)
			{
				Interaction.MsgBox("String must contain an even amount of '')", MsgBoxStyle.OkOnly, null);
				return null;
			}
			searchString = Strings.Replace(searchString, "'", "''", 1, -1, CompareMethod.Binary);
			if (intTicks == 0)
			{
				searchString = "\"" + searchString + "\"";
			}
			return " CONTAINS(*, '" + searchString + "')";
		}

		/// <summary>
		/// Each filter is appended with a trailing " AND ", and the last four characters are cut at
		/// the end. Example: with only filename memo, " DocumentName LIKE '%memo%' AND " becomes "
		/// DocumentName LIKE '%memo%' ". C# += treats a null string as empty, so the first appended
		/// filter works even when the filename test was skipped. With no filters the result stays
		/// null.
		/// </summary>
		private string BuildProximateClause(string tableRef)
		{
			string proxClause = null;
			if (Operators.CompareString(txtFileName.Text, "", false) > 0)
			{
				proxClause = " DocumentName LIKE '%" + Strings.Replace(txtFileName.Text, "'", "''", 1, -1, CompareMethod.Binary) + "%' AND ";
			}
			if (cboDocumentType.TextLength > 0)
			{
				string documentType = " DocumentType = '" + Strings.Replace(cboDocumentType.Text, "'", "''", 1, -1, CompareMethod.Binary) + "' AND ";
				proxClause += documentType;
			}
			if (txtCreatedStart.Value != null)
			{
				proxClause += " CreateDate >= '" + txtCreatedStart.Text + "' AND ";
			}
			if (txtCreatedEnd.Value != null)
			{
				proxClause += " CreateDate <= '" + txtCreatedEnd.Text + "' AND ";
			}
			// Never and AnyTime match no case, and the two quarter cases append nothing, so those
			// choices add no date condition.
			if (OptCreated.Value != null)
			{
				object selectedOption = OptCreated.Value;
				if (selectedOption is string period)
				{
					switch (period)
					{
						case "Today":
							{
								proxClause += "CreateDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
								break;
							}

						case "Yesterday":
							{
								proxClause += "CreateDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
								break;
							}

						case "ThisWeek":
							{
								proxClause += "datepart(week, CreateDate) = datepart(week, getdate()) and Year(CreateDate) = year(getdate()) AND ";
								break;
							}

						case "LastWeek":
							{
								proxClause += "datepart(week, CreateDate) = datepart(week, getdate()) -1 and Year(CreateDate) = year(getdate()) AND ";
								break;
							}

						case "ThisMonth":
							{
								proxClause += "month(CreateDate) = month(getdate()) and Year(CreateDate) = year(getdate()) AND ";
								break;
							}

						// Both month and year are taken from the date one month back. In January
						// this gives December of the previous year instead of month 12 of the
						// current year.
						case "LastMonth":
							{
								proxClause += "month(CreateDate) = month(dateadd(month, -1, getdate())) and year(CreateDate) = year(dateadd(month, -1, getdate())) AND ";
								break;
							}

						case "ThisQuarter":
							{
								break;
							}

						case "LastQuarter":
							{
								break;
							}

						case "ThisYear":
							{
								proxClause += "Year(CreateDate) = Year(getdate()) AND ";
								break;
							}

						case "LastYear":
							{
								proxClause += "Year(CreateDate) = Year(getdate()) -1 AND ";
								break;
							}

						case "Last2Years":
							{
								proxClause += "CreateDate >= dateadd(year, -2, getdate()) AND ";
								break;
							}
					}
				}
			}
			// Filters on cboUser.Value, the selected item's data value, not on its displayed text.
			if (cboUser.TextLength > 0)
			{
				proxClause = proxClause + " UserID = '" + Strings.Replace(Conversions.ToString(cboUser.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' AND ";
			}
			if (Operators.CompareString(proxClause, "", false) > 0)
			{
				proxClause = Strings.Mid(proxClause, 1, Strings.Len(proxClause) - 4);
			}
			return proxClause;
		}

		/// <summary>
		/// Returns a pair of a record-kind label and a description of the owning record; a null
		/// description becomes "". A table name with no case leaves refText null, and the method
		/// returns an empty DictionaryEntry.
		/// </summary>
		private System.Collections.DictionaryEntry BuildRefferenceText(string tableRef, int recordID)
		{
			string naming = null;
			string refText = null;
			switch (tableRef)
			{
				case "CompanyDocuments":
					{
						naming = subs.GetCompanyTitle(recordID);
						refText = "Company";
						break;
					}

				case "ContactDocuments":
					{
						naming = subs.ContactAddress(recordID);
						refText = "Contact";
						break;
					}

				case "ProjectDocuments":
					{
						naming = subs.GetProjectText(recordID);
						refText = "Project";
						break;
					}

				case "CompanyAssetDocuments":
					{
						naming = subs.GetAssetText(recordID);
						refText = "Asset";
						break;
					}

				case "ServiceAgreementDocuments":
					{
						naming = subs.GetServiceAgreementText(recordID);
						refText = "Service Agreement";
						break;
					}

				case "EquipmentDocuments":
					{
						naming = subs.GetServiceableItemText(recordID);
						refText = "Serviceable Item";
						break;
					}

				case "ServiceTicketDocuments":
					{
						naming = subs.GetServiceTicketText(recordID);
						refText = "Service Ticket";
						break;
					}

				case "HelpDeskIncidentDocuments":
					{
						naming = subs.GetHelpDeskIncidentText(recordID);
						refText = "Help Desk Incident";
						break;
					}
			}
			if (Operators.CompareString(refText, "", false) > 0)
				return new System.Collections.DictionaryEntry(refText, Interaction.IIf(naming == null, "", naming));
			else
				return new System.Collections.DictionaryEntry();
		}
		
		/// <summary>
		/// Assigning the grid wires AfterSelectChange, so the preview follows the selected row.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid SearchUltraGrid { 
			get
			{
				return _SearchUltraGrid;
			}
			set
			{
				if (_SearchUltraGrid != null)
					_SearchUltraGrid.AfterSelectChange -= SearchUltraGrid_AfterSelectChange;
				_SearchUltraGrid = value;
				if (_SearchUltraGrid != null)
					_SearchUltraGrid.AfterSelectChange += SearchUltraGrid_AfterSelectChange;
			}
		}
		
		/// <summary>
		/// Rebuilds the type dropdown from the types of every ticked table. The Hashtable is walked
		/// in its own order, not the list view's order.
		/// </summary>
		private void LoadDocumentTypes()
		{
			cboDocumentType.Items.Clear();
			string docCategory = null;
			System.Collections.IDictionaryEnumerator enumerator = documentTables.GetEnumerator();
			while (enumerator.MoveNext())
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(enumerator.Value, true, false)))
				{
					object Key = enumerator.Key;
					if (Key is string tableName)
					{
						switch (tableName)
						{
							case "CompanyDocuments":
								{
									docCategory = "Company Document Types";
									break;
								}

							case "ContactDocuments":
								{
									docCategory = "Contact Document Types";
									break;
								}

							case "ProjectDocuments":
								{
									docCategory = "Project Document Types";
									break;
								}

							case "CompanyAssetDocuments":
								{
									docCategory = "Company Asset Document Types";
									break;
								}

							case "ServiceAgreementDocuments":
								{
									docCategory = "Service Agreement Document Types";
									break;
								}

							case "EquipmentDocuments":
								{
									docCategory = "Serviceable Item Document Types";
									break;
								}

							case "ServiceTicketDocuments":
								{
									docCategory = "Service Ticket Document Types";
									break;
								}

							case "HelpDeskIncidentDocuments":
								{
									docCategory = "Help Desk Incident Document Type";
									break;
								}
						}
					}

					// Loads the category's list for the current user's default division before
					// rows are selected from ddlists.emLists.
					ddlists.GetDropDownList(docCategory, em7User.CurrentUser.DefaultCorporateDivisionID);
					cboDocumentType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
					// Picks rows whose DropDownListID is the ID stored under the upper-cased
					// category name, sorted by Priority.
					var drDocs = ddlists.emLists.Select(Conversions.ToString(Operators.ConcatenateObject("DropDownListID = ", ddlists.DDListIDs[(object)docCategory.ToUpper()])), "Priority");
					short itemIndex;
					// An empty row array gives an upper bound of -1, so the loop does not run.
					short lastIndex = (short)(drDocs.GetUpperBound(0));
					itemIndex = 0;
					for (;itemIndex <= lastIndex; itemIndex += 1)
					{
						Infragistics.Win.ValueListItem lstItem = new Infragistics.Win.ValueListItem(drDocs[itemIndex]["DropDownListItemtext"], Conversions.ToString(drDocs[itemIndex]["DropDownListItemText"]));
						if (!cboDocumentType.ValueList.ValueListItems.Contains(lstItem))
						{
							cboDocumentType.Items.Add(lstItem);
						}
					}
				}
			}
		}

		private void MenuItem211_Click(object sender, EventArgs e)
		{
			subs.OpenDocument();
		}

		private void MenuItem221_Click(object sender, EventArgs e)
		{
			// An active row is required, but every selected row is saved, not only the active one.
			if (SearchUltraGrid.ActiveRow != null)
			{
				foreach (UltraGridRow row in SearchUltraGrid.Selected.Rows)
					DocumentManager.SaveDocument((Document)row.Cells["Document"].Value);
			}
		}

		private void MenuItem222_Click(object sender, EventArgs e)
		{
			if (SearchUltraGrid.ActiveRow != null)
			{
				DocumentManager.SendDocumentAsEmail((Document)SearchUltraGrid.ActiveRow.Cells["Document"].Value);
			}
		}

		/// <summary>
		/// DocumentProperties receives the document by ref, and the possibly replaced object is
		/// written back into the cell so later actions use it.
		/// </summary>
		private void MenuItem212_Click(object sender, EventArgs e)
		{
			if (SearchUltraGrid.ActiveRow != null)
			{
				var originalDoc = (Document)SearchUltraGrid.ActiveRow.Cells["Document"].Value;
				object dctl = null;
				var newDoc = new DocumentProperties(ref originalDoc, ref dctl);
				SearchUltraGrid.ActiveRow.Cells["Document"].Value = originalDoc;
				subs.AddV7ToolWindow(newDoc, "Document Properties Window", null);
			}
		}

		/// <summary>
		/// Unchecking each item raises ItemCheckStateChanged, which clears that table's flag and
		/// reloads the document types. The empty table is then rebound so the grid shows no rows.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			foreach(var item in UltraListView1.CheckedItems)
				 item.CheckState = CheckState.Unchecked;

			txtDocContains.Text = "";
			txtFileName.Text = "";
			txtCreatedStart.Value = null;
			txtCreatedEnd.Value = null;
			cboUser.Value = null;

			dt.Rows.Clear();
			SearchUltraGrid.DataSource = dt;
			SearchUltraGrid.DataBind();
		}

		/// <summary>
		/// Opens one connection and reuses one command for every ticked table. Each table's reader
		/// is closed before the next ExecuteReader, because only one reader may be open on a
		/// connection at a time.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			dt.Rows.Clear();
			string strCriteriaSQL;
			string strCriteriaProx;
			string strCriteriaFreeText;
			System.Data.SqlClient.SqlConnection cntCommon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			System.Data.SqlClient.SqlCommand cmmSQL = new System.Data.SqlClient.SqlCommand();
			cmmSQL.Connection = cntCommon;
			IDataReader rdrResults = null;
			try
			{
			cntCommon.Open();
			Document doc;
			DictionaryEntry entry;
			System.Collections.IDictionaryEnumerator enumerator = documentTables.GetEnumerator();
			while (enumerator.MoveNext())
					{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(enumerator.Value, true, false)))
						{
					strCriteriaSQL = "";
					strCriteriaProx = "";
					strCriteriaFreeText = "";
					strCriteriaSQL = BuildQuery(Conversions.ToString(enumerator.Key));
					strCriteriaProx = BuildProximateClause(Conversions.ToString(enumerator.Key));
					strCriteriaFreeText = BuildImageSearchClause();
					// Joins the parts. Example: filename memo plus keyword budget on company
					// documents gives SELECT CompanyDocumentID, CompanyID FROM CompanyDocuments
					// WHERE  DocumentName LIKE '%memo%'  AND  CONTAINS(*, '"budget"').
					if (Operators.CompareString(strCriteriaSQL, "", false) > 0)
					{
						if (Operators.CompareString(strCriteriaProx, "", false) > 0)
						{
							strCriteriaSQL = strCriteriaSQL + " WHERE " + strCriteriaProx;
							if (Operators.CompareString(strCriteriaFreeText, "", false) > 0)
							{
								strCriteriaSQL = strCriteriaSQL + " AND " + strCriteriaFreeText;
							}
						}
						else if (Operators.CompareString(strCriteriaFreeText, "", false) > 0)
						{
							strCriteriaSQL = strCriteriaSQL + " WHERE " + strCriteriaFreeText;
						}
					}
					else
					{
						// Leaves the whole table loop, so tables later in the enumeration are not
						// searched.
						break;
					}
					cmmSQL.CommandText = strCriteriaSQL;
						Cursor = Cursors.WaitCursor;
						rdrResults = cmmSQL.ExecuteReader(System.Data.CommandBehavior.Default);
					// Column positions from BuildQuery: 0 is the document ID and 1 is the owning
					// record ID.
					int i = 0;
					int intDocTableIdent = 1;
					while (rdrResults.Read())
					{
						// Any failure while building one row drops only that row; reading
						// continues with the next result.
						try
						{
							DataRow dtRow = dt.NewRow();
							entry = BuildRefferenceText(Conversions.ToString(enumerator.Key), Conversions.ToInteger(rdrResults[intDocTableIdent]));
								doc = subs.BuildDocument(Conversions.ToString(enumerator.Key), Conversions.ToInteger(rdrResults[i]));
							dtRow["DocumentName"] = doc.DocumentName;
							dtRow["Extension"] = doc.FileExtension;
							// Caches one icon per extension. The new image's index is Count - 1
							// right after it is added, and that index is stored under the
							// extension.
							if (!Functions.documentImageList.Contains(doc.FileExtension))
							{
								Functions.DocImages.Images.Add(ExtractIcon.GetIcon(doc.FileExtension, true));
								Functions.documentImageList.Add(doc.FileExtension, (Functions.DocImages.Images.Count - 1));
							}
							dtRow["Image"] = Functions.getDocumentIcon(doc.FileExtension);
							dtRow["Reference"] = Strings.RTrim(entry.Key.ToString()) + " - " + Strings.RTrim(entry.Value.ToString());
							dtRow["EMDocumentType"] = doc.EMDocumentType;
							dtRow["OriginalFileName"] = doc.OriginalFileName;
							dtRow["EMCreatedBy"] = doc.EMCreatedBy;
							dtRow["IsPublic"] = Interaction.IIf(doc.IsPublic, "Yes", "No");
							dtRow["CustomerViewable"] = Interaction.IIf(doc.CustomerViewable, "Yes", "No");
							dtRow["Keywords"] = doc.KeywordDescription;
							dtRow["Document"] = doc;
							dt.Rows.Add(dtRow);
						}
						catch
						{
						}
					}
					rdrResults.Close();
					// Rebinding after each table lets the grid show the results gathered so far.
					SearchUltraGrid.DataSource = dt;
					SearchUltraGrid.DataBind();
					SearchControl.GridName = "New Document Search";
					Cursor = Cursors.Default;
				}
			}
			}
			finally
			{
				// Runs on success and on failure, so the reader, connection and cursor are always
				// released.
				if (rdrResults != null)
					rdrResults.Close();
				cntCommon.Close();
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Maps list item keys to table names and stores whether the item is now checked, then
		/// rebuilds the type dropdown from the new set.
		/// </summary>
		private void UltraListView1_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
		{
			switch (e.Item.Key)
			{
				case "Companies":
					documentTables["CompanyDocuments"] = Interaction.IIf(e.Item.CheckState == CheckState.Checked, true, false);
					break;
				case "Contacts":
					documentTables["ContactDocuments"] = Interaction.IIf(e.Item.CheckState == CheckState.Checked, true, false);
					break;
				case "Projects":
					documentTables["ProjectDocuments"] = Interaction.IIf(e.Item.CheckState == CheckState.Checked, true, false);
					break;
				case "Assets":
					documentTables["CompanyAssetDocuments"] = Interaction.IIf(e.Item.CheckState == CheckState.Checked, true, false);
					break;
				case "Service Agreements":
					documentTables["ServiceAgreementDocuments"] = Interaction.IIf(e.Item.CheckState == CheckState.Checked, true, false);
					break;
				case "Serviceable Items":
					documentTables["EquipmentDocuments"] = Interaction.IIf(e.Item.CheckState == CheckState.Checked, true, false);
					break;
				case "Service Tickets":
					documentTables["ServiceTicketDocuments"] = Interaction.IIf(e.Item.CheckState == CheckState.Checked, true, false);
					break;
				case "Help Desk":
					documentTables["HelpDeskIncidentDocuments"] = Interaction.IIf(e.Item.CheckState == CheckState.Checked, true, false);
					break;
			}

			LoadDocumentTypes();
		}

		/// <summary>
		/// Clears only the criteria; ticked tables and existing results stay.
		/// </summary>
		private void Button5_Click(object sender, EventArgs e)
		{
			txtCreatedStart.Value = null;
			txtCreatedEnd.Value = null;
			txtFileName.Text = "";
			txtDocContains.Text = "";
			cboUser.SelectedIndex = -1;
			cboDocumentType.SelectedIndex = -1;
			OptCreated.CheckedIndex = -1;
		}

		/// <summary>
		/// The period option and the explicit dates exclude each other. Clearing the editors here
		/// raises their ValueChanged with null values, which leaves OptCreated untouched, so the
		/// handlers do not loop.
		/// </summary>
		private void OptCreated_ValueChanged(object sender, EventArgs e)
		{
			if (OptCreated.Value != null)
			{
				txtCreatedEnd.Value = null;
				txtCreatedStart.Value = null;
			}
		}
		
		/// <summary>
		/// Typing a start date clears the period option.
		/// </summary>
		private void txtCreatedStart_ValueChanged(object sender, System.EventArgs e)
		{
			if (txtCreatedStart.Value != null)
				OptCreated.Value = null;
		}

		private void txtCreatedEnd_ValueChanged(object sender, System.EventArgs e)
		{
			if (txtCreatedEnd.Value != null)
				OptCreated.Value = null;
		}

		/// <summary>
		/// Runs only while the preview pane is expanded. The file name is DocumentName, with
		/// FileExtension added unless the name already contains it: Plan with .pdf becomes
		/// Plan.pdf, and Plan.pdf stays as it is.
		/// </summary>
		private void SearchUltraGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			if (!UltraSplitter2.Collapsed && SearchUltraGrid.ActiveRow != null)
			{
				Document doc;
				var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				var Cmm = new System.Data.SqlClient.SqlCommand("", conn);
				try
				{
				conn.Open();
				doc = (Document)SearchUltraGrid.ActiveRow.Cells["Document"].Value;
				var strFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\DocumentPreview\";
				var previewFile = System.IO.Path.GetFullPath(Conversions.ToString(Operators.ConcatenateObject(strFolderPath, Interaction.IIf(doc.DocumentName.Contains(doc.FileExtension), doc.DocumentName, doc.DocumentName + doc.FileExtension))));
				// A name that resolves outside the preview folder, such as one containing ..\,
				// ends the method without a preview.
				if (!previewFile.StartsWith(System.IO.Path.GetFullPath(strFolderPath), StringComparison.OrdinalIgnoreCase))
				{
					conn.Close();
					return;
				}
				// A file already in the cache folder is shown again without reading the database.
				if (!System.IO.File.Exists(previewFile))
				{
					Cmm.CommandText = "Select Document from " + doc.DocumentMap.Table + " where " + doc.DocumentMap.Column + " = " + doc.DocumentMap.DocumentID;
						var data = Cmm.ExecuteScalar() as byte[];
						// A null or non-byte result leaves the preview unchanged.
						if (data == null)
							return;
						var fs = new System.IO.FileStream(previewFile, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
						var bw = new System.IO.BinaryWriter(fs);
						try
						{
						bw.Write(data);
						}
						finally
						{
						bw.Close();
						fs.Close();
						}
				}
					ShellFilePreview1.Path = previewFile;
				conn.Close();
				}
				finally
				{
					conn.Close();
				}
			}
		}

		/// <summary>
		/// Passes every preview load to subs.ApplyPreviewHandlerOverrides with its event arguments.
		/// </summary>
		private void ShellFilePreview1_LoadPreview(object sender, Jam.Shell.LoadPreviewEventArgs e)
		{
			subs.ApplyPreviewHandlerOverrides(e);
		}

		/// <summary>
		/// Stores the collapsed state that the constructor reads on the next start.
		/// </summary>
		private void UltraSplitter2_CollapsedChanged(object sender, System.EventArgs e)
		{
			if (UltraSplitter2.Collapsed)
			{
				Microsoft.VisualBasic.Interaction.SaveSetting("mirevik", "Startup", "PreviewEnabled", "False");
			}
			else
			{
				Microsoft.VisualBasic.Interaction.SaveSetting("mirevik", "Startup", "PreviewEnabled", "True");
			}
		}

        /// <summary>
        /// Stores the dragged preview width, which the constructor applies to Panel2.
        /// </summary>
        private void UltraSplitter2_SplitterDragCompleted(object sender, SplitterDragCompletedEventArgs e)
        {
			Functions.ShellPreviewWidth = Panel2.Width;
        }
    }
}
