/*
 * Edits one purchase-order acknowledgement: a header of dates, numbers and notes, plus a grid of
 * order items with an acknowledged quantity and price. The two-argument constructor takes one of
 * two paths. For a saved acknowledgement it loads the header (LoadExisting) and the lines
 * (LoadItems); when the ID is 0 it lists the order's items that still have a balance (LoadItems2).
 * Grid edits pass through ackGrid_AfterCellUpdate, which recomputes balances in the grid and, for
 * saved acknowledgements, writes some changes straight to the database. Button5_Click saves the
 * header and lines, claims inventory stock rows, raises AcknowledgementUpdated and closes the
 * hosting form. The acknowledge-all and acknowledge-selected buttons fill in quantities and then
 * run that save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

/// <summary>
/// Must sit inside a form that has an Owner, because the save path focuses ParentForm.Owner and
/// then closes ParentForm.
/// </summary>
public class frmAcknowledgement : UserControl
{
	/// <summary>
	/// Signature of the static AcknowledgementUpdated event; it receives the saved acknowledgement
	/// ID and the purchase order ID.
	/// </summary>
	public delegate void AcknowledgementUpdatedHandler(int ackID, int poid);

	private IContainer components;

	private Panel _pnlAckGrid;

	private Panel _Panel2;

	private Panel _Panel3;

	private Panel _Panel4;

	private UltraLabel _UltraLabel1;

	private UltraTextEditor _txtAckNum;

	private UltraLabel _UltraLabel2;

	private UltraCheckEditor _chkTrack;

	private UltraTextEditor _txtAckNotes;

	private UltraLabel _UltraLabel3;

	private UltraDateTimeEditor _txtReceivedDate;

	private UltraLabel _UltraLabel4;

	private UltraLabel _UltraLabel15;

	private UltraDateTimeEditor _txtAckShipDate;

	private UltraDateTimeEditor _txtShipDate;

	private UltraLabel _UltraLabel19;

	private UltraButton _Button5;

	private UltraButton _btnAcknowledgeAll;

	private UltraButton _btnAcknowledgeSelected;

	private UltraButton _UltraButton1;

	private UltraDateTimeEditor _dtPlannedDelDate;

	private UltraLabel _UltraLabel5;

	private UltraLabel ultraLabel1;

	private UltraTextEditor _txtTrackingNum;

	/// <summary>
	/// Set by the caller before saving, because the constructors never set it. True selects the
	/// InsertNewAcknowledgement procedure, inserts item lines instead of updating or deleting them,
	/// and calls subs.AcknowledgmentAdded after the save.
	/// </summary>
	public bool isNew = false;

	/// <summary>
	/// Purchase order whose items are listed and saved against; it stays 0 when the parameterless
	/// constructor is used.
	/// </summary>
	private int POID;

	/// <summary>
	/// Acknowledgement being edited, where 0 means not yet saved. Button5_Click replaces a 0 with
	/// the ID returned by the insert procedure.
	/// </summary>
	private int AckID;

	/// <summary>
	/// GridTemplate hosting the grid; its grid is exposed through ackGrid, and the load methods set
	/// its GridName.
	/// </summary>
	private GridTemplate ackCTL;

	private UltraGrid _ackGrid;

	/// <summary>
	/// Result of the user's right check; when false, the AckQty, AckPrice and Verified columns are
	/// disabled.
	/// </summary>
	private bool CanVerify;

	/// <summary>
	/// Re-entrancy guard: ackGrid_AfterCellUpdate assigns grid cells itself, and while this is true
	/// the nested AfterCellUpdate calls return at once.
	/// </summary>
	private bool updatingAckRow;

	/// <summary>
	/// Builds the layout and the grid only. No data is loaded, POID and AckID stay 0, and CanVerify
	/// stays false.
	/// </summary>
	public frmAcknowledgement()
	{
		InitializeComponent();
		ackCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
		ackCTL.Dock = DockStyle.Fill;
		pnlAckGrid.Controls.Add(ackCTL);
		// Assigned through the property so that its setter attaches ackGrid_AfterCellUpdate to the
		// grid.
		ackGrid = ackCTL.grid;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer-style accessors; each get and set locks on the instance through
	/// MethodImplOptions.Synchronized, and the plain ones only store the field.
	/// </summary>
	internal virtual Panel pnlAckGrid
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _pnlAckGrid;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_pnlAckGrid = value;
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

	internal virtual Panel Panel4
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Panel4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Panel4 = value;
		}
	}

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

	internal virtual UltraTextEditor txtAckNum
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _txtAckNum;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_txtAckNum = value;
		}
	}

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

	internal virtual UltraCheckEditor chkTrack
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _chkTrack;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_chkTrack = value;
		}
	}

	internal virtual UltraTextEditor txtAckNotes
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _txtAckNotes;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_txtAckNotes = value;
		}
	}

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

	internal virtual UltraDateTimeEditor txtReceivedDate
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _txtReceivedDate;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_txtReceivedDate = value;
		}
	}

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

	internal virtual UltraLabel UltraLabel15
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel15;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel15 = value;
		}
	}

	internal virtual UltraDateTimeEditor txtAckShipDate
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _txtAckShipDate;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_txtAckShipDate = value;
		}
	}

	internal virtual UltraDateTimeEditor txtShipDate
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _txtShipDate;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_txtShipDate = value;
		}
	}

	internal virtual UltraLabel UltraLabel19
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel19;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel19 = value;
		}
	}

	internal virtual UltraButton Button5
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Button5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// The setter moves the Click handler from the old button to the new one.
			// InitializeComponent writes the backing field directly and wires Click itself, so it
			// bypasses this setter.
			if (_Button5 != null)
			{
				_Button5.Click -= Button5_Click;
			}
			this._Button5 = value;
			if (_Button5 != null)
			{
				_Button5.Click += Button5_Click;
			}
		}
	}

	internal virtual UltraButton btnAcknowledgeAll
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _btnAcknowledgeAll;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_btnAcknowledgeAll != null)
			{
				_btnAcknowledgeAll.Click -= btnAcknowledgeAll_Click;
			}
			this._btnAcknowledgeAll = value;
			if (_btnAcknowledgeAll != null)
			{
				_btnAcknowledgeAll.Click += btnAcknowledgeAll_Click;
			}
		}
	}

	internal virtual UltraButton btnAcknowledgeSelected
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _btnAcknowledgeSelected;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			if (_btnAcknowledgeSelected != null)
			{
				_btnAcknowledgeSelected.Click -= btnAcknowledgeSelected_Click;
			}
			this._btnAcknowledgeSelected = value;
			if (_btnAcknowledgeSelected != null)
			{
				_btnAcknowledgeSelected.Click += btnAcknowledgeSelected_Click;
			}
		}
	}

	internal virtual UltraButton UltraButton1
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
			this._UltraButton1 = value;
			if (_UltraButton1 != null)
			{
				_UltraButton1.Click += UltraButton1_Click;
			}
		}
	}

	internal virtual UltraDateTimeEditor dtPlannedDelDate
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _dtPlannedDelDate;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_dtPlannedDelDate = value;
		}
	}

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

	internal virtual UltraTextEditor txtTrackingNum
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _txtTrackingNum;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_txtTrackingNum = value;
		}
	}

	/// <summary>
	/// Panel4 fills the control and holds three panels: Panel2, a 182-pixel header docked at the
	/// top; Panel3, a 36-pixel button strip docked at the bottom; and pnlAckGrid, which fills the
	/// rest. The date editors start with Value null, which the save logic treats as no date.
	/// chkTrack is hidden and placed at a negative X but starts checked, so TrackOnReceiving is
	/// saved as 1 unless LoadExisting reads a stored value.
	/// </summary>
	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		this._pnlAckGrid = new System.Windows.Forms.Panel();
		this._Panel2 = new System.Windows.Forms.Panel();
		this._dtPlannedDelDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
		this._txtReceivedDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
		this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
		this._txtAckShipDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		this._txtShipDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		this._UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
		this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
		this._txtAckNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this._chkTrack = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
		this._txtTrackingNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
		this._txtAckNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this._Panel3 = new System.Windows.Forms.Panel();
		this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
		this._btnAcknowledgeSelected = new Infragistics.Win.Misc.UltraButton();
		this._btnAcknowledgeAll = new Infragistics.Win.Misc.UltraButton();
		this._Button5 = new Infragistics.Win.Misc.UltraButton();
		this._Panel4 = new System.Windows.Forms.Panel();
		this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
		this._Panel2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this._dtPlannedDelDate).BeginInit();
		((System.ComponentModel.ISupportInitialize)this._txtReceivedDate).BeginInit();
		((System.ComponentModel.ISupportInitialize)this._txtAckShipDate).BeginInit();
		((System.ComponentModel.ISupportInitialize)this._txtShipDate).BeginInit();
		((System.ComponentModel.ISupportInitialize)this._txtAckNotes).BeginInit();
		((System.ComponentModel.ISupportInitialize)this._chkTrack).BeginInit();
		((System.ComponentModel.ISupportInitialize)this._txtTrackingNum).BeginInit();
		((System.ComponentModel.ISupportInitialize)this._txtAckNum).BeginInit();
		this._Panel3.SuspendLayout();
		this._Panel4.SuspendLayout();
		base.SuspendLayout();
		this._pnlAckGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		this._pnlAckGrid.Location = new System.Drawing.Point(0, 182);
		this._pnlAckGrid.Name = "_pnlAckGrid";
		this._pnlAckGrid.Padding = new System.Windows.Forms.Padding(6);
		this._pnlAckGrid.Size = new System.Drawing.Size(925, 382);
		this._pnlAckGrid.TabIndex = 0;
		this._Panel2.Controls.Add(this.ultraLabel1);
		this._Panel2.Controls.Add(this._dtPlannedDelDate);
		this._Panel2.Controls.Add(this._UltraLabel5);
		this._Panel2.Controls.Add(this._txtReceivedDate);
		this._Panel2.Controls.Add(this._UltraLabel4);
		this._Panel2.Controls.Add(this._UltraLabel15);
		this._Panel2.Controls.Add(this._txtAckShipDate);
		this._Panel2.Controls.Add(this._txtShipDate);
		this._Panel2.Controls.Add(this._UltraLabel19);
		this._Panel2.Controls.Add(this._UltraLabel3);
		this._Panel2.Controls.Add(this._txtAckNotes);
		this._Panel2.Controls.Add(this._chkTrack);
		this._Panel2.Controls.Add(this._UltraLabel2);
		this._Panel2.Controls.Add(this._txtTrackingNum);
		this._Panel2.Controls.Add(this._UltraLabel1);
		this._Panel2.Controls.Add(this._txtAckNum);
		this._Panel2.Dock = System.Windows.Forms.DockStyle.Top;
		this._Panel2.Location = new System.Drawing.Point(0, 0);
		this._Panel2.Name = "_Panel2";
		this._Panel2.Size = new System.Drawing.Size(925, 182);
		this._Panel2.TabIndex = 43;
		this._dtPlannedDelDate.AutoSize = false;
		this._dtPlannedDelDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
		this._dtPlannedDelDate.Location = new System.Drawing.Point(121, 54);
		this._dtPlannedDelDate.Name = "_dtPlannedDelDate";
		this._dtPlannedDelDate.Size = new System.Drawing.Size(191, 20);
		this._dtPlannedDelDate.TabIndex = 1;
		this._dtPlannedDelDate.Value = null;
		this._UltraLabel5.AutoSize = true;
		this._UltraLabel5.Location = new System.Drawing.Point(10, 58);
		this._UltraLabel5.Name = "_UltraLabel5";
		this._UltraLabel5.Size = new System.Drawing.Size(103, 17);
		this._UltraLabel5.TabIndex = 390;
		this._UltraLabel5.Text = "Planned Del Date **";
		this._txtReceivedDate.AutoSize = false;
		this._txtReceivedDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
		this._txtReceivedDate.Location = new System.Drawing.Point(121, 154);
		this._txtReceivedDate.Name = "_txtReceivedDate";
		this._txtReceivedDate.Size = new System.Drawing.Size(191, 20);
		this._txtReceivedDate.TabIndex = 5;
		this._txtReceivedDate.Value = null;
		this._UltraLabel4.AutoSize = true;
		this._UltraLabel4.Location = new System.Drawing.Point(10, 158);
		this._UltraLabel4.Name = "_UltraLabel4";
		this._UltraLabel4.Size = new System.Drawing.Size(51, 17);
		this._UltraLabel4.TabIndex = 388;
		this._UltraLabel4.Text = "Rec. Date";
		this._UltraLabel15.AutoSize = true;
		this._UltraLabel15.Location = new System.Drawing.Point(10, 34);
		this._UltraLabel15.Name = "_UltraLabel15";
		this._UltraLabel15.Size = new System.Drawing.Size(86, 17);
		this._UltraLabel15.TabIndex = 386;
		this._UltraLabel15.Text = "Ack Ship Date **";
		this._txtAckShipDate.AutoSize = false;
		this._txtAckShipDate.Location = new System.Drawing.Point(121, 30);
		this._txtAckShipDate.Name = "_txtAckShipDate";
		this._txtAckShipDate.Size = new System.Drawing.Size(191, 20);
		this._txtAckShipDate.TabIndex = 0;
		this._txtAckShipDate.Value = null;
		this._txtShipDate.AutoSize = false;
		this._txtShipDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
		this._txtShipDate.Location = new System.Drawing.Point(121, 130);
		this._txtShipDate.Name = "_txtShipDate";
		this._txtShipDate.Size = new System.Drawing.Size(191, 20);
		this._txtShipDate.TabIndex = 4;
		this._txtShipDate.Value = null;
		this._UltraLabel19.AutoSize = true;
		this._UltraLabel19.Location = new System.Drawing.Point(10, 134);
		this._UltraLabel19.Name = "_UltraLabel19";
		this._UltraLabel19.Size = new System.Drawing.Size(53, 17);
		this._UltraLabel19.TabIndex = 385;
		this._UltraLabel19.Text = "Ship Date";
		this._UltraLabel3.AutoSize = true;
		this._UltraLabel3.Location = new System.Drawing.Point(330, 11);
		this._UltraLabel3.Name = "_UltraLabel3";
		this._UltraLabel3.Size = new System.Drawing.Size(34, 17);
		this._UltraLabel3.TabIndex = 255;
		this._UltraLabel3.Text = "Notes";
		this._txtAckNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this._txtAckNotes.AutoSize = false;
		this._txtAckNotes.Location = new System.Drawing.Point(370, 8);
		this._txtAckNotes.Multiline = true;
		this._txtAckNotes.Name = "_txtAckNotes";
		this._txtAckNotes.Size = new System.Drawing.Size(549, 168);
		this._txtAckNotes.TabIndex = 6;
		this._chkTrack.Checked = true;
		this._chkTrack.CheckState = System.Windows.Forms.CheckState.Checked;
		this._chkTrack.Location = new System.Drawing.Point(-174, 46);
		this._chkTrack.Name = "_chkTrack";
		this._chkTrack.Size = new System.Drawing.Size(155, 21);
		this._chkTrack.TabIndex = 253;
		this._chkTrack.Text = "Track On Today Window";
		this._chkTrack.Visible = false;
		this._UltraLabel2.AutoSize = true;
		this._UltraLabel2.Location = new System.Drawing.Point(10, 109);
		this._UltraLabel2.Name = "_UltraLabel2";
		this._UltraLabel2.Size = new System.Drawing.Size(56, 17);
		this._UltraLabel2.TabIndex = 252;
		this._UltraLabel2.Text = "Tracking #";
		this._txtTrackingNum.AutoSize = false;
		this._txtTrackingNum.Location = new System.Drawing.Point(121, 104);
		this._txtTrackingNum.Name = "_txtTrackingNum";
		this._txtTrackingNum.Size = new System.Drawing.Size(191, 22);
		this._txtTrackingNum.TabIndex = 3;
		this._UltraLabel1.AutoSize = true;
		this._UltraLabel1.Location = new System.Drawing.Point(10, 83);
		this._UltraLabel1.Name = "_UltraLabel1";
		this._UltraLabel1.Size = base.Size;
		this._UltraLabel1.TabIndex = 250;
		this._UltraLabel1.Text = "Ack # *";
		this._txtAckNum.AutoSize = false;
		this._txtAckNum.Location = new System.Drawing.Point(121, 78);
		this._txtAckNum.Name = "_txtAckNum";
		this._txtAckNum.Size = new System.Drawing.Size(191, 22);
		this._txtAckNum.TabIndex = 2;
		this._Panel3.Controls.Add(this._UltraButton1);
		this._Panel3.Controls.Add(this._btnAcknowledgeSelected);
		this._Panel3.Controls.Add(this._btnAcknowledgeAll);
		this._Panel3.Controls.Add(this._Button5);
		this._Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
		this._Panel3.Location = new System.Drawing.Point(0, 564);
		this._Panel3.Name = "_Panel3";
		this._Panel3.Size = new System.Drawing.Size(925, 36);
		this._Panel3.TabIndex = 44;
		this._UltraButton1.Location = new System.Drawing.Point(4, 7);
		this._UltraButton1.Name = "_UltraButton1";
		this._UltraButton1.ShowFocusRect = false;
		this._UltraButton1.Size = new System.Drawing.Size(177, 22);
		this._UltraButton1.TabIndex = 37;
		this._UltraButton1.Text = "Set Acknowledged Cost to Zero";
		this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
		this._btnAcknowledgeSelected.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this._btnAcknowledgeSelected.Location = new System.Drawing.Point(404, 7);
		this._btnAcknowledgeSelected.Name = "_btnAcknowledgeSelected";
		this._btnAcknowledgeSelected.ShowFocusRect = false;
		this._btnAcknowledgeSelected.Size = new System.Drawing.Size(232, 22);
		this._btnAcknowledgeSelected.TabIndex = 36;
		this._btnAcknowledgeSelected.Text = "Acknowledge Selected";
		this._btnAcknowledgeSelected.Click += new System.EventHandler(this.btnAcknowledgeSelected_Click);
		this._btnAcknowledgeAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this._btnAcknowledgeAll.Location = new System.Drawing.Point(639, 7);
		this._btnAcknowledgeAll.Name = "_btnAcknowledgeAll";
		this._btnAcknowledgeAll.ShowFocusRect = false;
		this._btnAcknowledgeAll.Size = new System.Drawing.Size(232, 22);
		this._btnAcknowledgeAll.TabIndex = 35;
		this._btnAcknowledgeAll.Text = "Acknowledge All";
		this._btnAcknowledgeAll.Click += new System.EventHandler(this.btnAcknowledgeAll_Click);
		this._Button5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this._Button5.Location = new System.Drawing.Point(874, 7);
		this._Button5.Name = "_Button5";
		this._Button5.ShowFocusRect = false;
		this._Button5.Size = new System.Drawing.Size(46, 22);
		this._Button5.TabIndex = 34;
		this._Button5.Text = "Save";
		this._Button5.Click += new System.EventHandler(this.Button5_Click);
		this._Panel4.Controls.Add(this._pnlAckGrid);
		this._Panel4.Controls.Add(this._Panel2);
		this._Panel4.Controls.Add(this._Panel3);
		this._Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
		this._Panel4.Location = new System.Drawing.Point(0, 0);
		this._Panel4.Name = "_Panel4";
		this._Panel4.Size = new System.Drawing.Size(925, 600);
		this._Panel4.TabIndex = 45;
		this.ultraLabel1.AutoSize = true;
		this.ultraLabel1.Location = new System.Drawing.Point(10, 8);
		this.ultraLabel1.Name = "ultraLabel1";
		this.ultraLabel1.Size = new System.Drawing.Size(277, 17);
		this.ultraLabel1.TabIndex = 391;
		this.ultraLabel1.Text = "** Either Ack Ship Date or Planned Del Date is required";
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.Controls.Add(this._Panel4);
		base.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		base.MinimumSize = new System.Drawing.Size(925, 600);
		base.Name = "frmAcknowledgement";
		base.Size = new System.Drawing.Size(925, 600);
		this._Panel2.ResumeLayout(false);
		this._Panel2.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this._dtPlannedDelDate).EndInit();
		((System.ComponentModel.ISupportInitialize)this._txtReceivedDate).EndInit();
		((System.ComponentModel.ISupportInitialize)this._txtAckShipDate).EndInit();
		((System.ComponentModel.ISupportInitialize)this._txtShipDate).EndInit();
		((System.ComponentModel.ISupportInitialize)this._txtAckNotes).EndInit();
		((System.ComponentModel.ISupportInitialize)this._chkTrack).EndInit();
		((System.ComponentModel.ISupportInitialize)this._txtTrackingNum).EndInit();
		((System.ComponentModel.ISupportInitialize)this._txtAckNum).EndInit();
		this._Panel3.ResumeLayout(false);
		this._Panel4.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Static, so subscribers hear saves from every instance until they remove their handler; it is
	/// raised near the end of Button5_Click.
	/// </summary>
	public static event AcknowledgementUpdatedHandler AcknowledgementUpdated;

	/// <summary>
	/// Fills the header editors from the first row returned for AckID. Each date editor is assigned
	/// only when its column is not null, so a null date leaves the editor at its designer value of
	/// null.
	/// </summary>
	public void LoadExisting()
	{
		SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
		// The procedure name and AckID are sent as a single text command, so the integer becomes
		// part of the SQL text.
		SqlCommand connection = new SqlCommand
		{
			Connection = sqlConnection,
			CommandText = "LoadOnePOAcknowledgement " + AckID
		};
		sqlConnection.Open();
		SqlDataReader sqlDataReader = connection.ExecuteReader(CommandBehavior.Default);
		if (sqlDataReader.Read())
		{
			txtAckNum.Text = Conversions.ToString(sqlDataReader["AcknowledgementNumber"]);
			if (!(sqlDataReader["AckShipDate"] is DBNull))
			{
				txtAckShipDate.Value = sqlDataReader["AckShipDate"];
			}
			if (!(sqlDataReader["PlannedDeliveryDate"] == DBNull.Value))
			{
				dtPlannedDelDate.Value = sqlDataReader["PlannedDeliveryDate"];
			}
			// Concatenating with "" turns a DBNull into an empty string before the conversion, and
			// RTrim drops trailing padding.
			txtTrackingNum.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["TrackingNumber"], "")));
			if (!(sqlDataReader["ShipDate"] is DBNull))
			{
				txtShipDate.Value = sqlDataReader["ShipDate"];
			}
			if (!(sqlDataReader["ReceivedDate"] is DBNull))
			{
				txtReceivedDate.Value = sqlDataReader["ReceivedDate"];
			}
			txtAckNotes.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["AckNote"], "")));
			if (!(sqlDataReader["TrackOnReceiving"] == DBNull.Value))
			{
				// A null TrackOnReceiving leaves the checkbox at its designer default of checked.
				chkTrack.Checked = Conversions.ToBoolean(sqlDataReader["TrackOnReceiving"]);
			}
		}
		sqlDataReader.Close();
		sqlConnection.Close();
	}

	internal virtual UltraGrid ackGrid
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _ackGrid;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// Moves AfterCellUpdate from the old grid to the new one; the constructors hook the
			// grid handler this way.
			if (_ackGrid != null)
			{
				_ackGrid.AfterCellUpdate -= ackGrid_AfterCellUpdate;
			}
			_ackGrid = value;
			if (_ackGrid != null)
			{
				_ackGrid.AfterCellUpdate += ackGrid_AfterCellUpdate;
			}
		}
	}

	/// <summary>
	/// Checks the user's right once, builds the grid, then picks a load path. A nonzero
	/// AcknowledgeID loads the saved header and its lines, while 0 loads the order's open items for
	/// a new acknowledgement.
	/// </summary>
	public frmAcknowledgement(int AcknowledgeID, int PurchaseID)
	{
		InitializeComponent();
		POID = PurchaseID;
		AckID = AcknowledgeID;
		CanVerify = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Enter Acknowledgement Numbers and Ship Dates");
		ackCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
		ackCTL.Dock = DockStyle.Fill;
		pnlAckGrid.Controls.Add(ackCTL);
		ackGrid = ackCTL.grid;
		if (AckID != 0)
		{
			LoadExisting();
			LoadItems();
			return;
		}
		LoadItems2();
	}

	public void LoadItems2()
	{
		// Only items with Bal > 0 are listed, so fully acknowledged items never appear on a new
		// acknowledgement.
		DataTable dataTable = subs.CreateDataTable("Select * from NewAckView where POID = " + POID.ToString() + " and Bal > 0");
		dataTable.TableName = "POItems";
		// AckQty and AckPrice are made writable on the table so that the grid can store edits to
		// them.
		dataTable.Columns["AckQty"].ReadOnly = false;
		dataTable.Columns["AckPrice"].ReadOnly = false;
		ackGrid.DataSource = dataTable;
		ackCTL.GridName = "Enter Acknowledgments V7";
		// Column settings come after DataSource is assigned, because the Bands[0] columns are
		// built from the bound table.
		if (CanVerify)
		{
			ackGrid.DisplayLayout.Bands[0].Columns["AckQty"].CellActivation = Activation.AllowEdit;
			ackGrid.DisplayLayout.Bands[0].Columns["AckQty"].CellClickAction = CellClickAction.EditAndSelectText;
			ackGrid.DisplayLayout.Bands[0].Columns["AckPrice"].CellActivation = Activation.AllowEdit;
			ackGrid.DisplayLayout.Bands[0].Columns["AckPrice"].CellClickAction = CellClickAction.EditAndSelectText;
			ackGrid.DisplayLayout.Bands[0].Columns["Verified"].CellActivation = Activation.AllowEdit;
			ackGrid.DisplayLayout.Bands[0].Columns["Verified"].CellClickAction = CellClickAction.CellSelect;
		}
		else
		{
			ackGrid.DisplayLayout.Bands[0].Columns["AckQty"].CellActivation = Activation.Disabled;
			ackGrid.DisplayLayout.Bands[0].Columns["AckPrice"].CellActivation = Activation.Disabled;
			ackGrid.DisplayLayout.Bands[0].Columns["Verified"].CellActivation = Activation.Disabled;
		}
	}

	public void LoadItems()
	{
		// Loads the lines already tied to AckID. The cell handler treats any grid that has a
		// POAckItemID column as a saved acknowledgement, and the save path reads that column when
		// it removes a line.
		DataTable dataTable = subs.CreateDataTable("Select * from NewPOItemView2 where ProjectPOAcknowledgementID = " + AckID.ToString());
		dataTable.TableName = "POItems";
		ackGrid.DataSource = dataTable;
		dataTable.Columns["AckPrice"].ReadOnly = false;
		// Adds an Adjust column of type short, which is empty on every row.
		dataTable.Columns.Add("Adjust", typeof(short));
		ackCTL.GridName = "Enter Acknowledgments V7";
		if (CanVerify)
		{
			ackGrid.DisplayLayout.Bands[0].Columns["AckQty"].CellActivation = Activation.AllowEdit;
			ackGrid.DisplayLayout.Bands[0].Columns["AckQty"].CellClickAction = CellClickAction.EditAndSelectText;
			ackGrid.DisplayLayout.Bands[0].Columns["AckPrice"].CellActivation = Activation.AllowEdit;
			ackGrid.DisplayLayout.Bands[0].Columns["AckPrice"].CellClickAction = CellClickAction.EditAndSelectText;
			ackGrid.DisplayLayout.Bands[0].Columns["Verified"].CellActivation = Activation.AllowEdit;
			ackGrid.DisplayLayout.Bands[0].Columns["Verified"].CellClickAction = CellClickAction.CellSelect;
		}
		else
		{
			ackGrid.DisplayLayout.Bands[0].Columns["AckQty"].CellActivation = Activation.Disabled;
			ackGrid.DisplayLayout.Bands[0].Columns["AckPrice"].CellActivation = Activation.Disabled;
			ackGrid.DisplayLayout.Bands[0].Columns["Verified"].CellActivation = Activation.Disabled;
		}
		// Both bulk-acknowledge buttons are disabled for a saved acknowledgement, so its lines
		// change only through cell edits and Save.
		btnAcknowledgeAll.Enabled = false;
		btnAcknowledgeSelected.Enabled = false;
	}

	/// <summary>
	/// Validates the input and writes the header, then walks every data row to update, remove or
	/// insert item lines and stock claims. Every write in this pass goes over one open connection.
	/// </summary>
	private void Button5_Click(object sender, EventArgs e)
	{
		// At least one data row must have a non-null AckQty, and a value of zero counts as set for
		// this check.
		bool nothingAcknowledged = true;
		foreach (UltraGridRow row in ackGrid.Rows)
		{
			UltraGridRow ultraGridRow = row;
			if (ultraGridRow.IsDataRow && ultraGridRow.Cells["AckQty"].Value != DBNull.Value)
			{
				nothingAcknowledged = false;
				break;
			}
		}
		if (nothingAcknowledged)
		{
			Interaction.MsgBox("You have not set anything to be acknowledged. Please either use the Acknowledge All and Save button or set the acknowleded qty on at least one of the items in order to save this acknowledgment");
			return;
		}
		// Either date is enough; the other may stay null.
		if (txtAckShipDate.Value == null & (dtPlannedDelDate.Value == null))
		{
			Interaction.MsgBox("Either Acknowledged Ship Date or Planned DeliveryDate is required.", MsgBoxStyle.Exclamation, "Save Aborted");
			return;
		}
		SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
		SqlCommand connection = new SqlCommand();
		connection.Connection = sqlConnection;
		sqlConnection.Open();
		connection.CommandType = CommandType.StoredProcedure;
		SqlParameter value;
		// isNew picks the procedure. AckID, not isNew, decides further down whether the
		// procedure's scalar result becomes the new ID.
		if (isNew)
		{
			connection.CommandText = "InsertNewAcknowledgement";
			value = new SqlParameter("@POID", POID);
			connection.Parameters.Add(value);
			value = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
			connection.Parameters.Add(value);
		}
		else
		{
			connection.CommandText = "UpdateAcknowledgement";
			value = new SqlParameter("@POAckID", AckID);
			connection.Parameters.Add(value);
		}
		value = new SqlParameter("@AcknowledgementNumber", txtAckNum.Text);
		connection.Parameters.Add(value);
		if (txtAckShipDate.Value != null)
		{
			value = new SqlParameter("@AckShipDate", txtAckShipDate.Value);
		}
		else
		{
			value = new SqlParameter("@AckShipDate", DBNull.Value);
		}
		connection.Parameters.Add(value);
		if (txtShipDate.Value != null)
		{
			value = new SqlParameter("@ShipDate", txtShipDate.Value);
		}
		else
		{
			value = new SqlParameter("@ShipDate", DBNull.Value);
		}
		connection.Parameters.Add(value);
		if (txtReceivedDate.Value != null)
		{
			value = new SqlParameter("@ReceivedDate", txtReceivedDate.Value);
		}
		else
		{
			value = new SqlParameter("@ReceivedDate", DBNull.Value);
		}
		connection.Parameters.Add(value);
		value = new SqlParameter("@AckNote", txtAckNotes.Text);
		connection.Parameters.Add(value);
		value = new SqlParameter("@TrackingNumber", txtTrackingNum.Text);
		connection.Parameters.Add(value);
		if (dtPlannedDelDate.Value != null)
		{
			value = new SqlParameter("@PlannedDeliveryDate", dtPlannedDelDate.Value);
		}
		else
		{
			value = new SqlParameter("@PlannedDeliveryDate", DBNull.Value);
		}
		connection.Parameters.Add(value);
		// With AckID at 0, the procedure's first column of its first row is taken as the new ID.
		// The TrackOnReceiving update and the item writes below then use that ID.
		if (AckID == 0)
		{
			AckID = Conversions.ToInteger(connection.ExecuteScalar());
		}
		else
		{
			connection.ExecuteNonQuery();
		}
		// The same command object is reused as plain text. Its parameters must be cleared before
		// each statement, since names such as @AckID recur.
		connection.CommandType = CommandType.Text;
		connection.Parameters.Clear();
		connection.CommandText = "UPDATE ProjectPurchaseOrderAcknowledgements SET TrackOnReceiving = @TrackOnReceiving WHERE ProjectPOAcknowledgementID = @AckID";
		connection.Parameters.AddWithValue("@TrackOnReceiving", Interaction.IIf(chkTrack.Checked, 1, 0));
		connection.Parameters.AddWithValue("@AckID", AckID);
		connection.ExecuteNonQuery();
		ackGrid.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
		foreach (UltraGridRow row2 in ackGrid.Rows)
		{
			UltraGridRow ultraGridRow2 = row2;
			if (!ultraGridRow2.IsDataRow)
			{
				continue;
			}
			if (!isNew)
			{
				// On a saved acknowledgement, a non-null and nonzero AckQty updates that item's
				// line; a null or zero quantity removes the line instead.
				if (ultraGridRow2.Cells["AckQty"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(ultraGridRow2.Cells["AckQty"].Value, 0, TextCompare: false)))
				{
					connection.Parameters.Clear();
					connection.CommandText = "Update ProjectPOItemsAckQty Set AcknowledgedQty = @AckQty, AcknowledgedPrice = @AckPrice where ProjectPOAcknowledgementID = @AckID and ProjectPOItemID = @ProjectPOItemID";
					connection.Parameters.AddWithValue("@AckQty", Interaction.IIf(ultraGridRow2.Cells["AckQty"].Value == DBNull.Value, 0, ultraGridRow2.Cells["AckQty"].Value));
					connection.Parameters.AddWithValue("@AckPrice", Interaction.IIf(ultraGridRow2.Cells["AckPrice"].Value == DBNull.Value, 0, ultraGridRow2.Cells["AckPrice"].Value));
					connection.Parameters.AddWithValue("@AckID", AckID);
					connection.Parameters.AddWithValue("@ProjectPOItemID", ultraGridRow2.Cells["ProjectPOItemID"].Value);
					connection.ExecuteNonQuery();
					// Only a positive quantity claims stock. Count is AckQty times
					// PurchaseConversion, and the price per stock unit is AckPrice divided by it.
					// For example, AckQty 2, PurchaseConversion 12 and AckPrice 24 mark up to 24
					// stock rows whose AcknowledgementID is null, each with PriceEachPaid 2.
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow2.Cells["AckQty"].Value, 0, TextCompare: false)))
					{
						connection.Parameters.Clear();
						connection.CommandText = "Update Top (@Count) InventoryStockItems set AcknowledgementID = @AckID, PriceEachPaid = @PriceEachPaid where ProjectPOItemID = @ProjectPOItemID and AcknowledgementID is null";
						connection.Parameters.AddWithValue("@Count", Operators.MultiplyObject(Conversions.ToInteger(ultraGridRow2.Cells["AckQty"].Value), ultraGridRow2.Cells["PurchaseConversion"].Value));
						connection.Parameters.AddWithValue("@AckID", AckID);
						connection.Parameters.AddWithValue("@PriceEachPaid", Interaction.IIf(ultraGridRow2.Cells["AckPrice"].Value == DBNull.Value, 0, Operators.DivideObject(ultraGridRow2.Cells["AckPrice"].Value, ultraGridRow2.Cells["PurchaseConversion"].Value)));
						connection.Parameters.AddWithValue("@ProjectPOItemID", ultraGridRow2.Cells["ProjectPOItemID"].Value);
						connection.ExecuteNonQuery();
					}
				}
				else
				{
					// For a null or zero AckQty, this deletes the line, releases the stock rows
					// this acknowledgement holds for the item, and unlinks invoice items from the
					// row's POAckItemID.
					connection.Parameters.Clear();
					connection.Parameters.AddWithValue("@AckID", AckID);
					connection.Parameters.AddWithValue("@ProjectPOItemID", ultraGridRow2.Cells["ProjectPOItemID"].Value);
					connection.CommandText = "Delete From ProjectPOItemsAckQty where ProjectPOAcknowledgementID = @AckID and ProjectPOItemID = @ProjectPOItemID";
					connection.ExecuteNonQuery();
					connection.CommandText = "Update InventoryStockItems set AcknowledgementID = Null where AcknowledgementID = @AckID and ProjectPOItemID = @ProjectPOItemID";
					connection.ExecuteNonQuery();
					// Cleared again because the invoice update takes only @POAckItemID.
					connection.Parameters.Clear();
					connection.CommandText = "Update POInvoiceItems set POAckItemID = Null where POAckItemID = @POAckItemID";
					connection.Parameters.AddWithValue("@POAckItemID", ultraGridRow2.Cells["POAckItemID"].Value);
					connection.ExecuteNonQuery();
				}
			}
			else
			{
				// On a new acknowledgement, rows with a null or zero AckQty get no item line and
				// claim no stock. A negative AckQty gets its item line but claims no stock.
				if (!(ultraGridRow2.Cells["AckQty"].Value != DBNull.Value) || !Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(ultraGridRow2.Cells["AckQty"].Value, 0, TextCompare: false)))
				{
					continue;
				}
				connection.Parameters.Clear();
				connection.CommandText = "Insert ProjectPOItemsAckQty (ProjectPOItemID, ProjectPOAcknowledgementID, AcknowledgedQty, AcknowledgedPrice) VALUES(@ProjectPOItemID, @AckID, @AckQty, @AckPrice); Select Scope_Identity()";
				connection.Parameters.AddWithValue("@ProjectPOItemID", ultraGridRow2.Cells["ProjectPOItemID"].Value);
				connection.Parameters.AddWithValue("@AckID", AckID);
				connection.Parameters.AddWithValue("@AckQty", Interaction.IIf(ultraGridRow2.Cells["AckQty"].Value == DBNull.Value, 0, ultraGridRow2.Cells["AckQty"].Value));
				connection.Parameters.AddWithValue("@AckPrice", Interaction.IIf(ultraGridRow2.Cells["AckPrice"].Value == DBNull.Value, 0, ultraGridRow2.Cells["AckPrice"].Value));
				connection.ExecuteScalar();
				if (!Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow2.Cells["AckQty"].Value, 0, TextCompare: false)))
				{
					continue;
				}
				connection.Parameters.Clear();
				// The same stock claim as for saved acknowledgements, except that here a stock row
				// with AcknowledgementID 0 also counts as unclaimed.
				connection.CommandText = "Update Top (@Count) InventoryStockItems set AcknowledgementID = @AckID, PriceEachPaid = @PriceEachPaid where ProjectPOItemID = @ProjectPOItemID and ISNULL(AcknowledgementID ,0) = 0";
				connection.Parameters.AddWithValue("@Count", Operators.MultiplyObject(Conversions.ToInteger(ultraGridRow2.Cells["AckQty"].Value), ultraGridRow2.Cells["PurchaseConversion"].Value));
				connection.Parameters.AddWithValue("@AckID", AckID);
				connection.Parameters.AddWithValue("@PriceEachPaid", Interaction.IIf(ultraGridRow2.Cells["AckPrice"].Value == DBNull.Value, 0, Operators.DivideObject(ultraGridRow2.Cells["AckPrice"].Value, ultraGridRow2.Cells["PurchaseConversion"].Value)));
				connection.Parameters.AddWithValue("@ProjectPOItemID", ultraGridRow2.Cells["ProjectPOItemID"].Value);
				connection.ExecuteNonQuery();
			}
		}
		// Runs once, after the row loop, with no filter on this acknowledgement. In every
		// FixDepositPOInvoices row where both attach columns are set, it copies AttachAckItemID
		// and AttachAckID into POAckItemID and ProjectPOAcknowledgementID.
		connection.CommandText = "Update FixDepositPOInvoices set POAckItemID = AttachAckItemID, ProjectPOAcknowledgementID = attachackid where AttachAckItemID is not null and AttachAckID is not null";
		connection.ExecuteNonQuery();
		sqlConnection.Close();
		// Raised only after all writes have finished. The parent form is then closed, so this
		// control is finished with once Save returns.
		AcknowledgementUpdated?.Invoke(AckID, POID);
		if (isNew)
		{
			subs.AcknowledgmentAdded(AckID);
		}
		ParentForm.Owner.Focus();
		ParentForm.Close();
	}

	/// <summary>
	/// Reacts to single-cell edits. An edit to AckQty or AckPrice, with both values non-null,
	/// recomputes Bal as Qty minus (AckQty + AckToDate); for example, Qty 10, AckToDate 4 and
	/// AckQty 3 give Bal 3. An edit to Verified is written straight to ProjectPurchaseOrderItems.
	/// Edits to other columns only open and close a connection.
	/// </summary>
	private void ackGrid_AfterCellUpdate(object sender, CellEventArgs e)
	{
		if (updatingAckRow || !e.Cell.Row.IsDataRow)
		{
			return;
		}
		SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
		SqlCommand connection = new SqlCommand();
		connection.Connection = sqlConnection;
		sqlConnection.Open();
		if (e.Cell.Column.Key == "AckPrice" || e.Cell.Column.Key == "AckQty")
		{
			// Set before any cell assignment, so the nested AfterCellUpdate calls from setting
			// AckPrice, AckExtPrice or Bal return early.
			updatingAckRow = true;
			if (e.Cell.Row.Cells["AckQty"].Value != DBNull.Value && e.Cell.Row.Cells["AckPrice"].Value != DBNull.Value)
			{
				// The default-price step and the immediate database write run only when AckQty is
				// positive and AckPrice is exactly 0.
				if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["AckQty"].Value, 0, TextCompare: false), Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["AckPrice"].Value, 0, TextCompare: false))))
				{
					if (e.Cell.Column.Key == "AckQty")
					{
						// A grid without POAckItemID (a new acknowledgement) takes PriceEA as the
						// acknowledged price. AckExtPrice is then AckQty plus AckToDate, priced at
						// PriceEA; for example, 3 + 4 at 2.00 gives 14.00.
						if (!e.Cell.Row.Band.Columns.Exists("POAckItemID"))
						{
							e.Cell.Row.Cells["AckPrice"].Value = e.Cell.Row.Cells["PriceEA"].Value;
						}
						e.Cell.Row.Cells["AckExtPrice"].Value = Operators.MultiplyObject(Operators.AddObject(e.Cell.Row.Cells["AckQty"].Value, e.Cell.Row.Cells["AckToDate"].Value), e.Cell.Row.Cells["PriceEA"].Value);
					}
					// A grid with POAckItemID belongs to a saved acknowledgement, so the line is
					// updated in the database at once. The update pairs the edited cell's new
					// value with the other column's current value.
					if (e.Cell.Row.Band.Columns.Exists("POAckItemID"))
					{
						if (e.Cell.Column.Key == "AckPrice")
						{
							connection.CommandText = "Update ProjectPOItemsAckQty set AcknowledgedQty = @AckQty, AcknowledgedPrice = @AckPrice where POAckItemID = @POAckItemID";
							connection.Parameters.AddWithValue("@AckQty", e.Cell.Row.Cells["AckQty"].Value);
							connection.Parameters.AddWithValue("@AckPrice", e.Cell.Value);
							connection.Parameters.AddWithValue("@POAckItemID", e.Cell.Row.Cells["POAckItemID"].Value);
						}
						else if (e.Cell.Column.Key == "AckQty")
						{
							connection.CommandText = "Update ProjectPOItemsAckQty set AcknowledgedQty = @AckQty, AcknowledgedPrice = @AckPrice where POAckItemID = @POAckItemID";
							connection.Parameters.AddWithValue("@AckQty", e.Cell.Value);
							connection.Parameters.AddWithValue("@AckPrice", e.Cell.Row.Cells["AckPrice"].Value);
							connection.Parameters.AddWithValue("@POAckItemID", e.Cell.Row.Cells["POAckItemID"].Value);
						}
						connection.ExecuteNonQuery();
					}
				}
				e.Cell.Row.Cells["Bal"].Value = Operators.SubtractObject(e.Cell.Row.Cells["Qty"].Value, Operators.AddObject(e.Cell.Row.Cells["AckQty"].Value, e.Cell.Row.Cells["AckToDate"].Value));
			}
			updatingAckRow = false;
		}
		else if (e.Cell.Column.Key == "Verified")
		{
			// A Verified value equal to 1 stamps the current time and user; any other value clears
			// both fields.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["Verified"].Value, 1, TextCompare: false)))
			{
				connection.CommandText = "Update ProjectPurchaseOrderItems set verified = @Verified, VerifiedDate = @VerifiedDate, VerifyingUserID = @VerifyingUserID where ProjectPOItemID = @ProjectPOItemID";
				connection.Parameters.AddWithValue("@Verified", e.Cell.Value);
				connection.Parameters.AddWithValue("@VerifiedDate", DateTime.Now);
				connection.Parameters.AddWithValue("@VerifyingUserID", em7User.CurrentUser.UserID);
				connection.Parameters.AddWithValue("@ProjectPOItemID", e.Cell.Row.Cells["ProjectPOItemID"].Value);
				connection.ExecuteNonQuery();
			}
			else
			{
				connection.CommandText = "Update ProjectPurchaseOrderItems set verified = @Verified, VerifiedDate = Null, VerifyingUserID = Null where ProjectPOItemID = @ProjectPOItemID";
				connection.Parameters.AddWithValue("@Verified", e.Cell.Value);
				connection.Parameters.AddWithValue("@ProjectPOItemID", e.Cell.Row.Cells["ProjectPOItemID"].Value);
				connection.ExecuteNonQuery();
			}
		}
		sqlConnection.Close();
	}

	/// <summary>
	/// Requires one of the two dates and asks for confirmation. It then moves each row's whole Bal
	/// into AckQty, sets Bal to 0 and runs Save through Button5.PerformClick. The grid handler is
	/// detached during the loop, so these assignments neither recompute Bal nor write to the
	/// database.
	/// </summary>
	private void btnAcknowledgeAll_Click(object sender, EventArgs e)
	{
		if (txtAckShipDate.Value != null || dtPlannedDelDate.Value != null)
		{
			if (Interaction.MsgBox("Are you sure you want to acknowledge all items in the grid with this acknowledgement?", MsgBoxStyle.YesNo, "Confirm 'Acknowledge All'") != MsgBoxResult.Yes)
			{
				return;
			}
			ackGrid.AfterCellUpdate -= ackGrid_AfterCellUpdate;
			foreach (UltraGridRow row in ackGrid.Rows)
			{
				if (!row.IsDataRow)
				{
					continue;
				}
				row.Cells["AckQty"].Value = row.Cells["Bal"].Value;
				row.Cells["Bal"].Value = 0;
				// A positive quantity with price 0 takes PriceEA; for example, Bal 5 and PriceEA
				// 2.50 give AckQty 5, AckPrice 2.50 and AckExtPrice 12.50. A positive price is
				// kept and used for the extension, and other quantities leave price and extension
				// as they were.
				if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(row.Cells["AckQty"].Value, 0, TextCompare: false), Operators.ConditionalCompareObjectEqual(row.Cells["AckPrice"].Value, 0, TextCompare: false))))
				{
					row.Cells["AckPrice"].Value = row.Cells["PriceEA"].Value;
					row.Cells["AckExtPrice"].Value = Operators.MultiplyObject(row.Cells["AckQty"].Value, row.Cells["PriceEA"].Value);
				}
				else if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(row.Cells["AckQty"].Value, 0, TextCompare: false), Operators.ConditionalCompareObjectGreater(row.Cells["AckPrice"].Value, 0, TextCompare: false))))
				{
					row.Cells["AckExtPrice"].Value = Operators.MultiplyObject(row.Cells["AckQty"].Value, row.Cells["AckPrice"].Value);
				}
			}
			// The handler is reattached before Save runs, so the grid is back in its normal state
			// during the save.
			ackGrid.AfterCellUpdate += ackGrid_AfterCellUpdate;
			Button5.PerformClick();
		}
		else
		{
			Interaction.MsgBox("Acknowledged Ship Date or Planned Delivery Date is required and Acknowledgment Number is Recommeded to Acknowledge All and Save.");
		}
	}

	/// <summary>
	/// Performs the same fill as Acknowledge All, limited to selected data rows whose Bal is
	/// positive and whose AckQty is 0. There is no date check here, since Save validates on its
	/// own. The grid handler stays attached, so these cell assignments also pass through
	/// ackGrid_AfterCellUpdate.
	/// </summary>
	private void btnAcknowledgeSelected_Click(object sender, EventArgs e)
	{
		if (Interaction.MsgBox("Are you sure you want to acknowledge the selected items in the grid with this acknowledgement?", MsgBoxStyle.YesNo, "Confirm 'Acknowledge Selected'") != MsgBoxResult.Yes)
		{
			return;
		}
		foreach (UltraGridRow row in ackGrid.Selected.Rows)
		{
			if (!row.IsDataRow || !Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(row.Cells["Bal"].Value, 0, TextCompare: false)) || !Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["AckQty"].Value, 0, TextCompare: false)))
			{
				continue;
			}
			row.Cells["AckQty"].Value = row.Cells["Bal"].Value;
			row.Cells["Bal"].Value = 0;
			if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(row.Cells["AckQty"].Value, 0, TextCompare: false), Operators.ConditionalCompareObjectEqual(row.Cells["AckPrice"].Value, 0, TextCompare: false))))
			{
				row.Cells["AckPrice"].Value = row.Cells["PriceEA"].Value;
				row.Cells["AckExtPrice"].Value = Operators.MultiplyObject(row.Cells["AckQty"].Value, row.Cells["PriceEA"].Value);
			}
			else if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(row.Cells["AckQty"].Value, 0, TextCompare: false), Operators.ConditionalCompareObjectGreater(row.Cells["AckPrice"].Value, 0, TextCompare: false))))
			{
				row.Cells["AckExtPrice"].Value = Operators.MultiplyObject(row.Cells["AckQty"].Value, row.Cells["AckPrice"].Value);
			}
			// Commits the row's edited cells to the bound DataTable before Save reads them.
			row.Update();
		}
		Button5.PerformClick();
	}

	/// <summary>
	/// Sets AckPrice and AckExtPrice to 0 on every data row, and any answer other than No proceeds.
	/// For a saved acknowledgement (AckID &gt; 0), each line's AcknowledgedPrice is also zeroed in
	/// the database at once; otherwise the zeros stay in the grid until Save.
	/// </summary>
	private void UltraButton1_Click(object sender, EventArgs e)
	{
		if (Interaction.MsgBox("Are you sure you want to zero out the entire acknowledged cost? You should only do this on Direct Bill / GSA Jobs?", MsgBoxStyle.YesNo, "Confirm Zero Acknowledged Price") != MsgBoxResult.No)
		{
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand connection = new SqlCommand("", sqlConnection);
			sqlConnection.Open();
			// Detached so that zeroing the prices neither recomputes Bal nor runs the handler's
			// own line update.
			ackGrid.AfterCellUpdate -= ackGrid_AfterCellUpdate;
			foreach (UltraGridRow row in ackGrid.Rows)
			{
				if (!row.IsDataRow)
				{
					continue;
				}
				if (AckID > 0)
				{
					connection.Parameters.Clear();
					connection.CommandText = "Update ProjectPOItemsAckQty Set  AcknowledgedPrice = 0 where ProjectPOAcknowledgementID = @AckID and ProjectPOItemID = @ProjectPOItemID";
					connection.Parameters.AddWithValue("@AckID", AckID);
					connection.Parameters.AddWithValue("@ProjectPOItemID", row.Cells["ProjectPOItemID"].Value);
					connection.ExecuteNonQuery();
					row.Cells["AckPrice"].Value = 0;
					row.Cells["AckExtPrice"].Value = 0;
				}
				else
				{
					row.Cells["AckPrice"].Value = 0;
					row.Cells["AckExtPrice"].Value = 0;
				}
			}
			ackGrid.AfterCellUpdate += ackGrid_AfterCellUpdate;
			sqlConnection.Close();
		}
	}
}
