/*
 * Shows one Outlook mail item inside a user control and offers actions on it. The MailItem setter
 * fills the header labels, loads the HTML body into the WebBrowser and lists the attachments,
 * giving each list row its Outlook Attachment object as its Tag. The open, save and drag handlers
 * read that Tag back from the focused row. Outlook's response must be ready before this
 * constructor runs, since the reply, reply-all and forward buttons build a new mail through
 * Functions.olApp, copy the subject, body, recipients or attachments into it, and open a
 * MailItemSend through subs.AddDXToolWindow. Delete removes the item from Outlook and from the
 * grid row given to the constructor, raises ItemDeleted and closes the hosting form. The
 * constructor must run InitializeComponent and create the extension map before it assigns the
 * item, because the setter uses both.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using DevExpress.XtraBars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using Outlook = Microsoft.Office.Interop.Outlook;

namespace mirevik
{
	/// <summary>
	/// Must be placed on a Form, because the delete action closes ParentForm once it has finished.
	/// </summary>
	public class MailItemView : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Has no parameters, so subscribers learn only that the shown item is gone, not which item
		/// it was.
		/// </summary>
		public delegate void ItemDeletedEventHandler();
		/// <summary>
		/// Raised only by the delete button, after the Outlook item and the grid row have both been
		/// deleted.
		/// </summary>
		public event ItemDeletedEventHandler ItemDeleted;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList _ImageList1;
		private System.Windows.Forms.ListView _lvwAttachments;
		private System.Windows.Forms.ContextMenu _ContextMenu1;
		private System.Windows.Forms.MenuItem _MenuItem1;
		private System.Windows.Forms.MenuItem _MenuItem2;
		private System.Windows.Forms.Panel _ClientPanel1;
		private System.Windows.Forms.Panel _ClientPanel2;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
		private Infragistics.Win.Misc.UltraLabel _lbTo;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
		private Infragistics.Win.Misc.UltraLabel _lbFrom;
		private Infragistics.Win.Misc.UltraLabel _lbSubject;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
		private Infragistics.Win.Misc.UltraLabel _lbCC;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
		private Infragistics.Win.Misc.UltraLabel _lbSent;
		private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
		private DevExpress.XtraBars.Ribbon.RibbonControl _RibbonControl1;
		private DevExpress.XtraBars.BarButtonItem _btnReply;
		private DevExpress.XtraBars.BarButtonItem _btnReplyAll;
		private DevExpress.XtraBars.BarButtonItem _btnForward;
		private DevExpress.XtraBars.BarButtonItem _btnDelete;
		private DevExpress.XtraBars.Ribbon.RibbonPage _RibbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RibbonPageGroup2;
		private System.Windows.Forms.WebBrowser _WebBrowser1;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
		/// <summary>
		/// Backing store for the MailItem property. The action buttons read it back through that
		/// property.
		/// </summary>
		private Microsoft.Office.Interop.Outlook.MailItem _MailItem;
		/// <summary>
		/// Maps a four-character extension tail to the index of its icon in ImageList1, so each
		/// extension's icon is added to the list only once per control.
		/// </summary>
		private System.Collections.Hashtable attachmentImageList;
		/// <summary>
		/// Grid row that stands for this mail in the caller's grid. The delete action removes it.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridRow grdRow;
		public MailItemView(Microsoft.Office.Interop.Outlook.MailItem item, Infragistics.Win.UltraWinGrid.UltraGridRow gRow)
		{
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();

			// Must exist before the MailItem assignment below, because the setter looks up and
			// adds extensions in this table.
			attachmentImageList = new System.Collections.Hashtable();
			grdRow = gRow;
			// Goes through the property setter, not the field, so the labels, browser and
			// attachment list are filled right away.
			this.MailItem = item;
		}

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Only managed disposal releases the designer container, which owns ImageList1. The
			// finalizer path skips it.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every designer control has a wrapper like this one. MethodImplOptions.Synchronized makes
		/// each accessor lock on this instance. Wrappers with no event handlers just read or write
		/// the backing field.
		/// </summary>
		internal virtual System.Windows.Forms.ImageList ImageList1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ImageList1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ImageList1 = value;
			}
		}
		internal virtual System.Windows.Forms.ListView lvwAttachments
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _lvwAttachments;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// The setter moves the ItemDrag and MouseDown handlers from the old list to the
				// new one, so swapping controls keeps exactly one subscription.
				// InitializeComponent writes the backing field directly and wires the handlers
				// itself, so this setter runs only on a later assignment.
				if (_lvwAttachments != null)
				{
					_lvwAttachments.ItemDrag -= lvwAttachments_ItemDrag;
					_lvwAttachments.MouseDown -= lvwAttachments_MouseDown;
				}
				_lvwAttachments = value;
				if (_lvwAttachments != null)
				{
					_lvwAttachments.ItemDrag += lvwAttachments_ItemDrag;
					_lvwAttachments.MouseDown += lvwAttachments_MouseDown;
				}
			}
		}
		internal virtual System.Windows.Forms.ContextMenu ContextMenu1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ContextMenu1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ContextMenu1 = value;
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _MenuItem1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Moves the "View Attachment" click handler in the same way as the list setter.
				if (_MenuItem1 != null)
				{
					_MenuItem1.Click -= MenuItem1_Click;
				}
				_MenuItem1 = value;
				if (_MenuItem1 != null)
				{
					_MenuItem1.Click += MenuItem1_Click;
				}
			}
		}
		internal virtual System.Windows.Forms.MenuItem MenuItem2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _MenuItem2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Moves the "Save As" click handler to the new menu item.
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
		internal virtual System.Windows.Forms.Panel ClientPanel1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ClientPanel1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Moves the Paint handler to the new panel.
				if (_ClientPanel1 != null)
				{
					_ClientPanel1.Paint -= ClientPanel1_Paint;
				}
				_ClientPanel1 = value;
				if (_ClientPanel1 != null)
				{
					_ClientPanel1.Paint += ClientPanel1_Paint;
				}
			}
		}
		internal virtual System.Windows.Forms.Panel ClientPanel2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ClientPanel2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ClientPanel2 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel1 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel lbTo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _lbTo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lbTo = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel3 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel lbFrom
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _lbFrom;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lbFrom = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel lbSubject
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _lbSubject;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lbSubject = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel6;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel6 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel lbCC
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _lbCC;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lbCC = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel4 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel lbSent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _lbSent;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_lbSent = value;
			}
		}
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
		internal virtual DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _RibbonControl1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_RibbonControl1 = value;
			}
		}
		internal virtual DevExpress.XtraBars.BarButtonItem btnReply
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _btnReply;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Each ribbon button wrapper moves its ItemClick handler this way, so a replaced
				// button still triggers the matching action below.
				if (_btnReply != null)
				{
					_btnReply.ItemClick -= btnReply_ItemClick;
				}
				_btnReply = value;
				if (_btnReply != null)
				{
					_btnReply.ItemClick += btnReply_ItemClick;
				}
			}
		}
		internal virtual DevExpress.XtraBars.BarButtonItem btnReplyAll
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _btnReplyAll;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnReplyAll != null)
				{
					_btnReplyAll.ItemClick -= btnReplyAll_ItemClick;
				}
				_btnReplyAll = value;
				if (_btnReplyAll != null)
				{
					_btnReplyAll.ItemClick += btnReplyAll_ItemClick;
				}
			}
		}
		internal virtual DevExpress.XtraBars.BarButtonItem btnForward
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _btnForward;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnForward != null)
				{
					_btnForward.ItemClick -= btnForward_ItemClick;
				}
				_btnForward = value;
				if (_btnForward != null)
				{
					_btnForward.ItemClick += btnForward_ItemClick;
				}
			}
		}
		internal virtual DevExpress.XtraBars.BarButtonItem btnDelete
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _btnDelete;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnDelete != null)
				{
					_btnDelete.ItemClick -= btnDelete_ItemClick;
				}
				_btnDelete = value;
				if (_btnDelete != null)
				{
					_btnDelete.ItemClick += btnDelete_ItemClick;
				}
			}
		}
		internal virtual DevExpress.XtraBars.Ribbon.RibbonPage RibbonPage1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _RibbonPage1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_RibbonPage1 = value;
			}
		}
		internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _RibbonPageGroup1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_RibbonPageGroup1 = value;
			}
		}
		internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _RibbonPageGroup2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_RibbonPageGroup2 = value;
			}
		}
		internal virtual System.Windows.Forms.WebBrowser WebBrowser1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _WebBrowser1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_WebBrowser1 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel5;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel5 = value;
			}
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailItemView));
			this._ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this._ClientPanel2 = new System.Windows.Forms.Panel();
			this._WebBrowser1 = new System.Windows.Forms.WebBrowser();
			this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this._lvwAttachments = new System.Windows.Forms.ListView();
			this._lvwAttachments.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lvwAttachments_ItemDrag);
			this._lvwAttachments.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwAttachments_MouseDown);
			this._RibbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this._btnReply = new DevExpress.XtraBars.BarButtonItem();
			this._btnReply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReply_ItemClick);
			this._btnReplyAll = new DevExpress.XtraBars.BarButtonItem();
			this._btnReplyAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReplyAll_ItemClick);
			this._btnForward = new DevExpress.XtraBars.BarButtonItem();
			this._btnForward.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnForward_ItemClick);
			this._btnDelete = new DevExpress.XtraBars.BarButtonItem();
			this._btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
			this._RibbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this._RibbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this._RibbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this._ContextMenu1 = new System.Windows.Forms.ContextMenu();
			this._MenuItem1 = new System.Windows.Forms.MenuItem();
			this._MenuItem1.Click += new System.EventHandler(this.MenuItem1_Click);
			this._MenuItem2 = new System.Windows.Forms.MenuItem();
			this._MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
			this._ClientPanel1 = new System.Windows.Forms.Panel();
			this._ClientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.ClientPanel1_Paint);
			this._lbSent = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this._lbSubject = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this._lbCC = new Infragistics.Win.Misc.UltraLabel();
			this._lbFrom = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._lbTo = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._ClientPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._RibbonControl1)).BeginInit();
			this._ClientPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ImageList1
			// 
			this._ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
			this._ImageList1.TransparentColor = System.Drawing.Color.Magenta;
			this._ImageList1.Images.SetKeyName(0, "");
			// 
			// _ClientPanel2
			// 
			this._ClientPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this._ClientPanel2.Controls.Add(this._WebBrowser1);
			this._ClientPanel2.Controls.Add(this._UltraSplitter1);
			this._ClientPanel2.Controls.Add(this._lvwAttachments);
			// 
			// _ClientPanel2
			// 
			this._ClientPanel2.Location = new System.Drawing.Point(2, 124);
			this._ClientPanel2.Name = "_ClientPanel2";
			this._ClientPanel2.Padding = new System.Windows.Forms.Padding(2);
			this._ClientPanel2.Size = new System.Drawing.Size(895, 458);
			this._ClientPanel2.TabIndex = 191;
			// 
			// _WebBrowser1
			// 
			this._WebBrowser1.AllowWebBrowserDrop = false;
			this._WebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._WebBrowser1.Location = new System.Drawing.Point(2, 2);
			this._WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this._WebBrowser1.Name = "_WebBrowser1";
			this._WebBrowser1.ScriptErrorsSuppressed = true;
			this._WebBrowser1.Size = new System.Drawing.Size(891, 363);
			this._WebBrowser1.TabIndex = 11;
			// 
			// _UltraSplitter1
			// 
			this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._UltraSplitter1.Location = new System.Drawing.Point(2, 365);
			this._UltraSplitter1.Name = "_UltraSplitter1";
			this._UltraSplitter1.RestoreExtent = 35;
			this._UltraSplitter1.Size = new System.Drawing.Size(891, 6);
			this._UltraSplitter1.TabIndex = 9;
			// 
			// _lvwAttachments
			// 
			this._lvwAttachments.AllowDrop = true;
			this._lvwAttachments.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._lvwAttachments.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._lvwAttachments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this._lvwAttachments.HideSelection = false;
			this._lvwAttachments.Location = new System.Drawing.Point(2, 371);
			this._lvwAttachments.Name = "_lvwAttachments";
			this._lvwAttachments.Size = new System.Drawing.Size(891, 85);
			this._lvwAttachments.SmallImageList = this._ImageList1;
			this._lvwAttachments.TabIndex = 8;
			this._lvwAttachments.UseCompatibleStateImageBehavior = false;
			this._lvwAttachments.View = System.Windows.Forms.View.List;
			// 
			// _RibbonControl1
			// 
			this._RibbonControl1.ExpandCollapseItem.Id = 0;
			this._RibbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._RibbonControl1.ExpandCollapseItem,
            this._RibbonControl1.SearchEditItem,
            this._btnReply,
            this._btnReplyAll,
            this._btnForward,
            this._btnDelete});
			// 
			// _RibbonControl1
			// 
			this._RibbonControl1.Location = new System.Drawing.Point(0, 0);
			this._RibbonControl1.MaxItemId = 5;
			this._RibbonControl1.Name = "_RibbonControl1";
			this._RibbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this._RibbonPage1});
			this._RibbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this._RibbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
			this._RibbonControl1.Size = new System.Drawing.Size(899, 93);
			this._RibbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// _btnReply
			// 
			this._btnReply.Caption = "Reply";
			this._btnReply.Id = 1;
			this._btnReply.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BarButtonItem1.ImageOptions.SvgImage")));
			this._btnReply.Name = "_btnReply";
			// 
			// _btnReplyAll
			// 
			this._btnReplyAll.Caption = "Reply All";
			this._btnReplyAll.Id = 2;
			this._btnReplyAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BarButtonItem2.ImageOptions.SvgImage")));
			this._btnReplyAll.Name = "_btnReplyAll";
			// 
			// _btnForward
			// 
			this._btnForward.Caption = "Forward";
			this._btnForward.Id = 3;
			this._btnForward.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BarButtonItem3.ImageOptions.SvgImage")));
			this._btnForward.Name = "_btnForward";
			// 
			// _btnDelete
			// 
			this._btnDelete.Caption = "Delete";
			this._btnDelete.Id = 4;
			this._btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BarButtonItem4.ImageOptions.SvgImage")));
			this._btnDelete.Name = "_btnDelete";
			// 
			// _RibbonPage1
			// 
			this._RibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._RibbonPageGroup1,
            this._RibbonPageGroup2});
			this._RibbonPage1.Name = "_RibbonPage1";
			this._RibbonPage1.Text = "RibbonPage1";
			// 
			// _RibbonPageGroup1
			// 
			this._RibbonPageGroup1.ItemLinks.Add(this._btnReply);
			this._RibbonPageGroup1.ItemLinks.Add(this._btnReplyAll);
			this._RibbonPageGroup1.ItemLinks.Add(this._btnForward);
			this._RibbonPageGroup1.Name = "_RibbonPageGroup1";
			this._RibbonPageGroup1.Text = "Respond";
			// 
			// _RibbonPageGroup2
			// 
			this._RibbonPageGroup2.ItemLinks.Add(this._btnDelete);
			this._RibbonPageGroup2.Name = "_RibbonPageGroup2";
			this._RibbonPageGroup2.Text = "Delete";
			// 
			// _ContextMenu1
			// 
			this._ContextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this._MenuItem1,
            this._MenuItem2});
			// 
			// _MenuItem1
			// 
			this._MenuItem1.Index = 0;
			this._MenuItem1.Text = "View Attachment";
			// 
			// _MenuItem2
			// 
			this._MenuItem2.Index = 1;
			this._MenuItem2.Text = "Save As";
			// 
			// _ClientPanel1
			// 
			this._ClientPanel1.Controls.Add(this._lbSent);
			this._ClientPanel1.Controls.Add(this._UltraLabel5);
			this._ClientPanel1.Controls.Add(this._ClientPanel2);
			this._ClientPanel1.Controls.Add(this._lbSubject);
			this._ClientPanel1.Controls.Add(this._UltraLabel6);
			this._ClientPanel1.Controls.Add(this._lbCC);
			this._ClientPanel1.Controls.Add(this._lbFrom);
			this._ClientPanel1.Controls.Add(this._UltraLabel4);
			this._ClientPanel1.Controls.Add(this._UltraLabel1);
			this._ClientPanel1.Controls.Add(this._lbTo);
			this._ClientPanel1.Controls.Add(this._UltraLabel3);
			// 
			// _ClientPanel1
			// 
			this._ClientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._ClientPanel1.Location = new System.Drawing.Point(0, 93);
			this._ClientPanel1.Name = "_ClientPanel1";
			this._ClientPanel1.Padding = new System.Windows.Forms.Padding(2);
			this._ClientPanel1.Size = new System.Drawing.Size(899, 584);
			this._ClientPanel1.TabIndex = 11;
			// 
			// _lbSent
			// 
			this._lbSent.Location = new System.Drawing.Point(611, 4);
			this._lbSent.Name = "_lbSent";
			this._lbSent.Size = new System.Drawing.Size(175, 14);
			this._lbSent.TabIndex = 19;
			this._lbSent.Text = "From:";
			// 
			// _UltraLabel5
			// 
			this._UltraLabel5.AutoSize = true;
			this._UltraLabel5.Location = new System.Drawing.Point(559, 4);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new System.Drawing.Size(50, 14);
			this._UltraLabel5.TabIndex = 18;
			this._UltraLabel5.Text = "Received:";
			// 
			// _lbSubject
			// 
			this._lbSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._lbSubject.Location = new System.Drawing.Point(58, 83);
			this._lbSubject.Name = "_lbSubject";
			this._lbSubject.Size = new System.Drawing.Size(836, 37);
			this._lbSubject.TabIndex = 17;
			this._lbSubject.Text = "From:";
			// 
			// _UltraLabel6
			// 
			this._UltraLabel6.AutoSize = true;
			this._UltraLabel6.Location = new System.Drawing.Point(10, 83);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new System.Drawing.Size(43, 14);
			this._UltraLabel6.TabIndex = 16;
			this._UltraLabel6.Text = "Subject:";
			// 
			// _lbCC
			// 
			this._lbCC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._lbCC.Location = new System.Drawing.Point(58, 44);
			this._lbCC.Name = "_lbCC";
			this._lbCC.Size = new System.Drawing.Size(836, 33);
			this._lbCC.TabIndex = 15;
			this._lbCC.Text = "From:";
			// 
			// _lbFrom
			// 
			this._lbFrom.Location = new System.Drawing.Point(58, 4);
			this._lbFrom.Name = "_lbFrom";
			this._lbFrom.Size = new System.Drawing.Size(294, 14);
			this._lbFrom.TabIndex = 11;
			this._lbFrom.Text = "From:";
			// 
			// _UltraLabel4
			// 
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.Location = new System.Drawing.Point(10, 44);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(20, 14);
			this._UltraLabel4.TabIndex = 14;
			this._UltraLabel4.Text = "CC:";
			// 
			// _UltraLabel1
			// 
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Location = new System.Drawing.Point(10, 4);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(32, 14);
			this._UltraLabel1.TabIndex = 10;
			this._UltraLabel1.Text = "From:";
			// 
			// _lbTo
			// 
			this._lbTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this._lbTo.Location = new System.Drawing.Point(58, 24);
			this._lbTo.Name = "_lbTo";
			this._lbTo.Size = new System.Drawing.Size(836, 14);
			this._lbTo.TabIndex = 13;
			this._lbTo.Text = "From:";
			// 
			// _UltraLabel3
			// 
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.Location = new System.Drawing.Point(10, 24);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(20, 14);
			this._UltraLabel3.TabIndex = 12;
			this._UltraLabel3.Text = "To:";
			// 
			// MailItemView
			// 
			this.Controls.Add(this._ClientPanel1);
			this.Controls.Add(this._RibbonControl1);
			this.Font = new System.Drawing.Font("Tahoma", 7.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "MailItemView";
			this.Size = new System.Drawing.Size(899, 677);
			this._ClientPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._RibbonControl1)).EndInit();
			this._ClientPanel1.ResumeLayout(false);
			this._ClientPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Assigning an item fills the view at once. Reading it returns the last value assigned.
		/// </summary>
		public Microsoft.Office.Interop.Outlook.MailItem MailItem
		{
			get
			{
				return _MailItem;
			}
			set
			{
				this._MailItem = value;
				// A null value only stores null. The labels, browser and attachment list keep
				// whatever they showed before.
				if (_MailItem != null)
				{
					lbFrom.Text = _MailItem.SenderName;
					// Shows SentOn formatted by DateTime.ToString, which follows the current
					// culture.
					lbSent.Text = _MailItem.SentOn.ToString();
					lbTo.Text = _MailItem.To;
					lbCC.Text = Conversions.ToString(MailItem.CC);
					lbSubject.Text = _MailItem.Subject.ToString();

					// Sets the item's own body format to HTML before HTMLBody is read for the
					// browser. This write goes to the Outlook item itself, not to a copy.
					_MailItem.BodyFormat = Microsoft.Office.Interop.Outlook.OlBodyFormat.olFormatHTML;
					WebBrowser1.DocumentText = MailItem.HTMLBody;

					// Outlook's Attachments collection is 1-based. The loop below runs from 1 up
					// to and including Count.
					if (_MailItem.Attachments.Count > 0)
					{
						System.Windows.Forms.ListViewItem itmX;
						System.Int16 intI;
						string attachmentName, attachmentExt;

						// Conversions.ToShort throws an OverflowException if the count is above
						// 32767, and the Int16 counter could not pass that value anyway.
						short param = Conversions.ToShort(_MailItem.Attachments.Count);
						intI = 1;
						while (!(intI > Conversions.ToInteger(param)))
						{
							attachmentName = _MailItem.Attachments[intI].FileName;
							// Takes the last four characters as the key. For "report.pdf" (length
							// 10), Mid starts at 7 and gives ".pdf". For "a.docx" (length 6) it
							// starts at 3 and gives "docx". A name shorter than four characters
							// gives a start below 1, which Strings.Mid rejects with an exception.
							attachmentExt = Strings.Mid(attachmentName, Strings.Len(attachmentName) - 3);

							itmX = new System.Windows.Forms.ListViewItem();
							// The Attachment object itself rides in Tag, so the open, save and
							// drag handlers need no index back into the mail.
							itmX.Tag = _MailItem.Attachments[intI];
							itmX.Text = attachmentName;
							// The first attachment with a given tail adds the icon returned by
							// ExtractIcon.GetIcon. Its index is Count - 1, right after the Add,
							// and is stored for later rows.
							if (!attachmentImageList.Contains(attachmentExt))
							{
								ImageList1.Images.Add(ExtractIcon.GetIcon(attachmentExt, true));
								attachmentImageList.Add(attachmentExt, ImageList1.Images.Count - 1);
							}
							itmX.ImageIndex = Conversions.ToInteger(attachmentImageList[attachmentExt]);

							lvwAttachments.Items.Add(itmX);
							intI = (System.Int16)(intI + 1);
						}
					}

				}

			}
		}


		/// <summary>
		/// Works on the focused row rather than the clicked point. The right-click menu only
		/// appears when the press landed on a row.
		/// </summary>
		private void MenuItem1_Click(object sender, System.EventArgs e)
		{
			// Open Attachment
			if (lvwAttachments.FocusedItem != null)
			{
				Microsoft.Office.Interop.Outlook.Attachment attachmentX = (Microsoft.Office.Interop.Outlook.Attachment)lvwAttachments.FocusedItem.Tag;
				// The file name passes through GetAttachmentPath, so the written file always lands
				// directly in the emanage\Documents folder under the user's roaming application
				// data. If the name is rejected, an ArgumentException ends the handler before
				// anything is written.
				string attachmentPath = GetAttachmentPath(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\", attachmentX.FileName);
				attachmentX.SaveAsFile(attachmentPath);

				// The saved file is opened through Process.Start with the path alone, so the shell
				// picks the program for its extension.
				System.Diagnostics.Process.Start(attachmentPath);
			}
		}

		/// <summary>
		/// Builds a path for a file that must sit directly inside folder. Path.GetFileName keeps
		/// only the last part of fileName, so "..\\x.txt" becomes "x.txt". The result is then
		/// normalized and checked. It must start with the folder plus a trailing backslash, which
		/// keeps a sibling such as "Documents2" from matching "Documents". It must also be longer
		/// than the folder path, which rejects an empty name.
		/// </summary>
		private static string GetAttachmentPath(string folder, string fileName)
		{
			// Trimming and then appending one backslash gives exactly one trailing separator,
			// whether or not the caller supplied one.
			string baseFolder = System.IO.Path.GetFullPath(folder).TrimEnd('\\') + "\\";
			string fullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseFolder, System.IO.Path.GetFileName(fileName)));
			// The comparison ignores case because Windows paths are case-insensitive.
			if (!fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase) || fullPath.Length == baseFolder.Length)
			{
				throw new ArgumentException("Invalid attachment file name.", nameof(fileName));
			}
			return fullPath;
		}

		private void MenuItem2_Click(object sender, System.EventArgs e)
		{
			// Save Attachment
			if (lvwAttachments.FocusedItem != null)
			{
				// The dialog starts with the attachment's own file name. Only an OK result writes
				// the file, so Cancel leaves the disk untouched.
				Microsoft.Office.Interop.Outlook.Attachment attachmentX = (Microsoft.Office.Interop.Outlook.Attachment)lvwAttachments.FocusedItem.Tag;
				// The dialog is created on each click and is not disposed here.
				System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
				//' Configure save file dialog box
				saveFileDialog1.RestoreDirectory = true;
				saveFileDialog1.FileName = attachmentX.FileName;

				// The chosen path is passed straight to SaveAsFile with no further checks, because
				// the user picked it.
				if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					attachmentX.SaveAsFile(saveFileDialog1.FileName);
				}

			}
		}

		/// <summary>
		/// Drags the Outlook Attachment object from the focused row as the drag data and offers
		/// only a Copy effect, so drop targets never receive a move.
		/// </summary>
		private void lvwAttachments_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			//' Allow the attachment to be dragged out of the list
			if (lvwAttachments.FocusedItem != null)
			{
				this.DoDragDrop(lvwAttachments.FocusedItem.Tag, System.Windows.Forms.DragDropEffects.Copy);
			}
		}

		/// <summary>
		/// The menu is cleared on every press and attached again only for a right press over a row.
		/// A right click on empty space or a left click therefore shows no menu. Setting it on
		/// mouse-down works because WinForms shows a control's ContextMenu after the button is
		/// released.
		/// </summary>
		private void lvwAttachments_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//' Show context menu on right mouse click
			lvwAttachments.ContextMenu = null;
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				if (lvwAttachments.GetItemAt(e.X, e.Y) != null)
				{
					lvwAttachments.ContextMenu = ContextMenu1;
				}
			}
		}

		/// <summary>
		/// Opens a blank Outlook mail in a MailItemSend tool window, passing 0 as the second
		/// constructor argument.
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			Outlook.MailItem newMail = (Outlook.MailItem)Functions.olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
			MailItemSend mailNew = new MailItemSend(newMail, 0);
			subs.AddDXToolWindow(mailNew, "Send New e-mail");
		}

		private void ClientPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		/// <summary>
		/// Replies only to SenderEmailAddress and copies the original HTML body unchanged. The
		/// quoted header is not inserted into the body. It goes on the clipboard as plain text for
		/// the user to paste.
		/// </summary>
		private void btnReply_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Outlook.MailItem mail = MailItem;
			Outlook.MailItem newMail = (Outlook.MailItem)Functions.olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
			// Adds minus eight hours to the sent time, parsed back from its string form. The
			// result is not used elsewhere in this method.
			string convertTime = Conversions.ToString(DateAndTime.DateAdd(Microsoft.VisualBasic.DateInterval.Hour, -8, Conversions.ToDate(mail.SentOn.ToString())));

			newMail.To = mail.SenderEmailAddress;
			newMail.Subject = "RE: " + mail.Subject.ToString();
			newMail.HTMLBody = mail.HTMLBody;
			// Both reply actions pass 1 as the second argument. New mail passes 0 and forward
			// passes 3.
			MailItemSend mailNew = new MailItemSend(newMail, 1);
			subs.AddDXToolWindow(mailNew, "Reply To e-mail");
			// The header follows the pattern three blank lines, "-----Original Message-----", then
			// From, Sent, To, Cc and Subject lines, then a blank line. IIf swaps a null CC for an
			// empty string. mail.To and mail.Subject are converted with ToString, so a null there
			// throws before the clipboard is set.
			string strHeader = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(
				Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(
				"\r\n\r\n\r\n-----Original Message-----\r\nFrom: " + mail.SenderName + "\r\nSent: " + mail.SentOn.ToString() + "\r\nTo: " + mail.To.ToString() + "\r\nCc: ",
				Interaction.IIf((object)mail.CC == null, "", mail.CC)), "\r\n"), "Subject: "), mail.Subject.ToString()), "\r\n"), "\r\n"));
			// Clipboard.SetData needs an STA thread, which a WinForms UI thread normally is.
			Clipboard.SetData(DataFormats.Text, strHeader);
			mailNew.txtBody.Select();
			// The editor's HTML is set after the window has been added and its txtBody selected.
			// It receives the same HTML just copied into newMail.
			mailNew.txtBody.Document.HtmlText = newMail.HTMLBody;

		}

		/// <summary>
		/// Unlike Reply, this action copies every original recipient by address and then adds the
		/// sender. Each is added by address alone, with no recipient type set here, so the new mail
		/// does not keep the original To and Cc split. A sender who was also a recipient is added
		/// twice.
		/// </summary>
		private void btnReplyAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Outlook.MailItem mail = MailItem;
			Outlook.MailItem newMail = (Outlook.MailItem)Functions.olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
			string convertTime = Conversions.ToString(DateAndTime.DateAdd(Microsoft.VisualBasic.DateInterval.Hour, -8, Conversions.ToDate(mail.SentOn.ToString())));

			// Copy all of the Recipients to account for multiple CC's and TO's
			for (int i = 1, loopTo = MailItem.Recipients.Count; i <= loopTo; i++)
				newMail.Recipients.Add(MailItem.Recipients[i].Address);
			newMail.Recipients.Add(mail.SenderEmailAddress);

			newMail.Subject = "RE: " + mail.Subject.ToString();
			newMail.HTMLBody = mail.HTMLBody;
			MailItemSend mailNew = new MailItemSend(newMail, 1);
			subs.AddDXToolWindow(mailNew, "Reply To e-mail");
			string strHeader = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(
				Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(
				"\r\n\r\n\r\n-----Original Message-----\r\nFrom: " + mail.SenderName + "\r\nSent: " + mail.SentOn.ToString() + "\r\nTo: " + mail.To.ToString() + "\r\nCc: ",
				Interaction.IIf((object)mail.CC == null, "", mail.CC)), "\r\n"), "Subject: "), mail.Subject.ToString()), "\r\n"), "\r\n"));
			// Same clipboard header as Reply. The user pastes it wherever it is wanted.
			Clipboard.SetData(DataFormats.Text, strHeader);
			mailNew.txtBody.Select();
			mailNew.txtBody.Document.HtmlText = newMail.HTMLBody;
		}

		/// <summary>
		/// Copies the subject with an "FW: " prefix and the HTML body, but no recipients, so the
		/// user fills in the addresses.
		/// </summary>
		private void btnForward_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Outlook.MailItem mail = MailItem;
			Outlook.MailItem newMail = (Outlook.MailItem)Functions.olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
			newMail.Subject = "FW: " + mail.Subject.ToString();
			newMail.HTMLBody = mail.HTMLBody;

			Outlook.Attachment oAtmt;
			for (int iAtmt = 1, loopTo = mail.Attachments.Count; iAtmt <= loopTo; iAtmt++)
			{
				// Each attachment is written to disk and then attached to the new mail from that
				// file. This loop is 1-based as well.
				oAtmt = mail.Attachments[iAtmt];
				//' To retrieve the attachment we need to save it as a file, here in the application's documents folder
				string attachmentPath = GetAttachmentPath(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\documents\\", oAtmt.DisplayName);
				// Uses DisplayName rather than FileName for the disk name. Two attachments whose
				// names reduce to the same file name go to the same path, and GetAttachmentPath
				// throws if a name is rejected, which stops the forward partway.
				oAtmt.SaveAsFile(attachmentPath);
				//' Then we add it to the new mail message
				newMail.Attachments.Add(attachmentPath, System.Type.Missing, System.Type.Missing, System.Type.Missing);
			}

			// The MailItemSend window opens only after every attachment has been copied, so a
			// failure in the loop means no window appears.
			MailItemSend mailNew = new MailItemSend(newMail, 3);
			subs.AddDXToolWindow(mailNew, "Forward e-mail");
		}

		/// <summary>
		/// The order matters. The Outlook item is deleted first, so if that call throws, the grid
		/// row, the event and the form are left untouched. After it succeeds, the row is removed,
		/// listeners are told, and the host form closes.
		/// </summary>
		private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Outlook.MailItem mail = MailItem;

			mail.Delete();
			grdRow.Delete();
			// The null-conditional call makes the event optional, so having no subscribers is
			// fine.
			ItemDeleted?.Invoke();
			// ParentForm is null when the control sits outside a Form. In that case this line
			// throws after the deletions have already happened.
			this.ParentForm.Close();
		}
	}
}
