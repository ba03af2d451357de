using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class ProjectBidding : UserControl
	{
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		internal virtual Panel UltraPanel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraPanel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraPanel1 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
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

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtBidDue
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._dtBidDue;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._dtBidDue = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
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

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtSpecs
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._dtSpecs;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._dtSpecs = value;
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductType
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._cboProductType;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._cboProductType = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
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

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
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

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtSubmitted
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._dtSubmitted;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._dtSubmitted = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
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

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtAwarded
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._dtAwarded;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._dtAwarded = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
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

		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtOurBid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._txtOurBid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtOurBid = value;
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompetitor
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._cboCompetitor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._cboCompetitor = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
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

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWeWon
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._chkWeWon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._chkWeWon != null)
				{
					this._chkWeWon.AfterCheckStateChanged -= new ToggleEditorBase.AfterCheckStateChangedHandler(this.chkWeWon_AfterCheckStateChanged);
				}
				this._chkWeWon = value;
				if (this._chkWeWon != null)
				{
					this._chkWeWon.AfterCheckStateChanged += new ToggleEditorBase.AfterCheckStateChangedHandler(this.chkWeWon_AfterCheckStateChanged);
				}
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTheyWon
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._chkTheyWon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._chkTheyWon = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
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

		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtTheirBid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._txtTheirBid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtTheirBid = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraButton btnSaveTheirs
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._btnSaveTheirs;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnSaveTheirs != null)
				{
					this._btnSaveTheirs.Click -= new EventHandler(this.btnSaveTheirs_Click);
				}
				this._btnSaveTheirs = value;
				if (this._btnSaveTheirs != null)
				{
					this._btnSaveTheirs.Click += new EventHandler(this.btnSaveTheirs_Click);
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraButton btnSaveOurs
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._btnSaveOurs;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnSaveOurs != null)
				{
					this._btnSaveOurs.Click -= new EventHandler(this.btnSaveOurs_Click);
				}
				this._btnSaveOurs = value;
				if (this._btnSaveOurs != null)
				{
					this._btnSaveOurs.Click += new EventHandler(this.btnSaveOurs_Click);
				}
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompile
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._cboCompile;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._cboCompile != null)
				{
					this._cboCompile.SelectionChanged -= new EventHandler(this.cboCompile_SelectionChanged);
				}
				this._cboCompile = value;
				if (this._cboCompile != null)
				{
					this._cboCompile.SelectionChanged += new EventHandler(this.cboCompile_SelectionChanged);
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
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

		internal virtual Panel Panel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel1 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11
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

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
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

		internal virtual Infragistics.Win.Misc.UltraButton btnNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._btnNew;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnNew != null)
				{
					this._btnNew.Click -= new EventHandler(this.btnNew_Click);
				}
				this._btnNew = value;
				if (this._btnNew != null)
				{
					this._btnNew.Click += new EventHandler(this.btnNew_Click);
				}
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this._UltraPanel1 = new Panel();
			this._Panel1 = new Panel();
			this._cboCompile = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboCompile.SelectionChanged += new EventHandler(this.cboCompile_SelectionChanged);
			this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this._btnNew = new Infragistics.Win.Misc.UltraButton();
			this._btnNew.Click += new EventHandler(this.btnNew_Click);
			this._btnSaveTheirs = new Infragistics.Win.Misc.UltraButton();
			this._btnSaveTheirs.Click += new EventHandler(this.btnSaveTheirs_Click);
			this._btnSaveOurs = new Infragistics.Win.Misc.UltraButton();
			this._btnSaveOurs.Click += new EventHandler(this.btnSaveOurs_Click);
			this._chkTheyWon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this._txtTheirBid = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._cboCompetitor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this._chkWeWon = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._chkWeWon.AfterCheckStateChanged += new ToggleEditorBase.AfterCheckStateChangedHandler(this.chkWeWon_AfterCheckStateChanged);
			this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this._dtAwarded = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this._txtOurBid = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._dtSubmitted = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._cboProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._dtSpecs = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._dtBidDue = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraPanel1.SuspendLayout();
			((ISupportInitialize)this._cboCompile).BeginInit();
			((ISupportInitialize)this._chkTheyWon).BeginInit();
			((ISupportInitialize)this._txtTheirBid).BeginInit();
			((ISupportInitialize)this._cboCompetitor).BeginInit();
			((ISupportInitialize)this._chkWeWon).BeginInit();
			((ISupportInitialize)this._dtAwarded).BeginInit();
			((ISupportInitialize)this._txtOurBid).BeginInit();
			((ISupportInitialize)this._dtSubmitted).BeginInit();
			((ISupportInitialize)this._cboProductType).BeginInit();
			((ISupportInitialize)this._dtSpecs).BeginInit();
			((ISupportInitialize)this._dtBidDue).BeginInit();
			this.SuspendLayout();
			// 
			// _UltraPanel1
			// 
			this._UltraPanel1.AutoScroll = true;
			this._UltraPanel1.Controls.Add(this._UltraLabel11);
			this._UltraPanel1.Controls.Add(this._UltraLabel10);
			this._UltraPanel1.Controls.Add(this._Panel1);
			this._UltraPanel1.Controls.Add(this._cboCompile);
			this._UltraPanel1.Controls.Add(this._UltraLabel9);
			this._UltraPanel1.Controls.Add(this._btnNew);
			this._UltraPanel1.Controls.Add(this._btnSaveTheirs);
			this._UltraPanel1.Controls.Add(this._btnSaveOurs);
			this._UltraPanel1.Controls.Add(this._chkTheyWon);
			this._UltraPanel1.Controls.Add(this._UltraLabel8);
			this._UltraPanel1.Controls.Add(this._txtTheirBid);
			this._UltraPanel1.Controls.Add(this._cboCompetitor);
			this._UltraPanel1.Controls.Add(this._UltraLabel7);
			this._UltraPanel1.Controls.Add(this._chkWeWon);
			this._UltraPanel1.Controls.Add(this._UltraLabel6);
			this._UltraPanel1.Controls.Add(this._dtAwarded);
			this._UltraPanel1.Controls.Add(this._UltraLabel5);
			this._UltraPanel1.Controls.Add(this._txtOurBid);
			this._UltraPanel1.Controls.Add(this._UltraLabel3);
			this._UltraPanel1.Controls.Add(this._dtSubmitted);
			this._UltraPanel1.Controls.Add(this._cboProductType);
			this._UltraPanel1.Controls.Add(this._UltraLabel2);
			this._UltraPanel1.Controls.Add(this._UltraLabel1);
			this._UltraPanel1.Controls.Add(this._dtSpecs);
			this._UltraPanel1.Controls.Add(this._UltraLabel4);
			this._UltraPanel1.Controls.Add(this._dtBidDue);
			this._UltraPanel1.Dock = DockStyle.Fill;
			this._UltraPanel1.Location = new Point(0, 0);
			this._UltraPanel1.Name = "_UltraPanel1";
			this._UltraPanel1.Size = new Size(671, 559);
			this._UltraPanel1.TabIndex = 102;
			// 
			// _Panel1
			// 
			this._Panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this._Panel1.Location = new Point(3, 32);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new Size(665, 274);
			this._Panel1.TabIndex = 290;
			// 
			// _cboCompile
			// 
			this._cboCompile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this._cboCompile.AutoSize = false;
			this._cboCompile.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this._cboCompile.Location = new Point(476, 5);
			this._cboCompile.Name = "_cboCompile";
			this._cboCompile.Size = new Size(191, 22);
			this._cboCompile.TabIndex = 288;
			// 
			// _UltraLabel9
			// 
			this._UltraLabel9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this._UltraLabel9.AutoSize = true;
			this._UltraLabel9.Location = new Point(338, 10);
			this._UltraLabel9.Name = "_UltraLabel9";
			this._UltraLabel9.Size = new Size(127, 14);
			this._UltraLabel9.TabIndex = 289;
			this._UltraLabel9.Text = "Compile Data From Last";
			// 
			// _btnNew
			// 
			this._btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._btnNew.Location = new Point(557, 388);
			this._btnNew.Name = "_btnNew";
			this._btnNew.Size = new Size(46, 22);
			this._btnNew.TabIndex = 287;
			this._btnNew.Text = "New";
			// 
			// _btnSaveTheirs
			// 
			this._btnSaveTheirs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._btnSaveTheirs.Location = new Point(607, 388);
			this._btnSaveTheirs.Name = "_btnSaveTheirs";
			this._btnSaveTheirs.Size = new Size(52, 22);
			this._btnSaveTheirs.TabIndex = 286;
			this._btnSaveTheirs.Text = "Save";
			// 
			// _btnSaveOurs
			// 
			this._btnSaveOurs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._btnSaveOurs.Location = new Point(252, 504);
			this._btnSaveOurs.Name = "_btnSaveOurs";
			this._btnSaveOurs.Size = new Size(52, 22);
			this._btnSaveOurs.TabIndex = 285;
			this._btnSaveOurs.Text = "Save";
			// 
			// _chkTheyWon
			// 
			this._chkTheyWon.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._chkTheyWon.Location = new Point(470, 388);
			this._chkTheyWon.Name = "_chkTheyWon";
			this._chkTheyWon.Size = new Size(113, 21);
			this._chkTheyWon.TabIndex = 284;
			this._chkTheyWon.Text = "Winning Bid";
			// 
			// _UltraLabel8
			// 
			this._UltraLabel8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._UltraLabel8.AutoSize = true;
			this._UltraLabel8.Location = new Point(374, 365);
			this._UltraLabel8.Name = "_UltraLabel8";
			this._UltraLabel8.Size = new Size(63, 14);
			this._UltraLabel8.TabIndex = 283;
			this._UltraLabel8.Text = "Bid Amount";
			// 
			// _txtTheirBid
			// 
			this._txtTheirBid.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._txtTheirBid.AutoSize = false;
			this._txtTheirBid.Location = new Point(468, 361);
			this._txtTheirBid.Name = "_txtTheirBid";
			this._txtTheirBid.Size = new Size(191, 22);
			this._txtTheirBid.TabIndex = 282;
			// 
			// _cboCompetitor
			// 
			this._cboCompetitor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._cboCompetitor.AutoSize = false;
			this._cboCompetitor.Location = new Point(468, 335);
			this._cboCompetitor.Name = "_cboCompetitor";
			this._cboCompetitor.Size = new Size(191, 22);
			this._cboCompetitor.TabIndex = 280;
			// 
			// _UltraLabel7
			// 
			this._UltraLabel7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._UltraLabel7.AutoSize = true;
			this._UltraLabel7.Location = new Point(374, 339);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraLabel7.Size = new Size(67, 14);
			this._UltraLabel7.TabIndex = 281;
			this._UltraLabel7.Text = "Competitor *";
			// 
			// _chkWeWon
			// 
			this._chkWeWon.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._chkWeWon.Location = new Point(115, 505);
			this._chkWeWon.Name = "_chkWeWon";
			this._chkWeWon.Size = new Size(113, 21);
			this._chkWeWon.TabIndex = 279;
			this._chkWeWon.Text = "Winning Bid";
			// 
			// _UltraLabel6
			// 
			this._UltraLabel6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._UltraLabel6.AutoSize = true;
			this._UltraLabel6.Location = new Point(19, 481);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new Size(49, 14);
			this._UltraLabel6.TabIndex = 278;
			this._UltraLabel6.Text = "Awarded";
			// 
			// _dtAwarded
			// 
			this._dtAwarded.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._dtAwarded.AutoSize = false;
			this._dtAwarded.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtAwarded.Location = new Point(113, 477);
			this._dtAwarded.Name = "_dtAwarded";
			this._dtAwarded.Size = new Size(191, 22);
			this._dtAwarded.TabIndex = 277;
			this._dtAwarded.Value = null;
			// 
			// _UltraLabel5
			// 
			this._UltraLabel5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._UltraLabel5.AutoSize = true;
			this._UltraLabel5.Location = new Point(19, 455);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new Size(63, 14);
			this._UltraLabel5.TabIndex = 276;
			this._UltraLabel5.Text = "Bid Amount";
			// 
			// _txtOurBid
			// 
			this._txtOurBid.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._txtOurBid.AutoSize = false;
			this._txtOurBid.Location = new Point(113, 451);
			this._txtOurBid.Name = "_txtOurBid";
			this._txtOurBid.Size = new Size(191, 22);
			this._txtOurBid.TabIndex = 275;
			// 
			// _UltraLabel3
			// 
			this._UltraLabel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.Location = new Point(19, 429);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new Size(75, 14);
			this._UltraLabel3.TabIndex = 274;
			this._UltraLabel3.Text = "Bid Submitted";
			// 
			// _dtSubmitted
			// 
			this._dtSubmitted.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._dtSubmitted.AutoSize = false;
			this._dtSubmitted.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtSubmitted.Location = new Point(113, 425);
			this._dtSubmitted.Name = "_dtSubmitted";
			this._dtSubmitted.Size = new Size(191, 22);
			this._dtSubmitted.TabIndex = 273;
			this._dtSubmitted.Value = null;
			// 
			// _cboProductType
			// 
			this._cboProductType.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._cboProductType.AutoSize = false;
			this._cboProductType.Location = new Point(113, 387);
			this._cboProductType.Name = "_cboProductType";
			this._cboProductType.Size = new Size(191, 22);
			this._cboProductType.TabIndex = 271;
			// 
			// _UltraLabel2
			// 
			this._UltraLabel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._UltraLabel2.AutoSize = true;
			this._UltraLabel2.Location = new Point(19, 391);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new Size(56, 14);
			this._UltraLabel2.TabIndex = 272;
			this._UltraLabel2.Text = "Bid Type *";
			// 
			// _UltraLabel1
			// 
			this._UltraLabel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Location = new Point(19, 365);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new Size(71, 14);
			this._UltraLabel1.TabIndex = 270;
			this._UltraLabel1.Text = "Specs Avail *";
			// 
			// _dtSpecs
			// 
			this._dtSpecs.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._dtSpecs.AutoSize = false;
			this._dtSpecs.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtSpecs.Location = new Point(113, 361);
			this._dtSpecs.Name = "_dtSpecs";
			this._dtSpecs.Size = new Size(191, 22);
			this._dtSpecs.TabIndex = 269;
			this._dtSpecs.Value = null;
			// 
			// _UltraLabel4
			// 
			this._UltraLabel4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.Location = new Point(19, 339);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new Size(52, 14);
			this._UltraLabel4.TabIndex = 267;
			this._UltraLabel4.Text = "Bid Due *";
			// 
			// _dtBidDue
			// 
			this._dtBidDue.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._dtBidDue.AutoSize = false;
			this._dtBidDue.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtBidDue.Location = new Point(113, 335);
			this._dtBidDue.MaskInput = "{LOC}mm/dd/yyyy hh:mm:ss tt";
			this._dtBidDue.Name = "_dtBidDue";
			this._dtBidDue.Size = new Size(191, 22);
			this._dtBidDue.TabIndex = 266;
			this._dtBidDue.Value = null;
			// 
			// _UltraLabel10
			// 
			this._UltraLabel10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._UltraLabel10.AutoSize = true;
			this._UltraLabel10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this._UltraLabel10.Location = new Point(19, 317);
			this._UltraLabel10.Name = "_UltraLabel10";
			this._UltraLabel10.Size = new Size(73, 14);
			this._UltraLabel10.TabIndex = 291;
			this._UltraLabel10.Text = "Add Bid Data";
			// 
			// _UltraLabel11
			// 
			this._UltraLabel11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this._UltraLabel11.AutoSize = true;
			this._UltraLabel11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this._UltraLabel11.Location = new Point(374, 317);
			this._UltraLabel11.Name = "_UltraLabel11";
			this._UltraLabel11.Size = new Size(92, 14);
			this._UltraLabel11.TabIndex = 292;
			this._UltraLabel11.Text = "Add Competitors";
			// 
			// ProjectBidding
			// 
			this.AutoScroll = true;
			this.Controls.Add(this._UltraPanel1);
			this.Name = "ProjectBidding";
			this.Size = new Size(671, 559);
			this._UltraPanel1.ResumeLayout(false);
			this._UltraPanel1.PerformLayout();
			((ISupportInitialize)this._cboCompile).EndInit();
			((ISupportInitialize)this._chkTheyWon).EndInit();
			((ISupportInitialize)this._txtTheirBid).EndInit();
			((ISupportInitialize)this._cboCompetitor).EndInit();
			((ISupportInitialize)this._chkWeWon).EndInit();
			((ISupportInitialize)this._dtAwarded).EndInit();
			((ISupportInitialize)this._txtOurBid).EndInit();
			((ISupportInitialize)this._dtSubmitted).EndInit();
			((ISupportInitialize)this._cboProductType).EndInit();
			((ISupportInitialize)this._dtSpecs).EndInit();
			((ISupportInitialize)this._dtBidDue).EndInit();
			this.ResumeLayout(false);
		}

		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid SearchUltraGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._SearchUltraGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._SearchUltraGrid != null)
				{
					this._SearchUltraGrid.AfterSelectChange -= new AfterSelectChangeEventHandler(this.SearchUltraGrid_AfterSelectChange);
					this._SearchUltraGrid.DoubleClickRow -= new DoubleClickRowEventHandler(this.SearchUltraGrid_DoubleClickRow);
					this._SearchUltraGrid.KeyDown -= new KeyEventHandler(this.SearchUltraGrid_KeyDown);
				}
				this._SearchUltraGrid = value;
				if (this._SearchUltraGrid != null)
				{
					this._SearchUltraGrid.AfterSelectChange += new AfterSelectChangeEventHandler(this.SearchUltraGrid_AfterSelectChange);
					this._SearchUltraGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.SearchUltraGrid_DoubleClickRow);
					this._SearchUltraGrid.KeyDown += new KeyEventHandler(this.SearchUltraGrid_KeyDown);
				}
			}
		}

		public void BidCompetitors()
		{
			this.dtCompetitors.Rows.Clear();
			if (this.BidID > 0)
			{
				SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.Connection = sqlConnection;
				sqlConnection.Open();
				SqlConnection sqlConnection2 = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCommand2 = new SqlCommand();
				sqlCommand2.Connection = sqlConnection2;
				sqlConnection2.Open();
				sqlCommand.CommandText = "LoadCompetitors " + this.BidID.ToString();
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
				while (sqlDataReader.Read())
				{
					DataRow dataRow = this.dtCompetitors.NewRow();
					dataRow[1] = Strings.RTrim(Conversions.ToString(sqlDataReader["BidCompetitor"]));
					dataRow[0] = sqlDataReader["ProjectBidCompetitorID"];
					if (sqlDataReader["WinningBid"] is DBNull)
					{
						dataRow["WinningBid"] = false;
					}
					object winningBidValue = sqlDataReader["WinningBid"];
					if (winningBidValue is int)
					{
						int winningBid = (int)winningBidValue;
						if (winningBid != 0)
						{
							if (winningBid == 1)
							{
								dataRow["WinningBid"] = true;
							}
						}
						else
						{
							dataRow["WinningBid"] = false;
						}
					}
					if (sqlDataReader["CompetitorBid"] is DBNull)
					{
						dataRow["CompetitorBid"] = 0;
					}
					else
					{
						dataRow["CompetitorBid"] = sqlDataReader["CompetitorBid"];
					}
					if (sqlDataReader["Difference"] is DBNull)
					{
						dataRow["Difference"] = 0;
					}
					else
					{
						dataRow["Difference"] = sqlDataReader["Difference"];
					}
					sqlCommand2.Parameters.Clear();
					sqlCommand2.CommandText = "LoadCompetitorDetails @BidCompetitor, @FromDate, @ToDate, @ProductType";
					sqlCommand2.Parameters.AddWithValue("@BidCompetitor", Strings.RTrim(Conversions.ToString(sqlDataReader["BidCompetitor"])));
					sqlCommand2.Parameters.AddWithValue("@FromDate", DateAndTime.DateAdd(DateInterval.Month, -Conversions.ToDouble(this.cboCompile.Value), DateTime.Now));
					sqlCommand2.Parameters.AddWithValue("@ToDate", DateTime.Now);
					sqlCommand2.Parameters.AddWithValue("@ProductType", this.cboProductType.Text);
					SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader(CommandBehavior.SingleRow);
					if (sqlDataReader2.Read())
					{
						if (sqlDataReader2["Compete"] is DBNull)
						{
							dataRow["NumCompete"] = 0;
						}
						else
						{
							dataRow["NumCompete"] = sqlDataReader2["Compete"];
						}
						if (sqlDataReader2["Won"] is DBNull)
						{
							dataRow["NumWon"] = 0;
						}
						else
						{
							dataRow["NumWon"] = sqlDataReader2["Won"];
						}
						if (sqlDataReader2["WonAvg"] is DBNull)
						{
							dataRow["AVGWonDiff"] = 0;
						}
						else
						{
							dataRow["AVGWonDiff"] = sqlDataReader2["WonAvg"];
						}
						if (sqlDataReader2["Lost"] is DBNull)
						{
							dataRow["NumLost"] = 0;
						}
						else
						{
							dataRow["NumLost"] = sqlDataReader2["Lost"];
						}
						if (sqlDataReader2["LostAvg"] is DBNull)
						{
							dataRow["AVGLostDiff"] = 0;
						}
						else
						{
							dataRow["AVGLostDiff"] = sqlDataReader2["LostAvg"];
						}
					}
					sqlDataReader2.Close();
					this.dtCompetitors.Rows.Add(dataRow);
				}
				sqlDataReader.Close();
				sqlConnection.Close();
				sqlConnection2.Close();
				this.SearchUltraGrid.DataSource = this.dtCompetitors;
				this.SearchControl.GridName = "Bid and Competitors v7";
			}
		}

		public int ProjID
		{
			get
			{
				return this._ProjID;
			}
			set
			{
				this._ProjID = value;
				if (this._ProjID > 0)
				{
					this.LoadBid();
				}
			}
		}

		private int BidID
		{
			get
			{
				return this._BidID;
			}
			set
			{
				this._BidID = value;
				this.BidCompetitors();
			}
		}

		private int BidCompetitorID
		{
			get
			{
				return this._BidCompetitorID;
			}
			set
			{
				this._BidCompetitorID = value;
				if (value > 0)
				{
					SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
					SqlCommand sqlCommand = new SqlCommand();
					sqlCommand.Connection = sqlConnection;
					sqlConnection.Open();
					sqlCommand.CommandText = "LoadOneCompetitor " + this.BidCompetitorID.ToString();
					SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
					if (sqlDataReader.Read())
					{
						this.cboCompetitor.Value = Strings.RTrim(Conversions.ToString(sqlDataReader["BidCompetitor"]));
						if (sqlDataReader["CompetitorBid"] is DBNull)
						{
							this.txtTheirBid.Value = decimal.Zero;
						}
						else
						{
							this.txtTheirBid.Value = Conversions.ToDecimal(sqlDataReader["CompetitorBid"]);
						}
						if (!(sqlDataReader["WinningBid"] is DBNull))
						{
							this.chkTheyWon.CheckState = (CheckState)Conversions.ToInteger(sqlDataReader["WinningBid"]);
						}
					}
					sqlDataReader.Close();
					sqlConnection.Close();
				}
				else
				{
					this.cboCompetitor.Value = null;
					this.txtTheirBid.Value = decimal.Zero;
					this.chkTheyWon.CheckState = CheckState.Unchecked;
				}
			}
		}

		public void LoadBid()
		{
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			sqlCommand.CommandText = "ProjectBidStart " + this.ProjID.ToString();
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				this._BidID = Conversions.ToInteger(sqlDataReader["ProjectBidID"]);
				this.btnSaveOurs.Enabled = true;
				this.btnSaveTheirs.Enabled = true;
				this.dtBidDue.Value = Conversions.ToDate(sqlDataReader["BidDueDate"]);
				this.dtSpecs.Value = Conversions.ToDate(sqlDataReader["SpecificationsAvailable"]);
				this.cboProductType.Value = Strings.RTrim(Conversions.ToString(sqlDataReader["ProductType"]));
				this.chkWeWon.Enabled = true;
				if (!(sqlDataReader["BidSubmitted"] is DBNull))
				{
					this.dtSubmitted.Value = Conversions.ToDate(sqlDataReader["BidSubmitted"]);
				}
				if (sqlDataReader["BidAmount"] is DBNull)
				{
					this.txtOurBid.Value = decimal.Zero;
				}
				else
				{
					this.txtOurBid.Value = Conversions.ToDecimal(sqlDataReader["BidAmount"]);
				}
				if (!(sqlDataReader["AwardedDate"] is DBNull))
				{
					this.dtAwarded.Value = Conversions.ToDate(sqlDataReader["AwardedDate"]);
				}
				if (!(sqlDataReader["WinningBid"] is DBNull))
				{
					this.chkWeWon.AfterCheckStateChanged -= new ToggleEditorBase.AfterCheckStateChangedHandler(this.chkWeWon_AfterCheckStateChanged);
					this.chkWeWon.CheckState = (CheckState)Conversions.ToInteger(sqlDataReader["WinningBid"]);
					this.chkWeWon.AfterCheckStateChanged += new ToggleEditorBase.AfterCheckStateChangedHandler(this.chkWeWon_AfterCheckStateChanged);
					Functions.Perform = true;
				}
				this.cboCompile.Value = "All Bids";
			}
			sqlDataReader.Close();
			sqlConnection.Close();
		}

		private void btnSaveOurs_Click(object sender, EventArgs e)
		{
			if (!(Information.IsDate(this.dtBidDue.Value) && Information.IsDate(this.dtSpecs.Value)))
			{
				Interaction.MsgBox("You must supply the Bid Due, Specifications Available, and Product Type fields to save.", MsgBoxStyle.OkOnly, null);
				return;
			}
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			sqlCommand.Parameters.AddWithValue("@BidDueDate", this.dtBidDue.Value);
			sqlCommand.Parameters.AddWithValue("@SpecificationsAvailable", this.dtSpecs.Value);
			sqlCommand.Parameters.AddWithValue("@ProductType", this.cboProductType.Text);
			int bidID = this.BidID;
			if (bidID > 0)
			{
				sqlCommand.CommandText = "Update ProjectBids set BidDueDate = @BidDueDate, SpecificationsAvailable = @SpecificationsAvailable, ProductType = @ProductType where ProjectBidID = " + this.BidID.ToString();
			}
			else
			{
				sqlCommand.CommandText = "Insert ProjectBids (UserID, CreateDate, BidDueDate, SpecificationsAvailable, ProjectID, ProductType) VALUES(" + Functions.UserID.ToString() + ", @CreateDate, @BidDueDate, @SpecificationsAvailable, " + this.ProjID.ToString() + ", @ProductType); Select @@Identity";
				sqlCommand.Parameters.AddWithValue("@CreateDate", DateTime.Now);
			}
			int bidID2 = this.BidID;
			if (bidID2 <= 0)
			{
				this.BidID = Conversions.ToInteger(sqlCommand.ExecuteScalar());
			}
			else
			{
				sqlCommand.ExecuteNonQuery();
			}
			sqlCommand.Parameters.Clear();
			if (Information.IsDate(this.dtSubmitted.Value))
			{
				sqlCommand.CommandText = "Update Projectbids set BidSubmitted = @BidSubmitted where projectbidid = " + this.BidID.ToString();
				sqlCommand.Parameters.AddWithValue("@BidSubmitted", this.dtSubmitted.Value);
			}
			else
			{
				sqlCommand.CommandText = "Update Projectbids set BidSubmitted = null where projectbidid = " + this.BidID.ToString();
			}
			sqlCommand.ExecuteNonQuery();
			if (this.txtOurBid.Value > decimal.Zero)
			{
				sqlCommand.Parameters.Clear();
				sqlCommand.Parameters.AddWithValue("@BidAmount", this.txtOurBid.Value);
				sqlCommand.CommandText = "Update Projectbids set BidAmount = @BidAmount where projectbidid = " + this.BidID.ToString();
				sqlCommand.ExecuteNonQuery();
				sqlCommand.CommandText = "UpdateBidDiff " + this.BidID.ToString() + ", @BidAmount";
				sqlCommand.ExecuteNonQuery();
			}
			sqlCommand.Parameters.Clear();
			if (this.dtAwarded.Value != null)
			{
				sqlCommand.CommandText = "Update Projectbids set awardedDate = @AwardedDate where projectbidid = " + this.BidID.ToString();
				sqlCommand.Parameters.AddWithValue("@AwardedDate", this.dtAwarded.Value);
				sqlCommand.ExecuteNonQuery();
			}
			else
			{
				sqlCommand.CommandText = "Update Projectbids set awardedDate = null where projectbidid = " + this.BidID.ToString();
				sqlCommand.ExecuteNonQuery();
			}
			sqlCommand.Parameters.Clear();
			sqlCommand.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update ProjectBids set WinningBid = ", Interaction.IIf(this.chkWeWon.Checked, 1, 0)), " where projectbidid = "), this.BidID));
			sqlCommand.ExecuteNonQuery();
			if (this.chkWeWon.Checked)
			{
				sqlCommand.CommandText = "Update ProjectBidCompetitors set WinningBid = 0, LosingBid = 1 where projectbidid = " + this.BidID.ToString();
				sqlCommand.ExecuteNonQuery();
			}
			sqlConnection.Close();
			this.BidCompetitors();
		}

		private void chkWeWon_AfterCheckStateChanged(object sender, EventArgs e)
		{
			SqlCommand sqlCommand = new SqlCommand();
			if (this.chkWeWon.Checked)
			{
				sqlCommand.CommandText = "UpdateWinningBid " + this.BidID.ToString();
			}
			else
			{
				sqlCommand.CommandText = "UpdateWinningBid2 " + this.BidID.ToString();
			}
			subs.PerformUpdateQry(sqlCommand);
			this.BidCompetitors();
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			this.BidCompetitorID = 0;
		}

		private void btnSaveTheirs_Click(object sender, EventArgs e)
		{
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(this.cboCompetitor.Value, "", false)))
			{
				Interaction.MsgBox("Competitor is a required Field", MsgBoxStyle.OkOnly, null);
			}
			else
			{
				SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.Connection = sqlConnection;
				sqlConnection.Open();
				sqlCommand.Parameters.AddWithValue("@BidCompetitor", Conversions.ToString(this.cboCompetitor.Value));
				sqlCommand.Parameters.AddWithValue("@CompetitorBid", this.txtTheirBid.Value);
				int bidCompetitorID = this.BidCompetitorID;
				if (bidCompetitorID > 0)
				{
					if (this.txtTheirBid.Value > decimal.Zero && this.txtOurBid.Value > decimal.Zero)
					{
						sqlCommand.CommandText = string.Concat(new string[]
						{
							"Update ProjectBidCompetitors set BidCompetitor = @BidCompetitor, competitorbid = @CompetitorBid, Difference = @Difference, LosingBid = ",
							((int)this.chkWeWon.CheckState).ToString(),
							", WinningBid = ",
							((int)this.chkTheyWon.CheckState).ToString(),
							" where projectbidcompetitorID = ",
							this.BidCompetitorID.ToString()
						});
						sqlCommand.Parameters.AddWithValue("@Difference", (this.txtTheirBid.Value - this.txtOurBid.Value) / this.txtTheirBid.Value * 100m);
					}
					else
					{
						sqlCommand.CommandText = string.Concat(new string[]
						{
							"Update ProjectBidCompetitors set BidCompetitor = @BidCompetitor, competitorbid = @CompetitorBid, LosingBid = ",
							((int)this.chkWeWon.CheckState).ToString(),
							", WinningBid = ",
							((int)this.chkTheyWon.CheckState).ToString(),
							" where projectbidcompetitorID = ",
							this.BidCompetitorID.ToString()
						});
					}
				}
				else
				{
					if (this.txtTheirBid.Value > decimal.Zero && this.txtOurBid.Value > decimal.Zero)
					{
						sqlCommand.CommandText = string.Concat(new string[]
						{
							"Insert ProjectBidCompetitors(ProjectBidID, BidCompetitor, CompetitorBid, Difference, WinningBid, LosingBid) VALUES(",
							this.BidID.ToString(),
							", @BidCompetitor, @CompetitorBid, @Difference,",
							((int)this.chkTheyWon.CheckState).ToString(),
							",",
							((int)this.chkWeWon.CheckState).ToString(),
							"); Select @@Identity"
						});
						sqlCommand.Parameters.AddWithValue("@Difference", (this.txtTheirBid.Value - this.txtOurBid.Value) / this.txtTheirBid.Value * 100m);
					}
					else
					{
						sqlCommand.CommandText = string.Concat(new string[]
						{
							"Insert ProjectBidCompetitors(ProjectBidID, BidCompetitor, CompetitorBid, WinningBid, LosingBid) VALUES(",
							this.BidID.ToString(),
							", @BidCompetitor, @CompetitorBid,",
							((int)this.chkTheyWon.CheckState).ToString(),
							",",
							((int)this.chkWeWon.CheckState).ToString(),
							"); Select @@Identity"
						});
					}
				}
				object newCompetitorID = sqlCommand.ExecuteScalar();
				sqlCommand.Parameters.Clear();
				if (this.chkTheyWon.Checked)
				{
					sqlCommand.CommandText = "Update ProjectBids set WinningBid = 0 where ProjectBidID = " + this.BidID.ToString();
					sqlCommand.ExecuteNonQuery();
					sqlCommand.CommandText = string.Concat(new string[]
					{
						"Update ProjectBidcompetitors set WinningBid = 0, losingBid = 1 where projectbidid = ",
						this.BidID.ToString(),
						" and projectbidcompetitorID <> ",
						(bidCompetitorID > 0 ? bidCompetitorID : Conversions.ToInteger(newCompetitorID)).ToString()
					});
					sqlCommand.ExecuteNonQuery();
					this.chkWeWon.AfterCheckStateChanged -= new ToggleEditorBase.AfterCheckStateChangedHandler(this.chkWeWon_AfterCheckStateChanged);
					this.chkWeWon.CheckState = CheckState.Unchecked;
					this.chkWeWon.AfterCheckStateChanged += new ToggleEditorBase.AfterCheckStateChangedHandler(this.chkWeWon_AfterCheckStateChanged);
				}
				sqlConnection.Close();
				this.btnNew.PerformClick();
				this.BidCompetitors();
			}
		}

		private void SearchUltraGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			if (this.SearchUltraGrid.Selected.Rows.Count > 0)
			{
				this.BidCompetitorID = Conversions.ToInteger(this.SearchUltraGrid.Selected.Rows[0].Cells["ProjectBidCompetitorID"].Value);
			}
		}

		private void SearchUltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			bool isDataRow = e.Row.IsDataRow;
			if (isDataRow)
			{
				CompetitorDetails competitorDetails = new CompetitorDetails(Conversions.ToInteger(e.Row.Cells["ProjectBidCompetitorID"].Value), Conversions.ToDate(DateAndTime.DateAdd(DateInterval.Month, -Conversions.ToDouble(this.cboCompile.Value), DateTime.Now).ToShortDateString()));
				competitorDetails.LoadDetails();
				subs.AddV7ToolWindow(competitorDetails, "Competitor Details", null);
			}
		}

		private void SearchUltraGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (this.SearchUltraGrid.ActiveRow != null)
			{
				Keys keyCode = e.KeyCode;
				if (keyCode == Keys.Delete)
				{
					MsgBoxResult msgBoxResult = Interaction.MsgBox("Delete Bid Competitor?", MsgBoxStyle.YesNo, "Confirm Delete");
					MsgBoxResult msgBoxResult2 = msgBoxResult;
					if (msgBoxResult2 == MsgBoxResult.Yes)
					{
						SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
						SqlCommand sqlCommand = new SqlCommand();
						sqlCommand.Connection = sqlConnection;
						sqlConnection.Open();
						sqlCommand.CommandText = Conversions.ToString(Operators.ConcatenateObject("DeleteCompetitor ", this.SearchUltraGrid.ActiveRow.Cells["ProjectBidCompetitorID"].Value));
						sqlCommand.ExecuteNonQuery();
						sqlConnection.Close();
						this.BidCompetitors();
					}
				}
			}
		}

		private void cboCompile_SelectionChanged(object sender, EventArgs e)
		{
			if (this.cboCompile.SelectedIndex > -1)
			{
				this.BidCompetitors();
			}
		}

		private IContainer components;

		private Panel _UltraPanel1;

		private Infragistics.Win.Misc.UltraLabel _UltraLabel4;

		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtBidDue;

		private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtSpecs;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProductType;

		private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

		private Infragistics.Win.Misc.UltraLabel _UltraLabel3;

		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtSubmitted;

		private Infragistics.Win.Misc.UltraLabel _UltraLabel6;

		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtAwarded;

		private Infragistics.Win.Misc.UltraLabel _UltraLabel5;

		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtOurBid;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCompetitor;

		private Infragistics.Win.Misc.UltraLabel _UltraLabel7;

		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkWeWon;

		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkTheyWon;

		private Infragistics.Win.Misc.UltraLabel _UltraLabel8;

		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtTheirBid;

		private Infragistics.Win.Misc.UltraButton _btnSaveTheirs;

		private Infragistics.Win.Misc.UltraButton _btnSaveOurs;

		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCompile;

		private Infragistics.Win.Misc.UltraLabel _UltraLabel9;

		private Panel _Panel1;

		private Infragistics.Win.Misc.UltraLabel _UltraLabel11;

		private Infragistics.Win.Misc.UltraLabel _UltraLabel10;

		private Infragistics.Win.Misc.UltraButton _btnNew;

		private GridTemplate SearchControl;

		private Infragistics.Win.UltraWinGrid.UltraGrid _SearchUltraGrid;

		private DataTable dtCompetitors;
	}
}
