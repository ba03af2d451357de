/*
 * Shows one project action item loaded by its ID and lets the user acknowledge, update, complete,
 * reject or forward it, keeping its completion-task checklist and attached documents in step with
 * the database. The constructor builds the document grid and calls StartMe to read the item and
 * set projectID. It then loads project data, seeds completion tasks, keeps or drops the Surveys
 * tab, and lets the state argument decide which buttons work. Drag-drop fills the shared documents
 * array, which ClearSubmitButton merges into docsTable and links to the item. While Timer2 runs,
 * Dispose records the elapsed session as time spent.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.Repositories;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace mirevik
{
	public class MilestoneDetails : UserControl
	{
		/// <summary>
		/// Host control for the document grid. It is created in the constructor and added to
		/// pnlDocs, and its inner grid is exposed through ctlAIDocsGrid so the grid handlers below
		/// attach to it.
		/// </summary>
		private GridTemplate ctlAIDocs;

		private UltraGrid _ctlAIDocsGrid;

		/// <summary>
		/// The setter moves the four grid handlers (cell update, edit-mode entry, drag-drop,
		/// drag-enter) from the old grid to the new one, so no old grid keeps handlers. Assigning
		/// null only detaches them. Synchronized makes each accessor lock on the instance.
		/// </summary>
		internal virtual UltraGrid ctlAIDocsGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _ctlAIDocsGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ctlAIDocsGrid != null)
				{
					_ctlAIDocsGrid.AfterCellUpdate -= this.ctlAIDocsGrid_AfterCellUpdate;
					_ctlAIDocsGrid.BeforeEnterEditMode -= this.ctlAIDocsGrid_BeforeEnterEditMode;
					_ctlAIDocsGrid.DragDrop -= this.ctlAIDocsGrid_DragDrop;
					_ctlAIDocsGrid.DragEnter -= this.ctlAIDocsGrid_DragEnter;
				}

				_ctlAIDocsGrid = value;
				if (_ctlAIDocsGrid != null)
				{
					_ctlAIDocsGrid.AfterCellUpdate += this.ctlAIDocsGrid_AfterCellUpdate;
					_ctlAIDocsGrid.BeforeEnterEditMode += this.ctlAIDocsGrid_BeforeEnterEditMode;
					_ctlAIDocsGrid.DragDrop += this.ctlAIDocsGrid_DragDrop;
					_ctlAIDocsGrid.DragEnter += this.ctlAIDocsGrid_DragEnter;
				}
			}
		}

		private UltraComboEditor _cboGridDocType;

		internal virtual UltraComboEditor cboGridDocType
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboGridDocType;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboGridDocType = value;
			}
		}

		private UltraTextEditor _AxAeEntryBox5;

		internal virtual UltraTextEditor AxAeEntryBox5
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

		/// <summary>
		/// In-memory table bound to the document grid. Its column names must match the ones the
		/// constructor configures on the AIDocs band and the ones the grid handlers read by name.
		/// </summary>
		private DataTable docsTable;
		private Panel _pnlBillableTime;

		internal virtual Panel pnlBillableTime
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlBillableTime;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlBillableTime = value;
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

		private UltraComboEditor _cboCustomerOrder;

		internal virtual UltraComboEditor cboCustomerOrder
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboCustomerOrder;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboCustomerOrder = value;
			}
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

		private Panel _Panel4;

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

		private UltraSplitter _UltraSplitter2;

		internal virtual UltraSplitter UltraSplitter2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraSplitter2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraSplitter2 = value;
			}
		}

		private Panel _Panel6;

		internal virtual Panel Panel6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel6;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel6 = value;
			}
		}

		private Panel _Panel5;

		internal virtual Panel Panel5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Panel5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel5 = value;
			}
		}

		private UltraLabel _lblActItem;

		internal virtual UltraLabel lblActItem
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblActItem;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblActItem = value;
			}
		}

		private UltraToolTipManager _UltraToolTipManager1;

		internal virtual UltraToolTipManager UltraToolTipManager1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraToolTipManager1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraToolTipManager1 = value;
			}
		}

		private UltraTabPageControl _UltraTabPageControl3;

		internal virtual UltraTabPageControl UltraTabPageControl3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl3 = value;
			}
		}

        private DevExpress.XtraRichEdit.RichEditControl txtAIInfo;
		/// <summary>
		/// Division of the project, looked up in the constructor and used to pick the list of
		/// project document types.
		/// </summary>
		private int CorpDivID;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set by StartMe from the item's record. It stays 0 when no row comes back, which skips
		/// the project-dependent setup in the constructor and the new-item prompt in Button1_Click.
		/// </summary>
		private int projectID;
		/// <summary>
		/// Created empty in StartMe. CloseMe and Button1_Click scan its values for true to decide
		/// whether closing the form must wait.
		/// </summary>
		private Hashtable docTable;
		/// <summary>
		/// Set by Button1_Click when docTable holds a true value. DocumentIDUpdated then calls
		/// CloseMe, and CompleteReject skips closing the parent form.
		/// </summary>
		private bool checkClose = false;
		private int AID;
		/// <summary>
		/// Passed to AcknowledgeMilestoneAlert2 by the Acknowledge handler. Nothing in this class
		/// assigns it, so it stays 0 unless a caller sets it.
		/// </summary>
		public int AIA;
		private BillableTimeEntry ctlTimeEntry;
		private ProjectActionItemStates projectActionItemState;
		/// <summary>
		/// Given to the constructor. Many buttons are enabled from this flag instead of from true,
		/// so when it is false they stay disabled.
		/// </summary>
		public bool Worker;
		/// <summary>
		/// Construction time, stored by Dispose as the StartTime of the time-spent row.
		/// </summary>
		private DateTime sTime;
		private string pType;
		/// <summary>
		/// Trimmed action item name read in StartMe, shown in lblActItem and sent to
		/// InsertCompTaskToAction.
		/// </summary>
		private string ActItem;
		/// <summary>
		/// _type, _id and _parentID are the values raised by OnHistoryItemChanged. _parentID also
		/// serves as the target MapID for documents dragged in from another record list.
		/// </summary>
		protected HistoryType _type;
		protected int _id;
		public int _parentID;
		protected int _CorporateDivisionID;
		/// <summary>
		/// Documents from the latest drop, consumed by ClearSubmitButton. It is null until a drop
		/// has assigned it.
		/// </summary>
		private Document[] documents;

		/// <summary>
		/// ActionItemState selects which buttons start enabled and which tabs remain. The worker
		/// flag gates the buttons that a viewer may use.
		/// </summary>
		public MilestoneDetails(int ActionItemID, ProjectActionItemStates ActionItemState, bool worker)
		{
			// Load is hooked before the rest of setup. MilestoneDetails_Load later recomputes
			// btnComplete from the checklist, replacing whatever the state switch below set.
			this.Load += this.MilestoneDetails_Load;
			this.InitializeComponent();
			this.projectActionItemState = ActionItemState;
			AID = ActionItemID;
			this.Worker = worker;
			// The template is built without a data set; the grid gets its rows from docsTable once
			// it is bound below.
			ctlAIDocs = new GridTemplate((DataSet)null, "", DragRecordType.Document);
			ctlAIDocs.Dock = DockStyle.Fill;
			ctlAIDocs.DocumentType = "Project";
			pnlDocs.Controls.Add(ctlAIDocs);
			ctlAIDocsGrid = ctlAIDocs.grid;
			// The table name AIDocs becomes the band key used by the Bands["AIDocs"] lookups that
			// follow, so renaming one means renaming the other.
			docsTable = new DataTable("AIDocs");
			(docsTable.Columns.Add("Image", typeof(Image))).AllowDBNull = true;
			docsTable.Columns.Add("Document", typeof(Document));
			docsTable.Columns.Add("FriendlyName", typeof(string));
			docsTable.Columns.Add("DocumentType", typeof(string));
			docsTable.Columns.Add("Pub", typeof(bool));
			docsTable.Columns.Add("CustomerView", typeof(bool));
			docsTable.Columns.Add("OriginalFileName", typeof(string));
			// ident holds the numeric document ID. LoadDocuments fills it on load, and
			// DocumentIDUpdated fills it once an upload assigns one.
			docsTable.Columns.Add("ident", typeof(int));
			docsTable.Columns.Add("SecurityLevel", typeof(string));
			docsTable.Columns["FriendlyName"].ReadOnly = false;
			docsTable.Columns["DocumentType"].ReadOnly = false;
			docsTable.Columns["Pub"].ReadOnly = false;
			docsTable.Columns["CustomerView"].ReadOnly = false;
			// New rows default to Low, which is the level that ctlAIDocsGrid_BeforeEnterEditMode
			// lets Low users edit.
			docsTable.Columns["SecurityLevel"].DefaultValue = "Low";
			// Binding has to come before the band column settings, because the AIDocs band exists
			// only once the grid has this data source.
			ctlAIDocsGrid.DataSource = docsTable;
			ctlAIDocs.GridName = "New AI Docs 2";
			ctlAIDocs.AllowDrop = true;
			ctlAIDocsGrid.DisplayLayout.Bands["AIDocs"].Columns["FriendlyName"].CellActivation = Activation.AllowEdit;
			ctlAIDocsGrid.DisplayLayout.Bands["AIDocs"].Columns["FriendlyName"].CellClickAction = CellClickAction.EditAndSelectText;
			// DocumentType cells are edited through cboGridDocType, which sits off-screen in the
			// docs panel. Its items are loaded below only when projectID is positive.
			ctlAIDocsGrid.DisplayLayout.Bands["AIDocs"].Columns["DocumentType"].EditorComponent = cboGridDocType;
			ctlAIDocsGrid.DisplayLayout.Bands["AIDocs"].Columns["DocumentType"].CellActivation = Activation.AllowEdit;
			ctlAIDocsGrid.DisplayLayout.Bands["AIDocs"].Columns["DocumentType"].CellClickAction = CellClickAction.EditAndSelectText;
			ctlAIDocsGrid.DisplayLayout.Bands["AIDocs"].Columns["Pub"].CellActivation = Activation.AllowEdit;
			ctlAIDocsGrid.DisplayLayout.Bands["AIDocs"].Columns["Pub"].CellClickAction = CellClickAction.Edit;
			ctlAIDocsGrid.DisplayLayout.Bands["AIDocs"].Columns["CustomerView"].CellActivation = Activation.AllowEdit;
			ctlAIDocsGrid.DisplayLayout.Bands["AIDocs"].Columns["CustomerView"].CellClickAction = CellClickAction.Edit;
			ctlAIDocsGrid.DisplayLayout.Bands["AIDocs"].Columns["SecurityLevel"].CellActivation = Activation.AllowEdit;
			ctlAIDocsGrid.DisplayLayout.Bands["AIDocs"].Columns["SecurityLevel"].CellClickAction = CellClickAction.Edit;
			ctlAIDocs.RecordType = DragRecordType.Document;
			sTime = DateTime.Now;
			// StartMe must run before the projectID test because it is what sets projectID; it
			// also calls LoadDocuments, which fills docsTable.
			StartMe();
			if (projectID > 0)
			{
				// One command carries @ProjectID and @ActionItemID for every statement in this
				// block. Parameters added later also stay on it, so each statement can use any of
				// them.
				var connection = new SqlConnection(Functions.ADONet);
				var command = new SqlCommand();
				command.Connection = connection;
				command.Parameters.AddWithValue("@ProjectID", projectID);
				command.Parameters.AddWithValue("@ActionItemID", ActionItemID);
				connection.Open();
				// The project type comes from the second column of the first row. If no row comes
				// back, pType stays null and is sent to InsertCompTaskToAction as an empty string.
				command.CommandText = "GetProjectType2 @ProjectID";
				var result = command.ExecuteReader(CommandBehavior.SingleResult);
				if (result.Read())
					pType = Conversions.ToString(result[1]);
				result.Close();
				CorpDivID = subs.getDivisionFromRecord(HistoryType.Project, projectID);
				{
					// LoadDropDownInfra takes the combo by ref, so a local copy is passed and the
					// result is written back through the property.
					var docTypeCombo = cboGridDocType;
					subs.LoadDropDownInfra(CorpDivID, ref docTypeCombo, "Project Document Types");
					cboGridDocType = docTypeCombo;
				}

				// Completion tasks are seeded only when this item has none yet, so opening the
				// same item twice does not insert a second set.
				command.CommandText = "Select Count(ProjectMilestoneID) from ActionItemTasksCompleted where ProjectMilestoneID = @ActionItemID";
				short count = Conversions.ToShort(command.ExecuteScalar());
				if (count == 0)
				{
					command.CommandText = "InsertCompTaskToAction @ActionItemID, @ProjectType, @ActionItem";
					command.Parameters.AddWithValue("@ProjectType", pType ?? "");
					command.Parameters.AddWithValue("@ActionItem", ActItem ?? "");
					command.ExecuteNonQuery();
				}

				// The connection is closed here and reopened for the survey count, which reuses
				// the same command and its parameters.
				connection.Close();
				// Follows this milestone to the drop-down item with the same text and on to survey
				// links. Any match means the Surveys tab is kept and filled.
				string sqlCmd = @"
				SELECT		COUNT(*)
				FROM		ProjectMilestones p
							INNER JOIN DropDownListItems d
							ON p.ProjectMilestone = d.DropDownListItemText
							INNER JOIN MilestoneSurveyJoin j
							ON d.DropDownListItemID = j.DropDownListItemID
				WHERE		p.ProjectID = @ProjectID
				AND			p.ProjectMilestoneID = @ActionItemID
			";
				command.CommandText = sqlCmd;
				connection.Open();
				int cnt = Conversions.ToInteger(command.ExecuteScalar());
				connection.Close();
				if (cnt > 0)
				{
					var surveys = new Project.Modules.Surveys(projectID, null);
					{
						surveys.AutoSize = true;
						surveys.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
						surveys.Dock = DockStyle.Fill;
					}

					// Index 2 is the Surveys tab, which is still present here because nothing has
					// removed a tab yet.
					UltraTabControl1.Tabs[2].TabPage.Controls.Add(surveys);
				}
				else
				{
					// With no linked survey the third tab is removed. When projectID is 0 this
					// whole block is skipped and the Surveys tab stays, empty.
					UltraTabControl1.Tabs.RemoveAt(2);
				}
			}

			// Fills the checklist before the state switch, so the buttons set below can be
			// overridden by its Complete logic only at Load.
			LoadCompTaskHIstory();
			this.btnAck.Enabled = false;
			// Each state enables its own set of buttons. Viewing and Acknowledging also remove the
			// tab at index 1 (Billable Time Entry), which moves any following tab down to index 1.
			switch (this.projectActionItemState)
			{
				case ProjectActionItemStates.Viewing:
					{
						this.btnAck.Enabled = false;
						this.Button1.Enabled = Worker;
						this.ListViewEx2.Enabled = false;
						this.btnComplete.Enabled = Worker;
						this.btnReject.Enabled = Worker;
						UltraTabControl1.Tabs.Remove(UltraTabControl1.Tabs[1]);
						break;
					}

				case ProjectActionItemStates.Acknowledging:
					{
						this.btnAck.Enabled = true;
						this.Button1.Enabled = false;
						ListViewEx2.Enabled = false;
						this.btnComplete.Enabled = false;
						this.btnReject.Enabled = false;
						UltraTabControl1.Tabs.Remove(UltraTabControl1.Tabs[1]);
						// Starting Timer2 drives the clock in Timer2_Tick and also makes Dispose
						// log the session as time spent; Viewing never starts it.
						Timer2.Enabled = true;
						break;
					}

				case ProjectActionItemStates.Completing:
					{
						this.btnComplete.Enabled = true;
						this.btnAck.Enabled = false;
						this.TextBox2.ReadOnly = false;
						// The completer's name and the current time are shown before saving.
						// Timer2_Tick adds one second to this text on each tick.
						this.AxAeEntryBox6.Text = em7User.CurrentUser.FullName;
						this.AxAeEntryBox7.Text = Conversions.ToString(DateAndTime.Now);
						Timer2.Enabled = true;
						break;
					}

				case ProjectActionItemStates.Rejecting:
					{
						this.btnReject.Enabled = true;
						this.btnAck.Enabled = false;
						this.TextBox2.ReadOnly = false;
						this.AxAeEntryBox6.Text = em7User.CurrentUser.FullName;
						this.AxAeEntryBox7.Text = Conversions.ToString(DateAndTime.Now);
						Timer2.Enabled = true;
						// Rejecting and CheckingOut fill and enable the user list so the item can
						// be forwarded. Picking a user renames the Reject button to Forward.
						subs.ListVisibleUsersInfra(this.cboUser);
						cboUser.Enabled = true;
						break;
					}

				case ProjectActionItemStates.CheckingOut:
					{
						this.btnComplete.Enabled = true;
						this.Button1.Enabled = true;
						this.btnReject.Enabled = true;
						this.TextBox2.ReadOnly = false;
						this.AxAeEntryBox6.Text = em7User.CurrentUser.FullName;
						this.AxAeEntryBox7.Text = Conversions.ToString(DateAndTime.Now);
						subs.ListVisibleUsersInfra(this.cboUser);
						cboUser.Enabled = true;
						Timer2.Enabled = true;
						break;
					}
			}

			// When more than one tab remains, the tab now at index 1 is shown only to users
			// holding the time-billing right.
			if (UltraTabControl1.Tabs.Count > 1)
			{
				UltraTabControl1.Tabs[1].Visible = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Enter Time in Time Billing Section of Projects");
			}
		}

		/// <summary>
		/// When Timer2 is still running, the span from sTime to now is written as a time-spent row
		/// with the user's hourly cost. For example, opening at 9:00 and closing at 9:20 stores a
		/// row from 9:00 to 9:20.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Timer2.Enabled)
				{
					var command = new SqlCommand();
					command.CommandText = "Insert ProjectMilestoneTimeSpent(ProjectMilestoneID, StartTime, EndTime, UserID, PayRate, ProjectID) VALUES(@AID, @StartTime, @EndTime, @UserID, @PayRate, @ProjectID)";
					command.Parameters.AddWithValue("@AID", AID);
					command.Parameters.AddWithValue("@StartTime", sTime);
					command.Parameters.AddWithValue("@EndTime", DateTime.Now);
					command.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
					command.Parameters.AddWithValue("@PayRate", em7User.CurrentUser.ActualCostHour);
					command.Parameters.AddWithValue("@ProjectID", projectID);
					subs.PerformUpdateQry(command);
				}
				// The timer is turned off after logging, so a second Dispose call finds it
				// disabled and inserts no second row.
				Timer2.Enabled = false;
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		private Timer _Timer2;

		/// <summary>
		/// The setter moves the Tick handler from the old timer to the new one, like the other
		/// properties that carry handlers.
		/// </summary>
		internal virtual Timer Timer2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Timer2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Timer2 != null)
				{
					_Timer2.Tick -= this.Timer2_Tick;
				}

				_Timer2 = value;
				if (_Timer2 != null)
				{
					_Timer2.Tick += this.Timer2_Tick;
				}
			}
		}

		private UltraTabControl _UltraTabControl1;

		/// <summary>
		/// ActiveTabChanging drives the lazy creation of the billable-time control on tab index 1.
		/// </summary>
		internal virtual UltraTabControl UltraTabControl1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabControl1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraTabControl1 != null)
				{
					_UltraTabControl1.ActiveTabChanging -= this.UltraTabControl1_ActiveTabChanging;
				}

				_UltraTabControl1 = value;
				if (_UltraTabControl1 != null)
				{
					_UltraTabControl1.ActiveTabChanging += this.UltraTabControl1_ActiveTabChanging;
				}
			}
		}

		private UltraTabSharedControlsPage _UltraTabSharedControlsPage1;

		internal virtual UltraTabSharedControlsPage UltraTabSharedControlsPage1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabSharedControlsPage1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabSharedControlsPage1 = value;
			}
		}

		private UltraTabPageControl _UltraTabPageControl1;

		internal virtual UltraTabPageControl UltraTabPageControl1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl1 = value;
			}
		}

		private UltraTabPageControl _UltraTabPageControl2;

		internal virtual UltraTabPageControl UltraTabPageControl2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl2 = value;
			}
		}

		private UltraGroupBox _UltraGroupBox1;

		internal virtual UltraGroupBox UltraGroupBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraGroupBox1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraGroupBox1 = value;
			}
		}

		private UltraLabel _Label21;

		/// <summary>
		/// The label's text is the project summary set in StartMe, and double-clicking it opens
		/// that project.
		/// </summary>
		internal virtual UltraLabel Label21
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label21;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label21 != null)
				{
					_Label21.DoubleClick -= this.Label21_DoubleClick;
				}

				_Label21 = value;
				if (_Label21 != null)
				{
					_Label21.DoubleClick += this.Label21_DoubleClick;
				}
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

		private UltraTextEditor _AxAeEntryBox3;

		internal virtual UltraTextEditor AxAeEntryBox3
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

		private UltraTextEditor _AxAeEntryBox1;

		internal virtual UltraTextEditor AxAeEntryBox1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox1 = value;
			}
		}

		private UltraTextEditor _AxAeEntryBox8;

		internal virtual UltraTextEditor AxAeEntryBox8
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

		private UltraLabel _lblLocation;

		internal virtual UltraLabel lblLocation
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblLocation;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblLocation = value;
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

		private UltraTextEditor _AxAeEntryBox9;

		internal virtual UltraTextEditor AxAeEntryBox9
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

		private UltraTextEditor _AxAeEntryBox7;

		internal virtual UltraTextEditor AxAeEntryBox7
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

		private UltraTextEditor _TextBoxEx1;

		/// <summary>
		/// Percent-complete box. Its TextChanged handler disables Update and Reject when the text
		/// reads exactly 100.
		/// </summary>
		internal virtual UltraTextEditor TextBoxEx1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TextBoxEx1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_TextBoxEx1 != null)
				{
					_TextBoxEx1.TextChanged -= this.TextBoxEx1_TextChanged;
				}

				_TextBoxEx1 = value;
				if (_TextBoxEx1 != null)
				{
					_TextBoxEx1.TextChanged += this.TextBoxEx1_TextChanged;
				}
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

		private UltraTextEditor _AxAeEntryBox10;

		internal virtual UltraTextEditor AxAeEntryBox10
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox10;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AxAeEntryBox10 = value;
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

		private UltraLabel _UltraLabel15;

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

		private UltraDateTimeEditor _txtScheduleFor;

		internal virtual UltraDateTimeEditor txtScheduleFor
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtScheduleFor;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtScheduleFor = value;
			}
		}

		private UltraGroupBox _UltraGroupBox2;

		internal virtual UltraGroupBox UltraGroupBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraGroupBox2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraGroupBox2 = value;
			}
		}

		private UltraGroupBox _UltraGroupBox3;

		internal virtual UltraGroupBox UltraGroupBox3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraGroupBox3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraGroupBox3 = value;
			}
		}

		private Panel _pnlDocs;

		internal virtual Panel pnlDocs
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlDocs;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlDocs = value;
			}
		}

		private UltraGroupBox _UltraGroupBox4;

		internal virtual UltraGroupBox UltraGroupBox4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraGroupBox4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraGroupBox4 = value;
			}
		}

		private UltraTextEditor _TextBox2;

		internal virtual UltraTextEditor TextBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TextBox2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox2 = value;
			}
		}

		private UltraGroupBox _UltraGroupBox5;

		internal virtual UltraGroupBox UltraGroupBox5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraGroupBox5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraGroupBox5 = value;
			}
		}

		private UltraListView _ListViewEx2;

		/// <summary>
		/// Completion-task checklist. The setter wires three handlers, and LoadCompTaskHIstory
		/// detaches the two check handlers while it fills the list.
		/// </summary>
		internal virtual UltraListView ListViewEx2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _ListViewEx2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_ListViewEx2 != null)
				{
					_ListViewEx2.EnabledChanged -= this.ListViewEx2_EnabledChanged;
					_ListViewEx2.ItemCheckStateChanged -= this.ListViewEx2_ItemCheckStateChanged;
					_ListViewEx2.ItemCheckStateChanging -= this.ListViewEx2_ItemCheckStateChanging;
				}

				_ListViewEx2 = value;
				if (_ListViewEx2 != null)
				{
					_ListViewEx2.EnabledChanged += this.ListViewEx2_EnabledChanged;
					_ListViewEx2.ItemCheckStateChanged += this.ListViewEx2_ItemCheckStateChanged;
					_ListViewEx2.ItemCheckStateChanging += this.ListViewEx2_ItemCheckStateChanging;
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

		private UltraComboEditor _cboUser;

		/// <summary>
		/// User list for forwarding. Its selection handler switches the Reject button between
		/// Reject and Forward.
		/// </summary>
		internal virtual UltraComboEditor cboUser
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboUser;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboUser != null)
				{
					_cboUser.SelectionChanged -= this.cboUser_SelectedIndexChanged;
				}

				_cboUser = value;
				if (_cboUser != null)
				{
					_cboUser.SelectionChanged += this.cboUser_SelectedIndexChanged;
				}
			}
		}

		private UltraButton _btnAck;

		/// <summary>
		/// The Acknowledge button's click goes to Button1_Click, while the Update button (Button1)
		/// uses Button1_Click_1.
		/// </summary>
		internal virtual UltraButton btnAck
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnAck;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnAck != null)
				{
					_btnAck.Click -= this.Button1_Click;
				}

				_btnAck = value;
				if (_btnAck != null)
				{
					_btnAck.Click += this.Button1_Click;
				}
			}
		}

		private UltraButton _btnReject;

		internal virtual UltraButton btnReject
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnReject;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnReject != null)
				{
					_btnReject.Click -= this.btnReject_Click;
				}

				_btnReject = value;
				if (_btnReject != null)
				{
					_btnReject.Click += this.btnReject_Click;
				}
			}
		}

		private UltraButton _btnComplete;

		internal virtual UltraButton btnComplete
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnComplete;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnComplete != null)
				{
					_btnComplete.Click -= this.btnComplete_Click;
				}

				_btnComplete = value;
				if (_btnComplete != null)
				{
					_btnComplete.Click += this.btnComplete_Click;
				}
			}
		}

		private UltraButton _Button1;

		internal virtual UltraButton Button1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button1 != null)
				{
					_Button1.Click -= this.Button1_Click_1;
				}

				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += this.Button1_Click_1;
				}
			}
		}

		/// <summary>
		/// Builds the layout. Tab 0 is Action Item Details, tab 1 Billable Time Entry and tab 2
		/// Surveys, and the constructor's index-based removals depend on that order. The
		/// document-type combo is placed far off-screen so it serves only as the grid's cell
		/// editor. Handlers are attached here on the backing fields, not through the properties.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("CompletedBy");
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("CompletedDate");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Double Click This Label to Open Project", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this._UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this._Panel4 = new System.Windows.Forms.Panel();
			this._UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
			this._Panel6 = new System.Windows.Forms.Panel();
			this._UltraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
			this._ListViewEx2 = new Infragistics.Win.UltraWinListView.UltraListView();
			this._Panel5 = new System.Windows.Forms.Panel();
			this._Panel1 = new System.Windows.Forms.Panel();
			this._Panel2 = new System.Windows.Forms.Panel();
			this._UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.txtAIInfo = new DevExpress.XtraRichEdit.RichEditControl();
			this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this._Panel3 = new System.Windows.Forms.Panel();
			this._UltraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this._TextBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._btnAck = new Infragistics.Win.Misc.UltraButton();
			this._btnReject = new Infragistics.Win.Misc.UltraButton();
			this._btnComplete = new Infragistics.Win.Misc.UltraButton();
			this._Button1 = new Infragistics.Win.Misc.UltraButton();
			this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this._cboUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this._pnlDocs = new System.Windows.Forms.Panel();
			this._cboGridDocType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this._lblActItem = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this._cboCustomerOrder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this._txtScheduleFor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this._lblLocation = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._Label21 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this._pnlBillableTime = new System.Windows.Forms.Panel();
			this._UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this._Timer2 = new System.Windows.Forms.Timer(this.components);
			this._UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this._UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this._UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this._UltraTabPageControl1.SuspendLayout();
			this._Panel4.SuspendLayout();
			this._Panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox5)).BeginInit();
			this._UltraGroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._ListViewEx2)).BeginInit();
			this._Panel5.SuspendLayout();
			this._Panel1.SuspendLayout();
			this._Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox3)).BeginInit();
			this._UltraGroupBox3.SuspendLayout();
			this._Panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox4)).BeginInit();
			this._UltraGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._TextBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._cboUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).BeginInit();
			this._UltraGroupBox2.SuspendLayout();
			this._pnlDocs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._cboGridDocType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox1)).BeginInit();
			this._UltraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._cboCustomerOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._txtScheduleFor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox8)).BeginInit();
			this._UltraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._UltraTabControl1)).BeginInit();
			this._UltraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _UltraTabPageControl1
			// 
			this._UltraTabPageControl1.Controls.Add(this._Panel4);
			this._UltraTabPageControl1.Controls.Add(this._btnAck);
			this._UltraTabPageControl1.Controls.Add(this._btnReject);
			this._UltraTabPageControl1.Controls.Add(this._btnComplete);
			this._UltraTabPageControl1.Controls.Add(this._Button1);
			this._UltraTabPageControl1.Controls.Add(this._UltraLabel9);
			this._UltraTabPageControl1.Controls.Add(this._cboUser);
			this._UltraTabPageControl1.Controls.Add(this._UltraGroupBox2);
			this._UltraTabPageControl1.Controls.Add(this._UltraGroupBox1);
			this._UltraTabPageControl1.Location = new System.Drawing.Point(1, 23);
			this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
			this._UltraTabPageControl1.Size = new System.Drawing.Size(846, 649);
			// 
			// _Panel4
			// 
			this._Panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._Panel4.Controls.Add(this._UltraSplitter2);
			this._Panel4.Controls.Add(this._Panel6);
			this._Panel4.Controls.Add(this._Panel5);
			this._Panel4.Location = new System.Drawing.Point(3, 337);
			this._Panel4.Name = "_Panel4";
			this._Panel4.Size = new System.Drawing.Size(839, 282);
			this._Panel4.TabIndex = 12;
			// 
			// _UltraSplitter2
			// 
			this._UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
			this._UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Right;
			this._UltraSplitter2.Location = new System.Drawing.Point(333, 0);
			this._UltraSplitter2.Name = "_UltraSplitter2";
			this._UltraSplitter2.RestoreExtent = 500;
			this._UltraSplitter2.Size = new System.Drawing.Size(6, 282);
			this._UltraSplitter2.TabIndex = 2;
			this._UltraSplitter2.Visible = false;
			// 
			// _Panel6
			// 
			this._Panel6.Controls.Add(this._UltraGroupBox5);
			this._Panel6.Dock = System.Windows.Forms.DockStyle.Right;
			this._Panel6.Location = new System.Drawing.Point(339, 0);
			this._Panel6.Name = "_Panel6";
			this._Panel6.Size = new System.Drawing.Size(500, 282);
			this._Panel6.TabIndex = 1;
			// 
			// _UltraGroupBox5
			// 
			this._UltraGroupBox5.Controls.Add(this._ListViewEx2);
			this._UltraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
			this._UltraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this._UltraGroupBox5.Location = new System.Drawing.Point(0, 0);
			this._UltraGroupBox5.Name = "_UltraGroupBox5";
			this._UltraGroupBox5.Size = new System.Drawing.Size(500, 282);
			this._UltraGroupBox5.TabIndex = 4;
			this._UltraGroupBox5.Text = "Completion Tasks";
			// 
			// _ListViewEx2
			// 
			this._ListViewEx2.Dock = System.Windows.Forms.DockStyle.Fill;
			this._ListViewEx2.Location = new System.Drawing.Point(3, 21);
			this._ListViewEx2.MainColumn.Key = "TaskItem";
			this._ListViewEx2.MainColumn.Text = "Task Item";
			this._ListViewEx2.MainColumn.Width = 200;
			this._ListViewEx2.Name = "_ListViewEx2";
			this._ListViewEx2.Size = new System.Drawing.Size(494, 258);
			ultraListViewSubItemColumn1.Key = "CompletedBy";
			ultraListViewSubItemColumn1.Text = "Completed By";
			ultraListViewSubItemColumn1.Width = 140;
			ultraListViewSubItemColumn2.Key = "CompletedDate";
			ultraListViewSubItemColumn2.Text = "Completed Date";
			ultraListViewSubItemColumn2.Width = 140;
			this._ListViewEx2.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] { ultraListViewSubItemColumn1, ultraListViewSubItemColumn2 });
			this._ListViewEx2.TabIndex = 0;
			this._ListViewEx2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this._ListViewEx2.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			this._ListViewEx2.ItemCheckStateChanging += new Infragistics.Win.UltraWinListView.ItemCheckStateChangingEventHandler(this.ListViewEx2_ItemCheckStateChanging);
			this._ListViewEx2.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.ListViewEx2_ItemCheckStateChanged);
			this._ListViewEx2.EnabledChanged += new System.EventHandler(this.ListViewEx2_EnabledChanged);
			// 
			// _Panel5
			// 
			this._Panel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._Panel5.Controls.Add(this._Panel1);
			this._Panel5.Location = new System.Drawing.Point(0, 0);
			this._Panel5.Name = "_Panel5";
			this._Panel5.Size = new System.Drawing.Size(333, 282);
			this._Panel5.TabIndex = 0;
			// 
			// _Panel1
			// 
			this._Panel1.Controls.Add(this._Panel2);
			this._Panel1.Controls.Add(this._UltraSplitter1);
			this._Panel1.Controls.Add(this._Panel3);
			this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel1.Location = new System.Drawing.Point(0, 0);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new System.Drawing.Size(333, 282);
			this._Panel1.TabIndex = 11;
			// 
			// _Panel2
			// 
			this._Panel2.Controls.Add(this._UltraGroupBox3);
			this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel2.Location = new System.Drawing.Point(0, 0);
			this._Panel2.Name = "_Panel2";
			this._Panel2.Size = new System.Drawing.Size(333, 176);
			this._Panel2.TabIndex = 0;
			// 
			// _UltraGroupBox3
			// 
			this._UltraGroupBox3.Controls.Add(this.txtAIInfo);
			this._UltraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this._UltraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this._UltraGroupBox3.Location = new System.Drawing.Point(0, 0);
			this._UltraGroupBox3.Name = "_UltraGroupBox3";
			this._UltraGroupBox3.Size = new System.Drawing.Size(333, 176);
			this._UltraGroupBox3.TabIndex = 2;
			this._UltraGroupBox3.Text = "AI Information";
			// 
			// txtAIInfo
			// 
			this.txtAIInfo.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
			this.txtAIInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtAIInfo.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
			this.txtAIInfo.Location = new System.Drawing.Point(3, 21);
			this.txtAIInfo.Name = "txtAIInfo";
			this.txtAIInfo.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
			this.txtAIInfo.ReadOnly = true;
			this.txtAIInfo.Size = new System.Drawing.Size(327, 152);
			this.txtAIInfo.TabIndex = 0;
			this.txtAIInfo.Text = "richEditControl1";
			// 
			// _UltraSplitter1
			// 
			this._UltraSplitter1.BackColor = System.Drawing.Color.Transparent;
			this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._UltraSplitter1.Location = new System.Drawing.Point(0, 176);
			this._UltraSplitter1.Name = "_UltraSplitter1";
			this._UltraSplitter1.RestoreExtent = 100;
			this._UltraSplitter1.Size = new System.Drawing.Size(333, 6);
			this._UltraSplitter1.TabIndex = 2;
			// 
			// _Panel3
			// 
			this._Panel3.Controls.Add(this._UltraGroupBox4);
			this._Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._Panel3.Location = new System.Drawing.Point(0, 182);
			this._Panel3.Name = "_Panel3";
			this._Panel3.Size = new System.Drawing.Size(333, 100);
			this._Panel3.TabIndex = 1;
			// 
			// _UltraGroupBox4
			// 
			this._UltraGroupBox4.Controls.Add(this._TextBox2);
			this._UltraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this._UltraGroupBox4.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this._UltraGroupBox4.Location = new System.Drawing.Point(0, 0);
			this._UltraGroupBox4.Name = "_UltraGroupBox4";
			this._UltraGroupBox4.Size = new System.Drawing.Size(333, 100);
			this._UltraGroupBox4.TabIndex = 3;
			this._UltraGroupBox4.Text = "Notes";
			// 
			// _TextBox2
			// 
			this._TextBox2.AutoSize = false;
			this._TextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this._TextBox2.Location = new System.Drawing.Point(3, 21);
			this._TextBox2.Multiline = true;
			this._TextBox2.Name = "_TextBox2";
			this._TextBox2.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this._TextBox2.Size = new System.Drawing.Size(327, 76);
			this._TextBox2.TabIndex = 300;
			// 
			// _btnAck
			// 
			this._btnAck.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._btnAck.Location = new System.Drawing.Point(745, 624);
			this._btnAck.Name = "_btnAck";
			this._btnAck.Size = new System.Drawing.Size(96, 22);
			this._btnAck.TabIndex = 10;
			this._btnAck.Text = "Acknowledge";
			this._btnAck.Click += new System.EventHandler(this.Button1_Click);
			// 
			// _btnReject
			// 
			this._btnReject.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._btnReject.Location = new System.Drawing.Point(682, 624);
			this._btnReject.Name = "_btnReject";
			this._btnReject.Size = new System.Drawing.Size(61, 22);
			this._btnReject.TabIndex = 9;
			this._btnReject.Text = "Reject";
			this._btnReject.Click += new System.EventHandler(this.btnReject_Click);
			// 
			// _btnComplete
			// 
			this._btnComplete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._btnComplete.Location = new System.Drawing.Point(611, 624);
			this._btnComplete.Name = "_btnComplete";
			this._btnComplete.Size = new System.Drawing.Size(69, 22);
			this._btnComplete.TabIndex = 8;
			this._btnComplete.Text = "Complete";
			this._btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
			// 
			// _Button1
			// 
			this._Button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._Button1.Location = new System.Drawing.Point(553, 624);
			this._Button1.Name = "_Button1";
			this._Button1.Size = new System.Drawing.Size(56, 22);
			this._Button1.TabIndex = 7;
			this._Button1.Text = "Update";
			this._Button1.Click += new System.EventHandler(this.Button1_Click_1);
			// 
			// _UltraLabel9
			// 
			this._UltraLabel9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._UltraLabel9.AutoSize = true;
			this._UltraLabel9.Location = new System.Drawing.Point(234, 628);
			this._UltraLabel9.Name = "_UltraLabel9";
			this._UltraLabel9.Size = new System.Drawing.Size(105, 14);
			this._UltraLabel9.TabIndex = 6;
			this._UltraLabel9.Text = "Forward Action Item";
			// 
			// _cboUser
			// 
			this._cboUser.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this._cboUser.Location = new System.Drawing.Point(342, 624);
			this._cboUser.Name = "_cboUser";
			this._cboUser.Size = new System.Drawing.Size(207, 21);
			this._cboUser.TabIndex = 5;
			this._cboUser.SelectionChanged += new System.EventHandler(this.cboUser_SelectedIndexChanged);
			// 
			// _UltraGroupBox2
			// 
			this._UltraGroupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._UltraGroupBox2.Controls.Add(this._pnlDocs);
			this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this._UltraGroupBox2.Location = new System.Drawing.Point(3, 179);
			this._UltraGroupBox2.Name = "_UltraGroupBox2";
			this._UltraGroupBox2.Size = new System.Drawing.Size(838, 155);
			this._UltraGroupBox2.TabIndex = 1;
			this._UltraGroupBox2.Text = "Documents";
			// 
			// _pnlDocs
			// 
			this._pnlDocs.Controls.Add(this._cboGridDocType);
			this._pnlDocs.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pnlDocs.Location = new System.Drawing.Point(3, 21);
			this._pnlDocs.Name = "_pnlDocs";
			this._pnlDocs.Size = new System.Drawing.Size(832, 131);
			this._pnlDocs.TabIndex = 0;
			// 
			// _cboGridDocType
			// 
			this._cboGridDocType.Location = new System.Drawing.Point(-2000, -1000);
			this._cboGridDocType.Name = "_cboGridDocType";
			this._cboGridDocType.Size = new System.Drawing.Size(183, 21);
			this._cboGridDocType.TabIndex = 385;
			// 
			// _UltraGroupBox1
			// 
			this._UltraGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this._UltraGroupBox1.Controls.Add(this._lblActItem);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel10);
			this._UltraGroupBox1.Controls.Add(this._cboCustomerOrder);
			this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox5);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel15);
			this._UltraGroupBox1.Controls.Add(this._txtScheduleFor);
			this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox10);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel8);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel2);
			this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox9);
			this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox7);
			this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox6);
			this._UltraGroupBox1.Controls.Add(this._TextBoxEx1);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel3);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel6);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel7);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel1);
			this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox3);
			this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox2);
			this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox1);
			this._UltraGroupBox1.Controls.Add(this._AxAeEntryBox8);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel5);
			this._UltraGroupBox1.Controls.Add(this._lblLocation);
			this._UltraGroupBox1.Controls.Add(this._UltraLabel4);
			this._UltraGroupBox1.Controls.Add(this._Label21);
			this._UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this._UltraGroupBox1.Location = new System.Drawing.Point(3, 4);
			this._UltraGroupBox1.Name = "_UltraGroupBox1";
			this._UltraGroupBox1.Size = new System.Drawing.Size(838, 169);
			this._UltraGroupBox1.TabIndex = 0;
			this._UltraGroupBox1.Text = "Project Details";
			// 
			// _lblActItem
			// 
			appearance1.FontData.BoldAsString = "True";
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Top";
			this._lblActItem.Appearance = appearance1;
			this._lblActItem.Location = new System.Drawing.Point(23, 22);
			this._lblActItem.Name = "_lblActItem";
			this._lblActItem.Padding = new System.Drawing.Size(1, 1);
			this._lblActItem.Size = new System.Drawing.Size(789, 22);
			this._lblActItem.TabIndex = 388;
			// 
			// _UltraLabel10
			// 
			appearance2.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
			this._UltraLabel10.Appearance = appearance2;
			this._UltraLabel10.AutoSize = true;
			this._UltraLabel10.Location = new System.Drawing.Point(546, 143);
			this._UltraLabel10.Name = "_UltraLabel10";
			this._UltraLabel10.Size = new System.Drawing.Size(85, 14);
			this._UltraLabel10.TabIndex = 387;
			this._UltraLabel10.Text = "Customer Order";
			// 
			// _cboCustomerOrder
			// 
			this._cboCustomerOrder.Location = new System.Drawing.Point(637, 139);
			this._cboCustomerOrder.Name = "_cboCustomerOrder";
			this._cboCustomerOrder.Size = new System.Drawing.Size(175, 21);
			this._cboCustomerOrder.TabIndex = 386;
			// 
			// _AxAeEntryBox5
			// 
			this._AxAeEntryBox5.AutoSize = false;
			this._AxAeEntryBox5.Location = new System.Drawing.Point(464, 116);
			this._AxAeEntryBox5.Name = "_AxAeEntryBox5";
			this._AxAeEntryBox5.Size = new System.Drawing.Size(64, 20);
			this._AxAeEntryBox5.TabIndex = 385;
			this._AxAeEntryBox5.Text = "0";
			this._AxAeEntryBox5.Visible = false;
			// 
			// _UltraLabel15
			// 
			this._UltraLabel15.AutoSize = true;
			this._UltraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._UltraLabel15.Location = new System.Drawing.Point(260, 143);
			this._UltraLabel15.Name = "_UltraLabel15";
			this._UltraLabel15.Size = new System.Drawing.Size(87, 14);
			this._UltraLabel15.TabIndex = 384;
			this._UltraLabel15.Text = "Expected Comp";
			// 
			// _txtScheduleFor
			// 
			this._txtScheduleFor.AutoSize = false;
			this._txtScheduleFor.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._txtScheduleFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._txtScheduleFor.Location = new System.Drawing.Point(353, 139);
			this._txtScheduleFor.Name = "_txtScheduleFor";
			this._txtScheduleFor.Size = new System.Drawing.Size(105, 20);
			this._txtScheduleFor.TabIndex = 383;
			this._txtScheduleFor.Value = null;
			// 
			// _AxAeEntryBox10
			// 
			this._AxAeEntryBox10.AutoSize = false;
			this._AxAeEntryBox10.Location = new System.Drawing.Point(637, 116);
			this._AxAeEntryBox10.Name = "_AxAeEntryBox10";
			this._AxAeEntryBox10.ReadOnly = true;
			this._AxAeEntryBox10.Size = new System.Drawing.Size(175, 20);
			this._AxAeEntryBox10.TabIndex = 314;
			// 
			// _UltraLabel8
			// 
			this._UltraLabel8.AutoSize = true;
			this._UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel8.Location = new System.Drawing.Point(546, 119);
			this._UltraLabel8.Name = "_UltraLabel8";
			this._UltraLabel8.Size = new System.Drawing.Size(78, 14);
			this._UltraLabel8.TabIndex = 315;
			this._UltraLabel8.Text = "In Process For";
			// 
			// _UltraLabel2
			// 
			appearance3.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
			this._UltraLabel2.Appearance = appearance3;
			this._UltraLabel2.AutoSize = true;
			this._UltraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._UltraLabel2.Location = new System.Drawing.Point(262, 120);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new System.Drawing.Size(87, 14);
			this._UltraLabel2.TabIndex = 310;
			this._UltraLabel2.Text = "Percent Comp *";
			// 
			// _AxAeEntryBox9
			// 
			this._AxAeEntryBox9.AutoSize = false;
			this._AxAeEntryBox9.Location = new System.Drawing.Point(637, 93);
			this._AxAeEntryBox9.Name = "_AxAeEntryBox9";
			this._AxAeEntryBox9.ReadOnly = true;
			this._AxAeEntryBox9.Size = new System.Drawing.Size(175, 20);
			this._AxAeEntryBox9.TabIndex = 309;
			// 
			// _AxAeEntryBox7
			// 
			this._AxAeEntryBox7.AutoSize = false;
			this._AxAeEntryBox7.Location = new System.Drawing.Point(637, 70);
			this._AxAeEntryBox7.Name = "_AxAeEntryBox7";
			this._AxAeEntryBox7.ReadOnly = true;
			this._AxAeEntryBox7.Size = new System.Drawing.Size(175, 20);
			this._AxAeEntryBox7.TabIndex = 308;
			// 
			// _AxAeEntryBox6
			// 
			this._AxAeEntryBox6.AutoSize = false;
			this._AxAeEntryBox6.Location = new System.Drawing.Point(637, 47);
			this._AxAeEntryBox6.Name = "_AxAeEntryBox6";
			this._AxAeEntryBox6.ReadOnly = true;
			this._AxAeEntryBox6.Size = new System.Drawing.Size(175, 20);
			this._AxAeEntryBox6.TabIndex = 307;
			// 
			// _TextBoxEx1
			// 
			this._TextBoxEx1.AutoSize = false;
			this._TextBoxEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._TextBoxEx1.Location = new System.Drawing.Point(353, 116);
			this._TextBoxEx1.Name = "_TextBoxEx1";
			this._TextBoxEx1.Size = new System.Drawing.Size(105, 20);
			this._TextBoxEx1.TabIndex = 306;
			this._TextBoxEx1.Text = "0";
			this._TextBoxEx1.TextChanged += new System.EventHandler(this.TextBoxEx1_TextChanged);
			// 
			// _UltraLabel3
			// 
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel3.Location = new System.Drawing.Point(546, 96);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(67, 14);
			this._UltraLabel3.TabIndex = 313;
			this._UltraLabel3.Text = "Turn Around";
			// 
			// _UltraLabel6
			// 
			this._UltraLabel6.AutoSize = true;
			this._UltraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel6.Location = new System.Drawing.Point(546, 50);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new System.Drawing.Size(77, 14);
			this._UltraLabel6.TabIndex = 311;
			this._UltraLabel6.Text = "Comp / Rej By";
			// 
			// _UltraLabel7
			// 
			this._UltraLabel7.AutoSize = true;
			this._UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel7.Location = new System.Drawing.Point(546, 73);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraLabel7.Size = new System.Drawing.Size(88, 14);
			this._UltraLabel7.TabIndex = 312;
			this._UltraLabel7.Text = "Comp / Rej Date";
			// 
			// _UltraLabel1
			// 
			appearance4.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
			this._UltraLabel1.Appearance = appearance4;
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Location = new System.Drawing.Point(23, 139);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(36, 14);
			this._UltraLabel1.TabIndex = 302;
			this._UltraLabel1.Text = "Status";
			this._UltraLabel1.Visible = false;
			// 
			// _AxAeEntryBox3
			// 
			this._AxAeEntryBox3.AutoSize = false;
			this._AxAeEntryBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._AxAeEntryBox3.Location = new System.Drawing.Point(353, 93);
			this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
			this._AxAeEntryBox3.ReadOnly = true;
			this._AxAeEntryBox3.Size = new System.Drawing.Size(175, 20);
			this._AxAeEntryBox3.TabIndex = 301;
			// 
			// _AxAeEntryBox2
			// 
			this._AxAeEntryBox2.AutoSize = false;
			this._AxAeEntryBox2.Location = new System.Drawing.Point(353, 70);
			this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
			this._AxAeEntryBox2.ReadOnly = true;
			this._AxAeEntryBox2.Size = new System.Drawing.Size(175, 20);
			this._AxAeEntryBox2.TabIndex = 300;
			// 
			// _AxAeEntryBox1
			// 
			this._AxAeEntryBox1.AutoSize = false;
			this._AxAeEntryBox1.Location = new System.Drawing.Point(353, 47);
			this._AxAeEntryBox1.Name = "_AxAeEntryBox1";
			this._AxAeEntryBox1.ReadOnly = true;
			this._AxAeEntryBox1.Size = new System.Drawing.Size(175, 20);
			this._AxAeEntryBox1.TabIndex = 299;
			// 
			// _AxAeEntryBox8
			// 
			this._AxAeEntryBox8.AutoSize = false;
			this._AxAeEntryBox8.Location = new System.Drawing.Point(38, 135);
			this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
			this._AxAeEntryBox8.ReadOnly = true;
			this._AxAeEntryBox8.Size = new System.Drawing.Size(202, 20);
			this._AxAeEntryBox8.TabIndex = 298;
			this._AxAeEntryBox8.Visible = false;
			// 
			// _UltraLabel5
			// 
			appearance5.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
			this._UltraLabel5.Appearance = appearance5;
			this._UltraLabel5.AutoSize = true;
			this._UltraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel5.Location = new System.Drawing.Point(262, 96);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new System.Drawing.Size(53, 14);
			this._UltraLabel5.TabIndex = 305;
			this._UltraLabel5.Text = "Due Date";
			// 
			// _lblLocation
			// 
			appearance6.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
			this._lblLocation.Appearance = appearance6;
			this._lblLocation.AutoSize = true;
			this._lblLocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._lblLocation.Location = new System.Drawing.Point(262, 50);
			this._lblLocation.Name = "_lblLocation";
			this._lblLocation.Size = new System.Drawing.Size(71, 14);
			this._lblLocation.TabIndex = 303;
			this._lblLocation.Text = "Submitted By";
			// 
			// _UltraLabel4
			// 
			appearance7.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
			this._UltraLabel4.Appearance = appearance7;
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel4.Location = new System.Drawing.Point(262, 73);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(82, 14);
			this._UltraLabel4.TabIndex = 304;
			this._UltraLabel4.Text = "Submitted Date";
			// 
			// _Label21
			// 
			this._Label21.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
			this._Label21.Location = new System.Drawing.Point(6, 47);
			this._Label21.Name = "_Label21";
			this._Label21.Size = new System.Drawing.Size(244, 113);
			this._Label21.TabIndex = 0;
			ultraToolTipInfo1.ToolTipText = "Double Click This Label to Open Project";
			this._UltraToolTipManager1.SetUltraToolTip(this._Label21, ultraToolTipInfo1);
			this._Label21.DoubleClick += new System.EventHandler(this.Label21_DoubleClick);
			// 
			// _UltraTabPageControl2
			// 
			this._UltraTabPageControl2.Controls.Add(this._pnlBillableTime);
			this._UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
			this._UltraTabPageControl2.Size = new System.Drawing.Size(846, 649);
			// 
			// _pnlBillableTime
			// 
			this._pnlBillableTime.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pnlBillableTime.Location = new System.Drawing.Point(0, 0);
			this._pnlBillableTime.Name = "_pnlBillableTime";
			this._pnlBillableTime.Size = new System.Drawing.Size(846, 649);
			this._pnlBillableTime.TabIndex = 0;
			// 
			// _UltraTabPageControl3
			// 
			this._UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this._UltraTabPageControl3.Name = "_UltraTabPageControl3";
			this._UltraTabPageControl3.Size = new System.Drawing.Size(846, 649);
			// 
			// _Timer2
			// 
			this._Timer2.Interval = 5000;
			this._Timer2.Tick += new System.EventHandler(this.Timer2_Tick);
			// 
			// _UltraTabControl1
			// 
			this._UltraTabControl1.Controls.Add(this._UltraTabSharedControlsPage1);
			this._UltraTabControl1.Controls.Add(this._UltraTabPageControl1);
			this._UltraTabControl1.Controls.Add(this._UltraTabPageControl2);
			this._UltraTabControl1.Controls.Add(this._UltraTabPageControl3);
			this._UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._UltraTabControl1.Location = new System.Drawing.Point(0, 0);
			this._UltraTabControl1.Name = "_UltraTabControl1";
			this._UltraTabControl1.SharedControlsPage = this._UltraTabSharedControlsPage1;
			this._UltraTabControl1.Size = new System.Drawing.Size(850, 675);
			this._UltraTabControl1.TabIndex = 36;
			this._UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
			ultraTab1.TabPage = this._UltraTabPageControl1;
			ultraTab1.Text = "Action Item Details";
			ultraTab2.TabPage = this._UltraTabPageControl2;
			ultraTab2.Text = "Billable Time Entry";
			ultraTab3.TabPage = this._UltraTabPageControl3;
			ultraTab3.Text = "Surveys";
			this._UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2, ultraTab3 });
			this._UltraTabControl1.ActiveTabChanging += new Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler(this.UltraTabControl1_ActiveTabChanging);
			// 
			// _UltraTabSharedControlsPage1
			// 
			this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
			this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(846, 649);
			// 
			// _UltraToolTipManager1
			// 
			this._UltraToolTipManager1.ContainingControl = this;
			// 
			// MilestoneDetails
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this._UltraTabControl1);
			this.MinimumSize = new System.Drawing.Size(590, 434);
			this.Name = "MilestoneDetails";
			this.Size = new System.Drawing.Size(850, 675);
			this._UltraTabPageControl1.ResumeLayout(false);
			this._UltraTabPageControl1.PerformLayout();
			this._Panel4.ResumeLayout(false);
			this._Panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox5)).EndInit();
			this._UltraGroupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._ListViewEx2)).EndInit();
			this._Panel5.ResumeLayout(false);
			this._Panel1.ResumeLayout(false);
			this._Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox3)).EndInit();
			this._UltraGroupBox3.ResumeLayout(false);
			this._Panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox4)).EndInit();
			this._UltraGroupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._TextBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._cboUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).EndInit();
			this._UltraGroupBox2.ResumeLayout(false);
			this._pnlDocs.ResumeLayout(false);
			this._pnlDocs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._cboGridDocType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox1)).EndInit();
			this._UltraGroupBox1.ResumeLayout(false);
			this._UltraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._cboCustomerOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._txtScheduleFor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._TextBoxEx1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox8)).EndInit();
			this._UltraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._UltraTabControl1)).EndInit();
			this._UltraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Handler attached to each file-dropped document's OnPropertyChanged. It copies the
		/// current document ID of each grid row holding a Document into ident, may close the form
		/// through CloseMe, then runs ClearSubmitButton on the control's thread through Invoke.
		/// </summary>
		private void DocumentIDUpdated(Document doc, PropertyInfo[] prop)
		{
			foreach (UltraGridRow gridRow in ctlAIDocsGrid.Rows)
			{
				if (!(gridRow.Cells["Document"].Value == DBNull.Value))
				{
					// Type.GetType with a namespace-qualified name looks only in the calling
					// assembly and the core library, so the test matches Document only when that
					// type is found there.
					if (gridRow.Cells["Document"].Value.GetType() == Type.GetType("mirevik.Document"))
					{
						gridRow.Cells["ident"].Value = ((Document)gridRow.Cells["Document"].Value).DocumentMap.DocumentID;
					}
				}
			}

			// If the Acknowledge handler deferred closing, CloseMe closes the form unless docTable
			// still holds a true value.
			if (checkClose)
				CloseMe();
			// Invoke blocks until ClearSubmitButton has finished on the thread that owns the
			// control.
			this.Invoke(new DUpload(ClearSubmitButton));
		}

		/// <summary>
		/// Static, so subscribers get notices from every instance. Each notice carries the stored
		/// _type, _id and _parentID.
		/// </summary>
		public static event HistoryItemChangedHandler HistoryItemChanged;
		protected void OnHistoryItemChanged()
		{
			if (HistoryItemChanged != null)
			{
				HistoryItemChanged(_type, _id, _parentID);
			}
		}

		/// <summary>
		/// Merges the dropped documents into docsTable by original file name, rebinds the grid, and
		/// links any grid document not yet linked to AID. AfterCellUpdate is detached while this
		/// runs, so filling rows does not send cell edits back to ProjectDocuments. It is attached
		/// again at the end.
		/// </summary>
		public void ClearSubmitButton()
		{
			ctlAIDocsGrid.AfterCellUpdate -= this.ctlAIDocsGrid_AfterCellUpdate;
			bool found;
			DataRow row;
			// documents must be set before this runs. Matching treats null names as empty, so
			// dropping report.pdf twice adds one row, and two different files with the same name
			// also give one row.
			for (int index = 0; index < documents.Length; index++)
			{
				found = false;
				foreach (DataRow existingRow in docsTable.Rows)
				{
					if ((((Document)existingRow["Document"]).OriginalFileName ?? "") == (documents[index].OriginalFileName ?? ""))
					{
						found = true;
						break;
					}
				}

				if (!found)
				{
					row = docsTable.NewRow();
					row["Document"] = documents[index];
					row["FriendlyName"] = documents[index].DocumentName;
					row["DocumentType"] = documents[index].EMDocumentType;
					row["Pub"] = documents[index].IsPublic;
					row["CustomerView"] = documents[index].CustomerViewable;
					row["OriginalFileName"] = documents[index].OriginalFileName;
					// Rows added here leave ident and Image empty, and SecurityLevel takes the Low
					// default.
					docsTable.Rows.Add(row);
				}
			}

			ctlAIDocsGrid.DataSource = docsTable;
			ctlAIDocs.RecordType = DragRecordType.Document;
			btnAck.Enabled = Worker;
			btnReject.Enabled = Worker;
			ctlAIDocs.GridName = "New AI Docs 2";
			var con = new SqlConnection(Functions.ADONet);
			var command = new SqlCommand("", con);
			SqlDataReader dr;
			con.Open();
			// Each grid row is checked against ActionItemDocuments for this AID, and unlinked ones
			// go to SaveDocument. That insert skips documents whose ID is not yet positive;
			// DocumentIDUpdated calls this method again after an ID change.
			foreach (UltraGridRow gridRow in ctlAIDocsGrid.Rows)
			{
				var doc = (Document)gridRow.Cells["Document"].Value;
				command.CommandText = "Select * from ActionItemDocuments where ProjectMilestoneID = @AID and DocumentID = @DocumentID";
				// Parameters are cleared on each pass because the same command is reused for every
				// row.
				command.Parameters.Clear();
				command.Parameters.AddWithValue("@AID", AID);
				command.Parameters.AddWithValue("@DocumentID", doc.DocumentMap.DocumentID);
				dr = command.ExecuteReader(CommandBehavior.SingleRow);
				if (!dr.Read())
				{
					// SaveDocument opens its own connection, so the reader still open on con does
					// not block its insert.
					this.SaveDocument(doc, AID);
				}

				dr.Close();
			}

			con.Close();
			// Complete is turned on for workers only when every checklist item is ticked;
			// otherwise its current state is kept.
			if (ListViewEx2.CheckedItems.Count == ListViewEx2.Items.Count)
			{
				btnComplete.Enabled = Worker;
			}

			ctlAIDocsGrid.AfterCellUpdate += this.ctlAIDocsGrid_AfterCellUpdate;
		}

		/// <summary>
		/// Reads the ActionItemDocuments rows for AID and rebuilds each Document through
		/// DocumentManager from the stored join table and column. Each rebuilt document is appended
		/// to docsTable with its ID and security level, and rows whose document comes back null are
		/// skipped. It then gives each row an icon by file extension.
		/// </summary>
		public void LoadDocuments()
		{
			var con = new SqlConnection(Functions.ADONet);
			var command = new SqlCommand("", con);
			con.Open();
			command.CommandText = "SELECT * FROM ActionItemDocuments WHERE ProjectMilestoneID = @AID";
			command.Parameters.AddWithValue("@AID", AID);
			var dr = command.ExecuteReader(CommandBehavior.Default);
			Document doc = null;
			DataRow row;
			while (dr.Read())
			{
				DocumentMapping.DocumentTypes type = DocumentMapping.DocumentTypes.Project;
				// The third argument is the join column with every case-sensitive occurrence of
				// Document removed; for example, ProjectDocumentID becomes ProjectID.
				doc = DocumentManager.GetDocumentFromMirevikDocument(Conversions.ToString(dr["JoinTable"]), Conversions.ToString(dr["JoinColumn"]), Strings.Replace(Conversions.ToString(dr["JoinColumn"]), "Document", "", 1, -1, CompareMethod.Binary), Conversions.ToInteger(dr["DocumentID"]), type);
				if (!(doc == null))
				{
					row = docsTable.NewRow();
					row["Document"] = doc;
					row["FriendlyName"] = doc.DocumentName;
					row["DocumentType"] = doc.EMDocumentType;
					row["Pub"] = doc.IsPublic;
					row["CustomerView"] = doc.CustomerViewable;
					row["OriginalFileName"] = doc.OriginalFileName;
					row["ident"] = doc.DocumentMap.DocumentID;
					row["SecurityLevel"] = doc.SecurityLevel;
					docsTable.Rows.Add(row);
				}
			}
			// Rows without a dot in OriginalFileName get no image. The extension is taken from the
			// last dot, so report.final.pdf yields .pdf.
			foreach (DataRow row_loopVariable in docsTable.Rows)
			{
				row = row_loopVariable;
				if (Conversions.ToString(row["OriginalFileName"]).Contains("."))
				{
					// An extension not yet known gets the generic icon appended to DocImages and
					// is mapped to that new last index (Count - 1), so getDocumentIcon can then
					// find it.
					if (!Functions.documentImageList.Contains(Conversions.ToString(row["OriginalFileName"]).Substring(Conversions.ToString(row["OriginalFileName"]).LastIndexOf("."))))
					{
						Functions.DocImages.Images.Add(new Icon("mirevik1616.ico", 16, 16));
						Functions.documentImageList.Add(Conversions.ToString((row["OriginalFileName"]).ToString().Substring(Conversions.ToString(row["OriginalFileName"]).LastIndexOf("."))), Functions.DocImages.Images.Count - 1);
					}

					row["Image"] = Functions.getDocumentIcon(Conversions.ToString(row["OriginalFileName"]).Substring(Conversions.ToString(row["OriginalFileName"]).LastIndexOf(".")));
				}
			}

			dr.Close();
			con.Close();
		}

		/// <summary>
		/// Loads the item's detail row into the form and sets projectID, which the constructor
		/// tests right after. When no row comes back, the fields keep their defaults and projectID
		/// stays 0. It ends by calling LoadDocuments.
		/// </summary>
		private void StartMe()
		{
			docTable = new Hashtable();
			var con = new SqlConnection(Functions.ADONet);
			var command = new SqlCommand("", con);
			SqlDataReader dr;
		    con.Open();
			command.CommandText = "LoadMilestoneDetails @AID";
			command.Parameters.AddWithValue("@AID", AID);
			dr = command.ExecuteReader(CommandBehavior.SingleRow);
			if (dr.Read())
			{
				projectID = Conversions.ToInteger(dr["ProjectID"]);
				subs.LoadOrdersForActionItemDetails(projectID, cboCustomerOrder);
				Label21.Text = subs.GetProjectText(projectID);
				// HTML notes are used when present, and the plain Notes column otherwise.
				if (!string.IsNullOrEmpty(dr["NoteHTML"]?.ToString()))
					txtAIInfo.HtmlText = dr["NoteHTML"].ToString()?.Trim();
				else
					txtAIInfo.Text = dr["Notes"]?.ToString()?.Trim();
				// Concatenating with an empty string turns a database null into "" before
				// trimming, so a missing name shows as blank.
				ActItem = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["ProjectMilestone"], "")));
				lblActItem.Text = ActItem;
				AxAeEntryBox8.Text = Strings.RTrim(Conversions.ToString(dr["Status"]));
				AxAeEntryBox1.Text = Strings.RTrim(Conversions.ToString(dr["SubmittedBy"]));
				AxAeEntryBox2.Value = Conversions.ToString(dr["SubmittedDate"]);
				AxAeEntryBox3.Value = Conversions.ToString(dr["RequiredDate"]);
				// PercentComplete is stored as a fraction and shown as a percentage: 0.25 shows as
				// 25, and a null shows as 0.
				if (!(dr["PercentComplete"] is DBNull))
					TextBoxEx1.Text = Conversions.ToString(Operators.MultiplyObject(dr["PercentComplete"], 100));
				else
					TextBoxEx1.Text = Conversions.ToString(0);
				if (!(dr["ExpectedComplete"] is DBNull))
					txtScheduleFor.Text = Strings.RTrim(Conversions.ToString(dr["ExpectedComplete"]));
				if (!(dr["ProjectOrderID"] == DBNull.Value))
				{
					cboCustomerOrder.Value = dr["ProjectOrderID"];
				}

				// The selection handler is attached only after the stored order is set, so
				// loading does not trigger the change prompt.
				cboCustomerOrder.SelectionChanged += this.cboCustomerOrder_SelectionChanged;

				TextBox2.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Reply"], "")));
				// CheckOutDate is kept in a hidden box so Timer2_Tick can read it later.
				if (!(dr["CheckOutDate"] is DBNull))
					AxAeEntryBox5.Value = Conversions.ToString(dr["CheckOutDate"]);
				if (!(dr["CompletedBy"] is DBNull))
					AxAeEntryBox6.Text = Strings.RTrim(Conversions.ToString(dr["CompletedBy"]));
				// Turn Around runs from SubmittedDate when the due date equals it, and from
				// RequiredDate otherwise, up to CompletedDate. It is shown as days, leftover hours
				// and leftover minutes: submitted 1 Mar 08:00 and completed 3 Mar 10:30 give 2 -
				// days, 2 - hours, 30 - min(s).
				if (!(dr["CompletedDate"] is DBNull))
				{
					AxAeEntryBox7.Value = Conversions.ToString(dr["CompletedDate"]);
					if (Operators.ConditionalCompareObjectEqual(dr["RequiredDate"], dr["SubmittedDate"], false))
					{
						AxAeEntryBox9.Value = DateAndTime.DateDiff(DateInterval.Day, Conversions.ToDate(dr["SubmittedDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) + " - days, " + (DateAndTime.DateDiff(DateInterval.Hour, Conversions.ToDate(dr["SubmittedDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) - DateAndTime.DateDiff(DateInterval.Day, Conversions.ToDate(dr["SubmittedDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) * 24) + " - hours, " + (DateAndTime.DateDiff(DateInterval.Minute, Conversions.ToDate(dr["SubmittedDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) - DateAndTime.DateDiff(DateInterval.Hour, Conversions.ToDate(dr["SubmittedDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) * 60) + " - min(s)";
					}
					else
					{
						AxAeEntryBox9.Value = DateAndTime.DateDiff(DateInterval.Day, Conversions.ToDate(dr["RequiredDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) + " - days, " + (DateAndTime.DateDiff(DateInterval.Hour, Conversions.ToDate(dr["RequiredDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) - DateAndTime.DateDiff(DateInterval.Day, Conversions.ToDate(dr["RequiredDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) * 24) + " - hours, " + (DateAndTime.DateDiff(DateInterval.Minute, Conversions.ToDate(dr["RequiredDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) - DateAndTime.DateDiff(DateInterval.Hour, Conversions.ToDate(dr["RequiredDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) * 60) + " - min(s)";
					}

					// In Process For uses the same format, measured from CheckOutDate to
					// CompletedDate.
					if (!(dr["CheckOutDate"] is DBNull))
					{
						AxAeEntryBox10.Value = DateAndTime.DateDiff(DateInterval.Day, Conversions.ToDate(dr["CheckoutDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) + " - days, " + (DateAndTime.DateDiff(DateInterval.Hour, Conversions.ToDate(dr["CheckoutDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) - DateAndTime.DateDiff(DateInterval.Day, Conversions.ToDate(dr["CheckoutDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) * 24) + " - hours, " + (DateAndTime.DateDiff(DateInterval.Minute, Conversions.ToDate(dr["CheckoutDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) - DateAndTime.DateDiff(DateInterval.Hour, Conversions.ToDate(dr["CheckoutDate"]), Conversions.ToDate(dr["CompletedDate"]), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) * 60) + " - min(s)";
					}
				}
			}

			dr.Close();
			con.Close();
			// LoadDocuments opens its own connection after this one has closed.
			LoadDocuments();
		}

		/// <summary>
		/// Closes the parent form unless some docTable value equals true, in which case it returns
		/// and leaves the form open.
		/// </summary>
		private void CloseMe()
		{
			var i = docTable.GetEnumerator();
			while (i.MoveNext())
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(i.Value, true, false)))
				{
					return;
				}
			}

			this.ParentForm.Close();
		}

		/// <summary>
		/// Links a document to the item in ActionItemDocuments with the current user and time,
		/// using the AID field. A document whose ID is not yet positive gets no row.
		/// </summary>
		private void SaveDocument(Document doc)
		{
			var con = new SqlConnection(Functions.ADONet);
			var command = new SqlCommand();
			command.Connection = con;
			con.Open();
			if (doc.DocumentMap.DocumentID > 0)
			{
				command.CommandText = "INSERT INTO ActionItemDocuments (ProjectMilestoneID, DocumentID, JoinTable, JoinColumn, UserID, CreateDate) VALUES (@AID, @DocumentID, @JoinTable, @JoinColumn, @UserID, @CreateDate)";
				command.Parameters.AddWithValue("@AID", AID);
				command.Parameters.AddWithValue("@DocumentID", doc.DocumentMap.DocumentID);
				command.Parameters.AddWithValue("@JoinTable", doc.DocumentMap.Table ?? "");
				command.Parameters.AddWithValue("@JoinColumn", doc.DocumentMap.Column ?? "");
				command.Parameters.AddWithValue("@UserID", Functions.UserID);
				command.Parameters.AddWithValue("@CreateDate", DateAndTime.Now);
				command.ExecuteNonQuery();
			}

			con.Close();
		}

		/// <summary>
		/// Acknowledge handler. It runs AcknowledgeMilestoneAlert2 with AIA, offers to open a new
		/// action item for the project and refreshes the alert views. It then hides this control
		/// and defers closing when docTable holds true, and closes the parent form otherwise.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			var con = new SqlConnection(Functions.ADONet);
			var command = new SqlCommand();
			command.Connection = con;
			con.Open();
			command.CommandText = "AcknowledgeMilestoneAlert2 @AIA";
			command.Parameters.AddWithValue("@AIA", AIA);
			var id = Conversions.ToInteger(command.ExecuteScalar());
			if (projectID > 0)
			{
				MsgBoxResult showAI = Interaction.MsgBox("Would you like to create another Action Item for this project now?", MsgBoxStyle.YesNo, "New Action Item");
				if (showAI == MsgBoxResult.Yes)
				{
					Functions.ProjectID = projectID;
					Functions.ProjectName = subs.getProjectName(projectID);
					subs.OpenActionWindow(projectID, subs.GetProjectTitle(projectID));
				}
			}

			// Any exception from the alert refresh is caught and ignored, so the acknowledgment
			// already written still goes on to the close logic.
			try
			{
				if (Functions.ShowExplorer.AlertsControl1 != null)
				{
					Functions.ShowExplorer.AlertsControl1.ListMilestoneAlerts();
				}

				Functions.ShowExplorer.ForceCheckForAlerts(true);
			}
			catch
			{
			}

			// The connection stays open through the prompt and the alert refresh and is closed
			// only here.
			con.Close();
			var myEntry = docTable.GetEnumerator();
			while (myEntry.MoveNext())
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(myEntry.Value, true, false)))
				{
					checkClose = true;
					this.Visible = false;
					break;
				}
			}

			if (!checkClose)
				this.ParentForm.Close();
		}

		/// <summary>
		/// Overload used by ClearSubmitButton. The AID parameter hides the field, and a wait cursor
		/// is shown during the insert. Documents without a positive ID are skipped as in the other
		/// overload.
		/// </summary>
		private void SaveDocument(Document doc, int AID)
		{
			this.Cursor = Cursors.WaitCursor;
			var con = new SqlConnection(Functions.ADONet);
			var command = new SqlCommand();
			command.Connection = con;
			con.Open();
			if (doc.DocumentMap.DocumentID > 0)
			{
				command.CommandText = "INSERT INTO ActionItemDocuments (ProjectMilestoneID, DocumentID, JoinTable, JoinColumn, UserID, CreateDate) VALUES (@AID, @DocumentID, @JoinTable, @JoinColumn, @UserID, @CreateDate)";
				command.Parameters.AddWithValue("@AID", AID);
				command.Parameters.AddWithValue("@DocumentID", doc.DocumentMap.DocumentID);
				command.Parameters.AddWithValue("@JoinTable", doc.DocumentMap.Table ?? "");
				command.Parameters.AddWithValue("@JoinColumn", doc.DocumentMap.Column ?? "");
				command.Parameters.AddWithValue("@UserID", Functions.UserID);
				command.Parameters.AddWithValue("@CreateDate", DateAndTime.Now);
				command.ExecuteNonQuery();
			}

			con.Close();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Completion needs every checklist item ticked: with 3 of 4 ticked, the message appears
		/// and nothing is written. Otherwise the state switches to Completing so that
		/// CompleteReject takes that branch.
		/// </summary>
		private void btnComplete_Click(object sender, EventArgs e)
		{
			if (ListViewEx2.CheckedItems.Count < ListViewEx2.Items.Count)
				Interaction.MsgBox("You cannot complete this action item without marking all " + "completion tasks as complete", MsgBoxStyle.OkOnly);
			else
			{
				projectActionItemState = ProjectActionItemStates.Completing;
				CompleteReject();
			}
		}

		/// <summary>
		/// Rejecting and forwarding share this path. CompleteReject itself refuses an empty reason.
		/// </summary>
		private void btnReject_Click(object sender, EventArgs e)
		{
			projectActionItemState = ProjectActionItemStates.Rejecting;
			CompleteReject();
		}

		/// <summary>
		/// Reads the item's alert flag, project and status changes through OpenMilestone. The
		/// Completing or Rejecting branch then emails the project's salespeople through Outlook
		/// when the item type is flagged, stores the result, applies status changes, adds alerts
		/// and closes the form. Being async void, it lets the forward be awaited, and callers do
		/// not wait for it.
		/// </summary>
		private async void CompleteReject()
		{
			short AlertSalespeople = 0;
			string StatusChange = "";
			string OrderStatusChange = "";
			int PrjID = 0;
			var dCon = new SqlConnection(Functions.ADONet);
			var dCom = new SqlCommand();
			dCom.Connection = dCon;
			dCon.Open();
			dCom.CommandText = "OpenMilestone @AID";
			dCom.Parameters.AddWithValue("@AID", AID);
			var dr = dCom.ExecuteReader(CommandBehavior.SingleRow);
			// StatusChange and OrderStatus are taken only when they are non-empty; concatenating
			// with "" turns a database null into an empty string first.
			if (dr.Read())
			{
				AlertSalespeople = Conversions.ToShort(dr["Alert"]);
				PrjID = Conversions.ToInteger(dr["ProjectID"]);
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(dr["StatusChange"], ""), "", false)))
				{
					StatusChange = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["StatusChange"], "")));
				}

				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(dr["OrderStatus"], ""), "", false)))
				{
					OrderStatusChange = Conversions.ToString(dr["OrderStatus"]);
				}
			}

			dr.Close();
            // States other than Completing and Rejecting match no case and go straight to the
            // alert inserts and the form close below.
            switch (projectActionItemState)
            {
                case ProjectActionItemStates.Completing:
                    {
                        string r = TextBox2.Text;
								{
									// Counts the ActionItems rows for this item whose type is
									// flagged EmailUponCompletion. A zero or missing count skips
									// the emails.
									string sqlCmd = @"
					SELECT		COUNT(*) AS Count,
								ProjectID,
								ProjectName,
								d.DropDownListItemText
					FROM		DropDownListItems d
								INNER JOIN ActionItems i
								ON d.DropDownListItemText = i.ActionItem
					WHERE		i.ProjectMilestoneID = @AID
					AND			d.EmailUponCompletion = 1
					GROUP BY	ProjectID, d.DropDownListItemText, ProjectName
				";
									dCom.CommandText = sqlCmd;
									dr = dCom.ExecuteReader(CommandBehavior.SingleRow);
									{
										int count = 0;
										{
											int projId = 0;
											{
												string dropDownText = "";
												string projName = "";
												if (dr.Read())
												{
													count = Conversions.ToInteger(dr["Count"]);
													projId = Conversions.ToInteger(dr["ProjectId"]);
													dropDownText = Conversions.ToString(dr["DropDownListItemText"]);
													projName = Conversions.ToString(dr["ProjectName"]);
												}

												dr.Close();
												if (count > 0)
												{
													sqlCmd = @"
						SELECT u.EmailAddress FROM ProjectSalespeople s
                        Inner join Employees e
                        ON e.Salesperson = s.Salesperson
                        INNER JOIN Users u
                        ON u.UserID = e.mirevikUserID
                        WHERE ProjectID = @ProjectID";
													dCom.CommandText = sqlCmd;
													// @ProjectID is added to dCom here and stays there.
													// Parameters keep building up on this command for
													// the statements that follow.
													dCom.Parameters.AddWithValue("@ProjectID", projId);
													dr = dCom.ExecuteReader();
													while (dr.Read())
													{
														// One message per salesperson address is created in
														// the Outbox and sent, with the reply text as body
														// and the item type, project number and name in the
														// subject.
														Microsoft.Office.Interop.Outlook.MAPIFolder fdMail = (Microsoft.Office.Interop.Outlook.MAPIFolder)Functions.olApp.Session.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderOutbox);
														Microsoft.Office.Interop.Outlook.MailItem mail = (Microsoft.Office.Interop.Outlook.MailItem)fdMail.Items.Add(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
														mail.Body = "";
														mail.Subject = "Action Item Complete | " + dropDownText.Trim() + " | Project " + projId.ToString() + " - " + projName.Trim();
														mail.To = Conversions.ToString(dr["EmailAddress"]);
														mail.Body = r;
														mail.Send();
														fdMail = null;
														mail = null;
													}

													dr.Close();
												}
											}
										}
									}
								}

								// Completion stores status Completed, percent 1 (that is 100%),
								// the completer's name, the server time and the reply.
								dCom.CommandText = "Update ProjectMilestones set Status = 'Completed', CompletedBy = @FullName, CompletedDate = getdate(), Percentcomplete = 1, Reply = @Reply where ProjectMilestoneID = @AID";
								dCom.Parameters.AddWithValue("@FullName", em7User.CurrentUser.FullName ?? "");
								dCom.Parameters.AddWithValue("@Reply", TextBox2.Text);
								dCom.ExecuteNonQuery();
								// CompareString against "" returns a positive value for any
								// non-empty string, so an empty StatusChange skips the project
								// status update.
								if (Operators.CompareString(StatusChange, "", false) > 0)
								{
									subs.changeProjectStatusFromAI(StatusChange, PrjID, "Status Changed by Action Item Completion/Rejection");
								}

								if (Operators.CompareString(OrderStatusChange, "", false) > 0)
								{
									// Updates the order linked to this item. If none is linked,
									// the subquery yields null and no row changes.
									dCom.CommandText = "Update ProjectOrderEntry set OrderStatus = @OrderStatus where projectOrderID = (Select ProjectOrderID from ProjectMilestones where ProjectMilestoneID = @AID and ProjectOrderID is not null)";
									dCom.Parameters.AddWithValue("@OrderStatus", OrderStatusChange);
									dCom.ExecuteNonQuery();
								}

								break;
							}

						case ProjectActionItemStates.Rejecting:
							{
								// A reason that is empty after trimming trailing spaces closes the
								// connection and stops before anything is written.
								if (string.IsNullOrEmpty(Strings.RTrim(TextBox2.Text)))
								{
									dCon.Close();
									Interaction.MsgBox("You must supply a reason for rejecting this action item. Use the Completion / Delay Reason Note box to enter this information", MsgBoxStyle.Critical, "Rejection Aborted");
									return;
								}

								// When a user is picked, a forwarding line is added to the reason
								// (after a line break if the reason is not empty) for the email
								// and the stored reply. The forward call below gets the unchanged
								// TextBox2 text.
								string r = TextBox2.Text;
								if (cboUser.SelectedIndex > -1)
								{
									if (!(cboUser.Value == null))
									{
										if (Operators.CompareString(r, "", false) > 0)
										{
											r += "\r\n";
										}

										r += "Action Item Was Fowarded To: " + cboUser.Text;
									}
								}

								{
									// Same email check as the completion branch, but the subject
									// here leaves out the project name.
									string sqlCmd = @"
					SELECT		COUNT(*) AS Count,
								ProjectID,
								d.DropDownListItemText
					FROM		DropDownListItems d
								INNER JOIN ActionItems i
								ON d.DropDownListItemText = i.ActionItem
					WHERE		i.ProjectMilestoneID = @AID
					AND			d.EmailUponCompletion = 1
					GROUP BY	ProjectID, d.DropDownListItemText
				";
									dCom.CommandText = sqlCmd;
									dr = dCom.ExecuteReader(CommandBehavior.SingleRow);
									{
										int count = 0;
										{
											int projId = 0;
											{
												string dropDownText = "";
												while (dr.Read())
												{
													count = Conversions.ToInteger(dr["Count"]);
													projId = Conversions.ToInteger(dr["ProjectId"]);
													dropDownText = Conversions.ToString(dr["DropDownListItemText"]);
												}

												dr.Close();
												if (count > 0)
												{
													sqlCmd = @"
						SELECT u.EmailAddress FROM ProjectSalespeople s
                        Inner join Employees e
                        ON e.Salesperson = s.Salesperson
                        INNER JOIN Users u
                        ON u.UserID = e.mirevikUserID
                        WHERE ProjectID = @ProjectID";
													dCom.CommandText = sqlCmd;
													dCom.Parameters.AddWithValue("@ProjectID", projId);
													dr = dCom.ExecuteReader();
													while (dr.Read())
													{
														Microsoft.Office.Interop.Outlook.MAPIFolder fdMail = (Microsoft.Office.Interop.Outlook.MAPIFolder)Functions.olApp.Session.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderOutbox);
														Microsoft.Office.Interop.Outlook.MailItem mail = (Microsoft.Office.Interop.Outlook.MailItem)fdMail.Items.Add(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
														mail.Body = "";
														mail.Subject = "Action Item Rejected | " + dropDownText.Trim() + " | Project " + projId.ToString();
														mail.To = Conversions.ToString(dr["EmailAddress"]);
														mail.Body = r;
														mail.Send();
														fdMail = null;
														mail = null;
													}

													dr.Close();
												}
											}
										}
									}
								}

								dCom.CommandText = "RejectMilestone @AID, @FullName, @Reply";
								dCom.Parameters.AddWithValue("@FullName", em7User.CurrentUser.FullName ?? "");
								dCom.Parameters.AddWithValue("@Reply", r);
								dCom.ExecuteNonQuery();
								// The forward runs after the rejection is stored. The combo's
								// value is cast to int as the target user's ID.
								if (cboUser.SelectedIndex > -1)
								{
									if (!(cboUser.Value == null))
									{
										var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
										var actionRepo = new EMActionItemRepository(context);
										await actionRepo.ForwardActionItem(AID, (int)cboUser.Value, TextBox2.Text, em7User.CurrentUser.FullName);
									}
								}

								string @case = StatusChange ?? "";
								if (@case != "")
								{
									subs.changeProjectStatusFromAI(StatusChange, PrjID, "Status Changed by Action Item Completion/Rejection");
								}

								if (Operators.CompareString(OrderStatusChange, "", false) > 0)
								{
									dCom.CommandText = "Update ProjectOrderEntry set OrderStatus = @OrderStatus where projectOrderID = (Select ProjectOrderID from ProjectMilestones where ProjectMilestoneID = @AID and ProjectOrderID is not null)";
									dCom.Parameters.AddWithValue("@OrderStatus", OrderStatusChange);
									dCom.ExecuteNonQuery();
								}

								break;
							}
					}

					// An alert flag of 1 from OpenMilestone adds the completed alert. The
					// request-return alert is inserted on every path that reaches this point.
					if (AlertSalespeople == 1)
					{
						dCom.CommandText = "InsertMilestoneCompletedAlert @AID";
						dCom.ExecuteNonQuery();
					}

					dCom.CommandText = "InsertMilestoneCompletedAlertForRequestReturn @AID";
					dCom.ExecuteNonQuery();
					// For customization type 3, a billable time entry is also computed for the
					// current user's employee record.
					if (em7User.CurrentUser.CustomizationType == 3)
						TimeEntry.CalculateTimeBillingEntry(subs.GetEmployeeIDFromUserID(Functions.UserID), AID, "");

					if (projectActionItemState == ProjectActionItemStates.Completing)
					{
						if (Interaction.MsgBox("Would you like to create another Action Item for this project now?", MsgBoxStyle.YesNo, "New Action Item") == MsgBoxResult.Yes)
						{
							Functions.ProjectID = projectID;
							Functions.ProjectName = subs.getProjectName(projectID);
							subs.OpenActionWindow(projectID, subs.GetProjectTitle(projectID));
						}
					}

					// The form closes unless an earlier acknowledgment deferred closing through
					// checkClose.
					dCon.Close();
					if (!checkClose)
						this.ParentForm.Close();
        }

		/// <summary>
		/// Picking a user turns Reject into Forward and makes the AI information editable. Clearing
		/// the pick restores Reject and read-only but leaves Enabled as it was.
		/// </summary>
		private void cboUser_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cboUser.SelectedIndex > -1)
			{
				btnReject.Text = "Forward";
				txtAIInfo.Enabled = true;
				txtAIInfo.ReadOnly = false;
			}
			else
			{
				btnReject.Text = "Reject";
				txtAIInfo.ReadOnly = true;
			}
		}

		/// <summary>
		/// Saves progress. A numeric percent above 1 is divided by 100, so 40 becomes 0.4, while
		/// 0.4 and 1 are stored as typed. ExpectedComplete is written from the date box or cleared,
		/// the status returns to Active, and the form closes.
		/// </summary>
		private void Button1_Click_1(object sender, EventArgs e)
		{
			// Non-numeric text such as abc shows a message and leaves the form open with nothing
			// written.
			if (Information.IsNumeric(TextBoxEx1.Text))
			{
				var con = new SqlConnection(Functions.ADONet);
				var command = new SqlCommand();
				command.Connection = con;
				con.Open();
				decimal percentComplete;
				if (Conversions.ToDouble(TextBoxEx1.Text) > 1d)
					percentComplete = (decimal)(Conversions.ToDouble(TextBoxEx1.Text) / 100d);
				else
					percentComplete = (decimal)Conversions.ToDouble(TextBoxEx1.Text);
				command.Parameters.AddWithValue("@PercentComplete", percentComplete);
				command.Parameters.AddWithValue("@Reply", TextBox2.Text);
				command.Parameters.AddWithValue("@AID", AID);
				if (!string.IsNullOrEmpty(txtScheduleFor.Text))
				{
					command.CommandText = "Update ProjectMilestones set PercentComplete = @PercentComplete, ExpectedComplete = @ExpectedComplete,Reply = @Reply, Status = 'Active' where ProjectMilestoneID = @AID";
					command.Parameters.AddWithValue("@ExpectedComplete", txtScheduleFor.Text);
				}
				else
				{
					command.CommandText = "Update ProjectMilestones set PercentComplete = @PercentComplete,Reply = @Reply, ExpectedComplete = Null, Status = 'Active' where ProjectMilestoneID = @AID";
				}

				command.ExecuteNonQuery();
				con.Close();
				this.ParentForm.Close();
			}
			else
			{
				Interaction.MsgBox("Percent Complete must be a number.  Please try again.", MsgBoxStyle.Exclamation);
			}
		}

		/// <summary>
		/// Each tick adds one second to the Comp / Rej Date text when it parses. If the checkout,
		/// submitted and that date all parse, Turn Around and In Process For are rewritten from
		/// them as days, leftover hours and leftover minutes. A default DateTime marks a date that
		/// did not parse.
		/// </summary>
		private void Timer2_Tick(object sender, EventArgs e)
		{
			DateTime submitted, checkedOut, completed;
			DateTime current;
			if (DateTime.TryParse(AxAeEntryBox7.Text, out current))
				AxAeEntryBox7.Text = Conversions.ToString(current.AddSeconds(1d));
			submitted = default(DateTime);
			checkedOut = default(DateTime);
			completed = default(DateTime);
			if (Information.IsDate(AxAeEntryBox5.Text))
				checkedOut = DateTime.Parse(AxAeEntryBox5.Text);
			if (Information.IsDate(AxAeEntryBox2.Text))
				submitted = DateTime.Parse(AxAeEntryBox2.Text);
			if (Information.IsDate(AxAeEntryBox7.Text))
				completed = DateTime.Parse(AxAeEntryBox7.Text);
			if (checkedOut != default(DateTime) && completed != default(DateTime) && submitted != default(DateTime))
			{
				AxAeEntryBox9.Text = DateAndTime.DateDiff(DateInterval.Day, submitted, checkedOut) + " - days, " + (DateAndTime.DateDiff(DateInterval.Hour, submitted, checkedOut) - DateAndTime.DateDiff(DateInterval.Day, submitted, checkedOut) * 24) + " - hours, " + (DateAndTime.DateDiff(DateInterval.Minute, submitted, checkedOut) - DateAndTime.DateDiff(DateInterval.Hour, submitted, checkedOut) * 60) + " - min(s)";
				AxAeEntryBox10.Text = DateAndTime.DateDiff(DateInterval.Day, completed, checkedOut) + " - days, " + (DateAndTime.DateDiff(DateInterval.Hour, completed, checkedOut) - DateAndTime.DateDiff(DateInterval.Day, completed, checkedOut) * 24) + " - hours, " + (DateAndTime.DateDiff(DateInterval.Minute, completed, checkedOut) - DateAndTime.DateDiff(DateInterval.Hour, completed, checkedOut) * 60) + " - min(s)";
			}
		}

		/// <summary>
		/// Disabling the checklist hands Complete, Reject and Update over to the Worker flag;
		/// enabling it changes nothing here.
		/// </summary>
		private void ListViewEx2_EnabledChanged(object sender, EventArgs e)
		{
			if (!ListViewEx2.Enabled)
			{
				btnComplete.Enabled = Worker;
				btnReject.Enabled = Worker;
				Button1.Enabled = Worker;
			}
		}

		/// <summary>
		/// Fills the checklist from AITaskCompleteView in Priority order. The first column becomes
		/// the key and the Tag (the completion-row ID used by the check handlers), the task text
		/// the value, and the completer and long date the sub-items. The check handlers are
		/// detached during loading so that pre-ticking finished tasks writes nothing back.
		/// </summary>
		public void LoadCompTaskHIstory()
		{
			ListViewEx2.Items.Clear();
			var con = new SqlConnection(Functions.ADONet);
			var command = new SqlCommand();
			command.Connection = con;
			con.Open();
			command.CommandText = "Select * from AITaskCompleteView where ProjectMilestoneID = @AID ORDER BY Priority";
			command.Parameters.AddWithValue("@AID", AID);
			var dr = command.ExecuteReader(CommandBehavior.SingleResult);
			ListViewEx2.ItemCheckStateChanging -= this.ListViewEx2_ItemCheckStateChanging;
			ListViewEx2.ItemCheckStateChanged -= this.ListViewEx2_ItemCheckStateChanged;
			while (dr.Read())
			{
				UltraListViewItem item = ListViewEx2.Items.Add(Conversions.ToString(dr[0]));
				item.Value = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["CompTask"], "")));
				item.Tag = dr[0];
				if (Operators.ConditionalCompareObjectEqual(dr["Complete"], 1, false))
				{
					item.CheckState = CheckState.Checked;
				}

				item.SubItems["CompletedBy"].Value = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["fullName"], "")));
				if (!(dr["CompleteDate"] == DBNull.Value))
					item.SubItems["CompletedDate"].Value = Strings.FormatDateTime(Conversions.ToDate(dr["CompleteDate"]), Microsoft.VisualBasic.DateFormat.LongDate);
				else
					item.SubItems["CompletedDate"].Value = "";
			}

			dr.Close();
			con.Close();
			ListViewEx2.ItemCheckStateChanging += this.ListViewEx2_ItemCheckStateChanging;
			ListViewEx2.ItemCheckStateChanged += this.ListViewEx2_ItemCheckStateChanged;
			// With no tasks, Complete follows the list's Enabled state; with any unticked task it
			// is off; with all ticked it follows Worker.
			if (ListViewEx2.Items.Count == 0)
				btnComplete.Enabled = ListViewEx2.Enabled;
			else if (ListViewEx2.Items.Count > ListViewEx2.CheckedItems.Count)
				btnComplete.Enabled = false;
			else
				btnComplete.Enabled = Worker;
		}

		/// <summary>
		/// Only the exact text 100 disables Update and Reject. Other text, such as 100.0, hands
		/// both buttons back to Worker.
		/// </summary>
		private void TextBoxEx1_TextChanged(object sender, EventArgs e)
		{
			if (TextBoxEx1.Text == "100")
			{
				Button1.Enabled = false;
				btnReject.Enabled = false;
			}
			else
			{
				Button1.Enabled = Worker;
				btnReject.Enabled = Worker;
			}
		}

		/// <summary>
		/// Raised after each tick change, so the counts already include the new state.
		/// </summary>
		private void ListViewEx2_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
		{
			if (ListViewEx2.CheckedItems.Count == ListViewEx2.Items.Count)
				btnComplete.Enabled = Worker;
			else
				btnComplete.Enabled = false;
		}

		/// <summary>
		/// Writes each change to ActionItemTasksCompleted before the check takes effect. Ticking
		/// stamps the current user and server time. Unticking is allowed only for the user named in
		/// the first sub-item and clears user, flag and date; for anyone else it is cancelled.
		/// </summary>
		private void ListViewEx2_ItemCheckStateChanging(object sender, ItemCheckStateChangingEventArgs e)
		{
			var con = new SqlConnection(Functions.ADONet);
			var command = new SqlCommand();
			command.Connection = con;
			con.Open();
			if (e.Item.CheckState == CheckState.Checked && e.NewValue == CheckState.Unchecked)
			{
				// Names are compared after trailing spaces are trimmed, so a stored name padded
				// with spaces still matches the same name typed without them.
				if ((Strings.RTrim(e.Item.SubItems[0].Text) ?? "") != (Strings.RTrim(em7User.CurrentUser.FullName) ?? ""))
				{
					Interaction.MsgBox("You may not undo another user's action item completion task!", MsgBoxStyle.OkOnly);
					e.Cancel = true;
					con.Close();
				}
				else
				{
					command.CommandText = "Update ActionItemTasksCompleted set UserID = Null, Complete = 0, CompleteDate = Null where ActionItemTaskCompleteID = @TaskCompleteID";
					command.Parameters.AddWithValue("@TaskCompleteID", e.Item.Tag);
					command.ExecuteNonQuery();
					con.Close();
					e.Item.SubItems[0].Value = "";
					e.Item.SubItems[1].Value = "";
				}
			}
			else if (e.NewValue == CheckState.Checked)
			{
				command.CommandText = "Update ActionItemTasksCompleted set UserID = @UserID, Complete = 1, CompleteDate = getdate() where ActionItemTaskCompleteID = @TaskCompleteID";
				command.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				command.Parameters.AddWithValue("@TaskCompleteID", e.Item.Tag);
				command.ExecuteNonQuery();
				con.Close();
				e.Item.SubItems[0].Value = Strings.RTrim(em7User.CurrentUser.FullName);
				DateTime now = DateTime.Now;
				// The sub-items show the local time, while the database row stores the server's
				// getdate value.
				e.Item.SubItems[1].Value = now.ToShortDateString() + " " + now.ToShortTimeString();
			}
		}

		/// <summary>
		/// Writes one edited cell back to ProjectDocuments, for rows whose document already has a
		/// positive ID. Name and type are sent as text, and Pub and CustomerView as 1 or 0. Rows
		/// still waiting for an ID are ignored.
		/// </summary>
		private void ctlAIDocsGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (e.Cell.Row.IsDataRow && e.Cell.Row.Cells["Document"].Value != DBNull.Value && ((Document)e.Cell.Row.Cells["Document"].Value).DocumentMap.DocumentID > 0)
			{
				var command = new SqlCommand();
				int documentID = ((Document)e.Cell.Row.Cells["Document"].Value).DocumentMap.DocumentID;
				command.Parameters.AddWithValue("@DocumentID", documentID);
				switch (e.Cell.Column.Key ?? "")
				{
					case "FriendlyName":
						{
							command.CommandText = "Update ProjectDocuments set DocumentName = @Value where ProjectDocumentID = @DocumentID";
							command.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value) ?? "");
							subs.PerformUpdateQry(command);
							break;
						}

					case "DocumentType":
						{
							command.CommandText = "Update ProjectDocuments set DocumentType = @Value where ProjectDocumentID = @DocumentID";
							command.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value) ?? "");
							subs.PerformUpdateQry(command);
							break;
						}

					case "Pub":
						{
							if (Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false))
								command.CommandText = "Update ProjectDocuments set Pub = 1 where ProjectDocumentID = @DocumentID";
							else
								command.CommandText = "Update ProjectDocuments set Pub = 0 where ProjectDocumentID = @DocumentID";
							subs.PerformUpdateQry(command);
							break;
						}

					case "CustomerView":
						{
							if (Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false))
								command.CommandText = "Update ProjectDocuments set CustomerViewable = 1 where ProjectDocumentID = @DocumentID";
							else
								command.CommandText = "Update ProjectDocuments set CustomerViewable = 0 where ProjectDocumentID = @DocumentID";
							subs.PerformUpdateQry(command);
							break;
						}

					case "SecurityLevel":
						{
							break;
						}
				}
			}
		}

		/// <summary>
		/// Decides whether SecurityLevel can be edited, from the user's level and the active row's
		/// value. Medium users may edit unless the row is High, Low users only when the row is Low,
		/// and other levels leave the setting as it was. The setting is on the column, so it holds
		/// for all rows until the next edit attempt.
		/// </summary>
		private void ctlAIDocsGrid_BeforeEnterEditMode(object sender, CancelEventArgs e)
		{
			if (em7User.CurrentUser.DocumentSecurityLevel == "Medium")
			{
				if (Operators.ConditionalCompareObjectNotEqual(ctlAIDocsGrid.ActiveRow.Cells["SecurityLevel"].Value, "High", false))
				{
					ctlAIDocsGrid.DisplayLayout.ActiveRow.Band.Columns["SecurityLevel"].CellActivation = Activation.AllowEdit;
					ctlAIDocsGrid.DisplayLayout.ActiveRow.Band.Columns["SecurityLevel"].CellClickAction = CellClickAction.Edit;
				}
				else
				{
					ctlAIDocsGrid.DisplayLayout.ActiveRow.Band.Columns["SecurityLevel"].CellActivation = Activation.NoEdit;
				}
			}
			else if (em7User.CurrentUser.DocumentSecurityLevel == "Low")
			{
				if (Operators.ConditionalCompareObjectEqual(ctlAIDocsGrid.ActiveRow.Cells["SecurityLevel"].Value, "Low", false))
				{
					ctlAIDocsGrid.DisplayLayout.ActiveRow.Band.Columns["SecurityLevel"].CellActivation = Activation.AllowEdit;
					ctlAIDocsGrid.DisplayLayout.ActiveRow.Band.Columns["SecurityLevel"].CellClickAction = CellClickAction.Edit;
				}
				else
				{
					ctlAIDocsGrid.DisplayLayout.ActiveRow.Band.Columns["SecurityLevel"].CellActivation = Activation.NoEdit;
				}
			}
		}

		/// <summary>
		/// Sorts the drop by format. Outlook items get a help message, and a tree node holding a
		/// Document is mapped to this project and uploaded. A record array is mapped to _parentID
		/// where needed and merged at once through ClearSubmitButton. Dropped files are uploaded
		/// and merged later through DocumentIDUpdated.
		/// </summary>
		private void ctlAIDocsGrid_DragDrop(object sender, DragEventArgs e)
		{
			var droppedDocuments = new ArrayList();
			if (e.Data.GetDataPresent("RenPrivateSourceFolder"))
			{
				Interaction.MsgBox("To drag and drop an Email from Outlook, first drag the email onto your desktop and then into e-manage or use the Outlook Integration by enabling it from the Options Menu.", MsgBoxStyle.Information, "Drag and Drop from Outlook");
			}
			else
			{
				if (e.Data.GetDataPresent(" System.Windows.Forms.TreeNode"))
				{
					var node = (TreeNode)e.Data.GetData(" System.Windows.Forms.TreeNode");
					if (node.Tag.GetType() == Type.GetType("mirevik.Document"))
					{
						var doc = (Document)node.Tag;
						var mapping = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
						mapping.MapID = projectID;
						mapping.ApplyMappings(DocumentMapping.DocumentTypes.Project);
						doc.DocumentMap = mapping;
						Document[] dropped = new Document[] { doc };
						DocumentManager.DoFileDrop(ref dropped, ctlAIDocsGrid, DocumentManager.Desintation.EMDocument, mapping);
						droppedDocuments.Add(doc);
					}
				}
				else if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
				{
				}
				else
				{
					// The record array is read as an IList of Document. If that cast or any later
					// step throws, the catch walks Functions.RecordArray as grid rows and reads
					// each Document cell instead.
					if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()) && Functions.PublicDragType == DragRecordType.Document)
					{
						try
						{
							object records = e.Data.GetData(Functions.RecordArray.GetType().ToString());
							DocumentMapping mapping;
							foreach (Document doc in (IList)records)
							{
								if (doc != null)
								{
									// Documents already mapped to _parentID are not uploaded again
									// and are only added to the merge list.
									if (!(doc.DocumentMap.MapID == _parentID))
									{
										mapping = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
										doc.DocumentMap = mapping;
										doc.DocumentMap.MapID = _parentID;
										doc.DocumentSource = Document.DocumentSources.GenericInternal;
										Document[] dropped = new Document[] { doc };
										DocumentManager.DoFileDrop(ref dropped, ctlAIDocsGrid, DocumentManager.Desintation.EMDocument, doc.DocumentMap);
									}

									droppedDocuments.Add(doc);
								}
							}

							documents = (Document[])droppedDocuments.ToArray(Type.GetType("mirevik.Document"));
							ClearSubmitButton();
						}
						catch
						{
							IDictionaryEnumerator records = Functions.RecordArray.GetEnumerator();
							while (records.MoveNext())
							{
								var doc = (Document)((UltraGridRow)records.Value).Cells["Document"].Value;
								if (!(doc.DocumentMap.MapID == _parentID))
								{
									var mapping = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
									doc.DocumentMap = mapping;
									doc.DocumentMap.MapID = _parentID;
									Document[] dropped = new Document[] { doc };
									DocumentManager.DoFileDrop(ref dropped, ctlAIDocsGrid, DocumentManager.Desintation.EMDocument, doc.DocumentMap);
								}

								droppedDocuments.Add(doc);
							}

							documents = (Document[])droppedDocuments.ToArray(Type.GetType("mirevik.Document"));
							ClearSubmitButton();
						}

						// Returning here skips the last assignment below, so documents keeps the
						// list that ClearSubmitButton just used.
						return;
					}

					// Complete and Reject are turned off while files upload; ClearSubmitButton
					// later sets Reject and Acknowledge from Worker.
					if (e.Data.GetDataPresent(DataFormats.FileDrop))
					{
						btnComplete.Enabled = false;
						btnReject.Enabled = false;
						var mapping = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
						mapping.MapID = projectID;
						mapping.ApplyMappings(DocumentMapping.DocumentTypes.Project);
						Document[] dropped = DocumentManager.GetDocumentsFromFileDrop(e.Data);
						DocumentManager.DoFileDrop(ref dropped, ctlAIDocsGrid, DocumentManager.Desintation.EMDocument, mapping);
						for (int index = 0; index < dropped.Length; index++)
						{
							// Subscribing to OnPropertyChanged lets DocumentIDUpdated fill ident
							// and link the document once the upload assigns its ID.
							dropped[index].OnPropertyChanged += this.DocumentIDUpdated;
							droppedDocuments.Add(dropped[index]);
						}
					}
					else if (e.Data.GetDataPresent("mirevik.Document"))
					{
						droppedDocuments.Add(e.Data.GetData("mirevik.Document"));
					}
				}

				documents = (Document[])droppedDocuments.ToArray(Type.GetType("mirevik.Document"));
			}
		}

		private void ctlAIDocsGrid_DragEnter(object sender, DragEventArgs e)
		{
			// Every drag is accepted as a copy so that DragDrop fires, and the drop handler then
			// sorts out the format.
			e.Effect = DragDropEffects.Copy;
		}

		private void MilestoneDetails_Load(object sender, EventArgs e)
		{
			// Runs after the constructor. Complete follows the checklist's Enabled value only when
			// all tasks are ticked and the state is neither Viewing nor Acknowledging; otherwise
			// it is off.
			if (ListViewEx2.Items.Count == ListViewEx2.CheckedItems.Count && projectActionItemState != ProjectActionItemStates.Viewing && projectActionItemState != ProjectActionItemStates.Acknowledging)
				btnComplete.Enabled = ListViewEx2.Enabled;
			else
				btnComplete.Enabled = false;
		}

		private void UltraTabControl1_ActiveTabChanging(object sender, ActiveTabChangingEventArgs e)
		{
			// The billable-time control is created on the first switch to tab index 1 and reused
			// after that. It takes projectID at that moment.
			if (e.Tab.Index == 1)
			{
				if (ctlTimeEntry == null)
				{
					ctlTimeEntry = new BillableTimeEntry();
					ctlTimeEntry.ProjectID = projectID;
					pnlBillableTime.Controls.Add(ctlTimeEntry);
					ctlTimeEntry.Dock = DockStyle.Fill;
					ctlTimeEntry.Show();
				}
			}
		}

		private void cboCustomerOrder_SelectionChanged(object sender, EventArgs e)
		{
			// Attached only after StartMe set the stored order, so loading asks nothing. A
			// confirmed change writes the selected order to the item at once, and a No answer
			// leaves the new choice on screen without saving it.
			if (cboCustomerOrder.SelectedIndex > -1)
			{
				if (Interaction.MsgBox("Are you sure you want to change / set the customer order for this action item?", MsgBoxStyle.YesNo, "Confirm Update of Customer Order") == MsgBoxResult.Yes)
				{
					var con = new SqlConnection(Functions.ADONet);
					var command = new SqlCommand("", con);
					con.Open();
					command.CommandText = "Update ProjectMilestones Set ProjectOrderID = @ProjectOrderID where ProjectMilestoneID = @AID";
					command.Parameters.AddWithValue("@ProjectOrderID", cboCustomerOrder.Value);
					command.Parameters.AddWithValue("@AID", AID);
					command.ExecuteNonQuery();
					con.Close();
				}
			}
		}

        private void Label21_DoubleClick(object sender, EventArgs e)
        {
            subs.OpenProjectChecker(projectID);
        }

		/// <summary>
		/// Parameterless delegate used to run ClearSubmitButton through Invoke.
		/// </summary>
		private delegate void DUpload();

		public delegate void HistoryItemChangedHandler(HistoryType type, int id, int parentID);

		/// <summary>
		/// Set by the caller. Viewing and Acknowledging lock the checklist, while the Complete and
		/// Reject buttons also set Completing and Rejecting internally before CompleteReject runs.
		/// </summary>
		public enum ProjectActionItemStates
		{
			Viewing = 0,
			Completing = 1,
			Rejecting = 2,
			Acknowledging = 3,
			CheckingOut = 4
		}
    }
}
