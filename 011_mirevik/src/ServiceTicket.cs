/*
 * Builds the service ticket editing surface as a WinForms user control. Its constructor first
 * inserts a temporary quick-quote row for the current user. It then places the bill-to and
 * end-user company labels, a parts editor bound to that row, a rating grid and a salespeople
 * control into panels and a tab page. Most of the remaining code is control properties whose
 * accessors lock the instance while reading or replacing a backing field. Some setters also move
 * event subscriptions from the old control to the new one, which is how clicks, selection changes,
 * focus loss and drag-and-drop reach this class's handlers.
 */
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using mirevik;
using jalvoTec;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class ServiceTicket : UserControl
	{
		// The ticket's state: its record, project, service agreement, temporary quick quote
		// (which holds the parts until the ticket is saved) and division, the tax rate the
		// parts use, and the child controls the constructor places on the tabs.
		private int _STicketID;
		private int _projectID;
		private int SAGID;
		private int TempQQID;
		private int CorpDivID;
		internal float taxrate;
		internal bool DirtyTicket;
		internal DropCompanyLabel BTLabel;
		internal DropCompanyLabel EULabel;
		private mirevik.Mirevik.PartsControl ServiceParts;
		private ctlProjectSalespeople psales;
		private GridTemplate RatingCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid RatingGrid;

		/// <summary>
		/// Takes only the corporate division ID from the ticket window. Every construction inserts
		/// a new TempQQ row, so merely creating this control writes to the database even if the
		/// ticket is never saved.
		/// </summary>
		public ServiceTicket(MainTicketWindow ticketWindow)
		{
			// Runs before anything else, so the panels and tab pages that the following steps add
			// controls to are already built by the designer code.
			InitializeComponent();
			CorpDivID = ticketWindow.CorporateDivisionID;
			// The insert and the identity read-back run as one batch on one command, so @@IDENTITY
			// reports the last identity value generated in that same session. That is why the new
			// TempQQ ID can be read without a second query.
			using (var cmd = new System.Data.SqlClient.SqlCommand("Insert TempQQ(UserID) VALUES(@UserID); Select @@IDENTITY"))
			{
				// Tags the temporary row with the signed-in user's ID, taken from
				// em7User.CurrentUser at the moment the control is created.
				cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				// Conversions.ToInteger applies Visual Basic conversion rules to the scalar: an
				// identity returned as the decimal 1042 becomes the int 1042. A value beyond the
				// int range throws an OverflowException instead of wrapping. TempQQID must be set
				// here because the parts editor below needs it.
				TempQQID = Conversions.ToInteger(subs.PerformScalarQry(cmd));
			}
			// Both company labels are built the same way, each filling its own panel. They differ
			// only in caption and in the boolean flag (false for bill-to, true for end user).
			BTLabel = new DropCompanyLabel("Service Ticket Bill To", false) { Dock = DockStyle.Fill };
			pnlBT.Controls.Add(BTLabel);
			EULabel = new DropCompanyLabel("Service Ticket End User", true) { Dock = DockStyle.Fill };
			pnlEU.Controls.Add(EULabel);
			// The parts editor is handed TempQQID and this control, so it can only be created
			// after the insert above has produced the ID. The two null arguments are passed as
			// they stand.
			ServiceParts = new mirevik.Mirevik.PartsControl(TempQQID, this, null, null) { Dock = DockStyle.Fill };
			pnlParts.Controls.Add(ServiceParts);
			// The rating template starts with no data source, an empty string and
			// DragRecordType.None, and fills the pnlForeman panel.
			RatingCTL = new GridTemplate(null, "", DragRecordType.None) { Dock = DockStyle.Fill };
			pnlForeman.Controls.Add(RatingCTL);
			// RatingGrid is the same object as the template's grid, kept in a field so the grid
			// can be used without going through RatingCTL each time.
			RatingGrid = RatingCTL.grid;
			// The salespeople control gets false, a caption and 0. It is added to the tab page
			// through the backing field _UltraTabPageControl5, not through a property.
			psales = new ctlProjectSalespeople(false, "Service Ticket", 0) { Dock = DockStyle.Fill };
			_UltraTabPageControl5.Controls.Add(psales);
			// Called last, once TempQQID is set and every child control above has been created and
			// docked.
			ReloadDropDowns();
		}

		/// <summary>
		/// These seven properties read and write their fields directly, with no Synchronized
		/// attribute and no event wiring, unlike the properties that follow.
		/// </summary>
		internal virtual SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor SOWHTML { get => _SOWHTML; set => _SOWHTML = value; }
		internal virtual SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor TechNoteHTML { get => _TechNoteHTML; set => _TechNoteHTML = value; }
		internal virtual RichTextBox RichTextBox1 { get => _RichTextBox1; set => _RichTextBox1 = value; }
		internal virtual RichTextBox RichTextBox2 { get => _RichTextBox2; set => _RichTextBox2 = value; }
		internal virtual UltraCheckEditor chkRequiresImplementation { get => _chkRequiresImplementation; set => _chkRequiresImplementation = value; }
		internal virtual UltraComboEditor textboxex4 { get => _textboxex4; set => _textboxex4 = value; }
		internal virtual Panel pnlSOW { get => _pnlSOW; set => _pnlSOW = value; }

		internal virtual UltraComboEditor TextComboBox2
		{
			// Synchronized makes each accessor take the instance's lock, so a get and a set on the
			// same ServiceTicket from two threads run one after the other. The same attribute is
			// on every accessor from here to the end of the class.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TextComboBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Detaching from the outgoing control first keeps a replaced combo from still
				// raising TextComboBox2_SelectedIndexChanged. Assigning null leaves no control
				// subscribed at all.
				if (this._TextComboBox2 != null)
				{
					this._TextComboBox2.SelectionChanged -= this.TextComboBox2_SelectedIndexChanged;
				}
				this._TextComboBox2 = value;
				if (this._TextComboBox2 != null)
				{
					// The handler is bound to the editor's SelectionChanged event, whatever its
					// own name suggests. Reassigning the same control detaches and then
					// reattaches, so the handler stays attached exactly once.
					this._TextComboBox2.SelectionChanged += this.TextComboBox2_SelectedIndexChanged;
				}
			}
		}

		internal virtual UltraLabel lblDivision
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._lblDivision;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lblDivision = value;
			}
		}

		internal virtual UltraComboEditor AxAeEntryBox8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox8 = value;
			}
		}

		internal virtual UltraLabel UltraLabel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel2 = value;
			}
		}

		internal virtual UltraComboEditor AxAeEntryBox9
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same detach-then-attach swap as TextComboBox2, here routing AxAeEntryBox9's
				// SelectionChanged to AxAeEntryBox9_SelectionChanged. Setting the property twice
				// to one control still leaves a single subscription.
				if (this._AxAeEntryBox9 != null)
				{
					this._AxAeEntryBox9.SelectionChanged -= this.AxAeEntryBox9_SelectionChanged;
				}
				this._AxAeEntryBox9 = value;
				if (this._AxAeEntryBox9 != null)
				{
					this._AxAeEntryBox9.SelectionChanged += this.AxAeEntryBox9_SelectionChanged;
				}
			}
		}

		internal virtual UltraLabel UltraLabel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel3 = value;
			}
		}

		/// <summary>
		/// Unlike TextComboBox2, this combo's setter attaches no handler, so replacing it changes
		/// only the field.
		/// </summary>
		internal virtual UltraComboEditor TextComboBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TextComboBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextComboBox1 = value;
			}
		}

		internal virtual UltraLabel UltraLabel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel1 = value;
			}
		}

		internal virtual UltraComboEditor txtServiceTech
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._txtServiceTech;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtServiceTech = value;
			}
		}

		internal virtual UltraLabel UltraLabel4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel4 = value;
			}
		}

		internal virtual UltraComboEditor AxAeEntryBox7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox7 = value;
			}
		}

		internal virtual UltraLabel UltraLabel5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel5 = value;
			}
		}

		internal virtual UltraTextEditor AxAeEntryBox11
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox11 = value;
			}
		}

		internal virtual UltraLabel Label27
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Label27;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label27 = value;
			}
		}

		internal virtual UltraTextEditor TextBoxEx5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TextBoxEx5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextBoxEx5 = value;
			}
		}

		internal virtual UltraTextEditor AxAeEntryBox12
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// AxAeEntryBox12 is the one text editor here whose setter wires an event. Its
				// Leave event, raised when focus moves off the editor, goes to
				// AxAeEntryBox12_Leave, and the previous editor is unhooked first.
				if (this._AxAeEntryBox12 != null)
				{
					this._AxAeEntryBox12.Leave -= this.AxAeEntryBox12_Leave;
				}
				this._AxAeEntryBox12 = value;
				if (this._AxAeEntryBox12 != null)
				{
					this._AxAeEntryBox12.Leave += this.AxAeEntryBox12_Leave;
				}
			}
		}

		internal virtual UltraLabel UltraLabel6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel6 = value;
			}
		}

		/// <summary>
		/// pnlBT and pnlEU are the panels the constructor fills with BTLabel and EULabel. They must
		/// be non-null by the time the constructor reaches those steps, or the Controls.Add calls
		/// fail.
		/// </summary>
		internal virtual Panel pnlBT
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._pnlBT;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._pnlBT = value;
			}
		}

		internal virtual Panel pnlEU
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._pnlEU;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._pnlEU = value;
			}
		}

		internal virtual UltraLabel Label3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// DragEnter and DragDrop are always moved together, so Label3 has either both
				// Label13_DragEnter and Label13_DragDrop attached or neither. The handlers keep
				// their Label13 names as written.
				if (this._Label3 != null)
				{
					this._Label3.DragEnter -= this.Label13_DragEnter;
					this._Label3.DragDrop -= this.Label13_DragDrop;
				}
				this._Label3 = value;
				if (this._Label3 != null)
				{
					this._Label3.DragEnter += this.Label13_DragEnter;
					this._Label3.DragDrop += this.Label13_DragDrop;
				}
			}
		}

		internal virtual UltraTextEditor AxAeEntryBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox2 = value;
			}
		}

		internal virtual UltraLabel UltraLabel8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel8 = value;
			}
		}

		internal virtual UltraTextEditor AxAeEntryBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox1 = value;
			}
		}

		internal virtual UltraLabel UltraLabel7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel7 = value;
			}
		}

		internal virtual UltraTextEditor TextBoxEx2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TextBoxEx2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextBoxEx2 = value;
			}
		}

		internal virtual UltraLabel UltraLabel10
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel10 = value;
			}
		}

		internal virtual UltraTextEditor AxAeEntryBox10
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox10 = value;
			}
		}

		internal virtual UltraLabel UltraLabel11
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel11 = value;
			}
		}

		internal virtual UltraTextEditor txtIndicentNumber
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._txtIndicentNumber;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtIndicentNumber = value;
			}
		}

		internal virtual UltraLabel UltraLabel12
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel12;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel12 = value;
			}
		}

		internal virtual UltraTextEditor AxAeEntryBox3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox3 = value;
			}
		}

		internal virtual UltraLabel UltraLabel9
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel9 = value;
			}
		}

		internal virtual UltraTextEditor TextBoxEx1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._TextBoxEx1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._TextBoxEx1 = value;
			}
		}

		internal virtual UltraLabel UltraLabel13
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel13 = value;
			}
		}

		internal virtual UltraLabel UltraLabel14
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel14 = value;
			}
		}

		internal virtual UltraLabel UltraLabel15
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel15 = value;
			}
		}

		/// <summary>
		/// AxAeEntryBox5, AxAeEntryBox4 and AxAeEntryBox6 are currency editors whose setters only
		/// store the field and attach no handlers.
		/// </summary>
		internal virtual UltraCurrencyEditor AxAeEntryBox5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox5 = value;
			}
		}

		internal virtual UltraLabel UltraLabel17
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel17 = value;
			}
		}

		internal virtual UltraCurrencyEditor AxAeEntryBox4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox4 = value;
			}
		}

		internal virtual UltraLabel UltraLabel16
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel16 = value;
			}
		}

		internal virtual UltraCurrencyEditor AxAeEntryBox6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AxAeEntryBox6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._AxAeEntryBox6 = value;
			}
		}

		internal virtual UltraButton Button6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Button6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Button6, Button5 and Button3 route Click to their own handlers through the same
				// detach-then-attach swap. A button swapped out at run time therefore stops
				// triggering its handler.
				if (this._Button6 != null)
				{
					this._Button6.Click -= this.Button6_Click;
				}
				this._Button6 = value;
				if (this._Button6 != null)
				{
					this._Button6.Click += this.Button6_Click;
				}
			}
		}

		internal virtual UltraButton Button5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Button5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._Button5 != null)
				{
					this._Button5.Click -= this.Button5_Click;
				}
				this._Button5 = value;
				if (this._Button5 != null)
				{
					this._Button5.Click += this.Button5_Click;
				}
			}
		}

		internal virtual UltraButton Button3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._Button3 != null)
				{
					this._Button3.Click -= this.Button3_Click;
				}
				this._Button3 = value;
				if (this._Button3 != null)
				{
					this._Button3.Click += this.Button3_Click;
				}
			}
		}

		/// <summary>
		/// The tab control, its shared controls page and the page controls are exposed without any
		/// event wiring. The constructor places psales on a fifth page through that page's field.
		/// </summary>
		internal virtual UltraTabControl UltraTabControl1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraTabControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraTabControl1 = value;
			}
		}

		internal virtual UltraTabSharedControlsPage UltraTabSharedControlsPage1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraTabSharedControlsPage1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraTabSharedControlsPage1 = value;
			}
		}

		internal virtual UltraTabPageControl UltraTabPageControl1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraTabPageControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraTabPageControl1 = value;
			}
		}

		/// <summary>
		/// The constructor adds RatingCTL here, docked to fill, so the rating grid takes up the
		/// whole panel.
		/// </summary>
		internal virtual Panel pnlForeman
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._pnlForeman;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._pnlForeman = value;
			}
		}

		internal virtual UltraTabPageControl UltraTabPageControl2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraTabPageControl2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraTabPageControl2 = value;
			}
		}

		internal virtual UltraTabPageControl UltraTabPageControl3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraTabPageControl3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraTabPageControl3 = value;
			}
		}

		/// <summary>
		/// The constructor adds the ServiceParts editor here, docked to fill. Replacing this panel
		/// after construction would not move that editor to the new panel.
		/// </summary>
		internal virtual Panel pnlParts
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._pnlParts;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._pnlParts = value;
			}
		}

		/// <summary>
		/// Button4 and Button2, unlike Button3, Button5 and Button6, get no Click handler from
		/// their setters, so any click handling for them is not attached here.
		/// </summary>
		internal virtual UltraButton Button4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Button4 = value;
			}
		}

		internal virtual UltraButton Button2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Button2 = value;
			}
		}

		/// <summary>
		/// UltraLabel19 and UltraLabel18 follow the plain synchronized pattern: the setter stores
		/// the value and wires nothing.
		/// </summary>
		internal virtual UltraLabel UltraLabel19
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel19 = value;
			}
		}

		internal virtual UltraLabel UltraLabel18
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel18 = value;
			}
		}
	}
}
