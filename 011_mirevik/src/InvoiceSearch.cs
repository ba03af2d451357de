/*
 * Provides an invoice search screen in which option sets for payment, due, invoice and create
 * dates, a balance choice and a billing type each build a SQL predicate. The search button joins
 * the active predicates with AND into one WHERE clause and applies it to three invoice views. The
 * three resulting statements are stored in the Tag of the matching type option, and only the
 * statement for the selected type is run into the grid. Changing the type later reruns its stored
 * statement, and Reset clears both the clauses and the tags. The toolbar prints reports for the
 * selected rows or opens a saved-query popup tied to the current type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{

	public class InvoiceSearch : UserControl
	{
		public delegate void GridNameChangedHandler(string gridName);
		/// <summary>
		/// Grid wrapper created in the constructor and placed as the only child of pnlResults.
		/// InvoiceGrid points at its inner grid, and its RecordType tells printing and dragging
		/// which kind of invoice the rows hold.
		/// </summary>
		private GridTemplate InvoiceGridCTL;
		
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _optInvoiceDate;
		/// <summary>
		/// Each event-bearing control property follows this pattern. The setter removes the handler
		/// from the old instance before storing the new one and adds it to the new one, so swapping
		/// the control never leaves a handler on a discarded control and never doubles it. Getter
		/// and setter are synchronized on the instance. InitializeComponent writes the backing
		/// field directly and subscribes there, so the setter only matters for later assignments.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet optInvoiceDate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _optInvoiceDate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_optInvoiceDate != null)
				{
					_optInvoiceDate.ValueChanged -= optInvoiceDate_ValueChanged;
				}
				_optInvoiceDate = value;
				if (_optInvoiceDate != null)
				{
					_optInvoiceDate.ValueChanged += optInvoiceDate_ValueChanged;
				}
			}
		}
		
		private Infragistics.Win.Misc.UltraLabel _UltraLabel21;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel21
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel21;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel21 = value;
			}
		}
		
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _OptCreateDate;
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet OptCreateDate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _OptCreateDate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_OptCreateDate != null)
				{
					_OptCreateDate.ValueChanged -= OptCreateDate_ValueChanged;
				}
				_OptCreateDate = value;
				if (_OptCreateDate != null)
				{
					_OptCreateDate.ValueChanged += OptCreateDate_ValueChanged;
				}
			}
		}
		
		private Infragistics.Win.Misc.UltraLabel _UltraLabel20;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel20
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel20 = value;
			}
		}
		
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _optPaidDate;
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet optPaidDate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _optPaidDate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_optPaidDate != null)
				{
					_optPaidDate.ValueChanged -= optPaidDate_ValueChanged;
				}
				_optPaidDate = value;
				if (_optPaidDate != null)
				{
					_optPaidDate.ValueChanged += optPaidDate_ValueChanged;
				}
			}
		}
		
		private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel1 = value;
			}
		}
		
		private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel2 = value;
			}
		}
		
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _optDueDate;
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet optDueDate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _optDueDate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_optDueDate != null)
				{
					_optDueDate.ValueChanged -= optDueDate_ValueChanged;
				}
				_optDueDate = value;
				if (_optDueDate != null)
				{
					_optDueDate.ValueChanged += optDueDate_ValueChanged;
				}
			}
		}
		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
		/// <summary>
		/// Routes ToolClick (printing) and BeforeToolDropdown (saved-query popup) to this control;
		/// both handlers dispatch on the tool key strings given in InitializeComponent.
		/// </summary>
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
				if (_UltraToolbarsManager1 != null)
				{
					_UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
					_UltraToolbarsManager1.BeforeToolDropdown -= UltraToolbarsManager1_BeforeToolDropdown;
				}
				_UltraToolbarsManager1 = value;
				if (_UltraToolbarsManager1 != null)
				{
					_UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
					_UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
				}
			}
		}
		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __InvoiceSearch_Toolbars_Dock_Area_Left;
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoiceSearch_Toolbars_Dock_Area_Left
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __InvoiceSearch_Toolbars_Dock_Area_Left;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__InvoiceSearch_Toolbars_Dock_Area_Left = value;
			}
		}
		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __InvoiceSearch_Toolbars_Dock_Area_Right;
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoiceSearch_Toolbars_Dock_Area_Right
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __InvoiceSearch_Toolbars_Dock_Area_Right;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__InvoiceSearch_Toolbars_Dock_Area_Right = value;
			}
		}
		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __InvoiceSearch_Toolbars_Dock_Area_Top;
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoiceSearch_Toolbars_Dock_Area_Top
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __InvoiceSearch_Toolbars_Dock_Area_Top;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__InvoiceSearch_Toolbars_Dock_Area_Top = value;
			}
		}
		
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __InvoiceSearch_Toolbars_Dock_Area_Bottom;
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InvoiceSearch_Toolbars_Dock_Area_Bottom
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __InvoiceSearch_Toolbars_Dock_Area_Bottom;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__InvoiceSearch_Toolbars_Dock_Area_Bottom = value;
			}
		}
		
		private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel4 = value;
			}
		}
		
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _optBalance;
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet optBalance
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _optBalance;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optBalance = value;
			}
		}
		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboBillingType;
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboBillingType
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboBillingType;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboBillingType = value;
			}
		}
		
		private Infragistics.Win.Misc.UltraLabel _lblDivision;
		internal virtual Infragistics.Win.Misc.UltraLabel lblDivision
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblDivision;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblDivision = value;
			}
		}
		
		private Infragistics.Win.Misc.UltraButton _UltraButton2;
		internal virtual Infragistics.Win.Misc.UltraButton UltraButton2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraButton2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraButton2 != null)
				{
					_UltraButton2.Click -= UltraButton2_Click;
				}
				_UltraButton2 = value;
				if (_UltraButton2 != null)
				{
					_UltraButton2.Click += UltraButton2_Click;
				}
			}
		}
		
		private Infragistics.Win.Misc.UltraButton _UltraButton1;
		internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraButton1 != null)
				{
					_UltraButton1.Click -= UltraButton1_Click;
				}
				_UltraButton1 = value;
				if (_UltraButton1 != null)
				{
					_UltraButton1.Click += UltraButton1_Click;
				}
			}
		}
		
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _OptType;
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet OptType
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _OptType;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_OptType != null)
				{
					_OptType.ValueChanged -= OptType_ValueChanged;
				}
				_OptType = value;
				if (_OptType != null)
				{
					_OptType.ValueChanged += OptType_ValueChanged;
				}
			}
		}
		
		private Infragistics.Win.UltraWinGrid.UltraGrid _InvoiceGrid;
		/// <summary>
		/// Inner grid of InvoiceGridCTL; searches and type changes bind their results to its
		/// DataSource, and a non-null DataSource is what lets OptType_ValueChanged rerun a query.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid InvoiceGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _InvoiceGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_InvoiceGrid = value;
			}
		}
		/// <summary>
		/// Saved-query control shown inside the popSaveQuery toolbar popup; its queryType is kept
		/// in step with the selected invoice type by both the search and the dropdown handler.
		/// </summary>
		private ctlSaveQueries x;
		/// <summary>
		/// Order matters here. InitializeComponent must run first so that pnlResults and the
		/// toolbar tools exist. The grid template is added before ctlSaveQueries is built because
		/// it is looked up as pnlResults.Controls[0], and the popup tool must already be registered
		/// under the key popSaveQuery. The Load handler is attached here but runs only when the
		/// control loads, which fills the billing type list.
		/// </summary>
		public InvoiceSearch()
		{
			Load += InvoiceSearch_Load;
			InitializeComponent();
			InvoiceGridCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
			InvoiceGridCTL.Dock = DockStyle.Fill;
			pnlResults.Controls.Add(InvoiceGridCTL);
			InvoiceGrid = InvoiceGridCTL.grid;
			x = new ctlSaveQueries((GridTemplate)pnlResults.Controls[0], "Invoice Search V7");
			UltraToolbarsManager1.Tools["popSaveQuery"].Control = x;
		}
		/// <summary>
		/// The components container owns the toolbars manager, which InitializeComponent creates
		/// with it; child controls are disposed by the base class through the Controls collection.
		/// </summary>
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
		
		private System.ComponentModel.IContainer components;
		
		internal virtual Panel Panel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}
		
		internal virtual Panel pnlResults
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlResults;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlResults = value;
			}
		}
		
		internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraSplitter1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraSplitter1 = value;
			}
		}
		
		internal virtual Panel Panel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
			}
		}
		
		internal virtual Panel Panel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel3 = value;
			}
		}
		
		/// <summary>
		/// Builds the layout: Panel2 with the filters docked at the top, a splitter below it, and
		/// pnlResults filling the rest, all inside Panel1 under the toolbar dock areas. The
		/// DataValue strings given to the option items here are exactly the strings that the
		/// ValueChanged and search switches match, so renaming one requires the matching case to
		/// change too. OptType starts on index 0, Projects, and the optBalance item order fixes
		/// what CheckedIndex 0 and 1 mean in the search. Each tool on the SaveAndPrint toolbar
		/// shares its key with a root tool in the manager's Tools collection, and that root tool
		/// carries the caption and display style.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Forms Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance Appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem12 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem13 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem14 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem15 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem16 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem17 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem18 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem19 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem20 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem21 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem22 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem23 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem24 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem25 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem26 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem27 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem28 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem29 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem30 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem31 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem32 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem33 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem34 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem35 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem36 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem37 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem38 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem39 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem40 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem41 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem42 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem43 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem44 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem45 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem46 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem47 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem48 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem49 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem50 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem51 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem52 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem53 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem54 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem55 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem56 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem57 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem58 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintCalls = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintCalls2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
			this._Panel1 = new System.Windows.Forms.Panel();
			this._Panel3 = new System.Windows.Forms.Panel();
			this._pnlResults = new System.Windows.Forms.Panel();
			this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this._Panel2 = new System.Windows.Forms.Panel();
			this._OptType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this._OptType.ValueChanged += new System.EventHandler(OptType_ValueChanged);
			this._UltraButton2 = new Infragistics.Win.Misc.UltraButton();
			this._UltraButton2.Click += new System.EventHandler(UltraButton2_Click);
			this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this._UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
			this._cboBillingType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._lblDivision = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._optBalance = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._optDueDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this._optDueDate.ValueChanged += new System.EventHandler(optDueDate_ValueChanged);
			this._optPaidDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this._optPaidDate.ValueChanged += new System.EventHandler(optPaidDate_ValueChanged);
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._optInvoiceDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this._optInvoiceDate.ValueChanged += new System.EventHandler(optInvoiceDate_ValueChanged);
			this._UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this._OptCreateDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this._OptCreateDate.ValueChanged += new System.EventHandler(OptCreateDate_ValueChanged);
			this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.__InvoiceSearch_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			this._UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
			this.__InvoiceSearch_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__InvoiceSearch_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__InvoiceSearch_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._Panel1.SuspendLayout();
			this._Panel3.SuspendLayout();
			this._Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._OptType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboBillingType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._optBalance).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._optDueDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._optPaidDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._optInvoiceDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._OptCreateDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
			this.SuspendLayout();
			//
			//Panel1
			//
			this._Panel1.Controls.Add(this._Panel3);
			this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel1.Location = new System.Drawing.Point(0, 28);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new System.Drawing.Size(682, 410);
			this._Panel1.TabIndex = 3;
			//
			//Panel3
			//
			this._Panel3.Controls.Add(this._pnlResults);
			this._Panel3.Controls.Add(this._UltraSplitter1);
			this._Panel3.Controls.Add(this._Panel2);
			this._Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel3.Location = new System.Drawing.Point(0, 0);
			this._Panel3.Name = "_Panel3";
			this._Panel3.Size = new System.Drawing.Size(682, 410);
			this._Panel3.TabIndex = 2;
			//
			//pnlResults
			//
			this._pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pnlResults.Location = new System.Drawing.Point(0, 317);
			this._pnlResults.Name = "_pnlResults";
			this._pnlResults.Size = new System.Drawing.Size(682, 93);
			this._pnlResults.TabIndex = 3;
			//
			//UltraSplitter1
			//
			this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this._UltraSplitter1.Location = new System.Drawing.Point(0, 311);
			this._UltraSplitter1.Name = "_UltraSplitter1";
			this._UltraSplitter1.RestoreExtent = 206;
			this._UltraSplitter1.Size = new System.Drawing.Size(682, 6);
			this._UltraSplitter1.TabIndex = 2;
			//
			//Panel2
			//
			this._Panel2.AutoScroll = true;
			this._Panel2.Controls.Add(this._OptType);
			this._Panel2.Controls.Add(this._UltraButton2);
			this._Panel2.Controls.Add(this._UltraButton1);
			this._Panel2.Controls.Add(this._cboBillingType);
			this._Panel2.Controls.Add(this._lblDivision);
			this._Panel2.Controls.Add(this._UltraLabel4);
			this._Panel2.Controls.Add(this._optBalance);
			this._Panel2.Controls.Add(this._UltraLabel2);
			this._Panel2.Controls.Add(this._optDueDate);
			this._Panel2.Controls.Add(this._optPaidDate);
			this._Panel2.Controls.Add(this._UltraLabel1);
			this._Panel2.Controls.Add(this._optInvoiceDate);
			this._Panel2.Controls.Add(this._UltraLabel21);
			this._Panel2.Controls.Add(this._OptCreateDate);
			this._Panel2.Controls.Add(this._UltraLabel20);
			this._Panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this._Panel2.Location = new System.Drawing.Point(0, 0);
			this._Panel2.Name = "_Panel2";
			this._Panel2.Size = new System.Drawing.Size(682, 311);
			this._Panel2.TabIndex = 1;
			//
			//OptType
			//
			this._OptType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this._OptType.CheckedIndex = 0;
			ValueListItem1.DataValue = "Projects";
			ValueListItem1.DisplayText = "";
			ValueListItem2.DataValue = "Service Tickets";
			ValueListItem3.DataValue = "Agreements";
			this._OptType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
				ValueListItem1,
				ValueListItem2,
				ValueListItem3
			});
			this._OptType.ItemSpacingHorizontal = 14;
			this._OptType.Location = new System.Drawing.Point(258, 290);
			this._OptType.Name = "_OptType";
			this._OptType.Size = new System.Drawing.Size(276, 15);
			this._OptType.TabIndex = 587;
			this._OptType.Text = "Projects";
			this._OptType.TextIndentation = 2;
			//
			//UltraButton2
			//
			this._UltraButton2.Location = new System.Drawing.Point(545, 286);
			this._UltraButton2.Name = "_UltraButton2";
			this._UltraButton2.Size = new System.Drawing.Size(46, 21);
			this._UltraButton2.TabIndex = 586;
			this._UltraButton2.Text = "Reset";
			//
			//UltraButton1
			//
			this._UltraButton1.Location = new System.Drawing.Point(595, 286);
			this._UltraButton1.Name = "_UltraButton1";
			this._UltraButton1.Size = new System.Drawing.Size(51, 21);
			this._UltraButton1.TabIndex = 585;
			this._UltraButton1.Text = "Search";
			//
			//cboBillingType
			//
			this._cboBillingType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboBillingType.AutoSize = false;
			this._cboBillingType.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			Appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboBillingType.ButtonAppearance = Appearance;
			this._cboBillingType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this._cboBillingType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboBillingType.HideSelection = false;
			this._cboBillingType.Location = new System.Drawing.Point(459, 10);
			this._cboBillingType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._cboBillingType.Name = "_cboBillingType";
			this._cboBillingType.Size = new System.Drawing.Size(187, 18);
			this._cboBillingType.TabIndex = 583;
			this._cboBillingType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//lblDivision
			//
			this._lblDivision.AutoSize = true;
			this._lblDivision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (Byte)(0));
			this._lblDivision.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._lblDivision.Location = new System.Drawing.Point(386, 13);
			this._lblDivision.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._lblDivision.Name = "_lblDivision";
			this._lblDivision.Size = new System.Drawing.Size(65, 14);
			this._lblDivision.TabIndex = 584;
			this._lblDivision.Text = "Billing Type";
			//
			//UltraLabel4
			//
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (Byte)(0));
			this._UltraLabel4.Location = new System.Drawing.Point(11, 13);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(71, 14);
			this._UltraLabel4.TabIndex = 582;
			this._UltraLabel4.Text = "Show Where";
			//
			//optBalance
			//
			this._optBalance.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ValueListItem4.DataValue = "Invoice Has Balance";
			ValueListItem4.DisplayText = "";
			ValueListItem5.DataValue = "Invoice Paid in Full";
			this._optBalance.Items.AddRange(new Infragistics.Win.ValueListItem[] {
				ValueListItem4,
				ValueListItem5
			});
			this._optBalance.ItemSpacingHorizontal = 18;
			this._optBalance.Location = new System.Drawing.Point(105, 12);
			this._optBalance.Name = "_optBalance";
			this._optBalance.Size = new System.Drawing.Size(266, 15);
			this._optBalance.TabIndex = 581;
			this._optBalance.TextIndentation = 4;
			//
			//UltraLabel2
			//
			this._UltraLabel2.AutoSize = true;
			this._UltraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (Byte)(0));
			this._UltraLabel2.Location = new System.Drawing.Point(337, 41);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new System.Drawing.Size(53, 14);
			this._UltraLabel2.TabIndex = 578;
			this._UltraLabel2.Text = "Due Date";
			//
			//optDueDate
			//
			Appearance2.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
			this._optDueDate.Appearance = Appearance2;
			this._optDueDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ValueListItem6.DataValue = "Yesterday";
			ValueListItem6.DisplayText = "Yesterday";
			ValueListItem7.DataValue = "Today";
			ValueListItem7.DisplayText = "Today";
			ValueListItem8.DataValue = "Tomorrow";
			ValueListItem8.DisplayText = "Tomorrow";
			ValueListItem9.DataValue = "LastWeek";
			ValueListItem9.DisplayText = "Last Week";
			ValueListItem10.DataValue = "ThisWeek";
			ValueListItem10.DisplayText = "This Week";
			ValueListItem11.DataValue = "NextWeek";
			ValueListItem11.DisplayText = "Next Week";
			ValueListItem12.DataValue = "LastMonth";
			ValueListItem12.DisplayText = "Last Month";
			ValueListItem13.DataValue = "ThisMonth";
			ValueListItem13.DisplayText = "This Month";
			ValueListItem14.DataValue = "NextMonth";
			ValueListItem14.DisplayText = "Next Month";
			ValueListItem15.DataValue = "LastQuarter";
			ValueListItem15.DisplayText = "Last Quarter";
			ValueListItem16.DataValue = "ThisQuarter";
			ValueListItem16.DisplayText = "This Quarter";
			ValueListItem17.DataValue = "NextQuarter";
			ValueListItem17.DisplayText = "Next Quarter";
			ValueListItem18.DataValue = "ThisYear";
			ValueListItem18.DisplayText = "This Year";
			ValueListItem19.DataValue = "NextYear";
			ValueListItem19.DisplayText = "Next Year";
			ValueListItem20.DataValue = "LessThanToday";
			ValueListItem20.DisplayText = "Today and Before";
			ValueListItem21.DataValue = "GreaterThanToday";
			ValueListItem21.DisplayText = "Today and After";
			this._optDueDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
				ValueListItem6,
				ValueListItem7,
				ValueListItem8,
				ValueListItem9,
				ValueListItem10,
				ValueListItem11,
				ValueListItem12,
				ValueListItem13,
				ValueListItem14,
				ValueListItem15,
				ValueListItem16,
				ValueListItem17,
				ValueListItem18,
				ValueListItem19,
				ValueListItem20,
				ValueListItem21
			});
			this._optDueDate.ItemSpacingHorizontal = 14;
			this._optDueDate.ItemSpacingVertical = 6;
			this._optDueDate.Location = new System.Drawing.Point(337, 59);
			this._optDueDate.Name = "_optDueDate";
			this._optDueDate.Size = new System.Drawing.Size(333, 126);
			this._optDueDate.TabIndex = 577;
			this._optDueDate.TextIndentation = 4;
			//
			//optPaidDate
			//
			Appearance3.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
			this._optPaidDate.Appearance = Appearance3;
			this._optPaidDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ValueListItem22.DataValue = "Today";
			ValueListItem22.DisplayText = "Today";
			ValueListItem23.DataValue = "ThisWeek";
			ValueListItem23.DisplayText = "This Week";
			ValueListItem24.DataValue = "LastWeek";
			ValueListItem24.DisplayText = "Last Week";
			ValueListItem25.DataValue = "ThisMonth";
			ValueListItem25.DisplayText = "This Month";
			ValueListItem26.DataValue = "LastMonth";
			ValueListItem26.DisplayText = "Last Month";
			ValueListItem27.DataValue = "ThisQuarter";
			ValueListItem27.DisplayText = "This Quarter";
			ValueListItem28.DataValue = "LastQuarter";
			ValueListItem28.DisplayText = "Last Quarter";
			ValueListItem29.DataValue = "ThisYear";
			ValueListItem29.DisplayText = "This Year";
			ValueListItem30.DataValue = "LastYear";
			ValueListItem30.DisplayText = "Last Year";
			ValueListItem31.DataValue = "Last2Years";
			ValueListItem31.DisplayText = "Last 2 years";
			ValueListItem32.DataValue = "Never";
			ValueListItem32.DisplayText = "Never";
			ValueListItem33.DataValue = "AnyTime";
			ValueListItem33.DisplayText = "Any Time";
			this._optPaidDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
				ValueListItem22,
				ValueListItem23,
				ValueListItem24,
				ValueListItem25,
				ValueListItem26,
				ValueListItem27,
				ValueListItem28,
				ValueListItem29,
				ValueListItem30,
				ValueListItem31,
				ValueListItem32,
				ValueListItem33
			});
			this._optPaidDate.ItemSpacingHorizontal = 14;
			this._optPaidDate.ItemSpacingVertical = 6;
			this._optPaidDate.Location = new System.Drawing.Point(11, 59);
			this._optPaidDate.Name = "_optPaidDate";
			this._optPaidDate.Size = new System.Drawing.Size(290, 88);
			this._optPaidDate.TabIndex = 575;
			this._optPaidDate.TextIndentation = 4;
			//
			//UltraLabel1
			//
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (Byte)(0));
			this._UltraLabel1.Location = new System.Drawing.Point(11, 41);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(78, 14);
			this._UltraLabel1.TabIndex = 576;
			this._UltraLabel1.Text = "Payment Date";
			//
			//optInvoiceDate
			//
			Appearance4.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
			this._optInvoiceDate.Appearance = Appearance4;
			this._optInvoiceDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ValueListItem34.DataValue = "Today";
			ValueListItem34.DisplayText = "Today";
			ValueListItem35.DataValue = "ThisWeek";
			ValueListItem35.DisplayText = "This Week";
			ValueListItem36.DataValue = "LastWeek";
			ValueListItem36.DisplayText = "Last Week";
			ValueListItem37.DataValue = "NextWeek";
			ValueListItem37.DisplayText = "Next Week";
			ValueListItem38.DataValue = "ThisMonth";
			ValueListItem38.DisplayText = "This Month";
			ValueListItem39.DataValue = "LastMonth";
			ValueListItem39.DisplayText = "Last Month";
			ValueListItem40.DataValue = "NextMonth";
			ValueListItem40.DisplayText = "Next Month";
			ValueListItem41.DataValue = "LastQuarter";
			ValueListItem41.DisplayText = "Last Quarter";
			ValueListItem42.DataValue = "ThisQuarter";
			ValueListItem42.DisplayText = "This Quarter";
			ValueListItem43.DataValue = "NextQuarter";
			ValueListItem43.DisplayText = "Next Quarter";
			ValueListItem44.DataValue = "ThisYear";
			ValueListItem44.DisplayText = "This Year";
			ValueListItem45.DataValue = "LastYear";
			ValueListItem45.DisplayText = "Last Year";
			ValueListItem46.DataValue = "Last2Years";
			ValueListItem46.DisplayText = "Last 2 years";
			ValueListItem47.DataValue = "Never";
			ValueListItem47.DisplayText = "Never";
			ValueListItem48.DataValue = "AnyTime";
			ValueListItem48.DisplayText = "Any Time";
			this._optInvoiceDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
				ValueListItem34,
				ValueListItem35,
				ValueListItem36,
				ValueListItem37,
				ValueListItem38,
				ValueListItem39,
				ValueListItem40,
				ValueListItem41,
				ValueListItem42,
				ValueListItem43,
				ValueListItem44,
				ValueListItem45,
				ValueListItem46,
				ValueListItem47,
				ValueListItem48
			});
			this._optInvoiceDate.ItemSpacingHorizontal = 14;
			this._optInvoiceDate.ItemSpacingVertical = 6;
			this._optInvoiceDate.Location = new System.Drawing.Point(11, 175);
			this._optInvoiceDate.Name = "_optInvoiceDate";
			this._optInvoiceDate.Size = new System.Drawing.Size(280, 98);
			this._optInvoiceDate.TabIndex = 573;
			this._optInvoiceDate.TextIndentation = 4;
			//
			//UltraLabel21
			//
			this._UltraLabel21.AutoSize = true;
			this._UltraLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (Byte)(0));
			this._UltraLabel21.Location = new System.Drawing.Point(11, 155);
			this._UltraLabel21.Name = "_UltraLabel21";
			this._UltraLabel21.Size = new System.Drawing.Size(70, 14);
			this._UltraLabel21.TabIndex = 574;
			this._UltraLabel21.Text = "Invoice Date";
			//
			//OptCreateDate
			//
			Appearance5.ForeColor = System.Drawing.Color.FromArgb(195, 195, 195);
			this._OptCreateDate.Appearance = Appearance5;
			this._OptCreateDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ValueListItem49.DataValue = "Today";
			ValueListItem49.DisplayText = "Today";
			ValueListItem50.DataValue = "ThisWeek";
			ValueListItem50.DisplayText = "This Week";
			ValueListItem51.DataValue = "LastWeek";
			ValueListItem51.DisplayText = "Last Week";
			ValueListItem52.DataValue = "ThisMonth";
			ValueListItem52.DisplayText = "This Month";
			ValueListItem53.DataValue = "LastMonth";
			ValueListItem53.DisplayText = "Last Month";
			ValueListItem54.DataValue = "ThisYear";
			ValueListItem54.DisplayText = "This Year";
			ValueListItem55.DataValue = "LastYear";
			ValueListItem55.DisplayText = "Last Year";
			ValueListItem56.DataValue = "Last2Years";
			ValueListItem56.DisplayText = "Last 2 years";
			ValueListItem57.DataValue = "Never";
			ValueListItem57.DisplayText = "Never";
			ValueListItem58.DataValue = "AnyTime";
			ValueListItem58.DisplayText = "Any Time";
			this._OptCreateDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
				ValueListItem49,
				ValueListItem50,
				ValueListItem51,
				ValueListItem52,
				ValueListItem53,
				ValueListItem54,
				ValueListItem55,
				ValueListItem56,
				ValueListItem57,
				ValueListItem58
			});
			this._OptCreateDate.ItemSpacingHorizontal = 14;
			this._OptCreateDate.ItemSpacingVertical = 6;
			this._OptCreateDate.Location = new System.Drawing.Point(337, 214);
			this._OptCreateDate.Name = "_OptCreateDate";
			this._OptCreateDate.Size = new System.Drawing.Size(285, 59);
			this._OptCreateDate.TabIndex = 571;
			this._OptCreateDate.TextIndentation = 4;
			//
			//UltraLabel20
			//
			this._UltraLabel20.AutoSize = true;
			this._UltraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (Byte)(0));
			this._UltraLabel20.Location = new System.Drawing.Point(337, 194);
			this._UltraLabel20.Name = "_UltraLabel20";
			this._UltraLabel20.Size = new System.Drawing.Size(67, 14);
			this._UltraLabel20.TabIndex = 572;
			this._UltraLabel20.Text = "Create Date";
			//
			//_InvoiceSearch_Toolbars_Dock_Area_Left
			//
			this.__InvoiceSearch_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__InvoiceSearch_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.__InvoiceSearch_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this.__InvoiceSearch_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__InvoiceSearch_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
			this.__InvoiceSearch_Toolbars_Dock_Area_Left.Name = "__InvoiceSearch_Toolbars_Dock_Area_Left";
			this.__InvoiceSearch_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 410);
			this.__InvoiceSearch_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//_UltraToolbarsManager1
			//
			this._UltraToolbarsManager1.DesignerFlags = 1;
			this._UltraToolbarsManager1.DockWithinContainer = this;
			this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
			this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
			UltraToolbar1.DockedColumn = 0;
			UltraToolbar1.DockedRow = 0;
			UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				PopupControlContainerTool1,
				btnPrintCalls
			});
			UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.WindowsVista;
			UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			UltraToolbar1.Settings.ToolSpacing = 12;
			UltraToolbar1.Text = "SaveAndPrint";
			this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { UltraToolbar1 });
			PopupControlContainerTool2.DropDownArrowStyle = DropDownArrowStyle.Standard;
			PopupControlContainerTool2.SharedPropsInternal.Caption = "Save / Load Query";
			PopupControlContainerTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			//
			//btnPrintCalls2
			//
			btnPrintCalls2.SharedPropsInternal.Caption = "Print Selected Items";
			btnPrintCalls2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				PopupControlContainerTool2,
				btnPrintCalls2
			});
			//
			//InvoiceSearch_Toolbars_Dock_Area_Right
			//
			this.__InvoiceSearch_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__InvoiceSearch_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.__InvoiceSearch_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this.__InvoiceSearch_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__InvoiceSearch_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(682, 28);
			this.__InvoiceSearch_Toolbars_Dock_Area_Right.Name = "__InvoiceSearch_Toolbars_Dock_Area_Right";
			this.__InvoiceSearch_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 410);
			this.__InvoiceSearch_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//InvoiceSearch_Toolbars_Dock_Area_Top
			//
			this.__InvoiceSearch_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__InvoiceSearch_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.__InvoiceSearch_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this.__InvoiceSearch_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__InvoiceSearch_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this.__InvoiceSearch_Toolbars_Dock_Area_Top.Name = "__InvoiceSearch_Toolbars_Dock_Area_Top";
			this.__InvoiceSearch_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(682, 28);
			this.__InvoiceSearch_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//InvoiceSearch_Toolbars_Dock_Area_Bottom
			//
			this.__InvoiceSearch_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__InvoiceSearch_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.__InvoiceSearch_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this.__InvoiceSearch_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__InvoiceSearch_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 438);
			this.__InvoiceSearch_Toolbars_Dock_Area_Bottom.Name = "__InvoiceSearch_Toolbars_Dock_Area_Bottom";
			this.__InvoiceSearch_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(682, 0);
			this.__InvoiceSearch_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//InvoiceSearch
			//
			this.AccessibleDescription = "Search Customer Invoices";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this._Panel1);
			this.Controls.Add(this.__InvoiceSearch_Toolbars_Dock_Area_Left);
			this.Controls.Add(this.__InvoiceSearch_Toolbars_Dock_Area_Right);
			this.Controls.Add(this.__InvoiceSearch_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.__InvoiceSearch_Toolbars_Dock_Area_Top);
			this.Name = "InvoiceSearch";
			this.Size = new System.Drawing.Size(682, 438);
			this._Panel1.ResumeLayout(false);
			this._Panel3.ResumeLayout(false);
			this._Panel2.ResumeLayout(false);
			this._Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this._OptType).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboBillingType).EndInit();
			((System.ComponentModel.ISupportInitialize)this._optBalance).EndInit();
			((System.ComponentModel.ISupportInitialize)this._optDueDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this._optPaidDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this._optInvoiceDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this._OptCreateDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
			this.ResumeLayout(false);
			
		}
		public event GridNameChangedHandler GridNameChanged;
		private Panel _Panel1;
		
		private Panel _pnlResults;
		
		private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
		private Panel _Panel2;
		
		private Panel _Panel3;
		
		/// <summary>
		/// Numbered Project, ServiceAgreement, ServiceTicket, which is not the order of the OptType
		/// items (Projects, Service Tickets, Agreements), so its values must not be used as item
		/// indices.
		/// </summary>
		private enum Selection : int
		{
			Project,
			ServiceAgreement,
			ServiceTicket
		}
		/// <summary>
		/// Set to Project by each search, whatever type is selected.
		/// </summary>
		private Selection CurrentSelection;
		
		/// <summary>
		/// Binds the grid to the table that subs.CreateDataTable returns for the given statement,
		/// replacing any earlier result; called when the type changes.
		/// </summary>
		private void ProcessQuery(string sql)
		{
			InvoiceGrid.DataSource = subs.CreateDataTable(sql);

		}
		
		/// <summary>
		/// The combo is copied into a local because a property cannot be passed by ref, then
		/// written back through the property in case the loader replaced the instance. The list is
		/// loaded for the current user's default corporate division under the name Project Billing
		/// Types.
		/// </summary>
		private void InvoiceSearch_Load(object sender, EventArgs e)
		{
			Infragistics.Win.UltraWinEditors.UltraComboEditor argCbo = this.cboBillingType;
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref argCbo, "Project Billing Types");
			this.cboBillingType = argCbo;
		}

		/// <summary>
		/// _Created, Invoiced, Due and Paid each hold one SQL predicate without a leading AND, or
		/// null or empty when that filter is off; they start null, and the search treats null like
		/// empty.
		/// </summary>
		private string _Created;
		/// <summary>
		/// Clears the option sets first; if that raises ValueChanged with no value, no case
		/// matches, so the clauses are then blanked explicitly. Blanking the three type tags stops
		/// OptType_ValueChanged from rerunning a query built from the old filters, while the grid
		/// keeps its current rows.
		/// </summary>
		private void UltraButton2_Click(object eventSender, EventArgs eventArgs)
		{
			optBalance.CheckedIndex = -1;
			OptCreateDate.CheckedIndex = -1;
			optDueDate.CheckedIndex = -1;
			optInvoiceDate.CheckedIndex = -1;
			optPaidDate.CheckedIndex = -1;
			Invoiced = "";
			Paid = "";
			_Created = "";
			Due = "";
			OptType.Items[0].Tag = "";
			OptType.Items[1].Tag = "";
			OptType.Items[2].Tag = "";
		}
		/// <summary>
		/// Builds the create-date clause for the selected period. Any value without a case
		/// returns without touching _Created, so the previous choice stays in effect.
		/// The clause expects a CreateDate column in each invoice view.
		/// </summary>
		private void OptCreateDate_ValueChanged(object eventSender, EventArgs eventArgs)
		{
			// Matching is by the item's DataValue string; a null value, as after Reset, matches no
			// case.
			object switchVar4 = OptCreateDate.Value;
			switch (switchVar4)
			{
				case "Today":
					// varchar(11) keeps only the month, day and year part of SQL Server's default
					// datetime text, so converting back gives midnight; both sides are truncated
					// this way, so any time on the same day matches.
					_Created = "CONVERT (datetime, CONVERT (varchar(11), CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
					return;
				case "Yesterday":
					_Created = "CONVERT (datetime, CONVERT (varchar(11), CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
					return;
				// A week number alone repeats every year, so the year is compared as well.
				case "ThisWeek":
					_Created = "datepart(week, CreateDate) = datepart(week, getdate()) and Year(CreateDate) = year(getdate())";
					return;
				case "LastWeek":
					// The year comes from the date one week back, so in the first week of January
					// last week's rows are sought in the previous year.
					_Created = "datepart(week, CreateDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(CreateDate) = year(dateadd(wk, -1,getdate()))";
					return;
				case "ThisMonth":
					_Created = "month(CreateDate) = month(getdate()) and Year(CreateDate) = year(getdate())";
					return;
				case "LastMonth":
					// Example: run in January, dateadd(m, -1) lands in December of the prior year,
					// giving month 12 and the prior year, so the period does not wrap to December
					// of the current year.
					_Created = "month(CreateDate) = month(dateadd(m, -1, getdate())) and year(CreateDate) = year(dateadd(m, -1, getdate()))";
					return;
				case "ThisQuarter":
					_Created = "datepart(quarter,CreateDate) = datepart(quarter,getdate()) and Year(CreateDate) = year(getdate())";
					return;
				case "LastQuarter":
					_Created = "datepart(quarter,CreateDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CreateDate) = year(dateadd(quarter,-1,getdate()))";
					return;
				case "ThisYear":
					_Created = "Year(CreateDate) = Year(getdate())";
					return;
				case "LastYear":
					_Created = "Year(CreateDate) = Year(getdate()) -1";
					return;
				case "Last2Years":
					// A rolling window that reaches two years back from the current date and time,
					// not from the start of a calendar year.
					_Created = "CreateDate >= dateadd(year, -2, getdate())";
					return;
				case "Never":
					_Created = "CreateDate is NULL";
					return;
				case "AnyTime":
					_Created = "CreateDate is not NULL";
					return;
			}
		}
		
		private string Invoiced;
		/// <summary>
		/// Builds the invoice-date clause. Values without a case keep the earlier clause.
		/// </summary>
		private void optInvoiceDate_ValueChanged(object eventSender, EventArgs eventArgs)
		{
			// Uses the same clause forms as the create-date handler, applied to InvoiceDate, plus
			// the next week, month and quarter cases that shift getdate forward.
			object switchVar5 = optInvoiceDate.Value;
			switch (switchVar5)
			{
				case "Today":
					Invoiced = "CONVERT (datetime, CONVERT (varchar(11), InvoiceDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
					return;
				case "Yesterday":
					Invoiced = "CONVERT (datetime, CONVERT (varchar(11), InvoiceDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
					return;
				case "ThisWeek":
					Invoiced = "datepart(week, InvoiceDate) = datepart(week, getdate()) and Year(InvoiceDate) = year(getdate())";
					return;
				case "LastWeek":
					Invoiced = "datepart(week, InvoiceDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(InvoiceDate) = year(dateadd(wk, -1,getdate()))";
					return;
				case "NextWeek":
					Invoiced = "datepart(week, InvoiceDate) = datepart(week, dateadd(week,1,getdate())) and Year(InvoiceDate) = year(dateadd(week,1,getdate()))";
					return;
				case "ThisMonth":
					Invoiced = "month(InvoiceDate) = month(getdate()) and Year(InvoiceDate) = year(getdate())";
					return;
				case "LastMonth":
					Invoiced = "month(InvoiceDate) = month(dateadd(m, -1, getdate())) and year(InvoiceDate) = year(dateadd(m, -1, getdate()))";
					return;
				case "NextMonth":
					// Run in December, dateadd(m, 1) gives January of the next year, so both month
					// 1 and the following year are required.
					Invoiced = "month(InvoiceDate) = month(dateadd(m, 1, getdate())) and year(InvoiceDate) = year(dateadd(m, 1, getdate()))";
					return;
				case "ThisQuarter":
					Invoiced = "datepart(quarter,InvoiceDate) = datepart(quarter,getdate()) and Year(InvoiceDate) = year(getdate())";
					return;
				case "LastQuarter":
					Invoiced = "datepart(quarter,InvoiceDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(InvoiceDate) = year(dateadd(quarter,-1,getdate()))";
					return;
				case "NextQuarter":
					Invoiced = "datepart(quarter,InvoiceDate) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(InvoiceDate) = year(dateadd(quarter,1,getdate()))";
					return;
				case "ThisYear":
					Invoiced = "Year(InvoiceDate) = Year(getdate())";
					return;
				case "LastYear":
					Invoiced = "Year(InvoiceDate) = Year(getdate()) -1";
					return;
				case "Last2Years":
					Invoiced = "InvoiceDate >= dateadd(year, -2, getdate())";
					return;
				case "AnyTime":
					Invoiced = "InvoiceDate is not NULL";
					return;
				case "Never":
					Invoiced = "InvoiceDate is NULL";
					return;
			}
		}
		
		/// <summary>
		/// Each active clause is appended with a trailing " AND ", and the last one is cut off
		/// afterwards. Operators.CompareString treats null as an empty string, so clauses never set
		/// since construction are skipped just like cleared ones.
		/// </summary>
		private void UltraButton1_Click(object eventSender, EventArgs eventArgs)
		{
			this.Cursor = Cursors.WaitCursor;
			var qu = new System.Text.StringBuilder();
			if (Operators.CompareString(Invoiced, "", false) > 0)
				qu.Append(Invoiced + " AND ");
			if (Operators.CompareString(Due, "", false) > 0)
				qu.Append(Due + " AND ");
			if (Operators.CompareString(Paid, "", false) > 0)
				qu.Append(Paid + " AND ");
			if (Operators.CompareString(_Created, "", false) > 0)
				qu.Append(_Created + " AND ");
			// Single quotes in the billing type are doubled so the text stays inside the SQL
			// string literal.
			if (!string.IsNullOrEmpty(cboBillingType.Text))
				qu.Append("PaymentType = '" + cboBillingType.Text.Replace("'", "''") + "' AND ");
			// optBalance index 1 is Invoice Paid in Full and index 0 is Invoice Has Balance; -1,
			// nothing chosen, adds no balance filter. With the 0.009 threshold, balances of 0.009
			// or less do not count as open.
			if (optBalance.CheckedIndex == 1)
				qu.Append("balance = 0 AND ");
			if (optBalance.CheckedIndex == 0)
				qu.Append("balance > 0.009 AND ");
			
			string sql = qu.ToString();
			// Drops the final " AND ", which is five characters. Example: "balance = 0 AND " has
			// 16 characters, and Mid from 1 for 11 leaves "balance = 0".
			if (Operators.CompareString(sql, "", false) > 0)
				sql = Strings.Mid(sql, 1, Strings.Len(sql) - 5);
			
			// The same WHERE clause goes to all three views, so each view needs every column a
			// clause can name: InvoiceDate, DueBy, Received, ProjectPaymentID, CreateDate,
			// PaymentType and balance. With no filters the statement has no WHERE and returns the
			// whole view.
			string s = "Select * from PaymentViewV7 " + Interaction.IIf(Operators.CompareString(sql, "", false) > 0, "WHERE " + sql, "");
			CurrentSelection = Selection.Project;
			// Tags 0, 1 and 2 must follow the OptType item order, since OptType_ValueChanged
			// reruns the Tag of whichever item is checked.
			OptType.Items[0].Tag = s;
			
			
			string s2 = "Select * from ServiceTicketInvoiceViewV7 " + Interaction.IIf(Operators.CompareString(sql, "", false) > 0, "WHERE " + sql, "");
			OptType.Items[1].Tag = s2;
			
			
			string s3 = "Select * from ServiceAgreementInvoiceViewV7 " + Interaction.IIf(Operators.CompareString(sql, "", false) > 0, "WHERE " + sql, "");
			OptType.Items[2].Tag = s3;
			

			InvoiceGridCTL.GridName = "New Invoice Search V7";
			// Only the selected type's statement runs now; the other two run later if the type is
			// switched. If OptType.Value matches none of the cases, the grid keeps its old data
			// and record type.
			switch (OptType.Value)
			{
				case "Projects":
					InvoiceGrid.DataSource = subs.CreateDataTable(s);
					// These queryType strings match the ones set in
					// UltraToolbarsManager1_BeforeToolDropdown, so saved queries are filed and
					// listed under the same type names.
					x.queryType = "Project Invoice Search";
					InvoiceGridCTL.RecordType = DragRecordType.Project;
					break;
				case "Service Tickets":
					InvoiceGrid.DataSource = subs.CreateDataTable(s2);
					x.queryType = "Service Ticket Invoice Search";
					InvoiceGridCTL.RecordType = DragRecordType.ServiceTicket;
					break;
				case "Agreements":
					InvoiceGrid.DataSource = subs.CreateDataTable(s3);
					x.queryType = "Service Agreement Invoice Search";
					InvoiceGridCTL.RecordType = DragRecordType.ServiceAgreement;
					break;
			}
			this.Cursor = Cursors.Default;
		}
		
		private string Due;
		/// <summary>
		/// As in the other date handlers, values without a case leave Due unchanged; these cases
		/// use break instead of return, with the same effect.
		/// </summary>
		private void optDueDate_ValueChanged(object eventSender, EventArgs eventArgs)
		{
			
			object switchVar6 = optDueDate.Value;
			switch (switchVar6)
			{
				case "Today":
					// Unlike Yesterday, DueBy itself is not truncated here, so this matches only
					// DueBy values stored at midnight today.
					Due = "DueBy = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
					break;
				case "Yesterday":
					Due = "CONVERT (datetime, CONVERT (varchar(11), DueBy)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
					break;
				case "Tomorrow":
					Due = "DueBy = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))";
					break;
				case "LastWeek":
					Due = "datepart(week, DueBy) = datepart(week, dateadd(wk, -1, getdate())) and Year(DueBy) = year(dateadd(wk, -1,getdate()))";
					break;
				case "ThisWeek":
					Due = "datepart(week, DueBy) = datepart(week, getdate()) and Year(DueBy) = year(getdate())";
					break;
				case "NextWeek":
					Due = "datepart(week, DueBy) = datepart(week, dateadd(week,1,getdate())) and Year(DueBy) = year(dateadd(week,1,getdate()))";
					break;
				case "ThisMonth":
					Due = "month(DueBy) = month(getdate()) and Year(DueBy) = year(getdate())";
					break;
				case "LastMonth":
					Due = "month(DueBy) = Month(dateadd(m, -1,getdate())) and year(DueBy)= year(dateadd(m, -1,getdate()))";
					break;
				case "NextMonth":
					Due = "month(DueBy) = Month(dateadd(m,1,getdate())) and year(DueBy)= year(dateadd(m,1,getdate()))";
					break;
				case "LastYear":
					Due = "Year(DueBy) = Year(dateadd(year,-1,getdate()))";
					break;
				case "ThisYear":
					Due = "Year(DueBy) = Year(getdate())";
					break;
				case "LastQuarter":
					Due = "datepart(quarter,DueBy) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(DueBy) = year(dateadd(quarter,-1,getdate()))";
					break;
				case "ThisQuarter":
					Due = "datepart(quarter,DueBy) = datepart(quarter,getdate()) and Year(DueBy) = year(getdate())";
					break;
				case "NextQuarter":
					Due = "datepart(quarter,DueBy) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(DueBy) = year(dateadd(quarter,1,getdate()))";
					break;
				case "NextYear":
					Due = "Year(DueBy) = Year(getdate()) + 1";
					break;
				case "GreaterThanToday":
					// Compares against midnight today, so every time today and later matches,
					// while the LessThanToday case below includes today only at midnight.
					Due = "DueBy >= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
					break;
				case "LessThanToday":
					Due = "DueBy <= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
					break;
			}
		}
		
		private string Paid;
		/// <summary>
		/// Every clause is wrapped in parentheses because it contains OR; the search joins clauses
		/// with AND, and without the parentheses that AND would bind to only one side of the OR. A
		/// row matches a period when its Received date falls in it, or when any Deposits row with
		/// the same ProjectPaymentID has a txnDate in it.
		/// </summary>
		private void optPaidDate_ValueChanged(object eventSender, EventArgs eventArgs)
		{
			
			object switchVar7 = optPaidDate.Value;
			switch (switchVar7)
			{
				case "Today":
					Paid = "(CONVERT (datetime, CONVERT (varchar(11), Received)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) OR ProjectPaymentID in (Select ProjectPaymentID from Deposits where CONVERT (datetime, CONVERT (varchar(11), txnDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))))";
					break;
				case "Yesterday":
					Paid = "(CONVERT (datetime, CONVERT (varchar(11), Received)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) OR ProjectPaymentID in (Select ProjectPaymentID from Deposits where CONVERT (datetime, CONVERT (varchar(11), txnDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))))";
					break;
				case "ThisWeek":
					Paid = "(datepart(week, Received) = datepart(week, getdate()) and Year(Received) = year(getdate()) OR ProjectPaymentID in (Select ProjectPaymentID from Deposits where datepart(week, txnDate) = datepart(week, getdate()) and Year(txnDate) = year(getdate())))";
					break;
				case "LastWeek":
					Paid = "(datepart(week, Received) = datepart(week, dateadd(wk, -1, getdate())) and Year(Received) = year(dateadd(wk, -1,getdate())) OR ProjectPaymentID in (Select ProjectPaymentID from Deposits where datepart(week, txnDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(txnDate) = year(dateadd(wk, -1,getdate()))))";
					break;
				case "ThisMonth":
					Paid = "(month(Received) = month(getdate()) and Year(Received) = year(getdate()) OR ProjectPaymentID in (Select ProjectPaymentID from Deposits where month(txnDate) = month(getdate()) and Year(txnDate) = year(getdate())))";
					break;
				case "LastMonth":
					Paid = "(month(Received) = month(dateadd(m, -1, getdate())) and year(Received) = year(dateadd(m, -1, getdate())) OR ProjectPaymentID in (Select ProjectPaymentID from Deposits where month(txnDate) = month(dateadd(m, -1, getdate())) and year(txnDate) = year(dateadd(m, -1, getdate()))))";
					break;
				case "ThisQuarter":
					Paid = "(datepart(quarter,Received) = datepart(quarter,getdate()) and Year(Received) = year(getdate()) OR ProjectPaymentID in (Select ProjectPaymentID from Deposits where datepart(quarter,txnDate) = datepart(quarter,getdate()) and Year(txnDate) = year(getdate())))";
					break;
				case "LastQuarter":
					Paid = "(datepart(quarter,Received) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(Received) = year(dateadd(quarter,-1,getdate())) OR ProjectPaymentID in (Select ProjectPaymentID from Deposits where datepart(quarter,txnDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(txnDate) = year(dateadd(quarter,-1,getdate()))))";
					break;
				case "ThisYear":
					Paid = "(Year(Received) = Year(getdate()) OR ProjectPaymentID in (Select ProjectPaymentID from Deposits where Year(txnDate) = Year(getdate())))";
					break;
				case "LastYear":
					Paid = "(Year(Received) = Year(getdate()) -1 OR ProjectPaymentID in (Select ProjectPaymentID from Deposits where Year(txnDate) = Year(getdate()) -1))";
					break;
				case "Last2Years":
					Paid = "(Received >= dateadd(year, -2, getdate()) OR ProjectPaymentID in (Select ProjectPaymentID from Deposits where txnDate >= dateadd(year, -2, getdate())))";
					break;
				case "AnyTime":
					Paid = "(Received is not NULL OR ProjectPaymentID in (Select ProjectPaymentID from Deposits where txnDate is not NULL))";
					break;
				// The subquery excludes NULL ProjectPaymentID values because NOT IN matches no row
				// once its list contains a NULL; rows that have no ProjectPaymentID are let
				// through by the IS NULL branch.
				case "Never":
					// For "Never", a row matches only when Received is NULL and no deposit for it
					// has a txnDate.
					Paid = "(Received is NULL AND (ProjectPaymentID is NULL OR ProjectPaymentID not in (Select ProjectPaymentID from Deposits where txnDate is not NULL and ProjectPaymentID is not NULL)))";
					break;
			}
		}
		
		/// <summary>
		/// Switching the type reruns the statement the last search stored for that type and
		/// retags the records so that drag and print treat them as the new type.
		/// </summary>
		private void OptType_ValueChanged(object eventSender, EventArgs eventArgs)
		{
			// Nothing happens until the grid has a data source, that is, until the first search
			// binds results. An empty or missing Tag, as after Reset, skips the requery, but the
			// record type is still switched to the chosen type.
			if (InvoiceGrid != null)
			{
				if (InvoiceGrid.DataSource != null)
				{
					string tagSql = OptType.CheckedItem == null ? "" : Convert.ToString(OptType.CheckedItem.Tag);
					if (!string.IsNullOrEmpty(tagSql))
						ProcessQuery(tagSql);
					switch (OptType.Value)
					{
						case "Projects":
							InvoiceGridCTL.RecordType = DragRecordType.Project;
							break;
						case "Service Tickets":
							InvoiceGridCTL.RecordType = DragRecordType.ServiceTicket;
							break;
						case "Agreements":
							InvoiceGridCTL.RecordType = DragRecordType.ServiceAgreement;
							break;
					}
				}
			}
		}

		/// <summary>
		/// For each selected data row, opens one report window per row in the MDI parent and picks
		/// the report by the grid's RecordType; IsDataRow skips rows that carry no data, such as
		/// group-by headers. The rows must carry an Invoice column plus the ID column for their
		/// type.
		/// </summary>
		private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "btnPrintItems":
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow qq in InvoiceGrid.Selected.Rows)
					{
						if (qq.IsDataRow)
						{
							switch (InvoiceGridCTL.RecordType)
							{
								case DragRecordType.Project:
									// Project invoices use NewReport with the invoice number and
									// ProjectID. The agreement and ticket cases instead build a
									// frmReport, call Initialize before RunReport2, and pass
									// default DateTime for both date arguments.
									var rpt = new NewReport("Invoice", Functions.UserID.ToString(), Convert.ToString(qq.Cells["Invoice"].Value), Convert.ToString(qq.Cells["ProjectID"].Value), null, null, "");
									rpt.AccessibleDescription = "Project Invoice for Project " + qq.Cells["ProjectID"].Value;
									subs.AddNewMDIWindow(rpt);
									break;
								case DragRecordType.ServiceAgreement:
									var rpt2 = new frmReport();
									rpt2.Initialize();
									rpt2.RunReport2("ServiceAgreementInvoice", Functions.UserID.ToString(), Convert.ToString(qq.Cells["Invoice"].Value), Convert.ToString(qq.Cells["ServiceAgreementID"].Value), default(DateTime), default(DateTime));
									rpt2.AccessibleDescription = "Service Agreement Invoice for " + qq.Cells["ServiceAgreementID"].Value;
									subs.AddNewMDIWindow(rpt2);
									break;
								case DragRecordType.ServiceTicket:
									frmReport rpt3 = new frmReport();
									rpt3.Initialize();
									rpt3.RunReport2("ServiceTicketInvoice", Functions.UserID.ToString(), Convert.ToString(qq.Cells["Invoice"].Value), Convert.ToString(qq.Cells["ServiceTicketID"].Value), default(DateTime), default(DateTime));
									rpt3.AccessibleDescription = "Serviceable Ticket Invoice For " + qq.Cells["ServiceTicketID"].Value;
									subs.AddNewMDIWindow(rpt3);
									break;
							}
						}
					}
					break;
			}
		}
		
		/// <summary>
		/// Before the popup opens, the saved-query control is switched to the query type of the
		/// selected invoice type and its query list is refreshed. Its layout list is then pointed
		/// at the grid template's layouts value list, which relies on pnlResults.Controls[0] still
		/// being the GridTemplate added in the constructor.
		/// </summary>
		private void UltraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "popSaveQuery":
					{
						switch (OptType.Value)
						{
							case "Projects":
								x.queryType = "Project Invoice Search";
								break;
							case "Service Tickets":
								x.queryType = "Service Ticket Invoice Search";
								break;
							case "Agreements":
								x.queryType = "Service Agreement Invoice Search";
								break;
						}
						x.RefreshQueryGrid();
						x.txtLayout.Items.Clear();
						x.txtLayout.ValueList = ((GridTemplate)pnlResults.Controls[0]).cboLayouts.ValueList;
						break;
					}
			}
		}
	}
}
