/*
 * A WinForms user control for editing rights profiles held in SQL Server. The combo lists the
 * RightsProfiles rows, and its Save and Delete buttons rename, insert or remove a profile. Picking
 * a profile adds any missing RightsProfileItems rows and then loads that profile's rights into a
 * grid hosted by GridTemplate. Ticking Granted in the grid writes to the profile and to the
 * userrights rows of users on that profile. CurrentProfileID is the shared state: selection sets
 * it, and loading, renaming and grid writes read it. An ImportRights control, shown in a toggled
 * panel, is kept told of the selected profile's ID.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace evneNix
{
    public class Profiles : UserControl
    {
        private System.ComponentModel.IContainer components;

        private UltraGroupBox _UltraGroupBox1;

        private UltraLabel _UltraLabel1;

        private UltraComboEditor _cboProfiles;

        private Panel _pnlImport;

        private UltraButton _Button5;

        /// <summary>
        /// Zero means no profile is selected. The selection handler resets it to 0, and
        /// RightsGrid_AfterCellUpdate writes nothing while it is 0.
        /// </summary>
        private int CurrentProfileID;

        private GridTemplate RightsCTL;

        private UltraGrid _RightsGrid;

        /// <summary>
        /// Created once in the constructor. Hiding the import panel clears the panel's controls, so
        /// Button5_Click adds this instance back each time the panel is shown.
        /// </summary>
        private ImportRights x;

        public Profiles()
        {
            // Must run first because it creates the group box, combo and panel that the following
            // lines use.
            this.InitializeComponent();
            this.RightsCTL = new GridTemplate(null, "");
            this.RightsCTL.Dock = DockStyle.Fill;
            this.UltraGroupBox1.Controls.Add(this.RightsCTL);
            // Assigning through the property, not the field, is what hooks AfterCellUpdate on the
            // template's grid.
            this.RightsGrid = this.RightsCTL.grid;
            this.ListProfiles();
            // Receives CurrentProfileID as it stands here. Button5_Click and the selection handler
            // assign the real ID later.
            this.x = new ImportRights(this.CurrentProfileID, this);
            this.pnlImport.Controls.Add(this.x);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal virtual UltraGroupBox UltraGroupBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraGroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraGroupBox1 = value;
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

        internal virtual UltraComboEditor cboProfiles
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._cboProfiles;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooks both handlers from the old combo before hooking the new one, so no combo
                // fires them twice. InitializeComponent sets the backing field directly and wires
                // the same handlers itself.
                EditorButtonEventHandler value2 = new EditorButtonEventHandler(cboProfiles_EditorButtonClick);
                EventHandler value3 = new EventHandler(cboProfiles_SelectionChanged);
                if (this._cboProfiles != null)
                {
                    this._cboProfiles.EditorButtonClick -= value2;
                    this._cboProfiles.SelectionChanged -= value3;
                }
                this._cboProfiles = value;
                if (this._cboProfiles != null)
                {
                    this._cboProfiles.EditorButtonClick += value2;
                    this._cboProfiles.SelectionChanged += value3;
                }
            }
        }

        internal virtual Panel pnlImport
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._pnlImport;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._pnlImport = value;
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
                EventHandler value2 = new EventHandler(this.Button5_Click);
                if (this._Button5 != null)
                {
                    this._Button5.Click -= value2;
                }
                this._Button5 = value;
                if (this._Button5 != null)
                {
                    this._Button5.Click += value2;
                }
            }
        }

        /// <summary>
        /// The Delete and Save editor buttons get Keys that cboProfiles_EditorButtonClick compares
        /// against. The import panel starts hidden.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            EditorButton editorButton = new EditorButton("Delete");
            EditorButton editorButton2 = new EditorButton("Save");
            this._UltraGroupBox1 = new UltraGroupBox();
            this._UltraLabel1 = new UltraLabel();
            this._Button5 = new UltraButton();
            this._Button5.Click += Button5_Click;
            this._cboProfiles = new UltraComboEditor();
            this._cboProfiles.EditorButtonClick += cboProfiles_EditorButtonClick;
            this._cboProfiles.SelectionChanged += cboProfiles_SelectionChanged;
            this._pnlImport = new Panel();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboProfiles).BeginInit();
            SuspendLayout();
            const string str = "_UltraGroupBox1";
            this._UltraGroupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this._UltraGroupBox1.HeaderPosition = GroupBoxHeaderPosition.TopOutsideBorder;
            this._UltraGroupBox1.Location = new Point(2, 31);
            this._UltraGroupBox1.Name = str;
            this._UltraGroupBox1.Size = new Size(699, 448);
            this._UltraGroupBox1.TabIndex = 37;
            this._UltraGroupBox1.Text = "Rights For Selected Profile";
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new Point(7, 9);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new Size(36, 17);
            this._UltraLabel1.TabIndex = 38;
            this._UltraLabel1.Text = "Profile";
            this._UltraLabel1.TextRenderingMode = TextRenderingMode.GDIPlus;
            this._Button5.Font = new Font("Tahoma", 7.25f);
            this._Button5.Location = new Point(351, 7);
            this._Button5.Name = "_Button5";
            this._Button5.Size = new Size(133, 22);
            this._Button5.TabIndex = 40;
            this._Button5.Text = "Import From Existing User";
            this._cboProfiles.AutoSize = false;
            editorButton.Key = "Delete";
            editorButton.Text = "Delete";
            editorButton2.Key = "Save";
            editorButton2.Text = "Save";
            this._cboProfiles.ButtonsRight.Add(editorButton);
            this._cboProfiles.ButtonsRight.Add(editorButton2);
            this._cboProfiles.Location = new Point(56, 7);
            this._cboProfiles.Name = "_cboProfiles";
            this._cboProfiles.Size = new Size(292, 21);
            this._cboProfiles.TabIndex = 41;
            const string str2 = "_pnlImport";
            this._pnlImport.Location = new Point(169, 30);
            this._pnlImport.Name = str2;
            this._pnlImport.Size = new Size(315, 44);
            this._pnlImport.TabIndex = 42;
            this._pnlImport.Visible = false;
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(this._pnlImport);
            Controls.Add(this._cboProfiles);
            Controls.Add(this._Button5);
            Controls.Add(this._UltraLabel1);
            Controls.Add(this._UltraGroupBox1);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "Profiles";
            Padding = new Padding(4, 1, 4, 2);
            Size = new Size(703, 481);
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboProfiles).EndInit();
            this.ResumeLayout(false);
            PerformLayout();
        }

        internal virtual UltraGrid RightsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._RightsGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CellEventHandler value2 = new CellEventHandler(this.RightsGrid_AfterCellUpdate);
                if (this._RightsGrid != null)
                {
                    this._RightsGrid.AfterCellUpdate -= value2;
                }
                this._RightsGrid = value;
                if (this._RightsGrid != null)
                {
                    this._RightsGrid.AfterCellUpdate += value2;
                }
            }
        }

        /// <summary>
        /// Clears the items first so that a reload does not duplicate entries. The first column of
        /// each row becomes the item value, which later code converts to an integer profile ID. The
        /// name is the display text, sorted by name.
        /// </summary>
        public void ListProfiles()
        {
            SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand sqlCommand = new SqlCommand
            {
                Connection = conn
            };
            conn.Open();
            this.cboProfiles.Items.Clear();
            sqlCommand.CommandText = "Select * from RightsProfiles order by RightsProfileName";
            SqlDataReader reader = sqlCommand.ExecuteReader();
            while (reader.Read())
            {
                this.cboProfiles.Items.Add(reader[0], reader["RightsProfileName"].ToString());
            }
            reader.Close();
            conn.Close();
        }

        /// <summary>
        /// Unbinds the grid before binding a fresh table.
        /// </summary>
        public void LoadRights()
        {
            this.RightsGrid.DataSource = null;
            this.RightsGrid.Refresh();
            // The table name "dt2" becomes the band key used below, so the two strings must match.
            DataTable dataTable = new DataTable("dt2");
            SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
            // The profile ID is appended as the argument to the LoadprofileRights procedure, e.g.
            // "LoadprofileRights 5".
            new SqlDataAdapter("LoadprofileRights " + CurrentProfileID, conn).Fill(dataTable);
            // Lets grid edits to Granted be written into the table. The grid columns are then made
            // editable on a single click.
            dataTable.Columns["Granted"].ReadOnly = false;
            this.RightsGrid.DataSource = dataTable;
            this.RightsCTL.GridName = "Profile Rights V7";
            this.RightsGrid.DisplayLayout.Bands["dt2"].Columns["Granted"].CellActivation = Activation.AllowEdit;
            this.RightsGrid.DisplayLayout.Bands["dt2"].Columns["Granted"].CellClickAction = CellClickAction.Edit;
        }

        /// <summary>
        /// Toggles the import panel, but only when a profile is selected; otherwise it shows a
        /// message. On show, it re-adds the import control and passes it the combo's current value
        /// as the target profile.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            if (this.cboProfiles.SelectedIndex > -1)
            {
                if (!this.pnlImport.Visible)
                {
                    this.pnlImport.Visible = true;
                    this.pnlImport.Controls.Add(this.x);
                    this.x.CurrentProfileID = Conversions.ToInteger(this.cboProfiles.Value);
                }
                else
                {
                    this.pnlImport.Visible = false;
                    this.pnlImport.Controls.Clear();
                }
            }
            else
            {
                Interaction.MsgBox("Please select a profile to import rights into");
            }
        }

        /// <summary>
        /// Save treats a selected item as a rename of CurrentProfileID. With no item selected, the
        /// typed text is inserted as a new profile owned by AdminFunctions.UserID.
        /// </summary>
        private void cboProfiles_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Save")
            {
                SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = conn
                };
                conn.Open();
                if (this.cboProfiles.SelectedIndex > -1)
                {
                    sqlCommand.CommandText = "Update RightsProfiles set RightsProfileName = @RightsProfileName where RightsProfileID = " + CurrentProfileID;
                    sqlCommand.Parameters.AddWithValue("@RightsProfileName", this.cboProfiles.Text);
                    sqlCommand.ExecuteNonQuery();
                }
                else
                {
                    // The trailing select returns the identity of the inserted row, which
                    // ExecuteScalar reads as the new profile ID.
                    sqlCommand.CommandText = "Insert RightsProfiles(RightsProfileName, UserID) VALUES(@RightsProfileName, @UserID); Select @@Identity";
                    sqlCommand.Parameters.AddWithValue("@RightsProfileName", this.cboProfiles.Text);
                    sqlCommand.Parameters.AddWithValue("@UserID", AdminFunctions.UserID);
                    int value = Conversions.ToInteger(sqlCommand.ExecuteScalar());
                    // Reloads the list before assigning the new ID as the value, so the new
                    // profile is in the items when it is selected.
                    this.ListProfiles();
                    this.cboProfiles.Value = value;
                }
                conn.Close();
            }
            else if (e.Button.Key == "Delete" && this.cboProfiles.SelectedIndex > -1 && Interaction.MsgBox("Are you sure you want to delete the selected profile?  Any users attached to the profile will need to be assigned a new profile.", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                // Runs only with a selected profile and a Yes answer. Item rows are removed before
                // the profile row, so none are left pointing at a deleted ID. Users attached to
                // the profile are not changed here.
                SqlConnection conn2 = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand sqlCommand2 = new SqlCommand
                {
                    Connection = conn2
                };
                conn2.Open();
                sqlCommand2.CommandText = "Delete from RightsProfileItems where RightsProfileID = " + this.cboProfiles.Value;
                sqlCommand2.ExecuteNonQuery();
                sqlCommand2.CommandText = "Delete from RightsProfiles where RightsProfileID = " + this.cboProfiles.Value;
                sqlCommand2.ExecuteNonQuery();
                conn2.Close();
                this.ListProfiles();
                // Clears the selection after the reload, because the deleted profile is no longer
                // in the list.
                this.cboProfiles.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// With a selection, it stores the ID, fills in missing rights, loads the grid, updates the
        /// import control and enables the import button. With no selection, it resets the ID to 0,
        /// empties the grid and disables the button.
        /// </summary>
        private void cboProfiles_SelectionChanged(object sender, EventArgs e)
        {
            if (this.cboProfiles.SelectedIndex > -1)
            {
                this.CurrentProfileID = Conversions.ToInteger(this.cboProfiles.Value);
                SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = conn
                };
                conn.Open();
                // Adds a Granted = 0 row for every ApplicationRights entry this profile lacks, so
                // the grid shows one row per right. For example, with 10 rights and 7 existing
                // items, 3 rows are inserted, and running it again inserts none.
                sqlCommand.CommandText = "Insert RightsProfileItems(ApplicationRightID, RightsProfileID, Granted) Select ApplicationRightID, " + CurrentProfileID + ", 0 from ApplicationRights where ApplicationRightID not in (Select applicationRightID from RightsProfileItems where RightsProfileID = " + CurrentProfileID + ")";
                sqlCommand.ExecuteNonQuery();
                conn.Close();
                this.LoadRights();
                this.x.CurrentProfileID = Conversions.ToInteger(this.cboProfiles.Value);
                this.Button5.Enabled = true;
            }
            else
            {
                this.CurrentProfileID = 0;
                this.RightsGrid.DataSource = null;
                this.RightsGrid.Refresh();
                this.Button5.Enabled = false;
            }
        }

        /// <summary>
        /// Acts only on Granted edits in data rows while a profile is selected. The value is
        /// written to the edited profile item first. It is then copied to the userrights rows for
        /// the same ApplicationRightID of every user whose RightsProfileID is the current profile,
        /// replacing those users' own settings.
        /// </summary>
        private void RightsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Granted" && e.Cell.Row.IsDataRow && CurrentProfileID != 0)
            {
                SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = conn
                };
                conn.Open();
                // Added once and kept when CommandText changes, so both updates below use the same
                // @Granted value.
                sqlCommand.Parameters.AddWithValue("@Granted", e.Cell.Value);
                sqlCommand.CommandText = "Update RightsProfileItems set Granted = @Granted where rightsprofileItemID = " + e.Cell.Row.Cells["RightsProfileItemID"].Value;
                sqlCommand.ExecuteNonQuery();
                sqlCommand.CommandText = "Update userrights set Granted = @Granted where ApplicationrightID = " + e.Cell.Row.Cells["ApplicationRightID"].Value + " and userid in (Select Userid from Users Where RightsProfileID = " + CurrentProfileID + ")";
                sqlCommand.ExecuteNonQuery();
                conn.Close();
            }
        }
    }
}
