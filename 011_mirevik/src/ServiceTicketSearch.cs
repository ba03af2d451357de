/*
 * Provides a WinForms user control for searching service tickets: users pick filter values, and
 * matching rows from ServiceTicketSearchView appear in a grid. The constructor builds the designer
 * layout, places a GridTemplate in the results panel and loads the corporate division list.
 * Choosing a division fills six dependent drop-downs and the user list, then enables them. Run
 * Query turns every filled criterion into a parameterized WHERE clause and hands it to
 * ProcessQuery, which binds the result table to the grid. The toolbar offers a save/load query
 * popup that shares that GridTemplate's layouts, and a print button that opens one invoice report
 * window per selected grid row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	/// <summary>
	/// Layout built in InitializeComponent: Panel1 fills the control and holds Panel3, which stacks
	/// PnlCriteria (docked top, 161 high), a 6-pixel splitter and Panel2 (fill) that receives the
	/// results grid.
	/// </summary>
	public class ServiceTicketSearch : UserControl
	{
		/// <summary>
		/// Created in the constructor and added as the first child of Panel2, so code that reads
		/// Panel2.Controls[0] and casts it to GridTemplate reaches this same instance.
		/// </summary>
		private GridTemplate STSearchCTL;

		private UltraGrid _STSearchGrid;

		/// <summary>
		/// Like the other wrapper properties here, the accessors are Synchronized and so lock on
		/// this control instance, and they read or replace the designer-created field.
		/// </summary>
		internal virtual UltraGrid STSearchGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _STSearchGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_STSearchGrid = value;
			}
		}

		private UltraSplitter _UltraSplitter1;

		internal virtual UltraSplitter UltraSplitter1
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

		private Panel _PnlCriteria;

		internal virtual Panel PnlCriteria
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _PnlCriteria;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PnlCriteria = value;
			}
		}

		/// <summary>
		/// Created once in the constructor and bound as the popSaveQuery popup's content; its grid
		/// and layout list are refreshed each time that popup is about to open.
		/// </summary>
		private ctlSaveQueries saveQueriesControl;

		public ServiceTicketSearch()
		{
		        // Must run first, because Panel2, TextCombobox1 and the toolbar manager used below
		        // are only created inside InitializeComponent.
		        InitializeComponent();
		        // Starts with no DataSet and an empty name; rows arrive later when ProcessQuery
		        // sets the grid's DataSource.
		        STSearchCTL = new GridTemplate((DataSet)null, "", DragRecordType.ServiceTicket) { Dock = DockStyle.Fill };
				Panel2.Controls.Add(STSearchCTL);
		        // Keeps a direct reference to the template's grid so ProcessQuery and the print
		        // handler can bind and read rows without going through the template.
		        STSearchGrid = STSearchCTL.grid;

		        // Only the division combo is filled here; the dependent criteria combos stay
		        // disabled, as set in the designer, until a division is selected.
		        subs.LoadCorporateDivisionsInfra(TextCombobox1);
				// The cast relies on STSearchCTL being Panel2's first child, and the name string
				// is the same one ProcessQuery assigns to GridName.
				saveQueriesControl = new ctlSaveQueries(

							(GridTemplate)Panel2.Controls[0],
							"Service Ticket Search V7");

		        ((PopupControlContainerTool)UltraToolbarsManager1.Tools["popSaveQuery"]).Control = saveQueriesControl;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not on finalization;
			// the base call always runs.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private Panel _Panel1;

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

		private Panel _Panel3;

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

		private UltraLabel _UltraLabel4;

		internal virtual UltraLabel UltraLabel4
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

		private UltraComboEditor _cboUsers;

		internal virtual UltraComboEditor cboUsers
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboUsers;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboUsers = value;
			}
		}

		private UltraLabel _UltraLabel1;

		internal virtual UltraLabel UltraLabel1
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

		private UltraComboEditor _AxAeEntryBox4;

		internal virtual UltraComboEditor AxAeEntryBox4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox4 = value;
			}
		}

		private UltraComboEditor _AxAeEntryBox9;

		internal virtual UltraComboEditor AxAeEntryBox9
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox9 = value;
			}
		}

		private UltraComboEditor _AxAeEntryBox7;

		internal virtual UltraComboEditor AxAeEntryBox7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox7 = value;
			}
		}

		private UltraComboEditor _AxAeEntryBox5;

		internal virtual UltraComboEditor AxAeEntryBox5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox5 = value;
			}
		}

		private UltraLabel _lblProjMgr;

		internal virtual UltraLabel lblProjMgr
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblProjMgr;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblProjMgr = value;
			}
		}

		private UltraComboEditor _TextCombobox1;

		internal virtual UltraComboEditor TextCombobox1
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TextCombobox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The handler is detached from the old editor before the field is replaced, so an
				// editor swapped out through this setter stops raising SelectionChanged here.
				if (_TextCombobox1 != null)
				{
					_TextCombobox1.SelectionChanged -= TextCombobox1_SelectionChanged;
				}

				_TextCombobox1 = value;
				if (_TextCombobox1 != null)
				{
					_TextCombobox1.SelectionChanged += TextCombobox1_SelectionChanged;
				}
			}
		}

		private UltraComboEditor _AxAeEntryBox8;

		internal virtual UltraComboEditor AxAeEntryBox8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox8 = value;
			}
		}

		private UltraLabel _UltraLabel6;

		internal virtual UltraLabel UltraLabel6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel6 = value;
			}
		}

		private UltraLabel _UltraLabel2;

		internal virtual UltraLabel UltraLabel2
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

		private UltraLabel _UltraLabel3;

		internal virtual UltraLabel UltraLabel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel3 = value;
			}
		}

		private UltraLabel _lblDivision;

		internal virtual UltraLabel lblDivision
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

		private UltraComboEditor _AxAeEntryBox3;

		internal virtual UltraComboEditor AxAeEntryBox3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox3 = value;
			}
		}

		private UltraLabel _UltraLabel5;

		internal virtual UltraLabel UltraLabel5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel5 = value;
			}
		}

		private UltraCheckEditor _CheckBox2;

		internal virtual UltraCheckEditor CheckBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _CheckBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckBox2 = value;
			}
		}

		private UltraDateTimeEditor _txtCreatedStart;

		internal virtual UltraDateTimeEditor txtCreatedStart
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtCreatedStart;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCreatedStart = value;
			}
		}

		private UltraLabel _UltraLabel7;

		internal virtual UltraLabel UltraLabel7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel7 = value;
			}
		}

		private UltraDateTimeEditor _txtCreatedEnd;

		internal virtual UltraDateTimeEditor txtCreatedEnd
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtCreatedEnd;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCreatedEnd = value;
			}
		}

		private UltraLabel _UltraLabel8;

		internal virtual UltraLabel UltraLabel8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel8 = value;
			}
		}

		private Infragistics.Win.Misc.UltraButton _Button3;

		internal virtual Infragistics.Win.Misc.UltraButton Button3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same detach-then-attach pattern as TextCombobox1: reassigning the button moves
				// the Click subscription to the new instance.
				if (_Button3 != null)
				{
					_Button3.Click -= Button3_Click;
				}

				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += Button3_Click;
				}
			}
		}

		private UltraLabel _UltraLabel9;

		internal virtual UltraLabel UltraLabel9
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel9 = value;
			}
		}

		private UltraTextEditor _AxAeEntryBox6;

		internal virtual UltraTextEditor AxAeEntryBox6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox6 = value;
			}
		}

		private UltraLabel _UltraLabel10;

		internal virtual UltraLabel UltraLabel10
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel10 = value;
			}
		}

		private UltraTextEditor _AxAeEntryBox2;

		internal virtual UltraTextEditor AxAeEntryBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox2 = value;
			}
		}

		private UltraToolbarsManager _UltraToolbarsManager1;

		internal virtual UltraToolbarsManager UltraToolbarsManager1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraToolbarsManager1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Both toolbar events move together to the new manager, so the popup refresh and
				// the print handler follow any replacement.
				if (_UltraToolbarsManager1 != null)
				{
					_UltraToolbarsManager1.BeforeToolDropdown -= UltraToolbarsManager1_BeforeToolDropdown;
					_UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
				}

				_UltraToolbarsManager1 = value;
				if (_UltraToolbarsManager1 != null)
				{
					_UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
					_UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
				}
			}
		}

		private UltraToolbarsDockArea __ServiceTicketSearch_Toolbars_Dock_Area_Left;

		internal virtual UltraToolbarsDockArea _ServiceTicketSearch_Toolbars_Dock_Area_Left
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __ServiceTicketSearch_Toolbars_Dock_Area_Left;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__ServiceTicketSearch_Toolbars_Dock_Area_Left = value;
			}
		}

		private UltraToolbarsDockArea __ServiceTicketSearch_Toolbars_Dock_Area_Right;

		internal virtual UltraToolbarsDockArea _ServiceTicketSearch_Toolbars_Dock_Area_Right
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __ServiceTicketSearch_Toolbars_Dock_Area_Right;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__ServiceTicketSearch_Toolbars_Dock_Area_Right = value;
			}
		}

		private UltraToolbarsDockArea __ServiceTicketSearch_Toolbars_Dock_Area_Top;

		internal virtual UltraToolbarsDockArea _ServiceTicketSearch_Toolbars_Dock_Area_Top
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __ServiceTicketSearch_Toolbars_Dock_Area_Top;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__ServiceTicketSearch_Toolbars_Dock_Area_Top = value;
			}
		}

		private Panel _Panel2;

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

		private UltraToolbarsDockArea __ServiceTicketSearch_Toolbars_Dock_Area_Bottom;

		internal virtual UltraToolbarsDockArea _ServiceTicketSearch_Toolbars_Dock_Area_Bottom
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return __ServiceTicketSearch_Toolbars_Dock_Area_Bottom;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__ServiceTicketSearch_Toolbars_Dock_Area_Bottom = value;
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private Rectangle dragRect;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var appearance1 = new Infragistics.Win.Appearance
				();
			var appearance2 = new Infragistics.Win.Appearance
				();
			var appearance3 = new Infragistics.Win.Appearance
				();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
			this._Panel1 = new System.Windows.Forms.Panel();
			this._Panel3 = new System.Windows.Forms.Panel();
			this._Panel2 = new System.Windows.Forms.Panel();
			this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._Button3 = new Infragistics.Win.Misc.UltraButton();
			this._Button3.Click += new System.EventHandler(this.Button3_Click);
			this._CheckBox2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._txtCreatedStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this._txtCreatedEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._cboUsers = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._lblProjMgr = new Infragistics.Win.Misc.UltraLabel();
			this._TextCombobox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._TextCombobox1.SelectionChanged += new System.EventHandler(this.TextCombobox1_SelectionChanged);
			this._AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._lblDivision = new Infragistics.Win.Misc.UltraLabel();
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			_UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(UltraToolbarsManager1_BeforeToolDropdown);
			_UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
			this._PnlCriteria = new System.Windows.Forms.Panel();
			this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this._Panel1.SuspendLayout();
			this._Panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtCreatedStart).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtCreatedEnd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboUsers).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox9).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox7).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._TextCombobox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
			this._PnlCriteria.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this._Panel1.BackColor = System.Drawing.Color.Transparent;
			this._Panel1.Controls.Add(this._Panel3);
			this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel1.Location = new System.Drawing.Point(0, 57);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new System.Drawing.Size(594, 404);
			this._Panel1.TabIndex = 3;
			// 
			// Panel3
			// 
			this._Panel3.Controls.Add(this._Panel2);
			this._Panel3.Controls.Add(this._UltraSplitter1);
			this._Panel3.Controls.Add(this._PnlCriteria);
			this._Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel3.Location = new System.Drawing.Point(0, 0);
			this._Panel3.Name = "_Panel3";
			this._Panel3.Size = new System.Drawing.Size(594, 404);
			this._Panel3.TabIndex = 2;
			// 
			// _Panel2
			// 
			this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel2.Location = new System.Drawing.Point(0, 167);
			this._Panel2.Name = "_Panel2";
			this._Panel2.Size = new System.Drawing.Size(594, 237);
			this._Panel2.TabIndex = 4;
			// 
			// UltraLabel10
			// 
			this._UltraLabel10.AutoSize = true;
			this._UltraLabel10.Location = new System.Drawing.Point(307, 111);
			this._UltraLabel10.Name = "_UltraLabel10";
			this._UltraLabel10.Size = new System.Drawing.Size(39, 15);
			this._UltraLabel10.TabIndex = 456;
			this._UltraLabel10.Text = "County";
			this._UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// AxAeEntryBox2
			// 
			this._AxAeEntryBox2.AutoSize = false;
			this._AxAeEntryBox2.Location = new System.Drawing.Point(400, 107);
			this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
			this._AxAeEntryBox2.Size = new System.Drawing.Size(173, 22);
			this._AxAeEntryBox2.TabIndex = 455;
			this._AxAeEntryBox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// UltraLabel9
			// 
			this._UltraLabel9.AutoSize = true;
			this._UltraLabel9.Location = new System.Drawing.Point(307, 86);
			this._UltraLabel9.Name = "_UltraLabel9";
			this._UltraLabel9.Size = new System.Drawing.Size(23, 15);
			this._UltraLabel9.TabIndex = 454;
			this._UltraLabel9.Text = "City";
			this._UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// AxAeEntryBox6
			// 
			this._AxAeEntryBox6.AutoSize = false;
			this._AxAeEntryBox6.Location = new System.Drawing.Point(400, 82);
			this._AxAeEntryBox6.Name = "_AxAeEntryBox6";
			this._AxAeEntryBox6.Size = new System.Drawing.Size(173, 22);
			this._AxAeEntryBox6.TabIndex = 453;
			this._AxAeEntryBox6.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// Button3
			// 
			this._Button3.Font = new System.Drawing.Font("Tahoma", 7.75F);
			this._Button3.Location = new System.Drawing.Point(504, 135);
			this._Button3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._Button3.Name = "_Button3";
			this._Button3.Size = new System.Drawing.Size(67, 21);
			this._Button3.TabIndex = 452;
			this._Button3.Text = "Run Query";
			// 
			// CheckBox2
			// 
			this._CheckBox2.Location = new System.Drawing.Point(402, 135);
			this._CheckBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._CheckBox2.Name = "_CheckBox2";
			this._CheckBox2.Size = new System.Drawing.Size(89, 14);
			this._CheckBox2.TabIndex = 433;
			this._CheckBox2.Text = "Scheduled";
			this._CheckBox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// txtCreatedStart
			// 
			this._txtCreatedStart.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
			appearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._txtCreatedStart.ButtonAppearance = appearance1;
			this._txtCreatedStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._txtCreatedStart.Location = new System.Drawing.Point(105, 132);
			this._txtCreatedStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._txtCreatedStart.Name = "_txtCreatedStart";
			this._txtCreatedStart.Size = new System.Drawing.Size(88, 20);
			this._txtCreatedStart.TabIndex = 429;
			this._txtCreatedStart.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			this._txtCreatedStart.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._txtCreatedStart.Value = null;
			// 
			// UltraLabel7
			// 
			this._UltraLabel7.AutoSize = true;
			this._UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel7.Location = new System.Drawing.Point(8, 135);
			this._UltraLabel7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraLabel7.Size = new System.Drawing.Size(90, 15);
			this._UltraLabel7.TabIndex = 430;
			this._UltraLabel7.Text = "Created Between";
			this._UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// txtCreatedEnd
			// 
			this._txtCreatedEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
			appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._txtCreatedEnd.ButtonAppearance = appearance2;
			this._txtCreatedEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._txtCreatedEnd.Location = new System.Drawing.Point(212, 132);
			this._txtCreatedEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._txtCreatedEnd.Name = "_txtCreatedEnd";
			this._txtCreatedEnd.Size = new System.Drawing.Size(84, 20);
			this._txtCreatedEnd.TabIndex = 431;
			this._txtCreatedEnd.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			this._txtCreatedEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._txtCreatedEnd.Value = null;
			// 
			// UltraLabel8
			// 
			appearance3.ForeColor = System.Drawing.Color.LightSteelBlue;
			appearance3.TextTrimming = Infragistics.Win.TextTrimming.CharacterWithLineLimit;
			this._UltraLabel8.Appearance = appearance3;
			this._UltraLabel8.AutoSize = true;
			this._UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel8.Location = new System.Drawing.Point(197, 134);
			this._UltraLabel8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this._UltraLabel8.Name = "_UltraLabel8";
			this._UltraLabel8.Size = new System.Drawing.Size(8, 15);
			this._UltraLabel8.TabIndex = 432;
			this._UltraLabel8.Text = "-";
			this._UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// AxAeEntryBox3
			// 
			this._AxAeEntryBox3.AutoSize = false;
			this._AxAeEntryBox3.Enabled = false;
			this._AxAeEntryBox3.Location = new System.Drawing.Point(400, 32);
			this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
			this._AxAeEntryBox3.Size = new System.Drawing.Size(173, 22);
			this._AxAeEntryBox3.TabIndex = 301;
			this._AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// UltraLabel5
			// 
			this._UltraLabel5.AutoSize = true;
			this._UltraLabel5.Location = new System.Drawing.Point(307, 36);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new System.Drawing.Size(65, 15);
			this._UltraLabel5.TabIndex = 302;
			this._UltraLabel5.Text = "Agmt Status";
			this._UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// UltraLabel4
			// 
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.Location = new System.Drawing.Point(8, 111);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(59, 15);
			this._UltraLabel4.TabIndex = 300;
			this._UltraLabel4.Text = "Created By";
			this._UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// cboUsers
			// 
			this._cboUsers.AutoSize = false;
			this._cboUsers.Enabled = false;
			this._cboUsers.Location = new System.Drawing.Point(105, 107);
			this._cboUsers.Name = "_cboUsers";
			this._cboUsers.Size = new System.Drawing.Size(191, 22);
			this._cboUsers.TabIndex = 299;
			this._cboUsers.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// UltraLabel1
			// 
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Location = new System.Drawing.Point(307, 61);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(56, 15);
			this._UltraLabel1.TabIndex = 298;
			this._UltraLabel1.Text = "Item Type";
			this._UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// AxAeEntryBox4
			// 
			this._AxAeEntryBox4.AutoSize = false;
			this._AxAeEntryBox4.Enabled = false;
			this._AxAeEntryBox4.Location = new System.Drawing.Point(400, 57);
			this._AxAeEntryBox4.Name = "_AxAeEntryBox4";
			this._AxAeEntryBox4.Size = new System.Drawing.Size(173, 22);
			this._AxAeEntryBox4.TabIndex = 297;
			this._AxAeEntryBox4.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// AxAeEntryBox9
			// 
			this._AxAeEntryBox9.AutoSize = false;
			this._AxAeEntryBox9.Enabled = false;
			this._AxAeEntryBox9.Location = new System.Drawing.Point(105, 32);
			this._AxAeEntryBox9.Name = "_AxAeEntryBox9";
			this._AxAeEntryBox9.Size = new System.Drawing.Size(191, 22);
			this._AxAeEntryBox9.TabIndex = 288;
			this._AxAeEntryBox9.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// AxAeEntryBox7
			// 
			this._AxAeEntryBox7.AutoSize = false;
			this._AxAeEntryBox7.Enabled = false;
			this._AxAeEntryBox7.Location = new System.Drawing.Point(105, 57);
			this._AxAeEntryBox7.Name = "_AxAeEntryBox7";
			this._AxAeEntryBox7.Size = new System.Drawing.Size(191, 22);
			this._AxAeEntryBox7.TabIndex = 290;
			this._AxAeEntryBox7.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// AxAeEntryBox5
			// 
			this._AxAeEntryBox5.AutoSize = false;
			this._AxAeEntryBox5.Enabled = false;
			this._AxAeEntryBox5.Location = new System.Drawing.Point(400, 7);
			this._AxAeEntryBox5.Name = "_AxAeEntryBox5";
			this._AxAeEntryBox5.Size = new System.Drawing.Size(173, 22);
			this._AxAeEntryBox5.TabIndex = 289;
			this._AxAeEntryBox5.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// lblProjMgr
			// 
			this._lblProjMgr.AutoSize = true;
			this._lblProjMgr.Location = new System.Drawing.Point(8, 86);
			this._lblProjMgr.Name = "_lblProjMgr";
			this._lblProjMgr.Size = new System.Drawing.Size(39, 15);
			this._lblProjMgr.TabIndex = 296;
			this._lblProjMgr.Text = "Priority";
			this._lblProjMgr.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// TextCombobox1
			// 
			this._TextCombobox1.AutoSize = false;
			this._TextCombobox1.Location = new System.Drawing.Point(105, 7);
			this._TextCombobox1.Name = "_TextCombobox1";
			this._TextCombobox1.Size = new System.Drawing.Size(191, 22);
			this._TextCombobox1.TabIndex = 287;
			this._TextCombobox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// AxAeEntryBox8
			// 
			this._AxAeEntryBox8.AutoSize = false;
			this._AxAeEntryBox8.Enabled = false;
			this._AxAeEntryBox8.Location = new System.Drawing.Point(105, 82);
			this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
			this._AxAeEntryBox8.Size = new System.Drawing.Size(191, 22);
			this._AxAeEntryBox8.TabIndex = 291;
			this._AxAeEntryBox8.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// UltraLabel6
			// 
			this._UltraLabel6.AutoSize = true;
			this._UltraLabel6.Location = new System.Drawing.Point(8, 61);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new System.Drawing.Size(35, 15);
			this._UltraLabel6.TabIndex = 295;
			this._UltraLabel6.Text = "Status";
			this._UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// UltraLabel2
			// 
			this._UltraLabel2.AutoSize = true;
			this._UltraLabel2.Location = new System.Drawing.Point(8, 36);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new System.Drawing.Size(29, 15);
			this._UltraLabel2.TabIndex = 293;
			this._UltraLabel2.Text = "Type";
			this._UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// UltraLabel3
			// 
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.Location = new System.Drawing.Point(307, 11);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(87, 15);
			this._UltraLabel3.TabIndex = 294;
			this._UltraLabel3.Text = "Agreement Type";
			this._UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// lblDivision
			// 
			this._lblDivision.AutoSize = true;
			this._lblDivision.Location = new System.Drawing.Point(8, 11);
			this._lblDivision.Name = "_lblDivision";
			this._lblDivision.Size = new System.Drawing.Size(70, 15);
			this._lblDivision.TabIndex = 292;
			this._lblDivision.Text = "Corp Division";
			this._lblDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			// 
			// _ServiceTicketSearch_Toolbars_Dock_Area_Left
			// 
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ServiceTicketSearch_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 57);
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Left.Name = "__ServiceTicketSearch_Toolbars_Dock_Area_Left";
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 404);
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// _ServiceTicketSearch_Toolbars_Dock_Area_Right
			// 
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ServiceTicketSearch_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(594, 57);
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Right.Name = "__ServiceTicketSearch_Toolbars_Dock_Area_Right";
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 404);
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// _ServiceTicketSearch_Toolbars_Dock_Area_Top
			// 
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ServiceTicketSearch_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Top.Name = "__ServiceTicketSearch_Toolbars_Dock_Area_Top";
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(594, 57);
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// _ServiceTicketSearch_Toolbars_Dock_Area_Bottom
			// 
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__ServiceTicketSearch_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 461);
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Bottom.Name = "__ServiceTicketSearch_Toolbars_Dock_Area_Bottom";
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(594, 0);
			this.__ServiceTicketSearch_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// _UltraToolbarsManager1
			// 
			this._UltraToolbarsManager1.DesignerFlags = 1;
			this._UltraToolbarsManager1.DockWithinContainer = this;
			this._UltraToolbarsManager1.DockWithinContainerBaseType = typeof (System.Windows.Forms.Form);
			this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
			this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool1,
            buttonTool1});
			ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded1;
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Settings.ToolSpacing = 12;
			ultraToolbar1.Text = "SaveAndPrint";
			this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			popupControlContainerTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			popupControlContainerTool2.SharedProps.Caption = "Save / Load Query";
			popupControlContainerTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool2.SharedProps.Caption = "Print Selected Items";
			buttonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool2,
            buttonTool2});
			// 
			// _PnlCriteria
			// 
			this._PnlCriteria.Controls.Add(this._UltraLabel10);
			this._PnlCriteria.Controls.Add(this._TextCombobox1);
			this._PnlCriteria.Controls.Add(this._AxAeEntryBox2);
			this._PnlCriteria.Controls.Add(this._lblDivision);
			this._PnlCriteria.Controls.Add(this._UltraLabel9);
			this._PnlCriteria.Controls.Add(this._UltraLabel3);
			this._PnlCriteria.Controls.Add(this._AxAeEntryBox6);
			this._PnlCriteria.Controls.Add(this._UltraLabel2);
			this._PnlCriteria.Controls.Add(this._Button3);
			this._PnlCriteria.Controls.Add(this._UltraLabel6);
			this._PnlCriteria.Controls.Add(this._CheckBox2);
			this._PnlCriteria.Controls.Add(this._AxAeEntryBox8);
			this._PnlCriteria.Controls.Add(this._txtCreatedStart);
			this._PnlCriteria.Controls.Add(this._lblProjMgr);
			this._PnlCriteria.Controls.Add(this._UltraLabel7);
			this._PnlCriteria.Controls.Add(this._AxAeEntryBox5);
			this._PnlCriteria.Controls.Add(this._txtCreatedEnd);
			this._PnlCriteria.Controls.Add(this._AxAeEntryBox7);
			this._PnlCriteria.Controls.Add(this._UltraLabel8);
			this._PnlCriteria.Controls.Add(this._AxAeEntryBox9);
			this._PnlCriteria.Controls.Add(this._AxAeEntryBox3);
			this._PnlCriteria.Controls.Add(this._AxAeEntryBox4);
			this._PnlCriteria.Controls.Add(this._UltraLabel5);
			this._PnlCriteria.Controls.Add(this._UltraLabel1);
			this._PnlCriteria.Controls.Add(this._UltraLabel4);
			this._PnlCriteria.Controls.Add(this._cboUsers);
			this._PnlCriteria.Dock = System.Windows.Forms.DockStyle.Top;
			this._PnlCriteria.Location = new System.Drawing.Point(0, 0);
			this._PnlCriteria.Name = "_PnlCriteria";
			this._PnlCriteria.Size = new System.Drawing.Size(594, 161);
			this._PnlCriteria.TabIndex = 5;
			// 
			// UltraSplitter1
			// 
			this._UltraSplitter1.BackColor = System.Drawing.Color.Transparent;
			this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this._UltraSplitter1.Location = new System.Drawing.Point(0, 161);
			this._UltraSplitter1.Name = "_UltraSplitter1";
			this._UltraSplitter1.RestoreExtent = 161;
			this._UltraSplitter1.Size = new System.Drawing.Size(594, 6);
			this._UltraSplitter1.TabIndex = 6;
			// 
			// ServiceTicketSearch
			// 
			this.AccessibleDescription = "Service Ticket Search";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this._Panel1);
			this.Controls.Add(this.__ServiceTicketSearch_Toolbars_Dock_Area_Left);
			this.Controls.Add(this.__ServiceTicketSearch_Toolbars_Dock_Area_Right);
			this.Controls.Add(this.__ServiceTicketSearch_Toolbars_Dock_Area_Top);
			this.Controls.Add(this.__ServiceTicketSearch_Toolbars_Dock_Area_Bottom);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ServiceTicketSearch";
			this.Size = new System.Drawing.Size(594, 461);
			this._Panel1.ResumeLayout(false);
			this._Panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox6).EndInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtCreatedStart).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtCreatedEnd).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboUsers).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox4).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox9).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox7).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox5).EndInit();
			((System.ComponentModel.ISupportInitialize)this._TextCombobox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
			this._PnlCriteria.ResumeLayout(false);
			this._PnlCriteria.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Runs the given SELECT with its parameters on a new connection built from
		/// Functions.ADONet. SqlDataAdapter.Fill opens and closes a closed connection by itself.
		/// The resulting table becomes the grid's data source.
		/// </summary>
		private void ProcessQuery(string sql, List<SqlParameter> parameters)
		{
			DataTable dt = new DataTable("dt");
			SqlConnection cnn = new SqlConnection(Functions.ADONet);
			var da = new SqlDataAdapter(sql, cnn);
			// The list is copied to an array so the adapter's command owns these SqlParameter
			// objects; Button3_Click builds a new list each time, so no parameter is shared
			// between commands.
			da.SelectCommand.Parameters.AddRange(parameters.ToArray());
			da.Fill(dt);
			STSearchGrid.DataSource = dt;
			// Set after binding to the same name that the constructor passes to ctlSaveQueries.
			STSearchCTL.GridName = "Service Ticket Search V7";            
		}

		/// <summary>
		/// Reloads and enables the dependent criteria controls for the chosen division, or disables
		/// them when nothing is selected.
		/// </summary>
		private void TextCombobox1_SelectionChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when no item is selected, and that case goes to the disabling
			// branch.
			if (TextCombobox1.SelectedIndex > -1)
			{
				// A property cannot be passed by ref, so each combo is copied to a local variable,
				// passed by ref, and written back through the property in case LoadDropDownInfra
				// replaces the instance.
				var workingValueCopy = AxAeEntryBox9;

				// Each load passes the division value converted to an integer and a category name;
				// the six calls differ only in target combo and category.
				subs.LoadDropDownInfra(
								Conversions.ToInteger(TextCombobox1.Value),
								ref workingValueCopy,
								"Service Ticket Types");
				AxAeEntryBox9 = workingValueCopy;

				workingValueCopy = AxAeEntryBox7;

				subs.LoadDropDownInfra(
								Conversions.ToInteger(TextCombobox1.Value),
								ref workingValueCopy,
								"Service Ticket Status");
				AxAeEntryBox7 = workingValueCopy;

				workingValueCopy = AxAeEntryBox8;

				subs.LoadDropDownInfra(
								Conversions.ToInteger(TextCombobox1.Value),
								ref workingValueCopy,
								"Service Ticket Priorities");
				AxAeEntryBox8 = workingValueCopy;

				workingValueCopy = AxAeEntryBox3;

                subs.LoadDropDownInfra(
								Conversions.ToInteger(TextCombobox1.Value),
								ref workingValueCopy,
								"Service Agreement Statuses");
				AxAeEntryBox3 = workingValueCopy;

				workingValueCopy = AxAeEntryBox5;

				subs.LoadDropDownInfra(
								Conversions.ToInteger(TextCombobox1.Value),
								ref workingValueCopy,
								"Service Agreement Types");
				AxAeEntryBox5 = workingValueCopy;

				workingValueCopy = AxAeEntryBox4;

				subs.LoadDropDownInfra(
								Conversions.ToInteger(TextCombobox1.Value),
								ref workingValueCopy,
								"Serviceable Item Types");
				AxAeEntryBox4 = workingValueCopy;

				// The user list is loaded for the same division, passing the combo directly rather
				// than by ref.
				subs.LoadAllUsers(cboUsers, Conversions.ToInteger(TextCombobox1.Value));
				
			    // Enabling happens only after every list has been reloaded, so no box becomes
			    // usable while it still shows another division's items.
			    AxAeEntryBox9.Enabled = true;
			    AxAeEntryBox7.Enabled = true;
			    AxAeEntryBox8.Enabled = true;
			    AxAeEntryBox3.Enabled = true;
			    AxAeEntryBox5.Enabled = true;
			    AxAeEntryBox4.Enabled = true;

			    cboUsers.Enabled = true;
            }

			else
			{
                // Disabling leaves each box's items and text in place; Button3_Click reads Text
                // whether or not the box is enabled.
                AxAeEntryBox9.Enabled = false;
                AxAeEntryBox7.Enabled = false;
                AxAeEntryBox8.Enabled = false;
                AxAeEntryBox3.Enabled = false;
                AxAeEntryBox5.Enabled = false;
                AxAeEntryBox4.Enabled = false;
                
			    cboUsers.Enabled = false;
			}
		}

		private void UltraToolbarsManager1_BeforeToolDropdown(
						object sender,
						BeforeToolDropdownEventArgs e)
		{
			// Only the save/load popup reacts; before it opens, the saved-query grid is refreshed
			// and the layout list is replaced by the GridTemplate's current layouts ValueList.
			if (e.Tool.Key == "popSaveQuery")
			{
				saveQueriesControl.RefreshQueryGrid();
				saveQueriesControl.txtLayout.Items.Clear();
				saveQueriesControl.txtLayout.ValueList = ((GridTemplate)Panel2.Controls[0]).cboLayouts.ValueList;
			}
		}

		private void UltraToolbarsManager1_ToolClick(
						object sender,
						ToolClickEventArgs e)
		{
			// Other tool keys are ignored.
			if (e.Tool.Key == "btnPrintItems")
            {
                // One report window opens per selected row, so with no rows selected nothing
                // happens.
                foreach (UltraGridRow r in STSearchGrid.Selected.Rows)
                {
                    // The check runs at the start of each iteration; when it returns true, the
                    // handler exits before opening a window for that row or any row after it.
                    if (subs.CrystalReportRetired()) return;

                    frmReport nForm = new frmReport();

                    nForm.Initialize();
                    // The ticket id comes from the row's ServiceTicketID cell, so the bound result
                    // set must contain that column; the query's Select * passes through whatever
                    // the view returns.
                    nForm.RunReport2("ServiceTicketInvoice", Functions.UserID.ToString(), null, Conversions.ToString(r.Cells["ServiceTicketID"].Value));
                    nForm.AccessibleDescription = "Cust Invoice for Ticket " + r.Cells["ServiceTicketID"].Value;

                    subs.AddNewMDIWindow(nForm);
                }
			}
		}

		/// <summary>
		/// Builds the WHERE clause from the criteria controls, collecting one SqlParameter per
		/// user-entered value, then runs the query through ProcessQuery.
		/// </summary>
		private void Button3_Click(
						object sender,
						EventArgs e)
		{
			// The wait cursor is set back to Default only after ProcessQuery returns.
			Cursor = Cursors.WaitCursor;
			var sb1 = new StringBuilder();
			var parameters = new List<SqlParameter>();

			// Only a fully checked box adds a filter, and it is a literal condition with no
			// parameter; unchecked and indeterminate add nothing.
			if (CheckBox2.CheckState == CheckState.Checked)
                sb1.Append("Scheduled = 1 AND ");

			// The two tests are equivalent: any non-empty text, including spaces only, adds the
			// condition. Every fragment ends in " AND " so the suffix can be stripped in one step
			// later.
			if (AxAeEntryBox2.Text != "" && AxAeEntryBox2.Text.Length > 0)
			{
                // The text is concatenated inside SQL as a parameter value, so it matches as a
                // substring, while % or _ typed by the user still act as LIKE wildcards.
                sb1.Append("County LIKE '%' + @County + '%' AND ");
				parameters.Add(new SqlParameter("@County", AxAeEntryBox2.Text));
			}

			// Combo boxes filter by their displayed Text with an exact match, not by a selected
			// item's data value.
			if (AxAeEntryBox3.Text != "" && AxAeEntryBox3.Text.Length > 0)
			{
                sb1.Append("AgreementStatus = @AgreementStatus AND ");
				parameters.Add(new SqlParameter("@AgreementStatus", AxAeEntryBox3.Text));
			}

			if (AxAeEntryBox4.Text != "" && AxAeEntryBox4.Text.Length > 0)
			{
                sb1.Append("EquipmentType = @EquipmentType AND ");
				parameters.Add(new SqlParameter("@EquipmentType", AxAeEntryBox4.Text));
			}

			if (AxAeEntryBox5.Text != "" && AxAeEntryBox5.Text.Length > 0)
			{
                sb1.Append("AgreementType = @AgreementType AND ");
				parameters.Add(new SqlParameter("@AgreementType", AxAeEntryBox5.Text));
			}

			if (AxAeEntryBox6.Text != "" && AxAeEntryBox6.Text.Length > 0)
			{
                sb1.Append("City Like '%' + @City + '%' AND ");
				parameters.Add(new SqlParameter("@City", AxAeEntryBox6.Text));
			}

			if (AxAeEntryBox7.Text != "" && AxAeEntryBox7.Text.Length > 0)
			{
                sb1.Append("TicketStatus = @TicketStatus AND ");
				parameters.Add(new SqlParameter("@TicketStatus", AxAeEntryBox7.Text));
			}

			if (AxAeEntryBox8.Text != "" && AxAeEntryBox8.Text.Length > 0)
			{
                sb1.Append("Priority = @Priority AND ");
				parameters.Add(new SqlParameter("@Priority", AxAeEntryBox8.Text));
			}

			if (AxAeEntryBox9.Text != "" && AxAeEntryBox9.Text.Length > 0)
			{
                sb1.Append("ServiceTicketType = @ServiceTicketType AND ");
				parameters.Add(new SqlParameter("@ServiceTicketType", AxAeEntryBox9.Text));
			}

			// The designer sets both date editors' Value to null, so by default no date filter
			// applies.
			if (txtCreatedStart.Value != null)
			{
				sb1.Append("CreateDate >= @CreatedStart AND ");
				// Truncating to .Date makes the start inclusive from midnight of that day,
				// whatever time the editor holds.
				parameters.Add(new SqlParameter("@CreatedStart", Conversions.ToDate(txtCreatedStart.Value).Date));
			}

			if (txtCreatedEnd.Value != null)
			{
				// The end day is inclusive: an end value of the 5th at 15:30 becomes the 5th at
				// 00:00, and the test keeps rows before 00:00 on the 6th, so all of the 5th is
				// included.
				sb1.Append("CreateDate < DATEADD(day, 1, @CreatedEnd) AND ");
				parameters.Add(new SqlParameter("@CreatedEnd", Conversions.ToDate(txtCreatedEnd.Value).Date));
			}

			string whereClause = sb1.ToString();

			// Removes the trailing " AND " (5 characters). For example, "Scheduled = 1 AND " has
			// length 18, and Mid(…, 1, 13) leaves "Scheduled = 1".
			if (whereClause != "" && whereClause.Length > 0)
				whereClause = Strings.Mid(whereClause, 1, Strings.Len(whereClause) - 5);

			// With no criteria the clause stays empty and the query returns every row of the view.
			string sql = "Select * from ServiceTicketSearchView " +
							(whereClause != "" && whereClause.Length > 0
								? "WHERE " + whereClause : "");


			// The parameters list matches the @names appended above, one entry per condition that
			// uses a placeholder.
			ProcessQuery(sql, parameters);
			Cursor = Cursors.Default;
		}
	}
}
