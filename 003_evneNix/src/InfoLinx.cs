/*
 * Builds a settings panel for the Infolinx integration: the constructor reads two on/off flags, a
 * delimiter and a folder path from GlobalSettings, then fills a checkable field list. Saved field
 * names from InfolinxFields come first, checked and in priority order, followed unchecked by any
 * column of the Infolinx table not already listed. The up and down buttons swap neighbouring rows
 * through ChangePriority, and ListView1_SelectedIndexChanged keeps those buttons enabled only
 * where a move is possible. Save writes the settings back and rebuilds InfolinxFields from the
 * checked rows in their on-screen order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;

namespace evneNix
{
	public class InfoLinx : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		public InfoLinx() : base()
		{
			//This call is required for the Windows Forms Designer.
			InitializeComponent();

			// The same connection and command object serve all three queries in turn, so each
			// reader is closed before the command is reused.
			SqlConnection mySQLConn = new SqlConnection(evneNix.AdminFunctions.AdoNet);

			SqlCommand mySQLCmd = new SqlCommand("", mySQLConn);
			SqlDataReader mySQLRdr;

			mySQLConn.Open();

			// isnull turns missing values into 0 or an empty string, so a row with nulls still
			// loads as unchecked boxes and blank text.
			mySQLCmd.CommandText = "Select isnull(InfolinxOnProjectCreate, 0), isnull(InfolinxOnProjectBook, 0), isnull(InfolinxDelimiter, ''), isnull(InfolinxFolderPath, '') from GlobalSettings";
			mySQLRdr = mySQLCmd.ExecuteReader(CommandBehavior.Default);

			if (mySQLRdr.Read()) {
				// The stored number is cast straight to CheckState, so 0 is Unchecked, 1 is
				// Checked and 2 is Indeterminate; Button1_Click writes the same integer back.
				chkFreeForm.CheckState = (CheckState)Convert.ToInt32(mySQLRdr[0]);
				CheckBoxEx1.CheckState = (CheckState)Convert.ToInt32(mySQLRdr[1]);
				// Column 3 is the folder path and column 2 the delimiter; the indexes follow the
				// select list, not the order of the controls on screen.
				AxAeEntryBox12.Text = mySQLRdr[3].ToString();
				TextComboBox1.Text = mySQLRdr[2].ToString();
			}
			mySQLRdr.Close();

			// Rows come back in priority order, so the list shows the saved fields in the order
			// they were last saved; every one of them is checked.
			mySQLCmd.CommandText = "Select * from InfolinxFields order by priority";
			mySQLRdr = mySQLCmd.ExecuteReader(CommandBehavior.Default);
			ListViewItem lvItem;

			while (mySQLRdr.Read()) {
				lvItem = new ListViewItem(Convert.ToString(mySQLRdr["FieldName"]));
				lvItem.Checked = true;
				ListView1.Items.Add(lvItem);
			}
			mySQLRdr.Close();

			// The condition is never true, so the query returns no rows and is used only so
			// FillSchema can read the Infolinx column names.
			mySQLCmd.CommandText = "Select * from Infolinx where 0 = 1";

			DataTable dtTemp = new DataTable("Results");
			var daTemp = new SqlDataAdapter(mySQLCmd);
			bool fFound = true;
			daTemp.FillSchema(dtTemp, SchemaType.Source);
			// Each column is compared with the checked items by exact ordinal text match, and is
			// appended unchecked only if nothing matched. For example, saved fields A and B and
			// table columns A, B and C give the list A checked, B checked, C unchecked.
			foreach (DataColumn dc in dtTemp.Columns) {
				foreach (ListViewItem item in ListView1.CheckedItems) {
					if ((item.Text ?? "") == (dc.Caption ?? "")) {
						fFound = false;
						break;
					}
					// Resetting after each non-matching item means fFound ends false only when a
					// match hit the break.
					fFound = true;
				}

				if (fFound) {
					lvItem = new ListViewItem(dc.Caption);
					ListView1.Items.Add(lvItem);
				}
			}

			mySQLConn.Close();
		}

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private System.Windows.Forms.ListView _ListView1;
		/// <summary>
		/// The setter detaches SelectedIndexChanged from the old list and attaches it to the new
		/// one, so replacing the control never leaves the handler on both. InitializeComponent
		/// assigns the backing field directly and wires the handler itself.
		/// </summary>
		internal virtual System.Windows.Forms.ListView ListView1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ListView1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_ListView1 != null) {
					_ListView1.SelectedIndexChanged -= ListView1_SelectedIndexChanged;
				}
				_ListView1 = value;
				if (_ListView1 != null) {
					_ListView1.SelectedIndexChanged += ListView1_SelectedIndexChanged;
				}
			}
		}
		private System.Windows.Forms.ColumnHeader _ColumnHeader1;
		internal virtual System.Windows.Forms.ColumnHeader ColumnHeader1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ColumnHeader1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ColumnHeader1 = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _Label1;
		internal virtual Infragistics.Win.Misc.UltraLabel Label1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private Infragistics.Win.Misc.UltraButton _Button13;
		internal virtual Infragistics.Win.Misc.UltraButton Button13 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Button13; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Button13 != null) {
					_Button13.Click -= Button13_Click;
				}
				_Button13 = value;
				if (_Button13 != null) {
					_Button13.Click += Button13_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button12;
		internal virtual Infragistics.Win.Misc.UltraButton Button12 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Button12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Button12 != null) {
					_Button12.Click -= Button12_Click;
				}
				_Button12 = value;
				if (_Button12 != null) {
					_Button12.Click += Button12_Click;
				}
			}
		}
		private System.Windows.Forms.GroupBox _GroupBox1;
		internal virtual System.Windows.Forms.GroupBox GroupBox1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _GroupBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _GroupBox1 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkFreeForm;
		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFreeForm {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _chkFreeForm; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_chkFreeForm != null) {
					_chkFreeForm.CheckedChanged -= chkFreeForm_CheckedChanged;
				}
				_chkFreeForm = value;
				if (_chkFreeForm != null) {
					_chkFreeForm.CheckedChanged += chkFreeForm_CheckedChanged;
				}
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;
		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _CheckBoxEx1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_CheckBoxEx1 != null) {
					_CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged;
				}
				_CheckBoxEx1 = value;
				if (_CheckBoxEx1 != null) {
					_CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button1;
		internal virtual Infragistics.Win.Misc.UltraButton Button1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Button1 != null) {
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += Button1_Click;
				}
			}
		}

		private System.Windows.Forms.FolderBrowserDialog _FolderBrowserDialog1;
		internal virtual System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _FolderBrowserDialog1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _FolderBrowserDialog1 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox12;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox12 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _AxAeEntryBox12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_AxAeEntryBox12 != null) {
					_AxAeEntryBox12.EditorButtonClick -= AxAeEntryBox12_EditorButtonClick;
				}
				_AxAeEntryBox12 = value;
				if (_AxAeEntryBox12 != null) {
					_AxAeEntryBox12.EditorButtonClick += AxAeEntryBox12_EditorButtonClick;
				}
			}
		}
		private Infragistics.Win.Misc.UltraLabel _Label20;

		internal virtual Infragistics.Win.Misc.UltraLabel Label20 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label20; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label20 = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _Label9;
		internal virtual Infragistics.Win.Misc.UltraLabel Label9 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Label9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label9 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox1;
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextComboBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextComboBox1 = value; }
		}
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			this._ListView1 = new System.Windows.Forms.ListView();
			this._ListView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
			this._ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
			this._Label1 = new Infragistics.Win.Misc.UltraLabel();
			this._Button13 = new Infragistics.Win.Misc.UltraButton();
			this._Button13.Click += new System.EventHandler(this.Button13_Click);
			this._Button12 = new Infragistics.Win.Misc.UltraButton();
			this._Button12.Click += new System.EventHandler(this.Button12_Click);
			this._GroupBox1 = new System.Windows.Forms.GroupBox();
			this._Label9 = new Infragistics.Win.Misc.UltraLabel();
			this._TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._AxAeEntryBox12 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._AxAeEntryBox12.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AxAeEntryBox12_EditorButtonClick);
			this._Label20 = new Infragistics.Win.Misc.UltraLabel();
			this._Button1 = new Infragistics.Win.Misc.UltraButton();
			this._Button1.Click += new System.EventHandler(this.Button1_Click);
			this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._CheckBoxEx1.CheckedChanged += new System.EventHandler(this.CheckBoxEx1_CheckedChanged);
			this._chkFreeForm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._chkFreeForm.CheckedChanged += new System.EventHandler(this.chkFreeForm_CheckedChanged);
			this._FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this._GroupBox1.SuspendLayout();
			(this._TextComboBox1 as System.ComponentModel.ISupportInitialize).BeginInit();
			(this._AxAeEntryBox12 as System.ComponentModel.ISupportInitialize).BeginInit();
			(this._CheckBoxEx1 as System.ComponentModel.ISupportInitialize).BeginInit();
			(this._chkFreeForm as System.ComponentModel.ISupportInitialize).BeginInit();
			this.SuspendLayout();
			//
			//_ListView1
			//
			this._ListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._ListView1.CheckBoxes = true;
			this._ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this._ColumnHeader1 });
			this._ListView1.Enabled = false;
			this._ListView1.FullRowSelect = true;
			this._ListView1.Location = new System.Drawing.Point(2, 20);
			this._ListView1.Name = "_ListView1";
			this._ListView1.Size = new System.Drawing.Size(250, 456);
			this._ListView1.TabIndex = 0;
			this._ListView1.UseCompatibleStateImageBehavior = false;
			this._ListView1.View = System.Windows.Forms.View.Details;
			//
			//_ColumnHeader1
			//
			this._ColumnHeader1.Text = "Field Name";
			this._ColumnHeader1.Width = 220;
			//
			//_Label1
			//
			this._Label1.Location = new System.Drawing.Point(2, 2);
			this._Label1.Name = "_Label1";
			this._Label1.Size = new System.Drawing.Size(100, 16);
			this._Label1.TabIndex = 1;
			this._Label1.Text = "Available Fields";
			//
			//_Button13
			//
			this._Button13.Enabled = false;
			this._Button13.Font = new System.Drawing.Font("Wingdings", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)2);
			this._Button13.Location = new System.Drawing.Point(226, 478);
			this._Button13.Name = "_Button13";
			this._Button13.Size = new System.Drawing.Size(26, 24);
			this._Button13.TabIndex = 19;
			this._Button13.Text = "ê";
			//
			//_Button12
			//
			this._Button12.Enabled = false;
			this._Button12.Font = new System.Drawing.Font("Wingdings", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)2);
			this._Button12.Location = new System.Drawing.Point(198, 478);
			this._Button12.Name = "_Button12";
			this._Button12.Size = new System.Drawing.Size(26, 24);
			this._Button12.TabIndex = 18;
			this._Button12.Text = "é";
			//
			//_GroupBox1
			//
			this._GroupBox1.Controls.Add(this._Label9);
			this._GroupBox1.Controls.Add(this._TextComboBox1);
			this._GroupBox1.Controls.Add(this._AxAeEntryBox12);
			this._GroupBox1.Controls.Add(this._Label20);
			this._GroupBox1.Controls.Add(this._Button1);
			this._GroupBox1.Controls.Add(this._CheckBoxEx1);
			this._GroupBox1.Controls.Add(this._chkFreeForm);
			this._GroupBox1.Location = new System.Drawing.Point(258, 14);
			this._GroupBox1.Name = "_GroupBox1";
			this._GroupBox1.Size = new System.Drawing.Size(360, 488);
			this._GroupBox1.TabIndex = 20;
			this._GroupBox1.TabStop = false;
			this._GroupBox1.Text = "Settings";
			//
			//_Label9
			//
			this._Label9.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this._Label9.Location = new System.Drawing.Point(11, 144);
			this._Label9.Name = "_Label9";
			this._Label9.Size = new System.Drawing.Size(82, 20);
			this._Label9.TabIndex = 88;
			this._Label9.Text = "Delimiter";
            //
            //_TextComboBox1
            //
            this._TextComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this._TextComboBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            ValueListItem1.DataValue = ";";
            ValueListItem2.DataValue = ",";
            ValueListItem3.DataValue = "|";
            ValueListItem4.DataValue = "%";
            ValueListItem5.DataValue = "^";
            ValueListItem6.DataValue = "!";
            this._TextComboBox1.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6 });
			this._TextComboBox1.Location = new System.Drawing.Point(128, 144);
			this._TextComboBox1.Name = "_TextComboBox1";
			this._TextComboBox1.Size = new System.Drawing.Size(44, 21);
			this._TextComboBox1.TabIndex = 87;
			//
			//_AxAeEntryBox12
			//
			EditorButton1.Text = "Browse";
            this._AxAeEntryBox12.ButtonsRight.Add(EditorButton1);
			this._AxAeEntryBox12.Location = new System.Drawing.Point(128, 118);
			this._AxAeEntryBox12.Name = "_AxAeEntryBox12";
			this._AxAeEntryBox12.Size = new System.Drawing.Size(202, 21);
			this._AxAeEntryBox12.TabIndex = 84;
			//
			//_Label20
			//
			this._Label20.Location = new System.Drawing.Point(12, 118);
			this._Label20.Name = "_Label20";
			this._Label20.Size = new System.Drawing.Size(110, 21);
			this._Label20.TabIndex = 86;
			this._Label20.Text = "Path to Folder";
			//
			//_Button1
			//
			this._Button1.Location = new System.Drawing.Point(286, 146);
			this._Button1.Name = "_Button1";
			this._Button1.Size = new System.Drawing.Size(44, 22);
			this._Button1.TabIndex = 83;
			this._Button1.Text = "Save";
			//
			//_CheckBoxEx1
			//
			this._CheckBoxEx1.Location = new System.Drawing.Point(12, 72);
			this._CheckBoxEx1.Name = "_CheckBoxEx1";
			this._CheckBoxEx1.Size = new System.Drawing.Size(334, 42);
			this._CheckBoxEx1.TabIndex = 75;
			this._CheckBoxEx1.Text = "Create a Job Folder Integration File When a Job is Booked in e-manage";
			//
			//_chkFreeForm
			//
			this._chkFreeForm.Location = new System.Drawing.Point(12, 24);
			this._chkFreeForm.Name = "_chkFreeForm";
			this._chkFreeForm.Size = new System.Drawing.Size(334, 42);
			this._chkFreeForm.TabIndex = 74;
			this._chkFreeForm.Text = "Create a Project Folder Integration File When a Project Is Created in e-manage";
			this.Controls.Add(this._GroupBox1);
			this.Controls.Add(this._Button13);
			this.Controls.Add(this._Button12);
			this.Controls.Add(this._Label1);
			this.Controls.Add(this._ListView1);
			this.Name = "InfoLinx";
			this.Size = new System.Drawing.Size(620, 503);
			this._GroupBox1.ResumeLayout(false);
			this._GroupBox1.PerformLayout();
			(this._TextComboBox1 as System.ComponentModel.ISupportInitialize).EndInit();
			(this._AxAeEntryBox12 as System.ComponentModel.ISupportInitialize).EndInit();
			(this._CheckBoxEx1 as System.ComponentModel.ISupportInitialize).EndInit();
			(this._chkFreeForm as System.ComponentModel.ISupportInitialize).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The list is enabled while either box is checked: when the other box is checked, the list
		/// stays enabled whatever this one does.
		/// </summary>
		private void chkFreeForm_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (CheckBoxEx1.Checked == false) {
				ListView1.Enabled = chkFreeForm.Checked;
			}
		}

		private void CheckBoxEx1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (chkFreeForm.Checked == false) {
				ListView1.Enabled = CheckBoxEx1.Checked;
			}
		}

		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			// The path and delimiter are required only when at least one integration flag is on;
			// with both off, blank values are saved as they are.
			if (chkFreeForm.Checked | CheckBoxEx1.Checked) {
				if (string.IsNullOrEmpty(AxAeEntryBox12.Text) | string.IsNullOrEmpty(TextComboBox1.Text)) {
					Interaction.MsgBox("You must supply a path to the infolinx folder and a delimeter for the integration to use.");
					return;
				}
			}

			SqlConnection mySQLConn = new SqlConnection(evneNix.AdminFunctions.AdoNet);

			SqlCommand mySQLCmd = new SqlCommand("", mySQLConn);

			mySQLConn.Open();

			// The update has no WHERE clause, so every GlobalSettings row gets the same values.
			mySQLCmd.CommandText = "Update GlobalSettings set InfolinxOnProjectCreate = " + ((int)chkFreeForm.CheckState).ToString() + ", InfolinxOnProjectBook = " + ((int)CheckBoxEx1.CheckState).ToString() + ", InfolinxDelimiter = @Delimiter, InfolinxFolderPath = @FolderPath";
			mySQLCmd.Parameters.AddWithValue("@Delimiter", (object)TextComboBox1.Text ?? "");
			mySQLCmd.Parameters.AddWithValue("@FolderPath", (object)AxAeEntryBox12.Text ?? "");
			mySQLCmd.ExecuteNonQuery();
			mySQLCmd.Parameters.Clear();

			// All stored fields are deleted and rebuilt from the checked rows. Unchecked rows are
			// not stored; on the next load they come back through the schema pass, placed after
			// the checked ones.
			mySQLCmd.CommandText = "Delete from InfolinxFields";
			mySQLCmd.ExecuteNonQuery();

			int i = 0;

			// Priority follows on-screen order starting at 0. For example, checked rows C then A
			// are stored as C=0 and A=1.
			foreach (ListViewItem item in ListView1.CheckedItems) {
				mySQLCmd.CommandText = "Insert InfolinxFields(FieldName, Priority) VALUES(@FieldName, @Priority)";
				// Parameters are cleared on every pass because the same command is reused for each
				// insert.
				mySQLCmd.Parameters.Clear();
				mySQLCmd.Parameters.AddWithValue("@FieldName", (object)item.Text ?? "");
				mySQLCmd.Parameters.AddWithValue("@Priority", i);
				mySQLCmd.ExecuteNonQuery();
				i++;
			}

			mySQLConn.Close();
		}

		private void ListView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// With three items, selecting index 0 disables up and enables down, selecting index 2
			// enables up and disables down, and index 1 enables both.
			if (ListView1.SelectedItems.Count > 0) {
				switch (ListView1.SelectedItems[0].Index) {
					case 0:
						Button12.Enabled = false;

						if (ListView1.Items.Count > 1) {
							Button13.Enabled = true;
						} else {
							Button13.Enabled = false;
						}

						break;
					default:
						Button12.Enabled = true;

						if (ListView1.SelectedItems[0].Index == ListView1.Items.Count - 1) {
							Button13.Enabled = false;
						} else {
							Button13.Enabled = true;
						}

						break;
				}
			}
		}

		private void Button13_Click(System.Object sender, System.EventArgs e)
		{
			this.ChangePriority(1);
		}

		private void Button12_Click(System.Object sender, System.EventArgs e)
		{
			this.ChangePriority(-1);
		}

		/// <summary>
		/// Moves the focused row by plus positions by swapping text and checked state with its
		/// neighbour, then moving focus and selection to the neighbour so repeated clicks keep
		/// moving the same field. It needs a focused item, and Index + plus must stay in range; the
		/// button enabling elsewhere keeps to that range. For example, with A, B, C and focus on B,
		/// plus = -1 gives B, A, C, with focus on index 0 and the up button disabled.
		/// </summary>
		public void ChangePriority(short plus)
		{
			// The clone keeps the focused row's original text before it is overwritten; its
			// checked state is copied explicitly on the next lines.
			ListViewItem item = (ListViewItem)ListView1.FocusedItem.Clone();
			AdminFunctions.Perform = false;
			item.Checked = ListView1.FocusedItem.Checked;
			ListViewItem item2 = ListView1.Items[ListView1.FocusedItem.Index + plus];
			ListView1.FocusedItem.Text = item2.Text;
			ListView1.FocusedItem.Checked = item2.Checked;
			item2.Text = item.Text;
			item2.Focused = true;
			item2.Selected = true;
			item2.Checked = item.Checked;

			// This repeats the button rules from ListView1_SelectedIndexChanged for the row's new
			// position.
			switch (item2.Index) {
				case 0:
					Button12.Enabled = false;

					if (ListView1.Items.Count > 1) {
						Button13.Enabled = true;
					} else {
						Button13.Enabled = false;
					}

					AdminFunctions.Perform = true;
					break;
				default:
					Button12.Enabled = true;

					if (item2.Index == ListView1.Items.Count - 1) {
						Button13.Enabled = false;
					} else {
						Button13.Enabled = true;
					}

					break;
			}
		}

		private void AxAeEntryBox12_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			// The dialog result is not checked; the text box changes only when SelectedPath holds
			// a non-empty value.
			FolderBrowserDialog1.ShowDialog();

			if (!string.IsNullOrEmpty(FolderBrowserDialog1.SelectedPath)) {
				AxAeEntryBox12.Text = FolderBrowserDialog1.SelectedPath;
			}
		}
	}
}
