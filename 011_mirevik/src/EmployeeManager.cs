/*
 * A WinForms user control that edits employee records using Infragistics editors, grids and
 * toolbars. The constructor runs the designer setup first, then fills several drop-downs from
 * fixed values, from the current user's settings and from two SQL queries that share one
 * connection. Most of the rest wraps designer fields in synchronized properties; some setters also
 * move an event handler from the old control to the new one. Handlers attached in the constructor
 * and in these setters run only after construction, and Dispose removes the history subscription
 * before disposing the designer container.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class EmployeeManager : UserControl
	{
		/// <summary>
		/// Set once in the constructor to a ZipCode built over AxAeEntryBox10, AxAeEntryBox11 and
		/// AxAeEntryBox12, and kept for the control's lifetime.
		/// </summary>
		private ZipCode zCode;
		/// <summary>
		/// Designer component container; Dispose disposes it only when it is not null.
		/// </summary>
		private IContainer components;
		private OpenFileDialog _LoadPIC;
		private ContextMenu _ContextMenu1;
		private MenuItem _MenuItem1;
		private MenuItem _MenuItem2;
		private ContextMenu _ContextMenu2;
		private MenuItem _MenuItem3;
		private MenuItem _MenuItem4;
		private ContextMenu _ContextMenu3;
		private MenuItem _MenuItem5;
		private MenuItem _MenuItem6;
		private MenuItem _MenuItem7;
		private MenuItem _MenuItem8;
		private MenuItem _MenuItem9;
		private UltraButton _UltraButton8;
		private UltraTextEditor _AxAeEntrybox3;
		private UltraDateTimeEditor _AxAeEntrybox17;
		private UltraDateTimeEditor _axaeentrybox18;
		private UltraComboEditor _AxAeEntryBox22;
		private UltraComboEditor _AxAeEntryBox23;
		private UltraComboEditor _AxAeEntryBox7;
		private UltraComboEditor _AxAeEntrybox4;
		private UltraComboEditor _cboEmpDivision;
		private UltraTextEditor _AxAeEntryBox14;
		private UltraTextEditor _AxAeEntryBox13;
		private UltraTextEditor _AxAeEntryBox2;
		private UltraTextEditor _AxAeEntryBox1;
		private UltraButton _btnSaveEmployee;
		private UltraDateTimeEditor _AxAeEntrybox21;
		private UltraComboEditor _TextComboBox3;
		private UltraComboEditor _TextComboBox2;
		private UltraComboEditor _TextComboBox4;
		private UltraButton _btnTerminate;
		private UltraGroupBox _UltraGroupBox5;
		private UltraCheckEditor _CheckBox5;
		private UltraTextEditor _AxAeEntryBox38;
		private UltraTextEditor _AxAeEntryBox37;
		private UltraTextEditor _AxAeEntryBox26;
		private UltraDateTimeEditor _AxAeEntryBox39;
		private UltraComboEditor _AxAeEntryBox24;
		private UltraDateTimeEditor _AxAeEntrybox25;
		private UltraCheckEditor _CheckBox7;
		private UltraTextEditor _AxAeEntryBox8;
		private UltraCheckEditor _CheckBox6;
		private UltraCheckEditor _CheckBoxEx3;
		private UltraCheckEditor _Checkbox2;
		private UltraTextEditor _AxAeEntryBox10;
		private UltraCheckEditor _CheckBoxEx2;
		private UltraTextEditor _AxAeEntrybox9;
		private UltraComboEditor _TextComboBox1;
		private UltraCheckEditor _Checkbox3;
		private UltraComboEditor _AxAeEntryBox6;
		private UltraCheckEditor _CheckBox8;
		private UltraTextEditor _AxAeEntryBox11;
		private UltraCheckEditor _CheckBox4;
		private UltraTextEditor _AxAeEntryBox12;
		private UltraTextEditor _AxAeEntryBox15;
		private UltraDateTimeEditor _AxAeEntrybox19;
		private UltraTextEditor _TextBoxEx9;
		private UltraComboEditor _txtLocation;
		private UltraTextEditor _AxAeEntryBox16;
		private UltraTextEditor _TextBoxEx8;
		private UltraComboEditor _AxAeEntryBox5;
		private UltraDateTimeEditor _UltraDateTimeEditor2;
		private UltraButton _UltraButton2;
		private UltraComboEditor _cboLocation;
		private UltraNumericEditor _txtTableNumber;
		private UltraTabStripControl _UltraTabStripControl8;
		private UltraTabSharedControlsPage _UltraTabSharedControlsPage8;
		private UltraLabel _UltraLabel1;
		private UltraLabel _UltraLabel20;
		private UltraLabel _UltraLabel19;
		private UltraLabel _UltraLabel18;
		private UltraLabel _UltraLabel17;
		private UltraLabel _UltraLabel16;
		private UltraLabel _UltraLabel15;
		private UltraLabel _UltraLabel14;
		private UltraLabel _UltraLabel31;
		private UltraLabel _UltraLabel30;
		private UltraLabel _UltraLabel29;
		private UltraLabel _UltraLabel28;
		private UltraLabel _UltraLabel27;
		private UltraLabel _UltraLabel26;
		private UltraLabel _UltraLabel25;
		private UltraLabel _UltraLabel24;
		private UltraLabel _UltraLabel33;
		private UltraLabel _UltraLabel32;
		private UltraLabel _UltraLabel5;
		private UltraLabel _UltraLabel39;
		private UltraLabel _UltraLabel38;
		private UltraLabel _UltraLabel37;
		private UltraLabel _UltraLabel34;
		private UltraLabel _UltraLabel36;
		private UltraLabel _UltraLabel35;
		private UltraLabel _UltraLabel43;
		private UltraLabel _UltraLabel42;
		private UltraLabel _UltraLabel41;
		private UltraLabel _UltraLabel40;
		private UltraLabel _UltraLabel45;
		private UltraLabel _UltraLabel10;
		private UltraLabel _UltraLabel9;
		private UltraLabel _UltraLabel8;
		private UltraLabel _UltraLabel7;
		private UltraLabel _UltraLabel6;
		private UltraLabel _UltraLabel4;
		private UltraLabel _UltraLabel3;
		private UltraLabel _UltraLabel2;
		private Panel _pnlDocs;
		private Panel _pnlAssets;
		private Panel _pnlEmergency;
		private Panel _pnlNotes;
		private UltraListView _UltraListView2;
		private UltraComboEditor _txtMBPayType;
		private UltraCheckEditor _CheckBoxEx6;
		private UltraComboEditor _TextComboBox5;
		private UltraCheckEditor _CheckBoxEx7;
		private UltraCheckEditor _chkBudgetEmployee;
		private UltraCheckEditor _CheckBoxEx5;
		private UltraCheckEditor _CheckBoxEx4;
		private UltraCurrencyEditor _txtGasAllownace;
		private UltraCurrencyEditor _txtVacationRetention;
		private UltraComboEditor _txtMBCostCode;
		private UltraCheckEditor _CheckBoxEx1;
		private UltraCurrencyEditor _AxAeEntryBox27;
		private UltraDateTimeEditor _datepicker1;
		private UltraCurrencyEditor _TextBoxEx4;
		private UltraCurrencyEditor _TextBoxEx7;
		private UltraCurrencyEditor _TextBoxEx3;
		private UltraCurrencyEditor _TextBoxEx2;
		private UltraCurrencyEditor _TextBoxEx6;
		private UltraLabel _UltraLabel11;
		private UltraLabel _UltraLabel12;
		private UltraLabel _UltraLabel47;
		private UltraLabel _UltraLabel48;
		private UltraLabel _UltraLabel49;
		private UltraLabel _UltraLabel50;
		private UltraLabel _UltraLabel51;
		private UltraLabel _UltraLabel54;
		private UltraLabel _UltraLabel53;
		private UltraLabel _UltraLabel46;
		private UltraLabel _UltraLabel52;
		private UltraButton _Button3;
		private UltraButton _Button1;
		private UltraButton _Button2;
		private UltraGroupBox _UltraGroupBox2;
		private Panel _pnlGeneral;
		private Panel _pnlSalary;
		private Panel _Panel3;
		private UltraPictureBox _UltraPictureBox1;
		private UltraToolbarsManager _UltraToolbarsManager1;
		private UltraToolbarsDockArea __EmployeeManager_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea __EmployeeManager_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea __EmployeeManager_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea __EmployeeManager_Toolbars_Dock_Area_Bottom;
		private UltraNumericEditor _TextBoxEx10;
		private UltraCombo _UltraCombo1;
		private UltraComboEditor _cboSalesperson;
		private UltraLabel _UltraLabel13;
		private UltraCheckEditor _chkBarcodeOvertime;
		private UltraCheckEditor _chkBarcodeDrive;
		private UltraCheckEditor _chkBarcodeReg;
		private UltraCheckEditor _chkDefaultInternalCost;
		private UltraLabel _UltraLabel21;
		private UltraTimeZoneEditor _UltraTimeZoneEditor1;
		private UltraCheckEditor _chkDTDefault;
		private Panel _pnlContain;
		private Panel _pnlTb;
		private Panel _Panel2;
		private Panel _Panel1;
		private Panel _Panel4;
		private UltraPictureBox _UltraPictureBox2;
		private UltraButton _UltraButton1;
		private UltraButton _btnResize;
		private UltraComboEditor _cboPaySchedule;
		private UltraComboEditor _cboSalaryTemplates;
		private UltraLabel _UltraLabel22;
		private UltraTextEditor _tbPersonalEmail;
		private UltraLabel _UltraLabel44;
		private GridTemplate noteControl;
		private UltraGrid _noteGrid;
		private GridTemplate EMControl;
		private UltraGrid _EMGrid;
		private GridTemplate AssetControl;
		private UltraGrid _AssetGrid;
		private hstDocuments docControl;
		private int _CurrentCorpDiv;
		private DataTable activeEmployees;
		private DataTable allEmployees;
		private int _SalaryID;
		private Control currentpanel;
		/// <summary>
		/// Field initializers run before the constructor body, so this right is read once when the
		/// instance is created; a change to the user's rights later is not seen by this instance.
		/// </summary>
		private bool ManageEmployees = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Employees Using HR Package");

		public EmployeeManager()
		{
			// Load is raised only when the control is first shown, so EmployeeManager_Load runs
			// after this whole constructor has finished, even though it is subscribed before
			// InitializeComponent.
			Load += EmployeeManager_Load;
			// Must run before the lines below, which read designer-created controls such as
			// TextComboBox4 and cboLocation through their properties. Until it runs, those fields
			// are null and each of those calls would throw.
			InitializeComponent();
			subs.LoadEnabledUsersInfra(TextComboBox4);
			// Runs after TextComboBox4 is filled, so anything taken from TextComboBox4 here
			// already includes the loaded users.
			subs.CloneInfraDropDown(TextComboBox4, AxAeEntryBox7);
			zCode = new ZipCode(AxAeEntryBox10, AxAeEntryBox11, AxAeEntryBox12);
			// Display order does not match the stored values. The third entry, "Over 12 hrs/day",
			// has value 3 and the fourth, "Over 40 hrs/wk", has value 2. Code must select and read
			// these items by value, not by list position.
			TextComboBox1.Items.Add(0, "Exempt");
			TextComboBox1.Items.Add(1, "Over 8 hrs/day");
			TextComboBox1.Items.Add(3, "Over 12 hrs/day");
			TextComboBox1.Items.Add(2, "Over 40 hrs/wk");
			TextComboBox1.Items.Add(4, "Over 60 hrs/wk");
			// CheckBoxEx3 is made visible only when CustomizationType is exactly 2; for any other
			// value it keeps whatever visibility the designer gave it.
			if (em7User.CurrentUser.CustomizationType == 2)
			{
				CheckBoxEx3.Visible = true;
			}

			// Both editors are hidden here for every user, overriding the designer setting.
			txtMBPayType.Visible = false;
			txtMBCostCode.Visible = false;
			// A blank entry with data value "0" goes in first, so the template list always offers
			// an empty choice ahead of the names read below.
			cboSalaryTemplates.Items.Add("0", "");
			// One connection serves both queries below. It is opened once and closed after the
			// second reader is done.
			var cnn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand();
			cmd.Connection = cnn;
			cnn.Open();
			// DISTINCT is applied after rtrim, so names that differ only by trailing spaces appear
			// once. Rows with a NULL TemplateName are excluded.
			cmd.CommandText = "Select Distinct rtrim(TemplateName) from EmployeeSalaryLookup where TemplateName is not null";
			SqlDataReader rdr = cmd.ExecuteReader();

			while (rdr.Read())
				cboSalaryTemplates.Items.Add(rdr[0]);
			// The reader must be closed before the same command runs another ExecuteReader. A
			// SqlConnection without multiple active result sets allows only one open reader at a
			// time.
			rdr.Close();
			// Runs between the two queries and does not use cmd, so the order relative to them
			// matters only for the combo contents.
			ddlists.LoadSchedDropDown(TextComboBox5);
			// Only companies with isFarm = 1 are listed, ordered by LocationName. The value is
			// CompanyID and the text is the trimmed "CompanyName - LocationName". If either name
			// is NULL, SQL Server's default concatenation makes the whole text NULL.
			cmd.CommandText = "Select CompanyID, rtrim(CompanyName) + ' - ' + rtrim(LocationName) from " +
			                  "Companies where isFarm = 1 order by LocationName";
			rdr = cmd.ExecuteReader();
			while (rdr.Read())
				cboLocation.Items.Add(rdr[0], System.Convert.ToString(rdr[1]));
			rdr.Close();
			// Closing the connection here also ends the command's use of it; no reader from above
			// is still open.
			cnn.Close();

			// This subscribes to the HistoryItemChanged event on ctlNewHistoryItem. Dispose removes
			// the handler.
			ctlNewHistoryItem.HistoryItemChanged += RefreshNotes;
		}

		/// <summary>
		/// The history handler is removed and the designer components container is disposed here.
		/// The connection and readers used in the constructor have already been closed there.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The cleanup below runs only on an explicit Dispose. Other managed objects must not
			// be touched from a finalizer call, where disposing is false.
			if (disposing)
			{
				// Without this, ctlNewHistoryItem would keep a reference to this disposed control
				// through RefreshNotes and would go on calling it.
				ctlNewHistoryItem.HistoryItemChanged -= RefreshNotes;
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base class is disposed on both paths, whether disposing is true or false.
			base.Dispose(disposing);
		}

		/// <summary>
		/// MethodImplOptions.Synchronized on an instance accessor locks on this control instance.
		/// Every get and set on these wrapper properties is therefore serialized on the same
		/// object.
		/// </summary>
		internal virtual OpenFileDialog LoadPIC
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _LoadPIC; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LoadPIC = value; }
		}

		internal virtual ContextMenu ContextMenu1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ContextMenu1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ContextMenu1 = value; }
		}

		/// <summary>
		/// The setter keeps MenuItem1_Click attached to whichever item is current. The old item is
		/// unhooked first, then the new one is hooked, and a null on either side is skipped.
		/// Assigning the same item twice removes the handler and adds it back, so it still fires
		/// once per click.
		/// </summary>
		internal virtual MenuItem MenuItem1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _MenuItem1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Unhooking before replacing stops a discarded menu item from still calling
				// MenuItem1_Click.
				if (_MenuItem1 != null)
				{
					_MenuItem1.Click -= MenuItem1_Click;
				}
				_MenuItem1 = value;
				// Setting null leaves the field empty and attaches nothing, so no click handler is
				// active until a non-null item is assigned.
				if (_MenuItem1 != null)
				{
					_MenuItem1.Click += MenuItem1_Click;
				}
			}
		}

		/// <summary>
		/// Same swap pattern as MenuItem1, keeping MenuItem2_Click attached only to the current
		/// item.
		/// </summary>
		internal virtual MenuItem MenuItem2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _MenuItem2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_MenuItem2 != null)
				{
					_MenuItem2.Click -= MenuItem2_Click;
				}
				_MenuItem2 = value;
				if (_MenuItem2 != null)
				{
					_MenuItem2.Click += MenuItem2_Click;
				}
			}
		}

		internal virtual ContextMenu ContextMenu2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ContextMenu2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ContextMenu2 = value; }
		}

		/// <summary>
		/// This setter only stores the reference; no handler is attached or removed when the item
		/// is assigned.
		/// </summary>
		internal virtual MenuItem MenuItem3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _MenuItem3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuItem3 = value; }
		}

		internal virtual MenuItem MenuItem4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _MenuItem4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuItem4 = value; }
		}

		internal virtual ContextMenu ContextMenu3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ContextMenu3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ContextMenu3 = value; }
		}

		internal virtual MenuItem MenuItem5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _MenuItem5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuItem5 = value; }
		}

		internal virtual MenuItem MenuItem6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _MenuItem6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuItem6 = value; }
		}

		internal virtual MenuItem MenuItem7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _MenuItem7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuItem7 = value; }
		}

		internal virtual MenuItem MenuItem8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _MenuItem8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuItem8 = value; }
		}

		internal virtual MenuItem MenuItem9
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _MenuItem9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuItem9 = value; }
		}

		/// <summary>
		/// Same swap pattern for the button: UltraButton8_Click stays on the current button and is
		/// removed from a replaced one.
		/// </summary>
		internal virtual UltraButton UltraButton8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraButton8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraButton8 != null)
				{
					_UltraButton8.Click -= UltraButton8_Click;
				}
				_UltraButton8 = value;
				if (_UltraButton8 != null)
				{
					_UltraButton8.Click += UltraButton8_Click;
				}
			}
		}

		internal virtual UltraTextEditor AxAeEntrybox3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox3 = value; }
		}

		internal virtual UltraDateTimeEditor AxAeEntrybox17
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox17; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox17 = value; }
		}

		internal virtual UltraDateTimeEditor axaeentrybox18
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _axaeentrybox18; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _axaeentrybox18 = value; }
		}

		internal virtual UltraComboEditor AxAeEntryBox22
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox22; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox22 = value; }
		}

		internal virtual UltraComboEditor AxAeEntryBox23
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox23; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox23 = value; }
		}

		internal virtual UltraComboEditor AxAeEntryBox7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox7 = value; }
		}

		internal virtual UltraComboEditor AxAeEntrybox4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntrybox4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntrybox4 = value; }
		}

		/// <summary>
		/// cboEmpDivision_SelectionChanged moves with the combo on assignment. Because
		/// InitializeComponent assigns the combo through this property, the handler is attached as
		/// soon as the designer sets it. Selection changes made later in the constructor or at load
		/// would therefore already raise it.
		/// </summary>
		internal virtual UltraComboEditor cboEmpDivision
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboEmpDivision; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboEmpDivision != null)
				{
					_cboEmpDivision.SelectionChanged -= cboEmpDivision_SelectionChanged;
				}
				_cboEmpDivision = value;
				if (_cboEmpDivision != null)
				{
					_cboEmpDivision.SelectionChanged += cboEmpDivision_SelectionChanged;
				}
			}
		}

		/// <summary>
		/// Moves the Leave handler with the editor. AxAeEntryBox14_Leave runs each time focus
		/// leaves the current AxAeEntryBox14, not on every keystroke.
		/// </summary>
		internal virtual UltraTextEditor AxAeEntryBox14
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox14; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntryBox14 != null)
				{
					_AxAeEntryBox14.Leave -= AxAeEntryBox14_Leave;
				}
				_AxAeEntryBox14 = value;
				if (_AxAeEntryBox14 != null)
				{
					_AxAeEntryBox14.Leave += AxAeEntryBox14_Leave;
				}
			}
		}

		/// <summary>
		/// Same Leave-handler swap as AxAeEntryBox14, for AxAeEntryBox13 and AxAeEntryBox13_Leave.
		/// </summary>
		internal virtual UltraTextEditor AxAeEntryBox13
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox13; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntryBox13 != null)
				{
					_AxAeEntryBox13.Leave -= AxAeEntryBox13_Leave;
				}
				_AxAeEntryBox13 = value;
				if (_AxAeEntryBox13 != null)
				{
					_AxAeEntryBox13.Leave += AxAeEntryBox13_Leave;
				}
			}
		}

		/// <summary>
		/// Plain wrapper; assignment attaches no handler.
		/// </summary>
		internal virtual UltraTextEditor AxAeEntryBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxAeEntryBox2 = value; }
		}
	}
}
