/*
 * A WinForms control that lists the threads of one help desk incident in a grid and edits one
 * thread in the panel below it. Construction builds the layout and puts a GridTemplate in the top
 * panel. It then fills the thread-type drop-down for the incident's division, loads the thread
 * list and loads the requested thread. Selecting a grid row loads that thread read-only, and New
 * clears the editors. Save either inserts a thread or updates an existing thread's
 * customer-viewable flag, depending on HelpDeskThreadID, then raises the static
 * HelpDeskIncidentChanged event.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
	public class HelpDeskThread : UserControl
	{
		public enum HelpDeskTabs
		{
			Information,
			Thread,
			Survery,
			Documents,
			Keywords
		}

		public enum ReferenceTypes
		{
			Company,
			Contact,
			Project,
			Asset,
			ServiceAgreements,
			ServiceTicket,
			ServiceableItem,
			Part,
			User
		}

		/// <summary>
		/// Signature of HelpDeskIncidentChanged; the argument is the incident whose threads were
		/// saved.
		/// </summary>
		public delegate void HelpDeskIncidentChangedHandler(int incidentID);

		private System.ComponentModel.IContainer components;
		private UltraButton _btnSave;
		private UltraButton _btnNew;
		private UltraGrid _ThreadGrid;
		public int SAGID;
		/// <summary>
		/// Incident whose threads are shown; set once in Initialize and used when listing,
		/// inserting and closing.
		/// </summary>
		private int HelpDeskIncidentID;
		/// <summary>
		/// Zero or less means the editors hold an unsaved thread, so Save inserts; above zero means
		/// a stored thread, so Save only updates its customer-viewable flag.
		/// </summary>
		private int HelpDeskThreadID;
		private int CompanyID;
		/// <summary>
		/// Division read from the incident record; it selects which entries the thread-type
		/// drop-down gets.
		/// </summary>
		private int CorpDivID;
		private GridTemplate ThreadCTL;
		/// <summary>
		/// Static, so subscribers hear saves from every instance of this control, not just one.
		/// </summary>
		public static event HelpDeskIncidentChangedHandler HelpDeskIncidentChanged;

		public HelpDeskThread(int HelpDeskIncidentID, int ThreadID)
		{
			Initialize(HelpDeskIncidentID, ThreadID);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				((IDisposable)components).Dispose();
			}
			base.Dispose(disposing);
		}

		internal virtual Panel threadPanel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Panel pnlThread { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual Panel pnlThreads { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual UltraLabel UltraLabel4 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual UltraLabel UltraLabel1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual UltraTextEditor txtComments { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual UltraComboEditor cboThreadType { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual UltraLabel UltraLabel3 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual UltraCheckEditor cbxFinalResolution { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual UltraCheckEditor chkCustomerViewable { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		internal virtual UltraButton btnSave
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnSave;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The setter moves the Click handler from the old button to the new one.
				// InitializeComponent assigns _btnSave directly and wires Click itself, bypassing
				// this setter.
				EventHandler value2 = btnSave_Click;
				if (_btnSave != null)
				{
					_btnSave.Click -= value2;
				}
				_btnSave = value;
				if (_btnSave != null)
				{
					_btnSave.Click += value2;
				}
			}
		}

		internal virtual UltraButton btnNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnNew;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = btnNew_Click;
				if (_btnNew != null)
				{
					_btnNew.Click -= value2;
				}
				_btnNew = value;
				if (_btnNew != null)
				{
					_btnNew.Click += value2;
				}
			}
		}

		internal virtual UltraTextEditor txtThread { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.threadPanel = new System.Windows.Forms.Panel();
			this.pnlThread = new System.Windows.Forms.Panel();
			this._btnSave = new Infragistics.Win.Misc.UltraButton();
			this._btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this._btnNew = new Infragistics.Win.Misc.UltraButton();
			this._btnNew.Click += new System.EventHandler(this.btnNew_Click);
			this.chkCustomerViewable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbxFinalResolution = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cboThreadType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtComments = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtThread = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlThreads = new System.Windows.Forms.Panel();
			this.threadPanel.SuspendLayout();
			this.pnlThread.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chkCustomerViewable).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cbxFinalResolution).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboThreadType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtComments).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtThread).BeginInit();
			this.SuspendLayout();
			this.threadPanel.Controls.Add(this.pnlThread);
			this.threadPanel.Controls.Add(this.UltraSplitter1);
			this.threadPanel.Controls.Add(this.pnlThreads);
			this.threadPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.threadPanel.Location = new System.Drawing.Point(0, 0);
			this.threadPanel.Name = "_threadPanel";
			this.threadPanel.Size = new System.Drawing.Size(712, 440);
			this.threadPanel.TabIndex = 0;
			this.pnlThread.Controls.Add(this._btnSave);
			this.pnlThread.Controls.Add(this._btnNew);
			this.pnlThread.Controls.Add(this.chkCustomerViewable);
			this.pnlThread.Controls.Add(this.cbxFinalResolution);
			this.pnlThread.Controls.Add(this.cboThreadType);
			this.pnlThread.Controls.Add(this.UltraLabel3);
			this.pnlThread.Controls.Add(this.UltraLabel1);
			this.pnlThread.Controls.Add(this.txtComments);
			this.pnlThread.Controls.Add(this.UltraLabel4);
			this.pnlThread.Controls.Add(this.txtThread);
			this.pnlThread.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlThread.Location = new System.Drawing.Point(0, 211);
			this.pnlThread.Name = "_pnlThread";
			this.pnlThread.Size = new System.Drawing.Size(712, 229);
			this.pnlThread.TabIndex = 1;
			this._btnSave.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this._btnSave.Location = new System.Drawing.Point(664, 201);
			this._btnSave.Name = "_btnSave";
			this._btnSave.Size = new System.Drawing.Size(42, 21);
			this._btnSave.TabIndex = 355;
			this._btnSave.Text = "Save";
			this._btnNew.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this._btnNew.Location = new System.Drawing.Point(624, 201);
			this._btnNew.Name = "_btnNew";
			this._btnNew.Size = new System.Drawing.Size(38, 21);
			this._btnNew.TabIndex = 354;
			this._btnNew.Text = "New";
			appearance1.FontData.Name = "Tahoma";
			appearance1.FontData.SizeInPoints = 7.75f;
			this.chkCustomerViewable.Appearance = appearance1;
			this.chkCustomerViewable.Location = new System.Drawing.Point(361, 201);
			this.chkCustomerViewable.Name = "_chkCustomerViewable";
			this.chkCustomerViewable.Size = new System.Drawing.Size(122, 21);
			this.chkCustomerViewable.TabIndex = 353;
			this.chkCustomerViewable.Text = "Customer Viewable";
			this.chkCustomerViewable.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			appearance2.FontData.Name = "Tahoma";
			appearance2.FontData.SizeInPoints = 7.75f;
			this.cbxFinalResolution.Appearance = appearance2;
			this.cbxFinalResolution.Location = new System.Drawing.Point(270, 202);
			this.cbxFinalResolution.Name = "_cbxFinalResolution";
			this.cbxFinalResolution.Size = new System.Drawing.Size(82, 21);
			this.cbxFinalResolution.TabIndex = 352;
			this.cbxFinalResolution.Text = "Resolution";
			this.cbxFinalResolution.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			this.cboThreadType.AutoCompleteMode = (Infragistics.Win.AutoCompleteMode)4;
			this.cboThreadType.AutoSize = false;
			this.cboThreadType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
			appearance3.ImageAlpha = (Infragistics.Win.Alpha)2;
			this.cboThreadType.ButtonAppearance = appearance3;
			this.cboThreadType.DropDownResizeHandleStyle = (Infragistics.Win.DropDownResizeHandleStyle)3;
			this.cboThreadType.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
			this.cboThreadType.Location = new System.Drawing.Point(82, 202);
			this.cboThreadType.Name = "_cboThreadType";
			this.cboThreadType.Size = new System.Drawing.Size(182, 20);
			this.cboThreadType.TabIndex = 350;
			this.cboThreadType.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			this.cboThreadType.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
			this.UltraLabel3.Location = new System.Drawing.Point(7, 204);
			this.UltraLabel3.Name = "_UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(74, 14);
			this.UltraLabel3.TabIndex = 351;
			this.UltraLabel3.Text = "Thread Type *";
			this.UltraLabel3.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			this.UltraLabel1.Location = new System.Drawing.Point(361, 6);
			this.UltraLabel1.Name = "_UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(105, 14);
			this.UltraLabel1.TabIndex = 349;
			this.UltraLabel1.Text = "Internal Comments";
			this.UltraLabel1.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			this.txtComments.AutoSize = false;
			this.txtComments.Location = new System.Drawing.Point(358, 22);
			this.txtComments.Multiline = true;
			this.txtComments.Name = "_txtComments";
			this.txtComments.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtComments.Size = new System.Drawing.Size(349, 174);
			this.txtComments.TabIndex = 348;
			this.UltraLabel4.Location = new System.Drawing.Point(6, 6);
			this.UltraLabel4.Name = "_UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(80, 14);
			this.UltraLabel4.TabIndex = 347;
			this.UltraLabel4.Text = "Thread Notes";
			this.UltraLabel4.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			this.txtThread.AutoSize = false;
			this.txtThread.Location = new System.Drawing.Point(3, 22);
			this.txtThread.Multiline = true;
			this.txtThread.Name = "_txtThread";
			this.txtThread.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtThread.Size = new System.Drawing.Size(349, 174);
			this.txtThread.TabIndex = 346;
			this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.UltraSplitter1.Location = new System.Drawing.Point(0, 205);
			this.UltraSplitter1.Name = "_UltraSplitter1";
			this.UltraSplitter1.RestoreExtent = 180;
			this.UltraSplitter1.Size = new System.Drawing.Size(712, 6);
			this.UltraSplitter1.TabIndex = 3;
			this.pnlThreads.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlThreads.Location = new System.Drawing.Point(0, 0);
			this.pnlThreads.Name = "_pnlThreads";
			this.pnlThreads.Size = new System.Drawing.Size(712, 205);
			this.pnlThreads.TabIndex = 2;
			this.AccessibleDescription = "Help Desk Threads";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.threadPanel);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Name = "HelpDeskThread";
			this.Size = new System.Drawing.Size(712, 440);
			this.threadPanel.ResumeLayout(false);
			this.pnlThread.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.chkCustomerViewable).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cbxFinalResolution).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboThreadType).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtComments).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtThread).EndInit();
			this.ResumeLayout(false);
		}

		internal virtual UltraGrid ThreadGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _ThreadGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Assigning this property is what hooks AfterSelectChange, as Initialize does with
				// the GridTemplate's grid.
				AfterSelectChangeEventHandler value2 = ThreadGrid_AfterSelectChange;
				if (_ThreadGrid != null)
				{
					_ThreadGrid.AfterSelectChange -= value2;
				}
				_ThreadGrid = value;
				if (_ThreadGrid != null)
				{
					_ThreadGrid.AfterSelectChange += value2;
				}
			}
		}

		/// <summary>
		/// The order matters: InitializeComponent must create pnlThreads and cboThreadType, and
		/// ThreadGrid must be set before LoadThreads binds data to it.
		/// </summary>
		private void Initialize(int HelpDeskIncidentID, int ThreadID)
		{
			InitializeComponent();
			ThreadCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
			((Control)ThreadCTL).Dock = DockStyle.Fill;
			pnlThreads.Controls.Add(ThreadCTL);
			ThreadGrid = ThreadCTL.grid;
			CompanyID = CompanyID;
			this.HelpDeskIncidentID = HelpDeskIncidentID;
			HelpDeskThreadID = ThreadID;
			CorpDivID = subs.getDivisionFromRecordString("HelpDesk", HelpDeskIncidentID);
			Dock = DockStyle.Fill;
			// A property cannot be passed by ref, so the combo is copied to a local, filled, and
			// written back.
			UltraComboEditor val = cboThreadType;
			subs.LoadDropDownInfra(CorpDivID, ref val, "Help Desk Incident Thread Type");
			cboThreadType = val;
			LoadThreads();
			// With ThreadID of 0 or less nothing is loaded and HelpDeskThreadID stays
			// non-positive, so the first Save inserts.
			LoadOneThread(HelpDeskThreadID);
		}

		private void LoadThreads()
		{
			checked
			{
				// SqlDataAdapter.Fill opens the closed connection itself and closes it again
				// afterwards. A new table replaces the grid's data source on each call.
				DataTable dataTable = new DataTable("dt");
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(
					"LoadHelpDeskIncidentThreads2 " + HelpDeskIncidentID,
					new SqlConnection(Functions.ADONet)
				);
				sqlDataAdapter.Fill(dataTable);
				ThreadGrid.DataSource = dataTable;
				ThreadCTL.GridName = "Threads V7";
			}
		}

		private void LoadOneThread(int ThreadID)
		{
			checked
			{
				if (ThreadID <= 0)
				{
					return;
				}
				SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
				sqlConnection.Open();
				sqlCommand.CommandText = "LoadOneHelpDeskIncidentThread2 " + ThreadID;
				// SingleRow means only the first returned row is read.
				SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
				if (sqlDataReader.Read())
				{
					// NewThread clears the fields and sets HelpDeskThreadID to 0 before the read
					// values are shown. The loaded ID is then restored, so saving a loaded thread
					// takes the update path.
					NewThread();
					HelpDeskThreadID = ThreadID;
					txtThread.Text = Conversions.ToString(sqlDataReader["ThreadText"]);
					txtComments.Text = Conversions.ToString(sqlDataReader["InternalComments"]);
					cboThreadType.Text = Conversions.ToString(sqlDataReader["ThreadType"]);
					// The stored integer maps straight onto CheckState: 0 Unchecked, 1 Checked, 2
					// Indeterminate.
					cbxFinalResolution.CheckState = (CheckState)Conversions.ToInteger(sqlDataReader["FinalResolution"]);
					chkCustomerViewable.CheckState = (CheckState)Conversions.ToInteger(sqlDataReader["CustomerViewable"]);
					// Only the customer-viewable box and Save stay usable, matching the update
					// path, which writes nothing else.
					txtThread.ReadOnly = true;
					txtComments.ReadOnly = true;
					cboThreadType.Enabled = false;
					cbxFinalResolution.Enabled = false;
					btnSave.Enabled = true;
				}
				else
				{
					// For a thread ID with no row, the editors are cleared and HelpDeskThreadID
					// becomes 0, so Save creates a new thread.
					NewThread();
				}
				sqlDataReader.Close();
				sqlConnection.Close();
			}
		}

		/// <summary>
		/// Closing is left to IncidentService; this control does not reload its grid afterwards.
		/// </summary>
		public void CloseThisIncident()
		{
			IncidentService incidentService = new IncidentService();
			incidentService.CloseIncident(HelpDeskIncidentID);
		}

		/// <summary>
		/// The customer-viewable box is not reset here, so its previous state carries into the new
		/// thread.
		/// </summary>
		private void NewThread()
		{
			txtThread.Text = "";
			txtComments.Text = "";
			cboThreadType.Text = "";
			cbxFinalResolution.CheckState = CheckState.Unchecked;
			txtThread.ReadOnly = false;
			txtComments.ReadOnly = false;
			cboThreadType.Enabled = true;
			cbxFinalResolution.Enabled = true;
			btnSave.Enabled = true;
			HelpDeskThreadID = 0;
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			NewThread();
		}

		/// <summary>
		/// An empty thread type makes Save do nothing, with no message. Otherwise at least one of
		/// the two text boxes must be non-empty.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			checked
			{
				if (Operators.CompareString(cboThreadType.Text, "", false) != 0)
				{
					if (Operators.CompareString(txtComments.Text, "", false) != 0 | Operators.CompareString(txtThread.Text, "", false) != 0)
					{
						SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
						SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
						sqlConnection.Open();
						if (HelpDeskThreadID > 0)
						{
							// For example, box checked and thread 42 gives "UPDATE HelpDeskThreads
							// SET CustomerViewable = 1 WHERE HDThreadID = 42".
							sqlCommand.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UPDATE HelpDeskThreads SET CustomerViewable = ", (!chkCustomerViewable.Checked) ? ((object)0) : ((object)1)), " WHERE HDThreadID = "), HelpDeskThreadID));
							sqlCommand.ExecuteNonQuery();
						}
						else
						{
							sqlCommand.CommandText = "EXEC InsertNewHelpDeskThreadReturnID @HelpDeskIncidentID, @UserID, @FinalResolution, @CustomerViewable, @ThreadType, @ThreadText, @InternalComments";
							sqlCommand.Parameters.AddWithValue("@HelpDeskIncidentID", HelpDeskIncidentID);
							sqlCommand.Parameters.AddWithValue("@UserID", Functions.UserID);
							sqlCommand.Parameters.AddWithValue("@FinalResolution", (int)cbxFinalResolution.CheckState);
							sqlCommand.Parameters.AddWithValue("@CustomerViewable", (int)chkCustomerViewable.CheckState);
							sqlCommand.Parameters.AddWithValue("@ThreadType", cboThreadType.Text);
							sqlCommand.Parameters.AddWithValue("@ThreadText", txtThread.Text);
							sqlCommand.Parameters.AddWithValue("@InternalComments", txtComments.Text);
							// The returned ID becomes current, so pressing Save again updates this
							// thread instead of inserting a duplicate.
							HelpDeskThreadID = Conversions.ToInteger(sqlCommand.ExecuteScalar());
						}
						sqlConnection.Close();
						// After any save the editors are locked just as for a loaded thread.
						txtThread.ReadOnly = true;
						txtComments.ReadOnly = true;
						cboThreadType.Enabled = false;
						cbxFinalResolution.Enabled = false;
						btnSave.Enabled = true;
						// If the thread marks a final resolution, answering Yes closes the
						// incident and skips reloading the grid, while No reloads it. The event
						// below fires in every case.
						if (cbxFinalResolution.CheckState == CheckState.Checked)
						{
							if (Interaction.MsgBox("Would you like to close this incident?", MsgBoxStyle.YesNo, "Confirm Final Resolution") == MsgBoxResult.Yes)
							{
								CloseThisIncident();
							}
							else
							{
								LoadThreads();
							}
						}
						else
						{
							LoadThreads();
						}
						// The delegate is copied to a local first so that a subscriber removed
						// between the null check and the call cannot cause a null invocation.
						HelpDeskIncidentChangedHandler helpDeskIncidentChangedEvent = HelpDeskIncidentChanged;
						if (helpDeskIncidentChangedEvent != null)
						{
							helpDeskIncidentChangedEvent(HelpDeskIncidentID);
						}
					}
					else
					{
						Interaction.MsgBox("You must enter text in at least one of the two text boxes to save this thread.");
					}
				}
			}
		}

		private void ThreadGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			checked
			{
				// The selection count is read through SparseCollectionBase. An empty selection is
				// ignored; otherwise the first selected row's HDThreadID is loaded.
				if (((SparseCollectionBase)ThreadGrid.Selected.Rows).Count > 0)
				{
					LoadOneThread(Conversions.ToInteger(ThreadGrid.Selected.Rows[0].Cells["HDThreadID"].Value));
				}
			}
		}
	}
}
