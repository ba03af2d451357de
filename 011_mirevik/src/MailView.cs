/*
 * A Windows Forms form meant to be embedded in another container rather than shown as its own
 * window. It lists mail items through a grid control placed in Panel1, backed by an in-memory
 * table of icons, sender or recipient, subject and received time. The constructor builds that
 * table's schema, reconciles the user's stored item limit with the "emailLimit" toolbar combo,
 * builds the grid and caches two toolbar tools. The wrapper properties over the designer fields
 * move event handlers from the old control to the new one whenever a control is replaced. Dispose
 * releases the designer's component container.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.Office.Interop.Outlook;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace mirevik
{
	public partial class MailView : System.Windows.Forms.Form
	{

		/// <summary>
		/// Construction order matters: InitializeComponent must run before anything here touches
		/// UltraToolbarsManager1 or Panel1, since both come from designer setup and would otherwise
		/// still be null.
		/// </summary>
		public MailView()
		{
			// Load fires later, when the form is first shown, so subscribing before
			// InitializeComponent still catches it.
			Load += MailView_Load;

			// This call is required by the designer.
			InitializeComponent();

			// Add any initialization after the InitializeComponent() call.


			TopLevel = false;

			#region Initialize DataSet

			// The table is created empty here; any row added later has to supply values matching
			// these seven typed columns.
			mItems = new DataTable("emailListing");

			// The first three columns hold Image values, so each row carries its attachment,
			// priority and read-state icons as pictures rather than flags or text.
			mItems.Columns.Add("Attachment", typeof(Image));
			mItems.Columns.Add("Priority", typeof(Image));
			mItems.Columns.Add("ReadUnread", typeof(Image));
			// Holds a single display string, whatever it is built from elsewhere.
			mItems.Columns.Add("ToFrom", typeof(string));
			mItems.Columns.Add("Subject", typeof(string));
			// Typed as DateTime, so a grid bound to the table can sort it by date rather than as
			// text.
			mItems.Columns.Add("Received", typeof(DateTime));
			// Stored as a plain string; it is the last of the seven columns.
			mItems.Columns.Add("eItem", typeof(string));

			// Checks the stored per-user limit against the combo's value list. If the list's
			// Contains does not report the stored value, the combo is set to 50 and the setting is
			// overwritten with "50". For example, a stored value absent from the list ends up as
			// "50" in both places.
			if (!((ComboBoxTool)UltraToolbarsManager1.Tools["emailLimit"]).ValueList.ValueListItems.Contains(em7User.CurrentUser.OutlookItemsLoaded))
			{
				((ComboBoxTool)UltraToolbarsManager1.Tools["emailLimit"]).Value = (50);
				em7User.CurrentUser.OutlookItemsLoaded = "50";
			}
			else
			{
				((ComboBoxTool)UltraToolbarsManager1.Tools["emailLimit"]).Value = em7User.CurrentUser.OutlookItemsLoaded;
			}

			#endregion


			#region Generate Grid

			// Wraps the grid in a GridTemplate built with no first argument, an empty string and
			// the email record type.
			mailGridControl = new GridTemplate(null, "", DragRecordType.email);
			// Fill docking makes the grid take up the whole client area of Panel1 and resize with
			// it.
			mailGridControl.Dock = System.Windows.Forms.DockStyle.Fill;

			// Panel1 is created by InitializeComponent, so this line cannot move above that call.
			Panel1.Controls.Add(mailGridControl);

			// Keeps a direct handle on the template's inner grid so other code can reach it
			// without going through mailGridControl.
			MailGrid = mailGridControl.grid;

			// A click on any cell selects the whole row instead of entering the cell for editing.
			mailGridControl.grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;

			mailGridControl.Show();
			// Sets the record type property to email, the same value passed to the constructor
			// above.
			mailGridControl.RecordType = DragRecordType.email;

			// Caches the combo tool, so later code can read or set it without looking it up by key
			// again.
			eLimit = (ComboBoxTool)UltraToolbarsManager1.Tools["emailLimit"];
			// At this point the setting is either its original listed value or "50" from the reset
			// branch, so the combo always ends up showing the string form of the setting.
			eLimit.Value = em7User.CurrentUser.OutlookItemsLoaded;


			#endregion

			// Caches the "MailLoading" label tool from the toolbar for later use.
			mLoading = (LabelTool)UltraToolbarsManager1.Tools["MailLoading"];

		}

		/// <summary>
		/// Standard designer dispose: managed components are released only when disposing is true,
		/// and the base class is always called so the form's own handle is freed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// components may be null when the designer added no component that needs it, hence
				// the check.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Backing table built in the constructor with seven columns and no rows.
		/// </summary>
		private DataTable mItems;

		private Hashtable DocTypes;
		private MailFolder currentFolder;
		private UltraTreeNode currentNode;
		private UltraTreeNode defaultNode;
		private Object ctlFollowUp;
		private MAPIFolder PassFolder;
		/// <summary>
		/// Starts false; it is not changed anywhere in this document.
		/// </summary>
		private bool Filtered = false;
		/// <summary>
		/// Starts at zero; it is not changed anywhere in this document.
		/// </summary>
		private int MailCounter = 0;


		bool _mouseIsDown;



		/// <summary>
		/// Created in the constructor and added as a child of Panel1; MailGrid points at its inner
		/// grid.
		/// </summary>
		private GridTemplate mailGridControl;
		private int CurrentContactID = 0;

		/// <summary>
		/// Set in the constructor from the toolbar's "MailLoading" tool.
		/// </summary>
		private LabelTool mLoading;
		/// <summary>
		/// Designer-owned container; Dispose releases it when not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Panel _Panel3;
		private Panel _Panel1;
		private Panel _Panel5;
		private Panel _Panel6;
		private System.Windows.Forms.WebBrowser _WebBrowser1;
		private UltraButton _UltraButton13;
		private UltraButton _UltraButton2;
		private UltraButton _UltraButton1;
		private UltraNumericEditor _txtProjectNum;
		private UltraTextEditor _txtJobNum;
		private ImageList _ImageList2;
		private UltraSplitter _UltraSplitter1;
		private UltraSplitter _UltraSplitter2;
		private DevExpress.XtraBars.Ribbon.RibbonControl _RibbonControl1;
		private DevExpress.XtraBars.Ribbon.RibbonPage _RibbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup1;
		private DevExpress.XtraBars.BarButtonItem _btnNewEmail;
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem2;
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem3;
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem4;
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem5;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup2;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup3;
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem1;
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem6;
		private DevExpress.XtraBars.BarButtonItem _BarButtonItem7;
		private DevExpress.XtraBars.BarEditItem _BarEditItem1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _RepositoryItemComboBox1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup4;
		private UltraToolbarsManager _UltraToolbarsManager1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __MailView_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __MailView_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __MailView_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __MailView_Toolbars_Dock_Area_Top;
		private Panel _Panel2;
		private Panel _Panel4;
		private BackgroundWorker _BackgroundWorker1;
		private UltraLabel _lbFrom;
		private UltraTree _tvFolders;
		private Panel _MailView_Fill_Panel;
		private UltraLabel _UltraLabel1;
		private UltraLabel _lbCC;
		private UltraLabel _lbTo;
		private UltraLabel _UltraLabel6;
		private UltraLabel _UltraLabel8;
		private UltraLabel _lbSubject;
		private UltraLabel _lblFrom;
		private UltraLabel _UltraLabel3;
		private UltraButton _Button1;



		#region Inherited Stuff

		/// <summary>
		/// Each accessor in this region carries MethodImplOptions.Synchronized, so every get or set
		/// takes a lock on the form instance and accessors called from different threads run one at
		/// a time.
		/// </summary>
		internal virtual Panel Panel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel3 = value;
			}
		}
		internal virtual Panel Panel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}
		internal virtual Panel Panel5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel5 = value;
			}
		}
		internal virtual Panel Panel6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel6 = value;
			}
		}
		internal virtual System.Windows.Forms.WebBrowser WebBrowser1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _WebBrowser1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_WebBrowser1 = value;
			}
		}
		/// <summary>
		/// Setters that handle events first detach the handler from the old control, then attach it
		/// to the new one. Without the detach, a replaced button would keep calling
		/// UltraButton13_Click; the null checks allow assigning null without an exception.
		/// </summary>
		internal virtual UltraButton UltraButton13
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraButton13; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraButton13 != null)
				{
					_UltraButton13.Click -= UltraButton13_Click;
				}
				_UltraButton13 = value;
				if (_UltraButton13 != null)
				{
					_UltraButton13.Click += UltraButton13_Click;
				}
			}
		}
		internal virtual UltraButton UltraButton2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraButton2; }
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
		internal virtual UltraButton UltraButton1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraButton1; }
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
		/// <summary>
		/// Same swap pattern as the buttons: KeyDown moves with the control, so only the current
		/// editor raises txtProjectNum_KeyDown.
		/// </summary>
		internal virtual UltraNumericEditor txtProjectNum
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txtProjectNum; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtProjectNum != null)
				{
					_txtProjectNum.KeyDown -= txtProjectNum_KeyDown;
				}
				_txtProjectNum = value;
				if (_txtProjectNum != null)
				{
					_txtProjectNum.KeyDown += txtProjectNum_KeyDown;
				}
			}
		}
		/// <summary>
		/// Same swap pattern for the text editor's KeyDown handler.
		/// </summary>
		internal virtual UltraTextEditor txtJobNum
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txtJobNum; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtJobNum != null)
				{
					_txtJobNum.KeyDown -= txtJobNum_KeyDown;
				}
				_txtJobNum = value;
				if (_txtJobNum != null)
				{
					_txtJobNum.KeyDown += txtJobNum_KeyDown;
				}
			}
		}
		/// <summary>
		/// Plain wrappers like this one store the value and wire no events.
		/// </summary>
		internal virtual ImageList ImageList2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ImageList2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ImageList2 = value;
			}
		}
		internal virtual UltraSplitter UltraSplitter1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraSplitter1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraSplitter1 = value;
			}
		}
		internal virtual UltraSplitter UltraSplitter2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraSplitter2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraSplitter2 = value;
			}
		}
		/// <summary>
		/// The ribbon objects from here through RibbonPageGroup4 are plain wrappers and attach no
		/// handlers, so any handlers for them must be wired elsewhere.
		/// </summary>
		internal virtual DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _RibbonControl1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RibbonControl1 = value;
			}
		}
		internal virtual DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _RibbonPage1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RibbonPage1 = value;
			}
		}
		internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _RibbonPageGroup1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraBars.BarButtonItem btnNewEmail
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _btnNewEmail; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_btnNewEmail = value;
			}
		}
		internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _BarButtonItem2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_BarButtonItem2 = value;
			}
		}
		internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _BarButtonItem3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_BarButtonItem3 = value;
			}
		}
		internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _BarButtonItem4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_BarButtonItem4 = value;
			}
		}
		internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _BarButtonItem5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_BarButtonItem5 = value;
			}
		}
		internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _RibbonPageGroup2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RibbonPageGroup2 = value;
			}
		}
		internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _RibbonPageGroup3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RibbonPageGroup3 = value;
			}
		}
		internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _BarButtonItem1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_BarButtonItem1 = value;
			}
		}
		internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _BarButtonItem6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_BarButtonItem6 = value;
			}
		}
		internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _BarButtonItem7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_BarButtonItem7 = value;
			}
		}
		internal virtual DevExpress.XtraBars.BarEditItem BarEditItem1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _BarEditItem1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_BarEditItem1 = value;
			}
		}
		internal virtual DevExpress.XtraEditors.Repository.RepositoryItemComboBox RepositoryItemComboBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _RepositoryItemComboBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RepositoryItemComboBox1 = value;
			}
		}
		internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _RibbonPageGroup4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RibbonPageGroup4 = value;
			}
		}
		/// <summary>
		/// Assigning through this property, not the field, is what attaches BeforeToolDropdown,
		/// ToolClick and ToolValueChanged. The constructor's lookups of "emailLimit" and
		/// "MailLoading" read Tools from whatever manager this holds.
		/// </summary>
		internal virtual UltraToolbarsManager UltraToolbarsManager1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraToolbarsManager1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// All three handlers are removed from the old manager before the swap, so a
				// replaced manager stops driving this form.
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
		/// <summary>
		/// The four dock-area wrappers have names starting with one underscore, while their backing
		/// fields start with two.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MailView_Toolbars_Dock_Area_Left
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return __MailView_Toolbars_Dock_Area_Left; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__MailView_Toolbars_Dock_Area_Left = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MailView_Toolbars_Dock_Area_Right
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return __MailView_Toolbars_Dock_Area_Right; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__MailView_Toolbars_Dock_Area_Right = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MailView_Toolbars_Dock_Area_Bottom
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return __MailView_Toolbars_Dock_Area_Bottom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__MailView_Toolbars_Dock_Area_Bottom = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MailView_Toolbars_Dock_Area_Top
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return __MailView_Toolbars_Dock_Area_Top; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__MailView_Toolbars_Dock_Area_Top = value;
			}
		}

		internal virtual Panel Panel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
			}
		}

		internal virtual Panel Panel4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel4 = value;
			}
		}
		/// <summary>
		/// Only DoWork is wired through this setter; no other worker events are attached here.
		/// </summary>
		internal virtual BackgroundWorker BackgroundWorker1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _BackgroundWorker1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Removing DoWork from a replaced worker keeps it from running
				// BackgroundWorker1_DoWork if it is started later.
				if (_BackgroundWorker1 != null)
				{
					_BackgroundWorker1.DoWork -= BackgroundWorker1_DoWork;
				}
				_BackgroundWorker1 = value;
				if (_BackgroundWorker1 != null)
				{
					_BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
				}
			}
		}
		internal virtual UltraLabel lbFrom
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _lbFrom; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lbFrom = value;
			}
		}
		/// <summary>
		/// Replacing the folder tree moves all three handlers (drop, drag-enter and selection) to
		/// the new tree in one step. A tree assigned straight to the field would get none of them.
		/// </summary>
		internal virtual UltraTree tvFolders
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _tvFolders; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tvFolders != null)
				{
					_tvFolders.DragDrop -= tvFolders_DragDrop;
					_tvFolders.AfterSelect -= tvFolders_AfterSelect;
					_tvFolders.DragEnter -= tvFolders_DragEnter;
				}
				_tvFolders = value;
				if (_tvFolders != null)
				{
					_tvFolders.DragDrop += tvFolders_DragDrop;
					_tvFolders.AfterSelect += tvFolders_AfterSelect;
					_tvFolders.DragEnter += tvFolders_DragEnter;
				}
			}
		}
		/// <summary>
		/// The remaining wrappers are plain stores with no event wiring.
		/// </summary>
		internal virtual Panel MailView_Fill_Panel
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _MailView_Fill_Panel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MailView_Fill_Panel = value;
			}
		}
		internal virtual UltraLabel UltraLabel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel1 = value;
			}
		}
		internal virtual UltraLabel lbCC
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _lbCC; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lbCC = value;
			}
		}

		#endregion
	}
}
