/*
 * Lets the user compose text in a rich text editor, keep reusable snippets in the ScopeBuilder
 * table, and write the result back to a target. Each constructor records the target and the
 * category string Type, then places a GridTemplate whose grid lists the saved snippets. The editor
 * (rtbR) is not created in the constructor: Load starts a timer, and once a tick finds a
 * ParentForm, it builds the editor, loads the starting text and calls ProcessScope to fill the
 * grid. Two fields, builderID and currentRow, carry the snippet being edited from Edit Selected to
 * Save Changes. The buttons add, edit, delete and reorder snippets, or apply text to the target
 * and close the parent form.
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
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;

namespace mirevik
{
	public class ScopeBuilder : UserControl
	{

		/// <summary>
		/// Hosts the saved-items grid. Its inner grid is assigned to BuilderGrid so that edits to
		/// the sort column are written back.
		/// </summary>
		private GridTemplate BuilderCTL;

		private UltraGrid _BuilderGrid;
		/// <summary>
		/// The setter moves the AfterCellUpdate handler from the old grid to the new one, so only
		/// the grid currently assigned saves SO edits.
		/// </summary>
		internal virtual UltraGrid BuilderGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _BuilderGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_BuilderGrid != null)
				{
					_BuilderGrid.AfterCellUpdate -= BuilderGrid_AfterCellUpdate;
				}

				_BuilderGrid = value;
				if (_BuilderGrid != null)
				{
					_BuilderGrid.AfterCellUpdate += BuilderGrid_AfterCellUpdate;
				}
			}
		}

		/// <summary>
		/// Only the RichTextBox-only constructor sets this. When it is set, Apply Checked Items and
		/// Apply Text write RTF here and skip the other targets.
		/// </summary>
		private RichTextBox externalRTFBox;

		private IContainer components;

		/// <summary>
		/// The argument is matched by exact GetType equality. A subclass of UltraTextEditor or
		/// RichTextBox matches neither branch, which leaves box, rtBox and the starting text unset.
		/// Type is the UseIn category: it filters the grid and tags new snippets. Buttons 2, 3 and
		/// 5 are enabled only when the logged-in user has the edit right.
		/// </summary>
		public ScopeBuilder(object TextBox, string Type)
		{
			Load += ScopeBuilder_Load;

			// This call is required by the Windows Form Designer.
			InitializeComponent();
			if (TextBox.GetType() == typeof(UltraTextEditor))
			{
				box = (UltraTextEditor)TextBox;
				rtBox = null;
				regtext = box.Text;
			}
			else if (TextBox.GetType() == typeof(RichTextBox))
			{
				rtBox = (RichTextBox)TextBox;
				box = null;
				rText = rtBox.Rtf;
			}
			BuilderCTL = new GridTemplate(null, "", DragRecordType.None);
			BuilderCTL.Dock = DockStyle.Fill;
			pnlSavedItemsGrid.Controls.Add(BuilderCTL);
			BuilderGrid = BuilderCTL.grid;
			this.Type = Type;
			Button2.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
			Button3.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
			Button5.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
		}

		/// <summary>
		/// Targets an external rich text box. The category is fixed to "Installation Instructions",
		/// and both box and rtBox are cleared so that the apply paths use externalRTFBox.
		/// </summary>
		public ScopeBuilder(RichTextBox rtfBox)
		{
			Load += ScopeBuilder_Load;

			// This call is required by the Windows Form Designer.
			InitializeComponent();
			externalRTFBox = rtfBox;
			rText = rtfBox.Rtf;
			BuilderCTL = new GridTemplate(null, "", DragRecordType.None);
			BuilderCTL.Dock = DockStyle.Fill;
			pnlSavedItemsGrid.Controls.Add(BuilderCTL);
			BuilderGrid = BuilderCTL.grid;
			box = null;
			rtBox = null;
			Type = "Installation Instructions";
			Button2.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
			Button3.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
			Button5.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
		}

		/// <summary>
		/// Targets a project phase. PhaseID selects the Projectphases row to update, and row is the
		/// grid row whose Description cell is refreshed after an apply.
		/// </summary>
		public ScopeBuilder(string rtf, int PhID, UltraGridRow row)
		{
			Load += ScopeBuilder_Load;

			// This call is required by the Windows Form Designer.
			InitializeComponent();
			rText = rtf;
			BuilderCTL = new GridTemplate(null, "", DragRecordType.None);
			BuilderCTL.Dock = DockStyle.Fill;
			pnlSavedItemsGrid.Controls.Add(BuilderCTL);
			BuilderGrid = BuilderCTL.grid;
			box = null;
			rtBox = null;
			PhaseID = PhID;
			gRow2 = row;
			Type = "Phase Description";
			Button2.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
			Button3.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
			Button5.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only one of these two target fields is set. The apply handlers check box first, then
		/// rtBox.
		/// </summary>
		private UltraTextEditor box;
		private RichTextBox rtBox;
		/// <summary>
		/// Starting text for the editor. rText is tried as RTF first; regtext is used only when
		/// rText is empty.
		/// </summary>
		private string rText;
		private string regtext;
		private string Type;
		private int PhaseID;
		private UltraGridRow gRow2;

		/// <summary>
		/// builderID 0 means Button2 inserts a new snippet. A non-zero value means Button2 updates
		/// that ScopeBuilderID and then writes to currentRow.
		/// </summary>
		private UltraGridRow currentRow;
		private UltraGridRow CurrentRow2;
		private int builderID;

		private InboxControlStyler _InboxControlStyler1;

		internal virtual InboxControlStyler InboxControlStyler1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _InboxControlStyler1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_InboxControlStyler1 = value;
			}
		}

		private Panel _pnlSavedItemsGrid;

		internal virtual Panel pnlSavedItemsGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlSavedItemsGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlSavedItemsGrid = value;
			}
		}

		private UltraButton _Button4;

		internal virtual UltraButton Button4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button4 != null)
				{
					_Button4.Click -= Button4_Click;
				}

				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += Button4_Click;
				}
			}
		}

		private UltraButton _Button2;

		internal virtual UltraButton Button2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button2 != null)
				{
					_Button2.Click -= Button2_Click;
				}

				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += Button2_Click;
				}
			}
		}

		private UltraButton _Button6;

		internal virtual UltraButton Button6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button6;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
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

		private UltraButton _Button7;

		internal virtual UltraButton Button7
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button7;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button7 != null)
				{
					_Button7.Click -= Button7_Click;
				}

				_Button7 = value;
				if (_Button7 != null)
				{
					_Button7.Click += Button7_Click;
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
					_Button1.Click -= Button1_Click;
				}

				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}

		private UltraButton _Button3;

		internal virtual UltraButton Button3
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
		private UltraButton _Button5;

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

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.InboxControlStyler1 = new InboxControlStyler(this.components);
			this.pnlSavedItemsGrid = new Panel();
			this.ScopeBuilder_Fill_Panel = new Panel();
			this.UltraSplitter1 = new UltraSplitter();
			this.Panel1 = new Panel();
			this.pnlRTB = new Panel();
			this.Panel2 = new Panel();
			this.Button6 = new UltraButton();
			this.Button4 = new UltraButton();
			this.Button2 = new UltraButton();
			this.Panel3 = new Panel();
			this.Button7 = new UltraButton();
			this.Button3 = new UltraButton();
			this.Button5 = new UltraButton();
			this.Button1 = new UltraButton();
			this.tmRTBr = new System.Windows.Forms.Timer(this.components);
			((ISupportInitialize)this.InboxControlStyler1).BeginInit();
			this.ScopeBuilder_Fill_Panel.SuspendLayout();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// InboxControlStyler1
			// 
			this.InboxControlStyler1.ApplyAppStyling = default(ApplyAppStyling);
			// 
			// pnlSavedItemsGrid
			// 
			this.pnlSavedItemsGrid.Dock = DockStyle.Fill;
			this.pnlSavedItemsGrid.Location = new Point(0, 290);
			this.pnlSavedItemsGrid.Name = "_pnlSavedItemsGrid";
			this.pnlSavedItemsGrid.Size = new Size(753, 205);
			this.InboxControlStyler1.SetStyleSettings(this.pnlSavedItemsGrid, new InboxControlStyleSettings(DefaultableBoolean.Default));
			this.pnlSavedItemsGrid.TabIndex = 0;
			// 
			// ScopeBuilder_Fill_Panel
			// 
			this.ScopeBuilder_Fill_Panel.Controls.Add(this.pnlSavedItemsGrid);
			this.ScopeBuilder_Fill_Panel.Controls.Add(this.UltraSplitter1);
			this.ScopeBuilder_Fill_Panel.Controls.Add(this.Panel1);
			this.ScopeBuilder_Fill_Panel.Controls.Add(this.Panel3);
			this.ScopeBuilder_Fill_Panel.Cursor = Cursors.Default;
			this.ScopeBuilder_Fill_Panel.Dock = DockStyle.Fill;
			this.ScopeBuilder_Fill_Panel.Location = new Point(0, 0);
			this.ScopeBuilder_Fill_Panel.Name = "_ScopeBuilder_Fill_Panel";
			this.ScopeBuilder_Fill_Panel.Size = new Size(753, 533);
			this.InboxControlStyler1.SetStyleSettings(this.ScopeBuilder_Fill_Panel, new InboxControlStyleSettings(DefaultableBoolean.Default));
			this.ScopeBuilder_Fill_Panel.TabIndex = 0;
			// 
			// UltraSplitter1
			// 
			this.UltraSplitter1.BackColor = Color.Transparent;
			this.UltraSplitter1.Dock = DockStyle.Top;
			this.UltraSplitter1.Location = new Point(0, 284);
			this.UltraSplitter1.Name = "_UltraSplitter1";
			this.UltraSplitter1.RestoreExtent = 213;
			this.UltraSplitter1.Size = new Size(753, 6);
			this.UltraSplitter1.TabIndex = 110;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.pnlRTB);
			this.Panel1.Controls.Add(this.Panel2);
			this.Panel1.Dock = DockStyle.Top;
			this.Panel1.Location = new Point(0, 0);
			this.Panel1.Name = "_Panel1";
			this.Panel1.Padding = new Padding(2);
			this.Panel1.Size = new Size(753, 284);
			this.InboxControlStyler1.SetStyleSettings(this.Panel1, new InboxControlStyleSettings(DefaultableBoolean.Default));
			this.Panel1.TabIndex = 108;
			// 
			// pnlRTB
			// 
			this.pnlRTB.Dock = DockStyle.Fill;
			this.pnlRTB.Location = new Point(2, 2);
			this.pnlRTB.Name = "_pnlRTB";
			this.pnlRTB.Size = new Size(749, 250);
			this.InboxControlStyler1.SetStyleSettings(this.pnlRTB, new InboxControlStyleSettings(DefaultableBoolean.Default));
			this.pnlRTB.TabIndex = 631;
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.Button6);
			this.Panel2.Controls.Add(this.Button4);
			this.Panel2.Controls.Add(this.Button2);
			this.Panel2.Dock = DockStyle.Bottom;
			this.Panel2.Location = new Point(2, 252);
			this.Panel2.Name = "_Panel2";
			this.Panel2.Size = new Size(749, 30);
			this.InboxControlStyler1.SetStyleSettings(this.Panel2, new InboxControlStyleSettings(DefaultableBoolean.Default));
			this.Panel2.TabIndex = 0;
			// 
			// Button6
			// 
			this.Button6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			appearance1.FontData.SizeInPoints = 7.75F;
			this.Button6.Appearance = appearance1;
			this.Button6.Location = new Point(675, 3);
			this.Button6.Name = "_Button6";
			this.Button6.Size = new Size(70, 23);
			this.Button6.TabIndex = 103;
			this.Button6.Text = "Apply Text";
			// 
			// Button4
			// 
			this.Button4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			appearance2.FontData.SizeInPoints = 7.75F;
			this.Button4.Appearance = appearance2;
			this.Button4.Location = new Point(535, 3);
			this.Button4.Name = "_Button4";
			this.Button4.Size = new Size(47, 23);
			this.Button4.TabIndex = 101;
			this.Button4.Text = "Cancel";
			// 
			// Button2
			// 
			this.Button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			appearance3.FontData.SizeInPoints = 7.75F;
			this.Button2.Appearance = appearance3;
			this.Button2.Location = new Point(586, 3);
			this.Button2.Name = "_Button2";
			this.Button2.Size = new Size(85, 23);
			this.Button2.TabIndex = 102;
			this.Button2.Text = "Add To Saved";
			// 
			// Panel3
			// 
			this.Panel3.Controls.Add(this.Button7);
			this.Panel3.Controls.Add(this.Button3);
			this.Panel3.Controls.Add(this.Button5);
			this.Panel3.Controls.Add(this.Button1);
			this.Panel3.Dock = DockStyle.Bottom;
			this.Panel3.Location = new Point(0, 495);
			this.Panel3.Name = "_Panel3";
			this.Panel3.Size = new Size(753, 38);
			this.InboxControlStyler1.SetStyleSettings(this.Panel3, new InboxControlStyleSettings(DefaultableBoolean.Default));
			this.Panel3.TabIndex = 109;
			// 
			// Button7
			// 
			this.Button7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			appearance4.FontData.SizeInPoints = 7.75F;
			this.Button7.Appearance = appearance4;
			this.Button7.Location = new Point(643, 8);
			this.Button7.Name = "_Button7";
			this.Button7.Size = new Size(105, 23);
			this.Button7.TabIndex = 106;
			this.Button7.Text = "Add To New Item";
			// 
			// Button3
			// 
			this.Button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			appearance5.FontData.SizeInPoints = 7.75F;
			this.Button3.Appearance = appearance5;
			this.Button3.Location = new Point(430, 8);
			this.Button3.Name = "_Button3";
			this.Button3.Size = new Size(82, 23);
			this.Button3.TabIndex = 104;
			this.Button3.Text = "Edit Selected";
			// 
			// Button5
			// 
			this.Button5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			appearance6.FontData.SizeInPoints = 7.75F;
			this.Button5.Appearance = appearance6;
			this.Button5.Location = new Point(336, 8);
			this.Button5.Name = "_Button5";
			this.Button5.Size = new Size(89, 23);
			this.Button5.TabIndex = 107;
			this.Button5.Text = "Delete Selected";
			// 
			// Button1
			// 
			this.Button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			appearance7.FontData.SizeInPoints = 7.75F;
			this.Button1.Appearance = appearance7;
			this.Button1.Location = new Point(517, 8);
			this.Button1.Name = "_Button1";
			this.Button1.Size = new Size(122, 23);
			this.Button1.TabIndex = 105;
			this.Button1.Text = "Apply Checked Items";
			// 
			// ScopeBuilder
			// 
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.Add(this.ScopeBuilder_Fill_Panel);
			this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Name = "ScopeBuilder";
			this.Size = new Size(753, 533);
			this.InboxControlStyler1.SetStyleSettings(this, new InboxControlStyleSettings(DefaultableBoolean.Default));
			((ISupportInitialize)this.InboxControlStyler1).EndInit();
			this.ScopeBuilder_Fill_Panel.ResumeLayout(false);
			this.Panel1.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			this.Panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Saves the editor's text as a snippet. The plain text is cut to its first 499 characters
		/// for ScopeItem, and the full RTF goes to rtfScopeItem. For example, a 620-character text
		/// is stored as characters 1 to 499. An insert also records Type as UseIn and the current
		/// user's ID. An update changes only the two text columns.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(rtbR.RichTextBox1.Text))
			{
				var a_cnn = new SqlConnection(Functions.ADONet);
				var cmd = new SqlCommand();
				cmd.Connection = a_cnn;
				a_cnn.Open();
				string val;
				if (Strings.Len(rtbR.RichTextBox1.Text) > 499)
				{
					val = Strings.Mid(rtbR.RichTextBox1.Text, 1, 499);
				}
				else
				{
					val = rtbR.RichTextBox1.Text;
				}

				// An insert is chosen only outside edit mode. Button3 sets builderID to a non-zero
				// value, and Button4 or a completed save sets it back to 0.
				if (builderID == 0)
				{
					cmd.CommandText = "Insert ScopeBuilder(ScopeItem, UseIn, UserID, rtfScopeItem) VALUES(@ScopeItem, @UseIn, " + em7User.CurrentUser.UserID + ", @rtfScopeItem)";
					cmd.Parameters.AddWithValue("@UseIn", Type ?? "");
				}
				else
				{
					cmd.CommandText = "Update ScopeBuilder set ScopeItem = @ScopeItem, rtfScopeItem = @rtfScopeItem where ScopeBuilderID = " + builderID;
				}

				cmd.Parameters.AddWithValue("@ScopeItem", val);
				cmd.Parameters.AddWithValue("@rtfScopeItem", rtbR.RichTextBox1.Rtf);
				cmd.ExecuteNonQuery();
				a_cnn.Close();
				if (builderID == 0)
				{
					// Reloads the grid so that the new row appears with the ScopeBuilderID the
					// database assigned.
					ProcessScope();
				}
				else
				{
					// An edit does not reload the grid. Only the edited row's cell is refreshed,
					// and then the control returns to add mode.
					currentRow.Cells["item"].Value = val;
					currentRow.Update();
					Button2.Text = "Add To Saved Items";
					Button4.Visible = false;
					builderID = 0;
					currentRow = null;
				}

				rtbR.RichTextBox1.Text = "";
				rtbR.RichTextBox1.Focus();
			}
			else
			{
				Interaction.MsgBox("Text must be supplied to add a new item.", MsgBoxStyle.OkOnly);
			}
		}

		/// <summary>
		/// Loads every BuilderView row whose UseIn equals Type (null is treated as ""), sorted by
		/// so, into a new table named BuilderItems. That table name is the band key used below, so
		/// renaming the table breaks the column setup.
		/// </summary>
		public void ProcessScope()
		{
			var a_cnn = new SqlConnection(Functions.ADONet);

			var c_tbl = new DataTable("BuilderItems");
			var sql = "Select * from BuilderView where UseIn = @UseIn order by so";
			var da = new SqlDataAdapter(sql, a_cnn);
			da.SelectCommand.Parameters.AddWithValue("@UseIn", Type ?? "");
			da.Fill(c_tbl);
			// Makes the table column writable so that ticking Apply in the grid can store a value.
			c_tbl.Columns["Apply"].ReadOnly = false;
			BuilderGrid.DataSource = c_tbl;
			BuilderCTL.GridName = "BOM Phase Descriptions V7";
			BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["Apply"].CellActivation = Activation.AllowEdit;
			BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["Apply"].CellClickAction = CellClickAction.Edit;
			// SO is editable so the user can renumber the order. Each edit fires
			// BuilderGrid_AfterCellUpdate, which saves it.
			BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["SO"].CellActivation = Activation.AllowEdit;
			BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["SO"].CellClickAction = CellClickAction.EditAndSelectText;
		}

		/// <summary>
		/// Builds the final text from every grid row whose Apply cell compares equal to 1 under
		/// Visual Basic rules, writes it to the target, and closes the parent form. For an
		/// UltraTextEditor target, the plain Item texts are joined with a CRLF after each one, so
		/// checked items "A" and "B" give "A\r\nB\r\n". For any other target, each snippet's RTF is
		/// fetched and appended to the editor. If a snippet has no RTF, its plain ScopeItem is
		/// used.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			var a_cnn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand();
			cmd.Connection = a_cnn;
			string outputstr = null;
			a_cnn.Open();
			if (externalRTFBox == null)
			{
				rtbR.RichTextBox1.Clear();
				foreach (var gRow in BuilderGrid.Rows)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gRow.Cells["Apply"].Value, 1, false)))
					{
						if (box != null)
						{
							// outputstr starts as null. Visual Basic concatenation treats null as
							// empty, so the first item is not preceded by anything.
							outputstr = Conversions.ToString(outputstr + Operators.ConcatenateObject(gRow.Cells["Item"].Value, "\r\n") + null);
						}
						else
						{
							cmd.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = @ScopeBuilderID";
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@ScopeBuilderID", gRow.Cells["ScopeBuilderID"].Value);
							// Moving the caret to the end before setting SelectedRtf appends the
							// snippet instead of replacing the editor's contents.
							rtbR.RichTextBox1.SelectionStart = Strings.Len(rtbR.RichTextBox1.Text);
							rtbR.RichTextBox1.SelectedRtf = Conversions.ToString(Operators.ConcatenateObject(cmd.ExecuteScalar(), "\r\n"));
						}
					}
				}

				if (box != null)
				{
					box.Text = outputstr;
				}
				else if (rtBox != null)
				{
					rtBox.Rtf = rtbR.RichTextBox1.Rtf;
				}
				else if (PhaseID > 0)
				{
					if (rtbR.RichTextBox1.TextLength > 499)
					{
						outputstr = Strings.Mid(rtbR.RichTextBox1.Text, 1, 499);
					}
					else
					{
						outputstr = rtbR.RichTextBox1.Text;
					}

					cmd.CommandText = "update Projectphases set rtfDescription = @rtfDescription, Description = @Description, HTMLDescription = Null where projectphaseid = " + PhaseID;
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@rtfDescription", rtbR.RichTextBox1.Rtf);
					cmd.Parameters.AddWithValue("@Description", outputstr);
					cmd.ExecuteNonQuery();
					gRow2.Cells["Description"].Value = outputstr;
					gRow2.Update();
				}
			}
			else
			{
				// Same gathering as above, but for the external-box constructor. That constructor
				// sets box to null, so the RTF branch is the one taken.
				rtbR.RichTextBox1.Clear();
				foreach (var gRow in BuilderGrid.Rows)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gRow.Cells["Apply"].Value, 1, false)))
					{
						if (box != null)
						{
							outputstr = Conversions.ToString(outputstr + Operators.ConcatenateObject(gRow.Cells["Item"].Value, "\r\n") + null);
						}
						else
						{
							cmd.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = @ScopeBuilderID";
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@ScopeBuilderID", gRow.Cells["ScopeBuilderID"].Value);
							rtbR.RichTextBox1.SelectionStart = Strings.Len(rtbR.RichTextBox1.Text);
							rtbR.RichTextBox1.SelectedRtf = Conversions.ToString(Operators.ConcatenateObject(cmd.ExecuteScalar(), "\r\n"));
						}
					}
				}

				externalRTFBox.Rtf = rtbR.RichTextBox1.Rtf;
			}
			a_cnn.Close();
			// Closing the host form ends the builder session after an apply.
			ParentForm.Close();
		}

		/// <summary>
		/// Entry point for commands from the host. Only "buttonTextColor" is handled: it colors the
		/// editor's selection when d is a Color. A null name is treated as "", and unknown names
		/// are ignored.
		/// </summary>
		public void ExecuteCommand(string nm, object d)
		{
			switch (nm ?? "")
			{
				case "buttonTextColor":
					{
						// The non-short-circuit & still gives false for null, because a null d is
						// not a Color.
						if (d != null & d is Color)
						{
							rtbR.RichTextBox1.SelectionColor = (Color)d;
						}

						break;
					}
			}
		}

		/// <summary>
		/// Enters edit mode for the grid's active row. Its ID and the row itself are kept for
		/// Button2's update path. A plain-text target loads the Item cell. Any other target reads
		/// the stored RTF, or the plain ScopeItem when there is no RTF.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			Button4.Visible = true;
			Button2.Text = "Save Changes";
			builderID = Conversions.ToInteger(BuilderGrid.ActiveRow.Cells["ScopeBuilderID"].Value);
			currentRow = BuilderGrid.ActiveRow;
			if (box != null)
			{
				rtbR.RichTextBox1.Text = Conversions.ToString(currentRow.Cells["Item"].Value);
			}
			else
			{
				SqlCommand cmd;
				string outputstr;
				var cnn = new SqlConnection(Functions.ADONet);
				cmd = new SqlCommand();
				cmd.Connection = cnn;
				cnn.Open();
				cmd.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = " + builderID;
				outputstr = Conversions.ToString(cmd.ExecuteScalar());
				// Assigning text that is not valid RTF to Rtf throws an exception. The fallback
				// then shows the same string as plain text.
				try
				{
					rtbR.RichTextBox1.Rtf = outputstr;
				}
				catch (Exception)
				{
					rtbR.RichTextBox1.Text = outputstr;
				}

				cnn.Close();
			}
		}

		/// <summary>
		/// Leaves edit mode without saving. It clears the editor and the edit state, so the next
		/// save inserts a new snippet.
		/// </summary>
		private void Button4_Click(object sender, EventArgs e)
		{
			rtbR.RichTextBox1.Text = "";
			builderID = 0;
			Button2.Text = "Add To Saved Items";
			Button4.Visible = false;
			currentRow = null;
		}

		/// <summary>
		/// Deletes the active row's snippet after a Yes confirmation, then reloads the grid.
		/// Nothing happens when no row is active.
		/// </summary>
		private void Button5_Click(object sender, EventArgs e)
		{
			if (BuilderGrid.ActiveRow != null)
			{
				if (Interaction.MsgBox("Are you sure you want to delete the selected scope item?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
				{
					var cmd = new SqlCommand();
					cmd.CommandText = "Delete from ScopeBuilder where Scopebuilderid = @ScopeBuilderID";
					cmd.Parameters.AddWithValue("@ScopeBuilderID", BuilderGrid.ActiveRow.Cells["ScopeBuilderID"].Value);
					subs.PerformUpdateQry(cmd);
					ProcessScope();
				}
			}
		}

		/// <summary>
		/// Inserts the active row's snippet at the editor's caret, replacing any selection. If the
		/// stored value is not valid RTF, it is inserted as plain text.
		/// </summary>
		private void Button7_Click(object sender, EventArgs e)
		{
			string outputstr;
			var cnn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand();
			cmd.Connection = cnn;
			cnn.Open();
			cmd.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = @ScopeBuilderID";
			cmd.Parameters.AddWithValue("@ScopeBuilderID", BuilderGrid.ActiveRow.Cells["ScopeBuilderID"].Value);
			outputstr = Conversions.ToString(cmd.ExecuteScalar());
			try
			{
				rtbR.RichTextBox1.SelectedRtf = outputstr;
			}
			catch (Exception)
			{
				rtbR.RichTextBox1.SelectedText = outputstr;
			}

			cnn.Close();
		}

		/// <summary>
		/// Applies the editor's contents exactly as typed. A phase target stores up to 2499
		/// characters of plain text, where Apply Checked Items stores 499. For example, a
		/// 3000-character text keeps characters 1 to 2499. A text editor target of type
		/// OFDAComments is also saved to ProjectBOMItems, using the box's Tag as the bomitemid.
		/// </summary>
		private void Button6_Click(object sender, EventArgs e)
		{
			if (externalRTFBox != null)
			{
				externalRTFBox.Rtf = rtbR.RichTextBox1.Rtf;
			}
			else
			{
				if (PhaseID > 0)
				{
					var cmd = new SqlCommand();
					string builderTextTemp;
					if (rtbR.RichTextBox1.TextLength > 2499)
					{
						builderTextTemp = Strings.Mid(rtbR.RichTextBox1.Text, 1, 2499);
					}
					else
					{
						builderTextTemp = rtbR.RichTextBox1.Text;
					}

					cmd.CommandText = "update Projectphases set rtfDescription = @rtfDescription, Description = @Description, HTMLDescription = Null where projectphaseid = " + PhaseID;
					cmd.Parameters.AddWithValue("@rtfDescription", rtbR.RichTextBox1.Rtf);
					cmd.Parameters.AddWithValue("@Description", builderTextTemp);
					subs.PerformUpdateQry(cmd);
					gRow2.Cells["Description"].Value = builderTextTemp;
					gRow2.Update();
					ParentForm.Close();
				}
				else
				{
					if (box != null)
					{
						box.Text = rtbR.RichTextBox1.Text;
						if (Type == "OFDAComments")
						{
							var cmd2 = new SqlCommand();
							cmd2.CommandText = "Update ProjectBOMItems set OFDAComments = @OFDAComments where bomitemid = @BomItemID";
							cmd2.Parameters.AddWithValue("@OFDAComments", box.Text);
							cmd2.Parameters.AddWithValue("@BomItemID", box.Tag);
							subs.PerformUpdateQry(cmd2);
						}
					}
					else
					{
						rtBox.Rtf = rtbR.RichTextBox1.Rtf;
					}

					ParentForm.Close();
				}
			}

			ParentForm.Close();
		}

		/// <summary>
		/// Persists a changed SO value so that the next ProcessScope sorts by it. A null cell value
		/// is sent as DBNull. The row to update is taken from BuilderGrid.ActiveRow.
		/// </summary>
		private void BuilderGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.Key == "SO")
			{
				var cmd = new SqlCommand();
				cmd.CommandText = "Update ScopeBuilder set SO = @SO where scopeBuilderID = @ScopeBuilderID";
				cmd.Parameters.AddWithValue("@SO", e.Cell.Value ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@ScopeBuilderID", BuilderGrid.ActiveRow.Cells["ScopeBuilderID"].Value);
				subs.PerformUpdateQry(cmd);
			}
		}

		/// <summary>
		/// The editor control. It stays null until tmRTBr_Tick creates it, and every handler that
		/// uses the editor depends on that tick having run.
		/// </summary>
		private ctlRTBRadial _rtbR;

		internal virtual ctlRTBRadial rtbR
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _rtbR;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_rtbR = value;
			}
		}

		/// <summary>
		/// Creating the editor is deferred to the timer because it needs ParentForm, which the
		/// constructors cannot supply.
		/// </summary>
		private void ScopeBuilder_Load(object sender, EventArgs e)
		{
			tmRTBr.Enabled = true;
		}

		/// <summary>
		/// Keeps ticking until the control has a ParentForm. Then it builds the editor with a
		/// height of pnlRTB.Height + 210, registers it on the host, which must be a NewToolWindow
		/// for the cast to succeed, loads the starting text and fills the grid.
		/// </summary>
		private void tmRTBr_Tick(object sender, EventArgs e)
		{
			if (ParentForm != null)
			{
				rtbR = new ctlRTBRadial(ParentForm, 180, pnlRTB.Height + 210);
				pnlRTB.Controls.Add(rtbR);
				rtbR.Dock = DockStyle.Fill;
				rtbR.BringToFront();
				((NewToolWindow)ParentForm).rtb = rtbR;
				// Under Visual Basic string comparison, null equals "", so this branch runs only
				// for a non-empty rText. Otherwise regtext is tried.
				if (Operators.CompareString(rText, "", false) > 0)
				{
					try
					{
						rtbR.RichTextBox1.Rtf = rText;
					}
					catch (Exception)
					{
						rtbR.RichTextBox1.Text = rText;
					}
				}
				else if (Operators.CompareString(regtext, "", false) > 0)
				{
					rtbR.RichTextBox1.Text = regtext;
				}

				ProcessScope();
				// Stopping the timer makes this setup run once; a second tick would add another
				// editor.
				tmRTBr.Stop();
			}
		}

		private Panel _ScopeBuilder_Fill_Panel;

		internal virtual Panel ScopeBuilder_Fill_Panel
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _ScopeBuilder_Fill_Panel;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ScopeBuilder_Fill_Panel = value;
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

		private System.Windows.Forms.Timer _tmRTBr;

		/// <summary>
		/// The setter moves the Tick handler whenever InitializeComponent assigns a new timer.
		/// </summary>
		internal virtual System.Windows.Forms.Timer tmRTBr
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _tmRTBr;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tmRTBr != null)
				{
					_tmRTBr.Tick -= tmRTBr_Tick;
				}

				_tmRTBr = value;
				if (_tmRTBr != null)
				{
					_tmRTBr.Tick += tmRTBr_Tick;
				}
			}
		}

		private Panel _pnlRTB;

		internal virtual Panel pnlRTB
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pnlRTB;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlRTB = value;
			}
		}
	}
}
