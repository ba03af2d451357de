/*
 * A user control that shows the survey questions and answers for one help desk incident. The
 * constructor builds the layout, puts a GridTemplate's grid in the answer panel, then adds one tab
 * per survey that matches the incident's type. Changing the tab makes sure the incident has rows
 * for that survey, inserting them when none exist, and then fills the question list. Selecting a
 * question fills the answer grid. Answer edits are written back row by row, and the cell update
 * handler is attached only while a cell is in edit mode. Buttons erase and reload the selected
 * survey or open one of two reports.
 */
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{

	public class HelpDeskSurvey : UserControl
	{
		private Panel _Panel1;
		private Infragistics.Win.Misc.UltraButton _btnPrintAll;
		private Infragistics.Win.Misc.UltraButton _Button3;
		private Infragistics.Win.Misc.UltraButton _Button1;
		private Infragistics.Win.Misc.UltraLabel _Label2;
		private Infragistics.Win.UltraWinListView.UltraListView _lvwQuestions;
		private Infragistics.Win.UltraWinTabControl.UltraTabStripControl _UltraTabStripControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage1;
		private Panel _pnlHost;
		private Panel _pnlAnswers;
		private Panel _pnlAnswerDetails;
		private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
		private Panel _pnlQuestions;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set once in the constructor and built into every query and report call, so all data
		/// shown belongs to this incident.
		/// </summary>
		private int HelpDeskIncidentID;
		private int IncidentTypeID;
		/// <summary>
		/// The grid host placed in pnlAnswerDetails. Its inner grid is exposed through answerGrid,
		/// which is where the edit handlers are attached.
		/// </summary>
		private GridTemplate answerCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid _answerGrid;

		/// <summary>
		/// The order matters. InitializeComponent must create pnlAnswerDetails before the template
		/// is added to it. The grid must be assigned before LoadSurveys runs, so a question
		/// selection always finds a grid to fill.
		/// </summary>
		public HelpDeskSurvey(int HelpDeskIncidentID)
			: base()
		{
			InitializeComponent();
			this.HelpDeskIncidentID = HelpDeskIncidentID;
			answerCTL = new GridTemplate(null, "", DragRecordType.None);
			answerCTL.Dock = DockStyle.Fill;
			pnlAnswerDetails.Controls.Add(answerCTL);
			// Assigning through the property, not the field, is what attaches the selection and
			// edit mode handlers to the template's grid.
			answerGrid = answerCTL.grid;
			LoadSurveys(HelpDeskIncidentID);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				components?.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Synchronized accessors lock on this instance. The property only wraps its field.
		/// </summary>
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

		/// <summary>
		/// The setter moves the Click handler from the old button to the new one, so a swapped
		/// button keeps printing.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton btnPrintAll
		{
			[MethodImpl(MethodImplOptions.Synchronized)]

			get
			{
				return _btnPrintAll;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]

			set
			{
				if (_btnPrintAll != null)
				{
					_btnPrintAll.Click -= UltraButton1_Click;
				}
				_btnPrintAll = value;
				if (_btnPrintAll != null)
				{
					_btnPrintAll.Click += UltraButton1_Click;
				}
			}
		}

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

		internal virtual Infragistics.Win.Misc.UltraButton Button1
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
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual Infragistics.Win.UltraWinListView.UltraListView lvwQuestions
		{
			[MethodImpl(MethodImplOptions.Synchronized)]

			get
			{
				return _lvwQuestions;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]

			set
			{
				if (_lvwQuestions != null)
				{
					_lvwQuestions.ItemSelectionChanged -= lvwQuestions_ItemSelectionChanged;
				}
				_lvwQuestions = value;
				if (_lvwQuestions != null)
				{
					_lvwQuestions.ItemSelectionChanged += lvwQuestions_ItemSelectionChanged;
				}
			}
		}

		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabStripControl UltraTabStripControl1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]

			get
			{
				return _UltraTabStripControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]

			set
			{
				if (_UltraTabStripControl1 != null)
				{
					_UltraTabStripControl1.SelectedTabChanged -= UltraTabStripControl1_SelectedTabChanged;
				}
				_UltraTabStripControl1 = value;
				if (_UltraTabStripControl1 != null)
				{
					_UltraTabStripControl1.SelectedTabChanged += UltraTabStripControl1_SelectedTabChanged;
				}
			}
		}

		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1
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

		internal virtual Panel pnlHost
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlHost;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlHost = value;
			}
		}

		internal virtual Panel pnlAnswers
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlAnswers;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlAnswers = value;
			}
		}

		internal virtual Panel pnlAnswerDetails
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlAnswerDetails;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlAnswerDetails = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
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

		internal virtual Panel pnlQuestions
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlQuestions;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlQuestions = value;
			}
		}

		/// <summary>
		/// Here the buttons, list and tab strip are assigned to their fields, and their handlers
		/// are added by hand. Assigning them through their properties as well would attach each
		/// handler a second time next to the explicit +=.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Panel1 = new Panel();
			_btnPrintAll = new Infragistics.Win.Misc.UltraButton();
			btnPrintAll.Click += UltraButton1_Click;
			_Button3 = new Infragistics.Win.Misc.UltraButton();
			Button3.Click += Button3_Click;
			_Button1 = new Infragistics.Win.Misc.UltraButton();
			Button1.Click += Button1_Click;
			Label2 = new Infragistics.Win.Misc.UltraLabel();
			_lvwQuestions = new UltraListView();
			lvwQuestions.ItemSelectionChanged += lvwQuestions_ItemSelectionChanged;
			_UltraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
			UltraTabStripControl1.SelectedTabChanged += UltraTabStripControl1_SelectedTabChanged;
			UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			pnlHost = new Panel();
			pnlAnswers = new Panel();
			pnlAnswerDetails = new Panel();
			UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			pnlQuestions = new Panel();
			Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)lvwQuestions).BeginInit();
			((System.ComponentModel.ISupportInitialize)UltraTabStripControl1).BeginInit();
			UltraTabStripControl1.SuspendLayout();
			UltraTabSharedControlsPage1.SuspendLayout();
			pnlHost.SuspendLayout();
			pnlAnswers.SuspendLayout();
			pnlQuestions.SuspendLayout();
			SuspendLayout();
			Panel1.Controls.Add(btnPrintAll);
			Panel1.Controls.Add(Button3);
			Panel1.Controls.Add(Button1);
			Panel1.Dock = DockStyle.Bottom;
			Panel1.Location = new System.Drawing.Point(0, 417);
			Panel1.Name = "_Panel1";
			Panel1.Size = new System.Drawing.Size(285, 27);
			Panel1.TabIndex = 0;
			btnPrintAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnPrintAll.Location = new System.Drawing.Point(24, 3);
			btnPrintAll.Name = "_btnPrintAll";
			btnPrintAll.Size = new System.Drawing.Size(97, 21);
			btnPrintAll.TabIndex = 2;
			btnPrintAll.Text = "Print (All Items)";
			Button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			Button3.Location = new System.Drawing.Point(122, 3);
			Button3.Name = "_Button3";
			Button3.Size = new System.Drawing.Size(160, 21);
			Button3.TabIndex = 1;
			Button3.Text = "Print (Only Answered Items)";
			Button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			Button1.Location = new System.Drawing.Point(3, 3);
			Button1.Name = "_Button1";
			Button1.Size = new System.Drawing.Size(109, 21);
			Button1.TabIndex = 0;
			Button1.Text = "Erase/Start Over";
			Label2.Dock = DockStyle.Top;
			Label2.Location = new System.Drawing.Point(0, 0);
			Label2.Name = "_Label2";
			Label2.Size = new System.Drawing.Size(739, 3);
			Label2.TabIndex = 294;
			Label2.Visible = false;
			lvwQuestions.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			lvwQuestions.Dock = DockStyle.Fill;
			lvwQuestions.Font = new System.Drawing.Font("Tahoma", 8.25f);
			lvwQuestions.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
			lvwQuestions.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			lvwQuestions.ItemSettings.HideSelection = false;
			lvwQuestions.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
			lvwQuestions.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.ShowTextOverflow;
			lvwQuestions.Location = new System.Drawing.Point(0, 0);
			lvwQuestions.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
			lvwQuestions.MainColumn.DataType = typeof(string);
			lvwQuestions.MainColumn.Key = "Question";
			lvwQuestions.MainColumn.Text = "Question";
			lvwQuestions.MainColumn.VisiblePositionInDetailsView = 0;
			lvwQuestions.MainColumn.Width = 394;
			lvwQuestions.Name = "_lvwQuestions";
			lvwQuestions.ShowGroups = false;
			lvwQuestions.Size = new System.Drawing.Size(444, 444);
			lvwQuestions.TabIndex = 291;
			lvwQuestions.TabStop = false;
			lvwQuestions.UseFlatMode = Infragistics.Win.DefaultableBoolean.Default;
			lvwQuestions.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			lvwQuestions.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			lvwQuestions.ViewSettingsDetails.FullRowSelect = true;
			appearance.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
			appearance.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
			lvwQuestions.ViewSettingsDetails.SubItemAppearance = appearance;
			lvwQuestions.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.ShowAll;
			UltraTabStripControl1.Controls.Add(UltraTabSharedControlsPage1);
			UltraTabStripControl1.Dock = DockStyle.Fill;
			UltraTabStripControl1.Location = new System.Drawing.Point(0, 0);
			UltraTabStripControl1.Name = "_UltraTabStripControl1";
			UltraTabStripControl1.SharedControls.AddRange(new Control[] { pnlHost });
			UltraTabStripControl1.SharedControlsPage = UltraTabSharedControlsPage1;
			UltraTabStripControl1.Size = new System.Drawing.Size(739, 467);
			UltraTabStripControl1.TabIndex = 295;
			UltraTabStripControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
			UltraTabSharedControlsPage1.Controls.Add(pnlHost);
			UltraTabSharedControlsPage1.Location = new System.Drawing.Point(1, 1);
			UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
			UltraTabSharedControlsPage1.Size = new System.Drawing.Size(735, 444);
			pnlHost.Controls.Add(pnlAnswers);
			pnlHost.Controls.Add(UltraSplitter1);
			pnlHost.Controls.Add(pnlQuestions);
			pnlHost.Dock = DockStyle.Fill;
			pnlHost.Location = new System.Drawing.Point(0, 0);
			pnlHost.Name = "_pnlHost";
			pnlHost.Size = new System.Drawing.Size(735, 444);
			pnlHost.TabIndex = 293;
			pnlAnswers.Controls.Add(pnlAnswerDetails);
			pnlAnswers.Controls.Add(Panel1);
			pnlAnswers.Dock = DockStyle.Fill;
			pnlAnswers.Location = new System.Drawing.Point(450, 0);
			pnlAnswers.Name = "_pnlAnswers";
			pnlAnswers.Size = new System.Drawing.Size(285, 444);
			pnlAnswers.TabIndex = 2;
			pnlAnswerDetails.Dock = DockStyle.Fill;
			pnlAnswerDetails.Location = new System.Drawing.Point(0, 0);
			pnlAnswerDetails.Name = "_pnlAnswerDetails";
			pnlAnswerDetails.Size = new System.Drawing.Size(285, 417);
			pnlAnswerDetails.TabIndex = 293;
			UltraSplitter1.Location = new System.Drawing.Point(444, 0);
			UltraSplitter1.Name = "_UltraSplitter1";
			UltraSplitter1.RestoreExtent = 0;
			UltraSplitter1.Size = new System.Drawing.Size(6, 444);
			UltraSplitter1.TabIndex = 1;
			pnlQuestions.Controls.Add(lvwQuestions);
			pnlQuestions.Dock = DockStyle.Left;
			pnlQuestions.Location = new System.Drawing.Point(0, 0);
			pnlQuestions.Name = "_pnlQuestions";
			pnlQuestions.Size = new System.Drawing.Size(444, 444);
			pnlQuestions.TabIndex = 0;
			AccessibleDescription = "Help Desk Surveys";
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(Label2);
			Controls.Add(UltraTabStripControl1);
			Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			Name = "HelpDeskSurvey";
			Size = new System.Drawing.Size(739, 467);
			Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)lvwQuestions).EndInit();
			((System.ComponentModel.ISupportInitialize)UltraTabStripControl1).EndInit();
			UltraTabStripControl1.ResumeLayout(false);
			UltraTabSharedControlsPage1.ResumeLayout(false);
			pnlHost.ResumeLayout(false);
			pnlAnswers.ResumeLayout(false);
			pnlQuestions.ResumeLayout(false);
			ResumeLayout(false);
		}

		public int SAGID;

		/// <summary>
		/// The incident type is read first and then passed to LoadSurveysForHelpDesk. Each returned
		/// row becomes a tab. The tab's Key is the SurveyID as a string, and later queries put that
		/// Key into their command text as the survey argument.
		/// </summary>
		private void LoadSurveys(int HelpDeskIncidentID)
		{
			// Clearing first means that calling this again replaces the tabs instead of adding
			// duplicates.
			UltraTabStripControl1.Tabs.Clear();
			var SQLConn = new SqlConnection(Functions.ADONet);
			var Cmd = new SqlCommand("", SQLConn);
			SQLConn.Open();
			Cmd.CommandText = "Select rtrim(IncidentType) from HelpDeskIncidents where HelpDeskIncidentID = " + HelpDeskIncidentID.ToString();
			string Type = Strings.RTrim(Conversions.ToString(Cmd.ExecuteScalar()));
			// The command type stays Text, so the procedure is called with @IncidentType as its
			// positional argument.
			Cmd.CommandText = "LoadSurveysForHelpDesk @IncidentType";
			Cmd.Parameters.AddWithValue("@IncidentType", Type);
			SqlDataReader rs;
			rs = Cmd.ExecuteReader(CommandBehavior.Default);
			while (rs.Read())
			{
				var tab = new Infragistics.Win.UltraWinTabControl.UltraTab();
				tab.Text = Conversions.ToString(rs["DisplayName"]);
				tab.Tag = rs["SurveyID"];
				tab.Key = Conversions.ToString(rs["SurveyID"]);
				UltraTabStripControl1.Tabs.Add(tab);
			}
			rs.Close();
			SQLConn.Close();
			// With no matching surveys, no tab is selected and no questions are loaded.
			// LoadOrInsertQuestions needs a selected tab, so it is only called after one is set.
			if (UltraTabStripControl1.Tabs.Count > 0)
			{
				UltraTabStripControl1.SelectedTab = UltraTabStripControl1.Tabs[0];
				LoadOrInsertQuestions();
			}
		}

		/// <summary>
		/// Requires a selected tab, because its Key is read without a null check. For incident 42
		/// and survey key "7", the check runs "CheckforExistingIncidentSurvey 42,7".
		/// </summary>
		public void LoadOrInsertQuestions()
		{
			var SQLConn = new SqlConnection(Functions.ADONet);
			var Cmd = new SqlCommand();
			Cmd.Connection = SQLConn;
			SQLConn.Open();
			Cmd.CommandText = "CheckforExistingIncidentSurvey " + HelpDeskIncidentID.ToString() + "," + UltraTabStripControl1.SelectedTab.Key;
			// A result of 0 means this incident has no rows for the survey yet. The question rows
			// are inserted before they are loaded, so the first view of a survey creates them.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Cmd.ExecuteScalar(), 0, false)))
			{
				Cmd.CommandText = "InsertHelpDeskSurveyQuestions " + HelpDeskIncidentID.ToString() + "," + UltraTabStripControl1.SelectedTab.Key;
				Cmd.ExecuteNonQuery();
			}
			// The list is cleared before reading, so switching tabs replaces the questions instead
			// of adding to them.
			lvwQuestions.Items.Clear();
			Cmd.CommandText = "LoadExistingHelpDeskSurveyQuestions " + HelpDeskIncidentID.ToString() + "," + UltraTabStripControl1.SelectedTab.Key;
			SqlDataReader rs;
			rs = Cmd.ExecuteReader(CommandBehavior.Default);
			while (rs.Read())
			{
				var item = new UltraListViewItem();
				// Only the question text is stored. The selection handler later uses that text to
				// look up the matching answers.
				item.Value = rs["Question"];
				lvwQuestions.Items.Add(item);
			}
			rs.Close();
			SQLConn.Close();
		}

		/// <summary>
		/// The setter moves the selection handler and the three edit mode handlers from the old
		/// grid to the new one. AfterCellUpdate is not among them; the edit mode handlers add and
		/// remove it.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid answerGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]

			get
			{
				return _answerGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]

			set
			{
				if (_answerGrid != null)
				{
					_answerGrid.AfterSelectChange -= answerGrid_AfterSelectChange;
					_answerGrid.AfterEnterEditMode -= answerGrid_AfterEnterEditMode;
					_answerGrid.AfterExitEditMode -= answerGrid_AfterExitEditMode;
					_answerGrid.BeforeEnterEditMode -= answerGrid_BeforeEnterEditMode;
				}
				_answerGrid = value;
				if (_answerGrid != null)
				{
					_answerGrid.AfterSelectChange += answerGrid_AfterSelectChange;
					_answerGrid.AfterEnterEditMode += answerGrid_AfterEnterEditMode;
					_answerGrid.AfterExitEditMode += answerGrid_AfterExitEditMode;
					_answerGrid.BeforeEnterEditMode += answerGrid_BeforeEnterEditMode;
				}
			}
		}

		/// <summary>
		/// The tab guard reads SelectedTab.Key, so it expects a tab to be selected whenever a
		/// question is clicked.
		/// </summary>
		private void lvwQuestions_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
		{
			if (UltraTabStripControl1.Tabs.Exists(UltraTabStripControl1.SelectedTab.Key) && e.SelectedItems.Count > 0)
			{
				if (lvwQuestions.ActiveItem == null)
					return;
				// The question text is trimmed and its single quotes are doubled, so it fits
				// inside a quoted literal. For example, Can't log in becomes 'Can''t log in',
				// which is sent with the incident ID and survey key.
				answerGrid.DataSource = subs.CreateDataTable("LoadExistingHelpDeskSurveyAnswers " + HelpDeskIncidentID.ToString() + ",'" + Strings.Replace(Strings.RTrim(e.SelectedItems[0].Text), "'", "''", 1, -1, CompareMethod.Binary) + "'," + UltraTabStripControl1.SelectedTab.Key);
				answerCTL.GridName = "HD Survey Grid";
				// The answer query is expected to return columns named Yes and Answer. Yes is made
				// editable here for every row, and Answer gets multi-line cells.
				answerGrid.DisplayLayout.Bands[0].Columns["Yes"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
				answerGrid.DisplayLayout.Bands[0].Columns["Yes"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
				answerGrid.DisplayLayout.Bands[0].Columns["Answer"].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
				answerGrid.Focus();
				// When there is at least one answer, the first one is selected, so the Answer
				// column's edit setting matches that row.
				if (answerGrid.Rows.Count > 0)
				{
					answerGrid.Rows[0].Selected = true;
				}
				answerGrid.Select();
			}
		}

		/// <summary>
		/// The delete runs before LoadOrInsertQuestions. That way the existence check finds no rows
		/// and inserts the current questions again, dropping every saved answer for this survey.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			if (UltraTabStripControl1.SelectedTab == null)
				return;
			var ret = Interaction.MsgBox("Are you sure you want to delete the current survey and reload the newest version of the questions?  This will delete all of the current answers for this survey", MsgBoxStyle.YesNo, "Confirm Delete");
			if (ret == MsgBoxResult.No)
				return;
			var SQLConn = new SqlConnection(Functions.ADONet);
			var Cmd = new SqlCommand("", SQLConn);
			SQLConn.Open();
			Cmd.CommandText = "Delete from HelpDeskIncidentSurveys where HelpDeskIncidentID = " + HelpDeskIncidentID.ToString() + " and surveyID = " + UltraTabStripControl1.SelectedTab.Key;
			Cmd.ExecuteNonQuery();
			SQLConn.Close();
			LoadOrInsertQuestions();
		}

		/// <summary>
		/// Opens the HelpDeskSurvey report for the selected survey. A tab named Network on incident
		/// 42 gives the title "Network Survey - Incident 42".
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			if (UltraTabStripControl1.SelectedTab == null)
				return;
			subs.OpenReport("HelpDeskSurvey", Functions.UserID.ToString(), UltraTabStripControl1.SelectedTab.Key, HelpDeskIncidentID.ToString(), $"{UltraTabStripControl1.SelectedTab.Text?.Trim()} Survey - Incident {HelpDeskIncidentID}", "Survey Report for Incident # " + HelpDeskIncidentID.ToString());
		}

		/// <summary>
		/// Any tab change reloads the question list for the survey on the new tab, inserting its
		/// rows first when needed.
		/// </summary>
		private void UltraTabStripControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			LoadOrInsertQuestions();
		}

		/// <summary>
		/// Runs only while edit mode is active. Each edit is saved at once, keyed by the row's
		/// HelpDeskSurveyID. Columns other than Yes and Answer are ignored.
		/// </summary>
		private void answerGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			var SQLCmd = new SqlCommand();
			switch (e.Cell.Column.Key ?? "")
			{
				case "Yes":
					{
						SQLCmd.CommandText = "Update HelpDeskIncidentSurveys set yes = @Yes where HelpDeskSurveyID = @HelpDeskSurveyID";
						// Only a value equal to true is stored as 1. Anything else, including
						// DBNull, is stored as 0.
						SQLCmd.Parameters.AddWithValue("@Yes", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false)), 1, 0));
						SQLCmd.Parameters.AddWithValue("@HelpDeskSurveyID", e.Cell.Row.Cells["HelpDeskSurveyID"].Value);
						subs.PerformUpdateQry(SQLCmd);
						break;
					}

				case "Answer":
					{
						// Non-empty text saves the answer and marks the row yes. For example,
						// typing VPN stores Answer VPN with yes 1. An empty or null value resets
						// the answer to Fill-In with yes 0, and the cell shows that text again.
						if (RuntimeHelpers.GetObjectValue(e.Cell.Value) != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, "", false)))
						{
							SQLCmd.CommandText = "Update HelpDeskIncidentSurveys set Answer = @Answer, yes = 1 where HelpDeskSurveyID = @HelpDeskSurveyID";
							SQLCmd.Parameters.AddWithValue("@Answer", e.Cell.Value.ToString());
							SQLCmd.Parameters.AddWithValue("@HelpDeskSurveyID", e.Cell.Row.Cells["HelpDeskSurveyID"].Value);
							subs.PerformUpdateQry(SQLCmd);
							e.Cell.Row.Cells["Yes"].Value = 1;
							e.Cell.Row.PerformAutoSize();
						}
						else
						{
							SQLCmd.CommandText = "Update HelpDeskIncidentSurveys set Answer = 'Fill-In', yes = 0 where HelpDeskSurveyID = @HelpDeskSurveyID";
							SQLCmd.Parameters.AddWithValue("@HelpDeskSurveyID", e.Cell.Row.Cells["HelpDeskSurveyID"].Value);
							subs.PerformUpdateQry(SQLCmd);
							e.Cell.Value = "Fill-In";
							e.Cell.Row.Cells["Yes"].Value = 0;
						}

						// Commits the changed cell values to the bound row, so the grid matches
						// what was written to the database.
						e.Cell.Row.Update();
						break;
					}
			}
		}

		/// <summary>
		/// The column settings apply to every row, so they are set again on each selection to match
		/// the selected row. Fill-in rows allow typing in Answer. Other rows disable Answer and
		/// leave only Yes editable.
		/// </summary>
		private void answerGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			if (answerGrid.Selected.Rows.Count > 0)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(answerGrid.Selected.Rows[0].Cells["IsFillIn"].Value, true, false)))
				{
					answerGrid.DisplayLayout.Bands[0].Columns["Answer"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
					answerGrid.DisplayLayout.Bands[0].Columns["Answer"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
				}
				else
				{
					answerGrid.DisplayLayout.Bands[0].Columns["Answer"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
					answerGrid.DisplayLayout.Bands[0].Columns["Answer"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Default;
					answerGrid.DisplayLayout.Bands[0].Columns["Yes"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
					answerGrid.DisplayLayout.Bands[0].Columns["Yes"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
				}
			}
		}

		/// <summary>
		/// Attaching the update handler only during editing means cell changes made outside edit
		/// mode are not sent to the database.
		/// </summary>
		private void answerGrid_AfterEnterEditMode(object sender, EventArgs e)
		{
			answerGrid.AfterCellUpdate += answerGrid_AfterCellUpdate;
		}

		private void answerGrid_AfterExitEditMode(object sender, EventArgs e)
		{
			answerGrid.AfterCellUpdate -= answerGrid_AfterCellUpdate;
		}

		/// <summary>
		/// A second guard on top of the disabled column: editing Answer is cancelled when the row's
		/// IsFillIn equals 0. This reads ActiveCell, so a cell must be active when editing starts.
		/// </summary>
		private void answerGrid_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectEqual(answerGrid.ActiveCell.Row.Cells["IsFillIn"].Value, 0, false), answerGrid.ActiveCell.Column.Key == "Answer")))
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Same as the answered-items print, but opens the HelpDeskSurveyAll report with the same
		/// survey, incident and title arguments.
		/// </summary>
		private void UltraButton1_Click(object sender, EventArgs e)
		{
			if (UltraTabStripControl1.SelectedTab == null)
				return;
			subs.OpenReport("HelpDeskSurveyAll", Functions.UserID.ToString(), UltraTabStripControl1.SelectedTab.Key, HelpDeskIncidentID.ToString(), $"{UltraTabStripControl1.SelectedTab.Text?.Trim()} Survey - Incident {HelpDeskIncidentID}", "Survey Report for Incident # " + HelpDeskIncidentID.ToString());
		}
	}
}
