/*
 * Searches time sheets: the employee checklist, date editors, pay schedule combo and filter
 * options in the top panel become a WHERE clause over TimeSheetSearch, and the resulting table is
 * bound to a grid hosted in the lower panel. The checklist's item keys are employee IDs, and the
 * search puts those IDs in its IN list; the checklist is rebuilt whenever the name-order checkbox
 * changes. The rows shown in the grid then drive the other actions: two payroll file exports,
 * deleting the selected sheets with the Delete key, and reposting selected sheets into costing.
 * FigureOvertime is a static calculation that splits one day's punches into regular, overtime and
 * double-time hours, using weekly totals read from stored procedures.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
	/// <summary>
	/// The Infragistics controls live in private backing fields behind internal virtual properties.
	/// Where a setter moves an event handler, that handler stays attached to whichever control is
	/// currently assigned.
	/// </summary>
	public class TimeSheetSearch : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Grid wrapper built in the constructor. Its inner grid is exposed through TimeGrid, and
		/// its GridName is set on each search.
		/// </summary>
		private GridTemplate TimeCTL;

		#region  Windows Form Designer generated code 

		public TimeSheetSearch()
		{
			// Must run first, so that pnlResults exists before the wrapper is added to it.
			InitializeComponent();
			// Starts with no data set; rows arrive later, when ProcessQuery binds a DataTable to
			// the grid.
			TimeCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
			TimeCTL.Dock = DockStyle.Fill;
			pnlResults.Controls.Add(TimeCTL);
			// Assigning through the TimeGrid property runs its setter, which attaches
			// TimeGrid_KeyDown to the wrapper's grid.
			TimeGrid = TimeCTL.grid;
			// Fills the pay schedule combo and the employee list, so it needs the controls created
			// above.
			init();
		}

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// The designer's component container is released only on an explicit Dispose, not when
			// called from a finalizer.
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

		#endregion
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;

		/// <summary>
		/// Each accessor is marked Synchronized, so get and set lock on this instance; the plain
		/// ones only read and write the backing field.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraToolbarsManager1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraToolbarsManager1 = value;
			}
		}

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __TimeSheetSearch_Toolbars_Dock_Area_Left;
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TimeSheetSearch_Toolbars_Dock_Area_Left
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return __TimeSheetSearch_Toolbars_Dock_Area_Left;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__TimeSheetSearch_Toolbars_Dock_Area_Left = value;
			}
		}
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __TimeSheetSearch_Toolbars_Dock_Area_Right;
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TimeSheetSearch_Toolbars_Dock_Area_Right
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return __TimeSheetSearch_Toolbars_Dock_Area_Right;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__TimeSheetSearch_Toolbars_Dock_Area_Right = value;
			}
		}
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __TimeSheetSearch_Toolbars_Dock_Area_Top;
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TimeSheetSearch_Toolbars_Dock_Area_Top
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return __TimeSheetSearch_Toolbars_Dock_Area_Top;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__TimeSheetSearch_Toolbars_Dock_Area_Top = value;
			}
		}
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __TimeSheetSearch_Toolbars_Dock_Area_Bottom;
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TimeSheetSearch_Toolbars_Dock_Area_Bottom
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return __TimeSheetSearch_Toolbars_Dock_Area_Bottom;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				__TimeSheetSearch_Toolbars_Dock_Area_Bottom = value;
			}
		}
		private Infragistics.Win.Misc.UltraButton _btnAddUpdateCosting;
		internal virtual Infragistics.Win.Misc.UltraButton btnAddUpdateCosting
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _btnAddUpdateCosting;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The handler is detached from the old button before the new one is stored, so a
				// replaced button stops raising the click handler, and assigning the same instance
				// again leaves one subscription.
				if (_btnAddUpdateCosting != null)
				{
					_btnAddUpdateCosting.Click -= btnAddUpdateCosting_Click;
				}

				_btnAddUpdateCosting = value;
				if (_btnAddUpdateCosting != null)
				{
					_btnAddUpdateCosting.Click += btnAddUpdateCosting_Click;
				}
			}
		}

		private Infragistics.Win.UltraWinEditors.UltraOptionSet _optSheetFilter;
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet optSheetFilter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _optSheetFilter;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_optSheetFilter = value;
			}
		}
		private Infragistics.Win.UltraWinListView.UltraListView _lvwEmployees;
		internal virtual Infragistics.Win.UltraWinListView.UltraListView lvwEmployees
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _lvwEmployees;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lvwEmployees = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkLastFirst;
		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLastFirst
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _chkLastFirst;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_chkLastFirst != null)
				{
					_chkLastFirst.CheckStateChanged -= chkLastFirst_CheckStateChanged;
				}

				_chkLastFirst = value;
				if (_chkLastFirst != null)
				{
					_chkLastFirst.CheckStateChanged += chkLastFirst_CheckStateChanged;
				}
			}
		}

		/// <summary>
		/// Kept out of the visible layout: the designer places it far off-screen with '#' as
		/// PasswordChar, and ProcessQuery makes it the editor of the grid's SS column.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtSSNUM;
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtSSNUM
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _txtSSNUM;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtSSNUM = value;
			}
		}
		/// <summary>
		/// Plain field with no property; its Click handler is wired in InitializeComponent.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btniSolvedExport;
		private Infragistics.Win.UltraWinGrid.UltraGrid _TimeGrid;
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid TimeGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _TimeGrid;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Moves the Delete-key handler to the new grid; the constructor relies on this
				// when it assigns the wrapper's grid.
				if (_TimeGrid != null)
				{
					_TimeGrid.KeyDown -= TimeGrid_KeyDown;
				}

				_TimeGrid = value;
				if (_TimeGrid != null)
				{
					_TimeGrid.KeyDown += TimeGrid_KeyDown;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button5;

		/// <summary>
		/// Captioned Reset in the designer; Button5_Click clears part of the filters.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton Button5
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Button5;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_Button5 != null)
				{
					_Button5.Click -= Button5_Click;
				}

				_Button5 = value;
				if (_Button5 != null)
				{
					_Button5.Click += Button5_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button1;

		/// <summary>
		/// Captioned Search; its click builds and runs the query.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton Button1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Button1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_Button1 != null)
				{
					_Button1.Click -= Button1_Click;
				}

				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraLabel _Label17;
		internal virtual Infragistics.Win.Misc.UltraLabel Label17
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label17;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label17 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _Label18;
		internal virtual Infragistics.Win.Misc.UltraLabel Label18
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label18;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label18 = value;
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button6;

		/// <summary>
		/// Export button, disabled in the designer and enabled by init only for users who hold the
		/// time clock right.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton Button6
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Button6;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_Button6 != null)
				{
					_Button6.Click -= Button6_Click;
				}

				_Button6 = value;
				if (_Button6 != null)
				{
					_Button6.Click += Button6_Click;
				}
			}
		}
		/// <summary>
		/// End bound of the audit date filter; a null Value leaves this bound out of the search.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtAuditDateEnd;
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtAuditDateEnd
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _txtAuditDateEnd;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtAuditDateEnd = value;
			}
		}
		/// <summary>
		/// Start bound of the audit date filter, with the same null rule as the end bound.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtAuditDateSTart;
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtAuditDateSTart
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _txtAuditDateSTart;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtAuditDateSTart = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _Label15;
		internal virtual Infragistics.Win.Misc.UltraLabel Label15
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label15;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label15 = value;
			}
		}
		/// <summary>
		/// Filled by init. When its text is not empty, the search filters on PaySchedule.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPaySchedule;
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboPaySchedule
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cboPaySchedule;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_cboPaySchedule = value;
			}
		}
		/// <summary>
		/// Captioned Time Applied To Project. When checked, it restricts the search to rows with a
		/// ProjectID and enables the book date editors.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;
		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _CheckBoxEx1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_CheckBoxEx1 != null)
				{
					_CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged;
				}

				_CheckBoxEx1 = value;
				if (_CheckBoxEx1 != null)
				{
					_CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged;
				}
			}
		}
		private Infragistics.Win.Misc.UltraLabel _Label2;
		internal virtual Infragistics.Win.Misc.UltraLabel Label2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}
		private Infragistics.Win.Misc.UltraLabel _Label3;
		internal virtual Infragistics.Win.Misc.UltraLabel Label3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}
		/// <summary>
		/// Book date editors start disabled with a null Value and are enabled only while
		/// CheckBoxEx1 is checked.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtBookDateEnd;
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtBookDateEnd
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _txtBookDateEnd;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtBookDateEnd = value;
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtBookDateStart;
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtBookDateStart
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _txtBookDateStart;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtBookDateStart = value;
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button7;
		internal virtual Infragistics.Win.Misc.UltraButton Button7
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Button7;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Button7 = value;
			}
		}
		private System.Windows.Forms.Panel _Panel1;
		internal virtual System.Windows.Forms.Panel Panel1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Panel1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}
		/// <summary>
		/// Fill-docked below the splitter; the constructor adds the grid wrapper here.
		/// </summary>
		private System.Windows.Forms.Panel _pnlResults;
		internal virtual System.Windows.Forms.Panel pnlResults
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _pnlResults;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_pnlResults = value;
			}
		}
		private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
		internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraSplitter1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraSplitter1 = value;
			}
		}
		/// <summary>
		/// Top-docked 252-pixel panel that holds every filter control and action button.
		/// </summary>
		private System.Windows.Forms.Panel _Panel2;
		internal virtual System.Windows.Forms.Panel Panel2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Panel2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
			}
		}
		private System.Windows.Forms.Panel _Panel3;
		internal virtual System.Windows.Forms.Panel Panel3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Panel3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Panel3 = value;
			}
		}
		/// <summary>
		/// Designer code. It assigns the backing fields directly, so the property setters do not
		/// run here and each handler is added with += instead. BeginInit/EndInit and
		/// SuspendLayout/ResumeLayout make the settings apply as one batch. The option set starts
		/// at index 2, the show-all choice, and the date editors start with a null Value, so no
		/// filter applies until one is chosen.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintItems = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
			this._txtBookDateEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._txtBookDateStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._Label2 = new Infragistics.Win.Misc.UltraLabel();
			this._Label3 = new Infragistics.Win.Misc.UltraLabel();
			this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._Label15 = new Infragistics.Win.Misc.UltraLabel();
			this._cboPaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._txtAuditDateEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._txtAuditDateSTart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._Label17 = new Infragistics.Win.Misc.UltraLabel();
			this._Label18 = new Infragistics.Win.Misc.UltraLabel();
			this._Button5 = new Infragistics.Win.Misc.UltraButton();
			this._Button1 = new Infragistics.Win.Misc.UltraButton();
			this._Button7 = new Infragistics.Win.Misc.UltraButton();
			this._Button6 = new Infragistics.Win.Misc.UltraButton();
			this._Panel1 = new System.Windows.Forms.Panel();
			this._Panel3 = new System.Windows.Forms.Panel();
			this._pnlResults = new System.Windows.Forms.Panel();
			this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this._Panel2 = new System.Windows.Forms.Panel();
			this._txtSSNUM = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._chkLastFirst = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._optSheetFilter = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this._lvwEmployees = new Infragistics.Win.UltraWinListView.UltraListView();
			this._btnAddUpdateCosting = new Infragistics.Win.Misc.UltraButton();
			this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.__TimeSheetSearch_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__TimeSheetSearch_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__TimeSheetSearch_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.__TimeSheetSearch_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.btniSolvedExport = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)this._txtBookDateEnd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtBookDateStart).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboPaySchedule).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtAuditDateEnd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtAuditDateSTart).BeginInit();
			this._Panel1.SuspendLayout();
			this._Panel3.SuspendLayout();
			this._Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._txtSSNUM).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._chkLastFirst).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._optSheetFilter).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._lvwEmployees).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
			this.SuspendLayout();
			// 
			// _txtBookDateEnd
			// 
			this._txtBookDateEnd.AutoSize = false;
			this._txtBookDateEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._txtBookDateEnd.Enabled = false;
			this._txtBookDateEnd.Location = new System.Drawing.Point(494, 69);
			this._txtBookDateEnd.Name = "_txtBookDateEnd";
			this._txtBookDateEnd.Size = new System.Drawing.Size(110, 21);
			this._txtBookDateEnd.TabIndex = 6;
			this._txtBookDateEnd.Value = null;
			// 
			// _txtBookDateStart
			// 
			this._txtBookDateStart.AutoSize = false;
			this._txtBookDateStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._txtBookDateStart.Enabled = false;
			this._txtBookDateStart.Location = new System.Drawing.Point(371, 69);
			this._txtBookDateStart.Name = "_txtBookDateStart";
			this._txtBookDateStart.Size = new System.Drawing.Size(111, 21);
			this._txtBookDateStart.TabIndex = 5;
			this._txtBookDateStart.Value = null;
			// 
			// _Label2
			// 
			this._Label2.Location = new System.Drawing.Point(483, 69);
			this._Label2.Name = "_Label2";
			this._Label2.Size = new System.Drawing.Size(7, 22);
			this._Label2.TabIndex = 158;
			this._Label2.Text = "-";
			// 
			// _Label3
			// 
			this._Label3.Location = new System.Drawing.Point(259, 72);
			this._Label3.Name = "_Label3";
			this._Label3.Size = new System.Drawing.Size(106, 15);
			this._Label3.TabIndex = 157;
			this._Label3.Text = "Book Date Between";
			// 
			// _CheckBoxEx1
			// 
			this._CheckBoxEx1.Location = new System.Drawing.Point(386, 99);
			this._CheckBoxEx1.Name = "_CheckBoxEx1";
			this._CheckBoxEx1.Size = new System.Drawing.Size(151, 17);
			this._CheckBoxEx1.TabIndex = 4;
			this._CheckBoxEx1.Text = "Time Applied To Project";
			this._CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged;
			// 
			// _Label15
			// 
			this._Label15.Location = new System.Drawing.Point(259, 41);
			this._Label15.Name = "_Label15";
			this._Label15.Size = new System.Drawing.Size(106, 16);
			this._Label15.TabIndex = 155;
			this._Label15.Text = "Pay Schedule";
			// 
			// _cboPaySchedule
			// 
			this._cboPaySchedule.AutoSize = false;
			this._cboPaySchedule.Location = new System.Drawing.Point(371, 39);
			this._cboPaySchedule.Name = "_cboPaySchedule";
			this._cboPaySchedule.Size = new System.Drawing.Size(233, 21);
			this._cboPaySchedule.TabIndex = 3;
			// 
			// _txtAuditDateEnd
			// 
			this._txtAuditDateEnd.AutoSize = false;
			this._txtAuditDateEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._txtAuditDateEnd.Location = new System.Drawing.Point(494, 9);
			this._txtAuditDateEnd.Name = "_txtAuditDateEnd";
			this._txtAuditDateEnd.Size = new System.Drawing.Size(110, 21);
			this._txtAuditDateEnd.TabIndex = 2;
			this._txtAuditDateEnd.Value = null;
			// 
			// _txtAuditDateSTart
			// 
			this._txtAuditDateSTart.AutoSize = false;
			this._txtAuditDateSTart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._txtAuditDateSTart.Location = new System.Drawing.Point(371, 9);
			this._txtAuditDateSTart.Name = "_txtAuditDateSTart";
			this._txtAuditDateSTart.Size = new System.Drawing.Size(111, 21);
			this._txtAuditDateSTart.TabIndex = 1;
			this._txtAuditDateSTart.Value = null;
			// 
			// _Label17
			// 
			this._Label17.Location = new System.Drawing.Point(483, 10);
			this._Label17.Name = "_Label17";
			this._Label17.Size = new System.Drawing.Size(8, 22);
			this._Label17.TabIndex = 149;
			this._Label17.Text = "-";
			// 
			// _Label18
			// 
			this._Label18.Location = new System.Drawing.Point(259, 12);
			this._Label18.Name = "_Label18";
			this._Label18.Size = new System.Drawing.Size(106, 17);
			this._Label18.TabIndex = 148;
			this._Label18.Text = "Audit Date Between";
			// 
			// _Button5
			// 
			this._Button5.Location = new System.Drawing.Point(547, 201);
			this._Button5.Name = "_Button5";
			this._Button5.Size = new System.Drawing.Size(54, 20);
			this._Button5.TabIndex = 8;
			this._Button5.Text = "Reset";
			this._Button5.Click += Button5_Click;
			// 
			// _Button1
			// 
			this._Button1.Location = new System.Drawing.Point(603, 201);
			this._Button1.Name = "_Button1";
			this._Button1.Size = new System.Drawing.Size(54, 20);
			this._Button1.TabIndex = 9;
			this._Button1.Text = "Search";
			this._Button1.Click += Button1_Click;
			// 
			// _Button7
			// 
			this._Button7.Location = new System.Drawing.Point(364, 227);
			this._Button7.Name = "_Button7";
			this._Button7.Size = new System.Drawing.Size(82, 22);
			this._Button7.TabIndex = 10;
			this._Button7.TabStop = false;
			this._Button7.Text = "Entry Layout";
			// 
			// _Button6
			// 
			this._Button6.Enabled = false;
			this._Button6.Location = new System.Drawing.Point(448, 227);
			this._Button6.Name = "_Button6";
			this._Button6.Size = new System.Drawing.Size(154, 22);
			this._Button6.TabIndex = 11;
			this._Button6.TabStop = false;
			this._Button6.Text = "Export ADP / PayChex File";
			this._Button6.Click += Button6_Click;
			// 
			// _Panel1
			// 
			this._Panel1.Controls.Add(this._Panel3);
			this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel1.Location = new System.Drawing.Point(0, 27);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new System.Drawing.Size(890, 440);
			this._Panel1.TabIndex = 3;
			// 
			// _Panel3
			// 
			this._Panel3.Controls.Add(this._pnlResults);
			this._Panel3.Controls.Add(this._UltraSplitter1);
			this._Panel3.Controls.Add(this._Panel2);
			this._Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel3.Location = new System.Drawing.Point(0, 0);
			this._Panel3.Name = "_Panel3";
			this._Panel3.Size = new System.Drawing.Size(890, 440);
			this._Panel3.TabIndex = 2;
			// 
			// _pnlResults
			// 
			this._pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pnlResults.Location = new System.Drawing.Point(0, 258);
			this._pnlResults.Name = "_pnlResults";
			this._pnlResults.Size = new System.Drawing.Size(890, 182);
			this._pnlResults.TabIndex = 3;
			// 
			// _UltraSplitter1
			// 
			this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this._UltraSplitter1.Location = new System.Drawing.Point(0, 252);
			this._UltraSplitter1.Name = "_UltraSplitter1";
			this._UltraSplitter1.RestoreExtent = 252;
			this._UltraSplitter1.Size = new System.Drawing.Size(890, 6);
			this._UltraSplitter1.TabIndex = 2;
			// 
			// _Panel2
			// 
			this._Panel2.Controls.Add(this.btniSolvedExport);
			this._Panel2.Controls.Add(this._txtSSNUM);
			this._Panel2.Controls.Add(this._chkLastFirst);
			this._Panel2.Controls.Add(this._optSheetFilter);
			this._Panel2.Controls.Add(this._lvwEmployees);
			this._Panel2.Controls.Add(this._btnAddUpdateCosting);
			this._Panel2.Controls.Add(this._txtBookDateEnd);
			this._Panel2.Controls.Add(this._txtBookDateStart);
			this._Panel2.Controls.Add(this._Button6);
			this._Panel2.Controls.Add(this._Label2);
			this._Panel2.Controls.Add(this._Button7);
			this._Panel2.Controls.Add(this._Label3);
			this._Panel2.Controls.Add(this._Button1);
			this._Panel2.Controls.Add(this._CheckBoxEx1);
			this._Panel2.Controls.Add(this._Button5);
			this._Panel2.Controls.Add(this._Label15);
			this._Panel2.Controls.Add(this._Label18);
			this._Panel2.Controls.Add(this._cboPaySchedule);
			this._Panel2.Controls.Add(this._Label17);
			this._Panel2.Controls.Add(this._txtAuditDateSTart);
			this._Panel2.Controls.Add(this._txtAuditDateEnd);
			this._Panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this._Panel2.Location = new System.Drawing.Point(0, 0);
			this._Panel2.Name = "_Panel2";
			this._Panel2.Size = new System.Drawing.Size(890, 252);
			this._Panel2.TabIndex = 1;
			// 
			// _txtSSNUM
			// 
			this._txtSSNUM.Location = new System.Drawing.Point(-500, -9000);
			this._txtSSNUM.Name = "_txtSSNUM";
			this._txtSSNUM.PasswordChar = '#';
			this._txtSSNUM.Size = new System.Drawing.Size(100, 24);
			this._txtSSNUM.TabIndex = 163;
			// 
			// _chkLastFirst
			// 
			this._chkLastFirst.Location = new System.Drawing.Point(8, 232);
			this._chkLastFirst.Name = "_chkLastFirst";
			this._chkLastFirst.Size = new System.Drawing.Size(212, 17);
			this._chkLastFirst.TabIndex = 162;
			this._chkLastFirst.Text = "Show Employees\' Last Name First";
			this._chkLastFirst.CheckStateChanged += chkLastFirst_CheckStateChanged;
			// 
			// _optSheetFilter
			// 
			this._optSheetFilter.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this._optSheetFilter.CheckedIndex = 2;
			ValueListItem1.DataValue = "Default Item";
			ValueListItem1.DisplayText = "Show Sheets With Overtime Only";
			ValueListItem2.DataValue = "ValueListItem1";
			ValueListItem2.DisplayText = "Show Sheets With No Overtime";
			ValueListItem3.CheckState = System.Windows.Forms.CheckState.Checked;
			ValueListItem3.DataValue = "ValueListItem2";
			ValueListItem3.DisplayText = "Show All Time Sheets";
			this._optSheetFilter.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3 });
			this._optSheetFilter.ItemSpacingVertical = 8;
			this._optSheetFilter.Location = new System.Drawing.Point(385, 123);
			this._optSheetFilter.Name = "_optSheetFilter";
			this._optSheetFilter.Size = new System.Drawing.Size(200, 75);
			this._optSheetFilter.TabIndex = 161;
			this._optSheetFilter.Text = "Show All Time Sheets";
			// 
			// _lvwEmployees
			// 
			this._lvwEmployees.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this._lvwEmployees.Location = new System.Drawing.Point(4, 4);
			this._lvwEmployees.MainColumn.Text = "Available Employees (blank for All)";
			this._lvwEmployees.Name = "_lvwEmployees";
			this._lvwEmployees.Size = new System.Drawing.Size(235, 224);
			this._lvwEmployees.TabIndex = 160;
			this._lvwEmployees.Text = "lvwEmployees";
			this._lvwEmployees.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this._lvwEmployees.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			// 
			// _btnAddUpdateCosting
			// 
			this._btnAddUpdateCosting.Location = new System.Drawing.Point(259, 227);
			this._btnAddUpdateCosting.Name = "_btnAddUpdateCosting";
			this._btnAddUpdateCosting.Size = new System.Drawing.Size(103, 22);
			this._btnAddUpdateCosting.TabIndex = 159;
			this._btnAddUpdateCosting.TabStop = false;
			this._btnAddUpdateCosting.Text = "Add To Costing";
			this._btnAddUpdateCosting.Click += btnAddUpdateCosting_Click;
			// 
			// _UltraToolbarsManager1
			// 
			this._UltraToolbarsManager1.DesignerFlags = 1;
			this._UltraToolbarsManager1.DockWithinContainer = this;
			this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
			UltraToolbar1.DockedColumn = 0;
			UltraToolbar1.DockedRow = 0;
			UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popSaveQuery });
			UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.WindowsVista;
			UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			UltraToolbar1.Settings.ToolSpacing = 12;
			UltraToolbar1.Text = "SaveAndPrint";
			this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { UltraToolbar1 });
			popSaveQuery1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			popSaveQuery1.SharedPropsInternal.Caption = "Save / Load Query";
			popSaveQuery1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			btnPrintItems.SharedPropsInternal.Caption = "Print Selected Items";
			btnPrintItems.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popSaveQuery1, btnPrintItems });
			// 
			// __TimeSheetSearch_Toolbars_Dock_Area_Left
			// 
			this.__TimeSheetSearch_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
			this.__TimeSheetSearch_Toolbars_Dock_Area_Left.Name = "__TimeSheetSearch_Toolbars_Dock_Area_Left";
			this.__TimeSheetSearch_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 440);
			this.__TimeSheetSearch_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// __TimeSheetSearch_Toolbars_Dock_Area_Right
			// 
			this.__TimeSheetSearch_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(890, 27);
			this.__TimeSheetSearch_Toolbars_Dock_Area_Right.Name = "__TimeSheetSearch_Toolbars_Dock_Area_Right";
			this.__TimeSheetSearch_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 440);
			this.__TimeSheetSearch_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// __TimeSheetSearch_Toolbars_Dock_Area_Top
			// 
			this.__TimeSheetSearch_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this.__TimeSheetSearch_Toolbars_Dock_Area_Top.Name = "__TimeSheetSearch_Toolbars_Dock_Area_Top";
			this.__TimeSheetSearch_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(890, 27);
			this.__TimeSheetSearch_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// __TimeSheetSearch_Toolbars_Dock_Area_Bottom
			// 
			this.__TimeSheetSearch_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__TimeSheetSearch_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 467);
			this.__TimeSheetSearch_Toolbars_Dock_Area_Bottom.Name = "__TimeSheetSearch_Toolbars_Dock_Area_Bottom";
			this.__TimeSheetSearch_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(890, 0);
			this.__TimeSheetSearch_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// btniSolvedExport
			// 
			this.btniSolvedExport.Location = new System.Drawing.Point(608, 227);
			this.btniSolvedExport.Name = "btniSolvedExport";
			this.btniSolvedExport.Size = new System.Drawing.Size(96, 22);
			this.btniSolvedExport.TabIndex = 164;
			this.btniSolvedExport.TabStop = false;
			this.btniSolvedExport.Text = "iSolved Export";
			this.btniSolvedExport.Click += btniSolvedExport_Click;
			// 
			// TimeSheetSearch
			// 
			this.AccessibleDescription = "Time Sheet Search";
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this._Panel1);
			this.Controls.Add(this.__TimeSheetSearch_Toolbars_Dock_Area_Left);
			this.Controls.Add(this.__TimeSheetSearch_Toolbars_Dock_Area_Right);
			this.Controls.Add(this.__TimeSheetSearch_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.__TimeSheetSearch_Toolbars_Dock_Area_Top);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.Name = "TimeSheetSearch";
			this.Size = new System.Drawing.Size(890, 467);
			((System.ComponentModel.ISupportInitialize)this._txtBookDateEnd).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtBookDateStart).EndInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboPaySchedule).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtAuditDateEnd).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtAuditDateSTart).EndInit();
			this._Panel1.ResumeLayout(false);
			this._Panel3.ResumeLayout(false);
			this._Panel2.ResumeLayout(false);
			this._Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this._txtSSNUM).EndInit();
			((System.ComponentModel.ISupportInitialize)this._chkLastFirst).EndInit();
			((System.ComponentModel.ISupportInitialize)this._optSheetFilter).EndInit();
			((System.ComponentModel.ISupportInitialize)this._lvwEmployees).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Called once from the constructor after the grid is in place.
		/// </summary>
		private void init()
		{
			// A property cannot be passed by ref, so the combo is copied to a local, filled by
			// LoadDropDownInfra, and written back through the property.
			UltraComboEditor paySchedule = cboPaySchedule;
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref paySchedule, "Employee Pay Schedules");
			cboPaySchedule = paySchedule;

			// The export button stays disabled, as the designer left it, unless the current user
			// holds this right.
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Enter Time on the Time Clock for All Users"))
			{
				_Button6.Enabled = true;
			}
			LoadEmployeesIntoListView();
		}

		/// <summary>
		/// Rebuilds the employee checklist. It is public and also runs when the name-order checkbox
		/// changes, so it clears the old items first; the new items start unchecked, so earlier
		/// selections are lost on each reload.
		/// </summary>
		public void LoadEmployeesIntoListView()
		{
			lvwEmployees.Items.Clear();
			System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			System.Data.SqlClient.SqlCommand cmdLocal = new System.Data.SqlClient.SqlCommand("", cnn);
			// Users with the payroll reports right see every active employee whose showtime is 1.
			// Others see only active employees listed under them in EmployeeSupervisors.
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Run Payroll, Overtime and Absence Reports") == true)
			{
				cmdLocal.CommandText = "Select EmployeeID, rtrim(FirstName), rtrim(LastName) from employees where terminationdate is null and showtime = 1";
			}
			else
			{
				cmdLocal.CommandText = "Select EmployeeID, rtrim(FirstName), rtrim(LastName) from employees where terminationdate is null and EmployeeID IN (Select EmployeeID From EmployeeSupervisors WHERE SupervisorID = @SupervisorID) and showTime = 1";
				// The supervisor filter uses the current user's UserID as a parameter.
				cmdLocal.Parameters.AddWithValue("@SupervisorID", em7User.CurrentUser.UserID);
			}

			cnn.Open();

			System.Data.SqlClient.SqlDataReader dr = cmdLocal.ExecuteReader(System.Data.CommandBehavior.Default);
			while (dr.Read())
			{
				// The item key is the EmployeeID as text; Button1_Click joins these keys into its
				// IN list, so the key must stay the bare ID.
				UltraListViewItem i = new UltraListViewItem(Conversions.ToString(dr[0]));
				// Display text follows chkLastFirst: "Last, First" when checked, "First Last"
				// otherwise, built from the trimmed name columns.
				if (chkLastFirst.Checked == true)
				{
					i.Value = dr[2].ToString() + ", " + dr[1].ToString();
				}
				else
				{
					i.Value = dr[1].ToString() + " " + dr[2].ToString();
				}

				lvwEmployees.Items.Add(i);
			}

			dr.Close();

			cnn.Close();
			// Sorting is set after every item is added, so the list is ordered by display text.
			lvwEmployees.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
		}
		/// <summary>
		/// Builds a WHERE clause from each filled filter, each fragment ending in " AND ", then
		/// cuts the last separator and hands the full SELECT to ProcessQuery. Example: employees 12
		/// and 40 checked with the overtime-only option gives "EmployeeID in (12,40) AND Overtime
		/// &gt; 0 AND ", which is trimmed to "EmployeeID in (12,40) AND Overtime &gt; 0".
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			System.Text.StringBuilder query = new System.Text.StringBuilder();
			string queryWithoutDates, sql;
			if (lvwEmployees.CheckedItems.Count > 0)
			{
				query.Append("EmployeeID in (");
				foreach (UltraListViewItem li in lvwEmployees.CheckedItems)
				{
					query.Append(li.Key + ",");
				}

				// Drops the trailing comma after the last key.
				query.Remove(query.Length - 1, 1);
				query.Append(") AND ");
			}

			if (!(txtAuditDateSTart.Value == null))
			{
				// The editor's Value is concatenated in its string form between single quotes.
				query.Append(Operators.ConcatenateObject(Operators.ConcatenateObject("Auditdate >= '", txtAuditDateSTart.Value), "' AND "));
			}

			if (!(txtAuditDateEnd.Value == null))
			{
				query.Append(Operators.ConcatenateObject(Operators.ConcatenateObject("Auditdate <= '", txtAuditDateEnd.Value), "' AND "));
			}

			// Single quotes in the pay schedule text are doubled so the SQL literal keeps its
			// bounds.
			if (!string.IsNullOrEmpty(cboPaySchedule.Text))
				query.Append("PaySchedule = '" + Microsoft.VisualBasic.Strings.Replace(cboPaySchedule.Text, "'", "''", 1, -1, CompareMethod.Binary) + "' AND ");

			// Index 0 keeps sheets with overtime and index 1 those without; index 2, the default,
			// adds no condition.
			if (optSheetFilter.CheckedIndex == 0)
				query.Append("Overtime > 0 AND ");
			if (optSheetFilter.CheckedIndex == 1)
				query.Append("Overtime = 0 AND ");

			// The book date bounds below apply whenever their editors hold a value;
			// CheckBoxEx1_CheckedChanged enables those editors only while this box is checked.
			if (CheckBoxEx1.CheckState == CheckState.Checked)
				query.Append("ProjectID is not null AND ");
			if (!(txtBookDateStart.Value == null))
			{
				query.Append(Operators.ConcatenateObject(Operators.ConcatenateObject("OrderBookdate >= '", txtBookDateStart.Value), "' AND "));
			}

			if (!(txtBookDateEnd.Value == null))
			{
				query.Append(Operators.ConcatenateObject(Operators.ConcatenateObject("OrderBookdate <= '", txtBookDateEnd.Value), "' AND "));
			}

			queryWithoutDates = query.ToString();
			// A non-empty string means at least one fragment exists, so Mid keeps everything
			// except the last five characters, " AND ".
			if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(queryWithoutDates, "", false) > 0)
				queryWithoutDates = Microsoft.VisualBasic.Strings.Mid(queryWithoutDates, 1, Strings.Len(queryWithoutDates) - 5);
			// With no filters at all, the statement selects every row of TimeSheetSearch.
			sql = Conversions.ToString("Select * from TimeSheetSearch " + Interaction.IIf(Operators.CompareString(queryWithoutDates, "", false) > 0, "WHERE " + queryWithoutDates, ""));
			ProcessQuery(sql);
			this.Cursor = Cursors.Default;


		}

		internal void ProcessQuery(string sql)
		{
			DataTable dt = subs.CreateDataTable(sql);
			// This name is the band key used two lines down, so the two must match.
			dt.TableName = "TSheetsNew";
			TimeGrid.DataSource = dt;
			TimeCTL.GridName = "Timesheet Search V7";
			// The result must contain an SS column. It is shown through txtSSNUM, whose
			// PasswordChar masks the values in the grid.
			TimeGrid.DisplayLayout.Bands["TSheetsNew"].Columns["SS"].EditorComponent = txtSSNUM;
		}

		/// <summary>
		/// Clears the audit dates and pay schedule and returns the option set to show-all. The
		/// employee checks, the project checkbox and the book dates keep their state.
		/// </summary>
		private void Button5_Click(object sender, System.EventArgs e)
		{
			txtAuditDateEnd.Text = "";
			txtAuditDateSTart.Text = "";
			cboPaySchedule.Text = "";
			optSheetFilter.CheckedIndex = 2;
		}

		private void CheckBoxEx1_CheckedChanged(object sender, System.EventArgs e)
		{
			txtBookDateStart.Enabled = CheckBoxEx1.Checked;
			txtBookDateEnd.Enabled = CheckBoxEx1.Checked;
			// Unchecking also clears the book date text, so the disabled editors do not keep
			// bounds from before.
			if (CheckBoxEx1.CheckState == CheckState.Unchecked)
			{
				txtBookDateStart.Text = "";
				txtBookDateEnd.Text = "";
			}
		}

		/// <summary>
		/// Writes the current grid rows to a payroll file in one of two formats, chosen by the
		/// user's export right, then opens the file. With the right, a comma-separated file with a
		/// header row goes to a fixed folder; without it, a fixed-width text file is written next
		/// to the application.
		/// </summary>
		private void Button6_Click(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// Export timesheets for ADP / PayChex


			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Export Time Sheets To ADP Payroll Format"))
			{
				try
				{
					// The file name is the fixed prefix plus the week count since January 1
					// (DateDiff in weeks, Sunday as first day), zero-padded below 10, so week 7
					// gives a name ending in 07.csv.
					string strFileName = Conversions.ToString("EPIWUL" + Interaction.IIf(Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.WeekOfYear, new DateTime(DateTime.Now.Year, 1, 1), DateTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) < 10, "0" + Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.WeekOfYear, new DateTime(DateTime.Now.Year, 1, 1), DateTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1), Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.WeekOfYear, new DateTime(DateTime.Now.Year, 1, 1), DateTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1)) + ".csv");
					// Passing false overwrites any earlier file with the same name.
					System.IO.StreamWriter sw = new System.IO.StreamWriter(@"C:\ADP\PCPW\ADPdata\" + strFileName, false);
					sw.Write("Co Code,");
					sw.Write("Batch ID,");
					sw.Write("File #,");
					sw.Write("Job Cost#,");
					sw.Write("Reg Hours,");
					sw.Write("O/T Hours,");
					sw.Write("Hours 3 Code,");
					sw.Write("Hours 3 Amount,");
					sw.Write("Hours 4 Code,");
					sw.Write("Hours 4 Amount,");
					sw.Write("Earnings 3 Code,");
					sw.Write("Earnings 3 Amount,");
					sw.Write("Adjust Ded Code,");
					sw.Write("Adjust Ded Amount,");
					sw.Write("Title,");
					// The header names fifteen columns, and each data row below fills them in this
					// order.
					sw.WriteLine();
					// Regular Time and Project time
					foreach (UltraGridRow dr in TimeGrid.Rows)
					{
						sw.Write("WUL,");
						// The Batch ID column repeats the week count used in the file name.
						sw.Write(Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.WeekOfYear, new DateTime(DateTime.Now.Year, 1, 1), DateTime.Now, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1).ToString() + ",");
						sw.Write(Conversions.ToString(Operators.ConcatenateObject(dr.Cells["EmployeeNumber"].Value, ",")));
						DateTime ad = Conversions.ToDate(dr.Cells["AuditDate"].Value);
						// Job Cost is empty without a project; otherwise it is ProjectID-MM-DD
						// from the audit date, so project 512 on March 4 gives 512-03-04.
						if (dr.Cells["ProjectID"].Value is System.DBNull)
						{
							sw.Write(",");
						}
						else
						{
							sw.Write(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dr.Cells["ProjectID"].Value, "-"), Interaction.IIf(ad.Month < 10, "0" + ad.Month.ToString(), ad.Month)), "-"), Interaction.IIf(ad.Day < 10, "0" + ad.Day.ToString(), ad.Day)) + ","));
						}

						// Reg Hours is left empty when the column is null.
						if (!(dr.Cells["RegularHours"].Value is System.DBNull))
						{
							// normal time
							sw.Write(Conversions.ToString(Operators.ConcatenateObject(dr.Cells["RegularHours"].Value, ",")));
							// DT, Overtime, GA, VR(VacationRetention)
						}
						else
						{
							sw.Write(",");
						}
						// OT / Doubletime
						if (!(dr.Cells["DoubleTime"].Value is System.DBNull) && Operators.ConditionalCompareObjectGreater(dr.Cells["DoubleTime"].Value, 0, false))
						{
							// DT
							sw.Write(",D,");
							// With the ",D," above, this leaves O/T Hours empty, puts D in Hours 3
							// Code and double time in Hours 3 Amount, then empties both Hours 4
							// fields. The else branch writes overtime plus four empty fields, so
							// both branches end at Earnings 3 Code. Example: 8 regular and 2
							// double time writes "8,,D,2,,,".
							sw.Write(Conversions.ToString(Operators.ConcatenateObject(dr.Cells["DoubleTime"].Value, ",,,")));
						}
						else
						{
							sw.Write(Conversions.ToString(Operators.ConcatenateObject(dr.Cells["OverTime"].Value, ",,,,,")));
						}

						// GA
						if (dr.Cells["GA"].Value is System.DBNull || Operators.ConditionalCompareObjectEqual(dr.Cells["GA"].Value, 0, false))
						{
							// The Earnings 3 pair is two empty fields when GA is null or zero,
							// otherwise G followed by the amount.
							sw.Write(",,");
						}
						else
						{
							sw.Write(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("G,", dr.Cells["GA"].Value), ",")));
						}

						// VR
						if (dr.Cells["VacationRetention"].Value is System.DBNull || Operators.ConditionalCompareObjectEqual(dr.Cells["VacationRetention"].Value, 0, false))
						{
							// The Adjust Ded pair follows the same rule, using V and
							// VacationRetention.
							sw.Write(",,");
						}
						else
						{
							sw.Write(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("V,", dr.Cells["VacationRetention"].Value), ",")));
						}

						// Title is written only for this CustomizationType and a non-null title;
						// otherwise the row ends after the Adjust Ded fields.
						if (em7User.CurrentUser.CustomizationType == 2)
						{
							if (!(dr.Cells["Title"].Value is System.DBNull))
							{
								sw.Write(Conversions.ToString(Operators.ConcatenateObject(dr.Cells["Title"].Value, ",")));
							}
						}

						sw.WriteLine();
					}

					sw.Close();
					// Hands the finished file to the shell, which opens it with the associated
					// program.
					Process.Start(@"C:\ADP\PCPW\ADPdata\" + strFileName);
				}
				catch (Exception ex)
				{
					// Any failure in this branch, including creating or writing the file, is shown
					// in a message box instead of propagating.
					Interaction.MsgBox("Could not export file: " + ex.Message, MsgBoxStyle.OkOnly, null);
				}
			}
			else
			{
				// Fixed-width branch. Each value goes through subs.BufferVal with a field width
				// and a decimal count, in the order the position comments give.
				System.IO.StreamWriter sw = new System.IO.StreamWriter(Application.StartupPath + @"\PayChex.txt", false);
				// position 1-6
				foreach (UltraGridRow dr in TimeGrid.Rows)
				{
					// Each grid row always produces a regular-time line, plus an overtime line
					// when Overtime is above 0. The job cost code is JobNumber-month/day without
					// zero padding, so job 1045 on March 4 gives 1045-3/4.
					sw.Write(subs.BufferVal(Conversions.ToString(Operators.ConcatenateObject(dr.Cells["EmployeeNumber"].Value, "")), 6, 0));
					// position 7-37
					sw.Write(subs.BufferVal("", 31, 0));
					// position 38-49 job cost code (PCW-mmdd)
					sw.Write(subs.BufferVal(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dr.Cells["JobNumber"].Value, "-"), Conversions.ToDate(dr.Cells["AuditDate"].Value).Month), "/"), Conversions.ToDate(dr.Cells["AuditDate"].Value).Day)), 12, 0));
					sw.Write(" ");
					// position 51   entry type
					if (dr.Cells["EntryType"].Value is System.DBNull)
					{
						// Entry type defaults to E when the column is null.
						sw.Write("E");
					}
					else
					{
						sw.Write(Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr.Cells["EntryType"].Value)));
					}
					// position 52 entry code
					if (!(dr.Cells["UseDoubleTime"].Value is System.DBNull))
					{
						// Entry code: a UseDoubleTime of 1 gives " 3" and any other non-null value
						// " 1". When UseDoubleTime is null, EntryCode is used, and " 1" is the
						// default.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr.Cells["UseDoubleTime"].Value, 1, false)))
						{
							sw.Write(" 3");
						}
						else
						{
							sw.Write(" 1");
						}
					}
					else if (dr.Cells["EntryCode"].Value is System.DBNull)
					{
						sw.Write(" 1");
					}
					else
					{
						sw.Write(Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr.Cells["EntryCode"].Value)));
					}

					// position 53-61  filler
					sw.Write(subs.BufferVal("", 9, 0));
					// position 62-69   hours X.XX
					sw.Write(subs.BufferVal(dr.Cells["RegularHours"].Value, 8, 2));
					// position 70-75  date yymmdd
					sw.Write(subs.BufferVal(Microsoft.VisualBasic.Strings.Mid(Conversions.ToDate(dr.Cells["AuditDate"].Value).Year.ToString(), 3), 2, 0));
					// With the year line above, these write yymmdd. Mid from character 3 keeps the
					// last two digits of a four-digit year, and month and day each go through
					// BufferVal with width 2.
					sw.Write(subs.BufferVal(Conversions.ToDate(dr.Cells["AuditDate"].Value).Month, 2, 0));
					sw.Write(subs.BufferVal(Conversions.ToDate(dr.Cells["AuditDate"].Value).Day, 2, 0));
					// position 76-79   filler
					sw.Write(subs.BufferVal("", 4, 0));
					// Position 80-85   per diem
					sw.Write(subs.BufferVal(Conversions.ToString(Operators.ConcatenateObject(dr.Cells["PerJobAdditions"].Value, "")), 6, 2));
					// position 86-123  filler
					sw.Write(subs.BufferVal("", 38, 0));
					sw.WriteLine();

					// Overtime
					if (!(dr.Cells["Overtime"].Value is System.DBNull))
					{
						// The overtime line repeats the employee, job cost and entry type fields
						// of the regular line.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr.Cells["Overtime"].Value, 0, false)))
						{
							// position 1-6
							sw.Write(subs.BufferVal(Conversions.ToString(Operators.ConcatenateObject(dr.Cells["EmployeeNumber"].Value, "")), 6, 0));
							// position 7-37
							sw.Write(subs.BufferVal("", 31, 0));
							// position 38-49 job cost code (PCW-mmdd)
							sw.Write(subs.BufferVal(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dr.Cells["JobNumber"].Value, "-"), Conversions.ToDate(dr.Cells["AuditDate"].Value).Month), "/"), Conversions.ToDate(dr.Cells["AuditDate"].Value).Day)), 12, 0));
							sw.Write(" ");
							// position 51   entry type
							if (dr.Cells["EntryType"].Value is System.DBNull)
							{
								sw.Write("E");
							}
							else
							{
								sw.Write(Microsoft.VisualBasic.Strings.RTrim(Conversions.ToString(dr.Cells["EntryType"].Value)));
							}
							// position 52 entry code
							if (!(dr.Cells["UseDoubleTime"].Value is System.DBNull))
							{
								// On the overtime line a UseDoubleTime of 1 still gives " 3", but
								// every other case, null included, gives " 2"; EntryCode is not
								// read here.
								if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr.Cells["UseDoubleTime"].Value, 1, false)))
								{
									sw.Write(" 3");
								}
								else
								{
									sw.Write(" 2");
								}
							}
							else
							{
								sw.Write(" 2");
							}

							// position 53-61   filler
							sw.Write(subs.BufferVal("", 9, 0));
							// position 62-69   hours X.XX
							sw.Write(subs.BufferVal(dr.Cells["Overtime"].Value, 8, 2));
							// position 70-75  date yymmdd
							sw.Write(subs.BufferVal(Microsoft.VisualBasic.Strings.Mid(Conversions.ToDate(dr.Cells["AuditDate"].Value).Year.ToString(), 3), 2, 0));
							sw.Write(subs.BufferVal(Conversions.ToDate(dr.Cells["AuditDate"].Value).Month, 2, 0));
							sw.Write(subs.BufferVal(Conversions.ToDate(dr.Cells["AuditDate"].Value).Day, 2, 0));
							// position 76-79   filler
							// Position 80-85   per diem
							// position 86-123  filler
							sw.Write(subs.BufferVal("", 51, 0));
							// The single 51-wide filler takes the place of the filler, per diem
							// and filler fields of the regular line, so no per diem appears on
							// overtime lines.
							sw.WriteLine();
						}
					}
				}

				sw.Close();
				// Opened through the shell as in the other branch; exceptions in this branch are
				// not caught by this method.
				Process.Start(Application.StartupPath + @"\PayChex.txt");
			}

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Splits one day's time into regular, overtime and double time, written back through the
		/// ref parameters; the return value is always -1 on every path. Inputs equal to
		/// DateTime.MinValue mean "not punched". Once anything is punched, double time is 0
		/// unless the day passes 12 hours on the overtimeType &gt; 0 path.
		/// </summary>
		public static float FigureOvertime(int employeeID, short overtimeType, ref float regularhours, ref float overtimehours, DateTime auditDate, DateTime startTime, DateTime lunchOutTime, DateTime lunchInTime, DateTime endTime, ref float DTHours)
		{
			short iDOW;
			float weeklyOvertimeLeft = 0f;
			float weeklyHoursWorked = 0f;
			float otherHoursWorked = 0f;
			float scheduledHours = 0f;
			float lunchHours = 0f;
			float hoursWorked = 0f;
			float todaysHoursWorked = 0f;
			float ot;
			short DaysWorkedOnWeek = TimeSheetCalculations.LoadDaysWorkedForWeek(employeeID, endTime, auditDate);

			// if all of them are null then we won't do anything
			if (startTime == DateTime.MinValue & endTime == DateTime.MinValue & lunchOutTime == DateTime.MinValue & lunchInTime == DateTime.MinValue)
			{
				// Nothing punched: the method returns before any output is touched, so the ref
				// values, DTHours included, keep whatever the caller passed in.
				return -1f;
			}

			DTHours = 0f;
			// Calculate regular and overtime hours
			if (overtimeType > 0)
			{
				// The overtime-type path reads three totals over one connection: the LoadOverTime
				// result (held in weeklyOvertimeLeft), hours so far in this payroll week, and
				// other hours on the audit date.
				System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				cn.Open();
				// Weekday with the payroll first day gives 1 for the first day of the payroll
				// week; subtracting it from 1 gives an offset that is later added to the audit date to reach
				// the week start. Example: with Weekday = 3, the offset is -2 days.
				iDOW = (short)(1 - Microsoft.VisualBasic.DateAndTime.Weekday(auditDate, em7User.CurrentUser.PayrollDayOfWeek));

				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("LoadOverTime @EmployeeID, @AuditDate", cn);
				cmd.Parameters.AddWithValue("@EmployeeID", employeeID);
				cmd.Parameters.AddWithValue("@AuditDate", auditDate);
				// ExecuteScalar gives DBNull for a NULL value and null when there are no rows.
				// Null passes the test below, and Convert.ToSingle(null) returns 0, so both cases
				// end as 0.
				object objOvertime = cmd.ExecuteScalar();

				// Overtime Hours
				if (!(objOvertime == System.DBNull.Value))
				{
					weeklyOvertimeLeft = Convert.ToSingle(objOvertime);
				}
				else
				{
					weeklyOvertimeLeft = 0f;
				}

				// utilized
				// Weekly total hours
				cmd.CommandText = "LoadWeekHours @EmployeeID, @WeekStart, @AuditDate";
				// The command keeps @EmployeeID and @AuditDate from the first call, so only
				// @WeekStart is added: the audit date shifted by iDOW days. The
				// LoadOtherHoursTotal call below reuses the same parameter collection.
				cmd.Parameters.AddWithValue("@WeekStart", Microsoft.VisualBasic.DateAndTime.DateAdd("d", iDOW, auditDate));
				object objWeeklyHours = cmd.ExecuteScalar();

				if (!(objWeeklyHours == System.DBNull.Value))
				{
					weeklyHoursWorked = Convert.ToSingle(objWeeklyHours);
				}
				else
				{
					weeklyHoursWorked = 0f;
				}

				cmd.CommandText = "LoadOtherHoursTotal @EmployeeID, @AuditDate";
				object objOtherHoursWorked = cmd.ExecuteScalar();

				if (!(objOtherHoursWorked == System.DBNull.Value))
				{
					otherHoursWorked = Convert.ToSingle(objOtherHoursWorked);
				}
				else
				{
					otherHoursWorked = 0f;
				}

				cn.Close();

				// Add a few parameters
				if (lunchOutTime != DateTime.MinValue && lunchInTime == DateTime.MinValue || (lunchOutTime != DateTime.MinValue && lunchInTime != DateTime.MinValue && startTime != DateTime.MinValue && endTime != DateTime.MinValue))
				{
					// Normal days
					if (!(endTime == DateTime.MinValue))
						scheduledHours = Microsoft.VisualBasic.DateAndTime.DateDiff("n", startTime, endTime, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
					// This branch runs when lunch out is punched without lunch in, or when all
					// four punches exist. Lunch minutes count only when both lunch punches exist,
					// and scheduledHours stays 0 without an end time.
					if (lunchOutTime != DateTime.MinValue & lunchInTime != DateTime.MinValue)
					{
						lunchHours = Microsoft.VisualBasic.DateAndTime.DateDiff("n", lunchOutTime, lunchInTime, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
					}
					else
					{
						lunchHours = 0f;
					}

					// Example: start 7:00, end 17:30, lunch 12:00 to 12:30 gives (630 - 30) / 60 =
					// 10 hours; with 1 other hour, todaysHoursWorked is 11.
					hoursWorked = (scheduledHours - lunchHours) / 60f;
					todaysHoursWorked = hoursWorked + otherHoursWorked;
				}
				else if (lunchOutTime == DateTime.MinValue & endTime != DateTime.MinValue)
				{
					// Techs or no lunch / break
					if (!(endTime == DateTime.MinValue))
						scheduledHours = Microsoft.VisualBasic.DateAndTime.DateDiff("n", startTime, endTime, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
					// Add extra Hours
					todaysHoursWorked = scheduledHours + otherHoursWorked * 60f;
					// This branch needs no lunch out and a punched end. scheduledHours is still in
					// minutes here, so other hours were multiplied by 60 before the sum. Example:
					// 8:00 to 18:00 with 2 other hours gives (600 + 120) / 60 = 12, while
					// hoursWorked is 10.
					todaysHoursWorked = todaysHoursWorked / 60f;
					hoursWorked = scheduledHours / 60f;
					// Provisional values, which the weekly or per-type rules below may overwrite.
					regularhours = hoursWorked;
					overtimehours = 0f;
				}

				// Double time is the part of today's total above 12 hours, and the total is capped
				// at 12 for the checks below; 14 hours gives DTHours 2 and a total of 12.
				if (todaysHoursWorked > 12f)
				{
					DTHours = todaysHoursWorked - 12f;
					todaysHoursWorked = 12f;
				}

				// Special Consideration if hours worked pass 40 hours
				if (weeklyHoursWorked + todaysHoursWorked > 40f)
				{
					// ot is the room left under 40 hours this week. Example: 36 hours already and
					// 8 today gives ot 4, not above 8, so overtime is Min(8, |40 - 36 - 8|) = 4
					// and regular is 4. With 45 hours already, ot is -5, overtime is Min(8, 13) =
					// 8 and regular is 0.
					ot = 40f - weeklyHoursWorked;
					if (ot > hoursWorked)
					{
						// Room left exceeds the day's worked hours. Example: 30 weekly, 6 worked
						// and 6 other gives 42 > 40 and ot 10 > 6, so all 6 become overtime.
						overtimehours = hoursWorked;
						regularhours = 0f;
					}
					else
					{
						overtimehours = System.Math.Min(hoursWorked, System.Math.Abs(40f - weeklyHoursWorked - hoursWorked));
						regularhours = hoursWorked - overtimehours;
						if (regularhours < 0)
						{
							regularhours = 0f;
						}
					}
				}
				else
				{
					// TODAY'S HOURS ARE THOSE FROM 0 to 8
					// Normal Day
					if (overtimeType == 1)
					{
						// Type 1 counts daily overtime above 8 hours, less weeklyOvertimeLeft.
						// With the 11-hour example above, 10 worked and weeklyOvertimeLeft 0,
						// overtime is 3 and regular is 10 - 3 - 0 = 7.
						if (todaysHoursWorked > 8f)
						{
							overtimehours = todaysHoursWorked - 8 - weeklyOvertimeLeft;
							// When that overtime exceeds hoursWorked, only regular is zeroed;
							// overtimehours keeps the computed figure.
							if (overtimehours > hoursWorked)
							{
								regularhours = 0f;
							}
							else
							{
								// Double time is subtracted from regular hours here, as it is
								// in type 3.
								regularhours = hoursWorked - overtimehours - DTHours;
							}
						}
						else
						{
							overtimehours = 0f;
							regularhours = hoursWorked;
						}
					}

					// No daily overtime
					if (overtimeType == 2)
					{
						// Type 2 has no daily threshold; under 40 weekly hours every worked hour
						// is regular.
						overtimehours = 0f;
						regularhours = hoursWorked;
					}

					// Overtime after 12 hours
					if (overtimeType == 3)
					{
						if (todaysHoursWorked > 12f)
						{
							overtimehours = todaysHoursWorked - 12f - weeklyOvertimeLeft;
							if (overtimehours > hoursWorked)
							{
								regularhours = 0f;
							}
							else
							{
								regularhours = hoursWorked - overtimehours;
							}
						}
						else
						{
							overtimehours = 0f;
							// Regular hours are worked hours less any double time split off above.
							regularhours = hoursWorked - DTHours;
						}
					}
				}
			}
			else
			{
				// Normal People
				// Add a few parameters
				if (lunchOutTime != DateTime.MinValue & lunchInTime == DateTime.MinValue || (lunchOutTime != DateTime.MinValue & lunchInTime != DateTime.MinValue && startTime != DateTime.MinValue && endTime != DateTime.MinValue))
				{
					if (!(endTime == DateTime.MinValue))
						scheduledHours = Microsoft.VisualBasic.DateAndTime.DateDiff("n", startTime, endTime, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
					if (lunchInTime != DateTime.MinValue)
						lunchHours = Microsoft.VisualBasic.DateAndTime.DateDiff("n", lunchOutTime, lunchInTime, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
					// Lunch minutes are subtracted only when lunch in is punched. Example: 8:00 to
					// 16:30 with a 30-minute lunch gives 8 hours.
					hoursWorked = (scheduledHours - lunchHours) / 60f;
					hoursWorked = hoursWorked + otherHoursWorked;
				}
				else if (lunchOutTime == DateTime.MinValue & lunchInTime == DateTime.MinValue & endTime != DateTime.MinValue)
				{
					// Techs or no lunch / break
					scheduledHours = Microsoft.VisualBasic.DateAndTime.DateDiff("n", startTime, endTime, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
					// Add extra Hours
					scheduledHours = scheduledHours + otherHoursWorked;
					hoursWorked = scheduledHours / 60f;
				}

				// Without an overtime type, every worked hour is regular. When no punch pattern
				// matches, hoursWorked stays 0.
				overtimehours = 0f;
				regularhours = hoursWorked;
			}

			return -1f;

		}

		/// <summary>
		/// Delete with selected rows asks for confirmation. For each row it then clears that
		/// TimeClockID from ProjectInstallationInstallers, with PayrollCreated set to 0, and
		/// deletes the matching EmployeeTime and CostingTable rows through subs.PerformUpdateQry.
		/// </summary>
		private void TimeGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (TimeGrid.Selected.Rows.Count > 0)
			{
				if (e.KeyCode == Keys.Delete)
				{
					if (Interaction.MsgBox("Are you sure you want to delete the selected time sheets?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
					{
						// One command object is reused; only its text changes between statements.
						System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
						foreach (UltraGridRow dr in TimeGrid.Selected.Rows)
						{
							cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectInstallationInstallers set TimeClockID = Null, PayrollCreated = 0 where timeclockID = ", dr.Cells["TimeClockID"].Value));
							subs.PerformUpdateQry(cmd);
							cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("delete from EmployeeTime where TimeClockID = ", dr.Cells["TimeClockID"].Value));
							subs.PerformUpdateQry(cmd);
							cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("delete from CostingTable where TimeClockID = ", dr.Cells["TimeClockID"].Value));
							subs.PerformUpdateQry(cmd);
						}

						// Grid rows are removed only after every row's statements have run; false
						// skips the grid's own delete prompt.
						TimeGrid.DeleteSelectedRows(false);
					}
				}
			}
		}

		/// <summary>
		/// For each selected row tied to a project or service ticket, deletes the row's
		/// CostingTable entries and then runs InsertTimeSheetIntoCosting. Deleting first keeps
		/// repeated clicks from leaving earlier CostingTable rows for that TimeClockID.
		/// </summary>
		private void btnAddUpdateCosting_Click(object sender, System.EventArgs e)
		{
			// adds timesheet (might've been updated) to company costing, so we can take a look from costing screen
			System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cnn);
			cnn.Open();
			foreach (UltraGridRow dr in TimeGrid.Selected.Rows)
			{
				// The non-short-circuit | evaluates both cells; a row qualifies when either
				// ProjectID or ServiceTicketID is set.
				if (!(dr.Cells["ProjectID"].Value is System.DBNull) | !(dr.Cells["ServiceTicketID"].Value is System.DBNull))
				{
					// The same command is reused for every row, so its parameters are cleared to
					// avoid adding @TimeClockID twice.
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@TimeClockID", dr.Cells["TimeClockID"].Value);
					cmd.CommandText = "Delete from CostingTable Where TimeClockID = @TimeClockID";
					cmd.ExecuteNonQuery();
					cmd.CommandText = "InsertTimeSheetIntoCosting @TimeClockID";
					cmd.ExecuteNonQuery();
				}
			}

			cnn.Close();
		}

		private void chkLastFirst_CheckStateChanged(object sender, System.EventArgs e)
		{
			// Display text is built at load time, so the whole list is reloaded, which also clears
			// the employee checks.
			LoadEmployeesIntoListView();
		}

		/// <summary>
		/// Writes one CSV line for each non-zero hour type of each grid row: regular, overtime,
		/// double time and GA. PayItem is EntryType plus Reg, OT, DT or B.
		/// </summary>
		private void btniSolvedExport_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Hour and minute are not zero-padded, so 9:05 gives 95 and 10:30 gives 1030; a
				// second export in the same minute overwrites the first.
				string strFileName = string.Format("iSolved {0}{1}.csv", DateTime.Now.Hour, DateTime.Now.Minute);
				string saveFileDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) ?? "";
				System.IO.StreamWriter sw = new System.IO.StreamWriter(saveFileDirectory + "\\" + strFileName, false);
				sw.Write("Key,");
				sw.Write("LaborValue3,");
				sw.Write("PayItem,");
				sw.Write("Hours,");
				sw.Write("Dollars,");
				sw.Write("LaborValue1,");
				sw.Write("LaborValue2,");
				sw.WriteLine();
				// Regular Time and Project time
				foreach (UltraGridRow dr in TimeGrid.Rows)
				{
					if (!(dr.Cells["RegularHours"].Value is System.DBNull))
					{
						if (Convert.ToDouble(dr.Cells["RegularHours"].Value) != 0)
						{
							sw.Write(dr.Cells["EmployeeNumber"].Value + ",");
							sw.Write(dr.Cells["JobNumber"].Value + ",");
							sw.Write(dr.Cells["EntryType"].Value + "Reg,");
							// Hours on this line come from TotalHours, although the line is
							// written only when RegularHours is non-zero.
							sw.Write(Math.Round(Convert.ToDecimal(dr.Cells["TotalHours"].Value), 2).ToString() + ",");
							sw.Write(",");
							// PayrollIdentity gets a literal 00 appended; when it is null, the
							// LaborValue1 field is left empty.
							if (!(dr.Cells["PayrollIdentity"].Value is System.DBNull))
								sw.Write(dr.Cells["PayrollIdentity"].Value + "00,");
							else
								sw.Write(",");
							// LaborValue2 is PayrollGLNumber without its first two characters, so
							// a 6-character value keeps its last 4. A value shorter than 2
							// characters makes Substring throw, and the catch below reports it.
							sw.Write(dr.Cells["PayrollGLNumber"].Value.ToString().Substring(2, dr.Cells["PayrollGLNumber"].Value.ToString().Length - 2) + ",");
							sw.WriteLine();
						}
					}

					if (!(dr.Cells["OverTime"].Value is System.DBNull))
					{
						if (Convert.ToDouble(dr.Cells["OverTime"].Value) != 0)
						{
							sw.Write(dr.Cells["EmployeeNumber"].Value + ",");
							sw.Write(dr.Cells["JobNumber"].Value + ",");
							sw.Write(dr.Cells["EntryType"].Value + "OT,");
							sw.Write(Math.Round(Convert.ToDecimal(dr.Cells["OverTime"].Value), 2).ToString() + ",");
							sw.Write(",");
							if (!(dr.Cells["PayrollIdentity"].Value is System.DBNull))
								sw.Write(dr.Cells["PayrollIdentity"].Value + "00,");
							else
								sw.Write(",");
							sw.Write(dr.Cells["PayrollGLNumber"].Value.ToString().Substring(2, dr.Cells["PayrollGLNumber"].Value.ToString().Length - 2) + ",");
							sw.WriteLine();
						}
					}

					if (!(dr.Cells["Doubletime"].Value is System.DBNull))
					{
						if (Convert.ToDouble(dr.Cells["Doubletime"].Value) != 0)
						{
							sw.Write(dr.Cells["EmployeeNumber"].Value + ",");
							sw.Write(dr.Cells["JobNumber"].Value + ",");
							sw.Write(dr.Cells["EntryType"].Value + "DT,");
							sw.Write(Math.Round(Convert.ToDecimal(dr.Cells["DoubleTime"].Value), 2).ToString() + ",");
							sw.Write(",");
							if (!(dr.Cells["PayrollIdentity"].Value is System.DBNull))
								sw.Write(dr.Cells["PayrollIdentity"].Value + "00,");
							else
								sw.Write(",");
							sw.Write(dr.Cells["PayrollGLNumber"].Value.ToString().Substring(2, dr.Cells["PayrollGLNumber"].Value.ToString().Length - 2) + ",");
							sw.WriteLine();
						}
					}

					if (!(dr.Cells["GA"].Value is System.DBNull))
					{
						if (Convert.ToDouble(dr.Cells["GA"].Value) != 0)
						{
							sw.Write(dr.Cells["EmployeeNumber"].Value + ",");
							sw.Write(dr.Cells["JobNumber"].Value + ",");
							sw.Write(dr.Cells["EntryType"].Value + "B,");
							sw.Write(",");
							// GA is an amount, so it goes in the Dollars field and Hours is left
							// empty.
							sw.Write(Math.Round(Convert.ToDecimal(dr.Cells["GA"].Value), 2).ToString() + ",");
							if (!(dr.Cells["PayrollIdentity"].Value is System.DBNull))
								sw.Write(dr.Cells["PayrollIdentity"].Value + "00,");
							else
								sw.Write(",");
							sw.Write(dr.Cells["PayrollGLNumber"].Value.ToString().Substring(2, dr.Cells["PayrollGLNumber"].Value.ToString().Length - 2) + ",");
							sw.WriteLine();
						}
					}
				}

				sw.Close();
				Process.Start(saveFileDirectory + "\\" + strFileName);
			}
			catch (Exception ex)
			{
				Interaction.MsgBox("Could not export file: " + ex.Message, MsgBoxStyle.OkOnly, null);
			}
		}
	}
}
