/*
 * Hosts a picker for reusable scope text: a grid of saved ScopeBuilder rows for one ScopeType, a
 * memo for free text, and a hidden panel for saving that text as a named item. A constructor takes
 * the target editor (Infragistics or DevExpress) and its text, then runs StartMe and ProcessScope.
 * ProcessScope loads the rows and ticks those whose item text already appears in the target. The
 * buttons then either write the memo or the ticked items back to the target and close the parent
 * form, or insert, update or delete ScopeBuilder rows. builderID is the shared state between edit
 * and save: zero means the next save inserts a new row.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.Misc;
using System.Windows.Forms;
using System.Drawing;
using jalvoTec.BusinessObjects;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraSpellChecker;
using Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik
{
    [DesignerGenerated()]
    public class NewScopeBuilder : UserControl
    {
        IContainer components;
        internal Panel Panel1;
        internal UltraButton UltraButton1;
        internal UltraButton UltraButton2;
        internal UltraButton btnAddToSaved;
        internal UltraButton Button5;
        internal UltraButton btnEditSelected;
        internal UltraButton btnDeleteItem;
        internal Panel Panel2;
        internal UltraButton btnSave;
        internal UltraComboEditor cboScopeCategories;
        internal UltraComboEditor cboCorporateDivision;
        internal UltraButton UltraButton3;
        private SpellChecker spellChecker1;
        private MemoEdit txtScopeItem;
        private TextEdit txtScopeName;

        /// <summary>
        /// Disposes the designer container before base disposal; the finally block ensures the base
        /// runs even if that throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the layout. Panel2 (name, division, category, save buttons) starts hidden and is
        /// shown by btnAddToSaved. Delete and edit start disabled, and StartMe later enables them
        /// per user right.
        /// </summary>
        [DebuggerStepThrough()]
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.txtScopeName = new DevExpress.XtraEditors.TextEdit();
            this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.cboScopeCategories = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnDeleteItem = new Infragistics.Win.Misc.UltraButton();
            this.btnEditSelected = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.btnAddToSaved = new Infragistics.Win.Misc.UltraButton();
            this.Button5 = new Infragistics.Win.Misc.UltraButton();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.txtScopeItem = new DevExpress.XtraEditors.MemoEdit();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtScopeName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboScopeCategories).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtScopeItem.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.txtScopeName);
            this.Panel2.Controls.Add(this.UltraButton3);
            this.Panel2.Controls.Add(this.cboScopeCategories);
            this.Panel2.Controls.Add(this.cboCorporateDivision);
            this.Panel2.Controls.Add(this.btnSave);
            this.Panel2.Location = new System.Drawing.Point(1, 47);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(266, 124);
            this.Panel2.TabIndex = 1161;
            this.Panel2.Visible = false;
            // 
            // txtScopeName
            // 
            this.txtScopeName.Location = new System.Drawing.Point(14, 13);
            this.txtScopeName.Name = "txtScopeName";
            this.txtScopeName.Properties.NullText = "Enter a Name For Scope Here";
            this.txtScopeName.Properties.NullValuePrompt = "Enter a Name For Scope Here";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtScopeName, true);
            this.txtScopeName.Size = new System.Drawing.Size(239, 20);
            this.spellChecker1.SetSpellCheckerOptions(this.txtScopeName, optionsSpelling1);
            this.txtScopeName.TabIndex = 263;
            // 
            // UltraButton3
            // 
            this.UltraButton3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.UltraButton3.Location = new System.Drawing.Point(101, 93);
            this.UltraButton3.Name = "UltraButton3";
            this.UltraButton3.Size = new System.Drawing.Size(108, 22);
            this.UltraButton3.TabIndex = 262;
            this.UltraButton3.Text = "Save As New Item";
            this.UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
            // 
            // cboScopeCategories
            // 
            this.cboScopeCategories.AutoSize = false;
            appearance1.ImageAlpha = Alpha.Transparent;
            this.cboScopeCategories.ButtonAppearance = appearance1;
            this.cboScopeCategories.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboScopeCategories.Location = new System.Drawing.Point(14, 66);
            this.cboScopeCategories.Name = "cboScopeCategories";
            this.cboScopeCategories.NullText = "Supply A Category Here";
            this.cboScopeCategories.Size = new System.Drawing.Size(239, 20);
            this.cboScopeCategories.TabIndex = 261;
            this.cboScopeCategories.UseFlatMode = DefaultableBoolean.False;
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.AutoSize = false;
            appearance2.ImageAlpha = Alpha.Transparent;
            this.cboCorporateDivision.ButtonAppearance = appearance2;
            this.cboCorporateDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCorporateDivision.Location = new System.Drawing.Point(14, 40);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.NullText = "Supply The Corporate Division Here";
            this.cboCorporateDivision.Size = new System.Drawing.Size(239, 20);
            this.cboCorporateDivision.TabIndex = 260;
            this.cboCorporateDivision.UseFlatMode = DefaultableBoolean.False;
            this.cboCorporateDivision.SelectionChanged += new System.EventHandler(this.cboCorporateDivision_SelectionChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(213, 93);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(41, 22);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance3.FontData.Name = "Tahoma";
            appearance3.FontData.SizeInPoints = 8.25F;
            this.btnDeleteItem.Appearance = appearance3;
            this.btnDeleteItem.Enabled = false;
            this.btnDeleteItem.Font = new Font("Tahoma", 7.75F);
            this.btnDeleteItem.Location = new Point(47, 418);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.ShowFocusRect = false;
            this.btnDeleteItem.Size = new Size(139, 24);
            this.btnDeleteItem.TabIndex = 386;
            this.btnDeleteItem.TabStop = false;
            this.btnDeleteItem.Text = "Delete Selected Item(s)";
            this.btnDeleteItem.Click += new EventHandler(this.UltraButton4_Click);
            // 
            // btnEditSelected
            // 
            this.btnEditSelected.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance4.FontData.Name = "Tahoma";
            appearance4.FontData.SizeInPoints = 8.25F;
            this.btnEditSelected.Appearance = appearance4;
            this.btnEditSelected.Enabled = false;
            this.btnEditSelected.Font = new Font("Tahoma", 7.75F);
            this.btnEditSelected.Location = new Point(189, 418);
            this.btnEditSelected.Name = "btnEditSelected";
            this.btnEditSelected.ShowFocusRect = false;
            this.btnEditSelected.Size = new Size(107, 24);
            this.btnEditSelected.TabIndex = 385;
            this.btnEditSelected.TabStop = false;
            this.btnEditSelected.Text = "Edit Selected Item";
            this.btnEditSelected.Click += new EventHandler(this.btnEditSelected_Click);
            // 
            // UltraButton1
            // 
            this.UltraButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance5.FontData.Name = "Tahoma";
            appearance5.FontData.SizeInPoints = 8.25F;
            this.UltraButton1.Appearance = appearance5;
            this.UltraButton1.Font = new Font("Tahoma", 7.75F);
            this.UltraButton1.Location = new Point(298, 418);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.Size = new Size(176, 24);
            this.UltraButton1.TabIndex = 384;
            this.UltraButton1.TabStop = false;
            this.UltraButton1.Text = "Use Checked Item(s) and Close";
            this.UltraButton1.Click += new EventHandler(this.UltraButton1_Click);
            // 
            // UltraButton2
            // 
            this.UltraButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance6.FontData.Name = "Tahoma";
            appearance6.FontData.SizeInPoints = 8.25F;
            this.UltraButton2.Appearance = appearance6;
            this.UltraButton2.Font = new Font("Tahoma", 7.75F);
            this.UltraButton2.Location = new Point(476, 418);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.ShowFocusRect = false;
            this.UltraButton2.Size = new Size(184, 24);
            this.UltraButton2.TabIndex = 383;
            this.UltraButton2.TabStop = false;
            this.UltraButton2.Text = "Copy Selected Item To Text Box";
            this.UltraButton2.Click += new EventHandler(this.UltraButton2_Click);
            // 
            // btnAddToSaved
            // 
            appearance7.FontData.Name = "Tahoma";
            appearance7.FontData.SizeInPoints = 8.25F;
            this.btnAddToSaved.Appearance = appearance7;
            this.btnAddToSaved.Font = new Font("Tahoma", 7.75F);
            this.btnAddToSaved.Location = new Point(0, 171);
            this.btnAddToSaved.Name = "btnAddToSaved";
            this.btnAddToSaved.ShowFocusRect = false;
            this.btnAddToSaved.Size = new Size(172, 24);
            this.btnAddToSaved.TabIndex = 382;
            this.btnAddToSaved.TabStop = false;
            this.btnAddToSaved.Text = "Save Text To Grid For Re-Use";
            this.btnAddToSaved.Click += new EventHandler(this.Button1_Click);
            // 
            // Button5
            // 
            this.Button5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance8.FontData.Name = "Tahoma";
            appearance8.FontData.SizeInPoints = 8.25F;
            this.Button5.Appearance = appearance8;
            this.Button5.Font = new Font("Tahoma", 7.75F);
            this.Button5.Location = new Point(498, 171);
            this.Button5.Name = "Button5";
            this.Button5.ShowFocusRect = false;
            this.Button5.Size = new Size(163, 24);
            this.Button5.TabIndex = 381;
            this.Button5.TabStop = false;
            this.Button5.Text = "Use Text Above and Close";
            this.Button5.Click += new EventHandler(this.Button5_Click);
            // 
            // Panel1
            // 
            this.Panel1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.Panel1.Location = new System.Drawing.Point(1, 202);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(666, 211);
            this.Panel1.TabIndex = 0;
            // 
            // spellChecker1
            // 
            this.spellChecker1.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-US");
            this.spellChecker1.ParentContainer = this;
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.OnDemand;
            // 
            // txtScopeItem
            // 
            this.txtScopeItem.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.txtScopeItem.Location = new System.Drawing.Point(1, 1);
            this.txtScopeItem.Name = "txtScopeItem";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtScopeItem, true);
            this.txtScopeItem.Size = new System.Drawing.Size(667, 163);
            this.spellChecker1.SetSpellCheckerOptions(this.txtScopeItem, optionsSpelling2);
            this.txtScopeItem.TabIndex = 1162;
            // 
            // NewScopeBuilder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.btnDeleteItem);
            this.Controls.Add(this.btnEditSelected);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.UltraButton1);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.UltraButton2);
            this.Controls.Add(this.btnAddToSaved);
            this.Controls.Add(this.txtScopeItem);
            this.Name = "NewScopeBuilder";
            this.Size = new System.Drawing.Size(669, 447);
            this.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txtScopeName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboScopeCategories).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtScopeItem.Properties).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Grid host placed in Panel1 by StartMe; its grid becomes ScopeGrid, so ProcessScope and
        /// every handler that reads ScopeGrid need StartMe to have run first.
        /// </summary>
        GridTemplate ScopeControl;

        private Infragistics.Win.UltraWinGrid.UltraGrid _ScopeGrid;

        /// <summary>
        /// The setter moves the AfterCellUpdate handler from the old grid to the new one, so only
        /// one grid stays subscribed at a time.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ScopeGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ScopeGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ScopeGrid != null)
                {
                    _ScopeGrid.AfterCellUpdate -= ScopeGrid_AfterCellUpdate;
                }

                _ScopeGrid = value;
                if (_ScopeGrid != null)
                {
                    _ScopeGrid.AfterCellUpdate += ScopeGrid_AfterCellUpdate;
                }
            }
        }

        /// <summary>
        /// Deletes each selected saved item by ScopeBuilderID after a Yes/No prompt, then reloads
        /// the grid.
        /// </summary>
        private void UltraButton4_Click(object sender, EventArgs e)
        {
            short res;
            res = (short)Interaction.MsgBox("Are you sure you want to delete the selected scope item(s)?", MsgBoxStyle.YesNo, "Confirm Delete");
            // 6 is the Yes result of MsgBox; any other answer leaves the data untouched.
            if (res == 6)
            {
                SqlCommand dCmd = new SqlCommand();
                foreach (UltraGridRow row in ScopeGrid.Selected.Rows)
                {
                    // Only data rows of the "Scope" band are deleted; group-by rows and rows of
                    // other bands in the selection are skipped.
                    if (row.IsDataRow && row.Band.Key == "Scope")
                    {
                        dCmd.CommandText = "Delete from ScopeBuilder where Scopebuilderid = @ScopeBuilderID";
                        // The same command object is reused for every row, so parameters are
                        // cleared before each one is added.
                        dCmd.Parameters.Clear();
                        dCmd.Parameters.AddWithValue("@ScopeBuilderID", row.Cells["ScopeBuilderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(dCmd);
                    }
                }

                Button5.Enabled = false;
                // Reloads from the database so deleted rows leave the grid and tick states are
                // worked out again.
                ProcessScope();
            }
        }

        public int PhaseID;
        public UltraGridRow gRow;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor InfraBox;
        private DevExpress.XtraEditors.MemoEdit devXTextBox;
        private RichTextBox rtfBox;
        public string ScopeType;
        /// <summary>
        /// ScopeBuilderID of the item being edited; zero makes btnSave insert. btnEditSelected sets
        /// it, and a successful update or UltraButton3 resets it.
        /// </summary>
        private int builderID;


        /// <summary>
        /// Order matters: InitializeComponent creates the panels and combos StartMe fills, and
        /// InfraBox is set before ProcessScope because ProcessScope uses it to pre-tick rows. When
        /// rtfText is given, the RichTextBox converts it to plain text for the memo; otherwise the
        /// target's own text is copied, or an empty string when no target is passed.
        /// </summary>
        public NewScopeBuilder(Infragistics.Win.UltraWinEditors.UltraTextEditor txtBox, string rtfText, string scpType)
        {
            InitializeComponent();
            StartMe(scpType);
            if (txtBox is object)
            {
                InfraBox = txtBox;
            }

            rtfBox = new RichTextBox();
            if (!string.IsNullOrEmpty(rtfText))
            {
                rtfBox.Rtf = rtfText;
                txtScopeItem.Text = rtfBox.Text;
            }
            else
            {
                txtScopeItem.Text = txtBox is object ? txtBox.Text : "";
            }

            ProcessScope();
        }

        /// <summary>
        /// Same sequence as the other constructor, but the target is a DevExpress MemoEdit kept in
        /// devXTextBox.
        /// </summary>
        public NewScopeBuilder(DevExpress.XtraEditors.MemoEdit txtBox, string rtfText, string scpType)
        {
            InitializeComponent();
            StartMe(scpType);
            if (txtBox is object)
            {
                devXTextBox = txtBox;
            }

            rtfBox = new RichTextBox();
            if (!string.IsNullOrEmpty(rtfText))
            {
                rtfBox.Rtf = rtfText;
                txtScopeItem.Text = rtfBox.Text;
            }
            else
            {
                txtScopeItem.Text = txtBox is object ? txtBox.Text : "";
            }

            ProcessScope();
        }

        /// <summary>
        /// Attaches the grid, records the type used to filter rows, fills the division combo from
        /// the current user's granted divisions, and enables the add, edit and delete buttons only
        /// when the user holds the named right.
        /// </summary>
        public void StartMe(string scpType)
        {
            ScopeControl = new GridTemplate(null, "", DragRecordType.None);
            ScopeControl.Dock = DockStyle.Fill;
            this.Panel1.Controls.Add(ScopeControl);
            ScopeGrid = ScopeControl.grid;
            ScopeType = scpType;
            foreach (CorporateDivision cd in em7User.CurrentUser.GrantedCorporateDivisions)
                cboCorporateDivision.Items.Add(cd.CorporateDivisionID, cd.Name);
            btnAddToSaved.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
            btnEditSelected.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
            btnDeleteItem.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
        }

        /// <summary>
        /// Reloads every ScopeBuilder view row whose UseIn equals ScopeType and binds the table to
        /// the grid. A null ScopeType is sent as an empty string.
        /// </summary>
        public void ProcessScope()
        {
            SqlConnection myConnection = new SqlConnection(Functions.ADONet);
            DataTable myTable = new DataTable("Scope");
            SqlDataAdapter myAdapter = new SqlDataAdapter("Select * from scopebuilderviewV7 where UseIn = @UseIn", myConnection);
            myAdapter.SelectCommand.Parameters.AddWithValue("@UseIn", ScopeType ?? "");
            myAdapter.Fill(myTable);
            // The Apply column is made writable so this method and the user can tick it.
            myTable.Columns["Apply"].ReadOnly = false;
            ScopeGrid.DataSource = myTable;
            ScopeControl.GridName = "New Scope Builder V7";
            // The handler is detached while rows are ticked programmatically and reattached at the
            // end, so it never sees these updates. The -=/+= pair also keeps the grid at a single
            // subscription.
            ScopeGrid.AfterCellUpdate -= ScopeGrid_AfterCellUpdate;
            ScopeGrid.DisplayLayout.Bands["Scope"].Columns["Apply"].CellClickAction = CellClickAction.Edit;
            ScopeGrid.DisplayLayout.Bands["Scope"].Columns["Apply"].CellActivation = Activation.AllowEdit;
            foreach (UltraGridRow row in ScopeGrid.Rows)
            {
                if (row.Band.Key == "Scope")
                {
                    if (InfraBox is object)
                    {
                        // InStr with CompareMethod.Text is case-insensitive. For example, an item
                        // "paint walls" inside the target text "PAINT WALLS and trim" gives a
                        // position above 0, so the row is ticked.
                        if (Strings.InStr(InfraBox.Text, row.Cells["item"].Value.ToString(), CompareMethod.Text) > 0)
                        {
                            // 1 is the tick value that UltraButton1_Click later compares against.
                            row.Cells["Apply"].Value = 1;
                            row.Update();
                        }
                    }
                    else if (devXTextBox is object)
                    {
                        if (Strings.InStr(devXTextBox.Text, row.Cells["item"].Value.ToString(), CompareMethod.Text) > 0)
                        {
                            row.Cells["Apply"].Value = 1;
                            row.Update();
                        }
                    }
                }
            }

            ScopeGrid.AfterCellUpdate += ScopeGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Toggles the hidden save panel on and off.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (Panel2.Visible)
            {
                Panel2.Visible = false;
            }
            else
            {
                Panel2.Visible = true;
            }
        }

        private void ScopeGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        /// <summary>
        /// Validation runs in order: memo text, then name, then division; only the first failing
        /// check is reported. Without an edit in progress (builderID 0) a new row is inserted;
        /// otherwise the edited row is updated.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtScopeItem.Text.Length > 0)
            {
                if (txtScopeName.Text.Length == 0)
                {
                    Interaction.MsgBox("You Must Supply A Name To save This Scope Item");
                }
                else if (cboCorporateDivision.SelectedIndex == -1)
                {
                    Interaction.MsgBox("You Must Supply A Corporate Division To save This Scope Item");
                }
                else
                {
                    SqlConnection myConnection = new SqlConnection(Functions.ADONet);
                    SqlCommand mCmd = new SqlCommand();
                    mCmd.Connection = myConnection;
                    string editText = "";
                    myConnection.Open();
                    if (InfraBox is object)
                    {
                        // Infragistics targets keep at most 499 characters: a 600-character memo
                        // is cut to characters 1 through 499, since Mid is 1-based. DevExpress
                        // targets keep the full text.
                        if (txtScopeItem.Text.Length > 499)
                        {
                            editText = Strings.Mid(txtScopeItem.Text, 1, 499);
                        }
                        else
                            editText = txtScopeItem.Text;
                    }
                    else
                    {
                        editText = txtScopeItem.Text;
                    }

                    if (builderID == 0)
                    {
                        mCmd.CommandText = "Insert ScopeBuilder(ScopeItem, StandardText, UseIn, UserID, rtfScopeItem, CorporateDivisionID, Category, ScopeName) VALUES('', @StandardText, @UseIn, @UserID, '', @CorporateDivisionID, @Category, @ScopeName)";
                        // On insert the stored text is wrapped in one leading and one trailing
                        // space; ScopeItem and rtfScopeItem are stored as empty strings.
                        mCmd.Parameters.AddWithValue("@StandardText", " " + editText + " ");
                        mCmd.Parameters.AddWithValue("@UseIn", ScopeType ?? "");
                        mCmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                        mCmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
                        mCmd.Parameters.AddWithValue("@Category", cboScopeCategories.Text ?? "");
                        mCmd.Parameters.AddWithValue("@ScopeName", txtScopeName.Text ?? "");
                    }
                    else
                    {
                        mCmd.CommandText = "Update ScopeBuilder set StandardText = @StandardText, Category = @Category, CorporateDivisionID = @CorporateDivisionID, ScopeName = @ScopeName where ScopeBuilderID = @ScopeBuilderID";
                        mCmd.Parameters.AddWithValue("@StandardText", editText);
                        mCmd.Parameters.AddWithValue("@Category", cboScopeCategories.Text);
                        mCmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
                        mCmd.Parameters.AddWithValue("@ScopeName", txtScopeName.Text ?? "");
                        mCmd.Parameters.AddWithValue("@ScopeBuilderID", builderID);
                    }
                    mCmd.ExecuteNonQuery();
                    myConnection.Close();
                    // An insert needs a full reload to get the new row and its ID. An update only
                    // patches the matching grid row, then clears builderID so the next save
                    // inserts again.
                    if (builderID == 0)
                    {
                        ProcessScope();
                    }
                    else
                    {
                        foreach (UltraGridRow row in ScopeGrid.Rows)
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["ScopeBuilderID"].Value, builderID, false)))
                            {
                                row.Cells["ScopeItem"].Value = editText;
                                row.Cells["Category"].Value = cboScopeCategories.Value;
                                row.Cells["ScopeName"].Value = txtScopeName.Text;
                                row.Update();
                                break;
                            }
                        }

                        builderID = 0;
                    }

                    // The memo is cleared after any successful save, ready for the next item.
                    txtScopeItem.Text = "";
                    txtScopeItem.Focus();
                }
            }
            else
                Interaction.MsgBox("Text must be supplied to add a new item.");
        }

        /// <summary>
        /// Clears the edit ID before saving, so an item loaded for editing is stored as a new row
        /// instead.
        /// </summary>
        private void UltraButton3_Click(object sender, EventArgs e)
        {
            builderID = 0;
            btnSave.PerformClick();
        }

        /// <summary>
        /// Loads the active row's ID, name, division and category into the save panel. The memo
        /// text is left unchanged, so a save writes whatever the memo holds at that time.
        /// </summary>
        private void btnEditSelected_Click(object sender, EventArgs e)
        {
            if (ScopeGrid.ActiveRow is object)
            {
                var selRow = ScopeGrid.ActiveRow;
                builderID = Conversions.ToInteger(selRow.Cells["ScopeBuilderID"].Value);
                txtScopeName.Text = Conversions.ToString(selRow.Cells["ScopeName"].Value);
                cboCorporateDivision.Value = selRow.Cells["CorporateDivisionID"].Value;
                cboScopeCategories.Value = selRow.Cells["Category"].Value;
            }
        }

        /// <summary>
        /// Reloads the category list for the chosen division; the combo is passed through a local
        /// by ref and the result is written back.
        /// </summary>
        private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
        {
            if (cboCorporateDivision.SelectedIndex > -1)
            {
                UltraComboEditor argcbo = cboScopeCategories;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref argcbo, "Scope Builder Categories");
                cboScopeCategories = argcbo;
            }
        }

        /// <summary>
        /// Builds the result from ticked rows, writes it to the target editor and closes the host
        /// form.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            SqlConnection myConnection = new SqlConnection(Functions.ADONet);
            SqlCommand mCmd = new SqlCommand();
            mCmd.Connection = myConnection;
            myConnection.Open();
            txtScopeItem.Text = "";
            foreach (UltraGridRow row in ScopeGrid.Rows)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Apply"].Value, 1, false)))
                {
                    // With no target editor, each ticked item's stored text (StandardText, else
                    // rtfScopeItem, else ScopeItem) is appended as RTF at the end of rtfBox,
                    // followed by two line breaks. Any exception from the query or from RTF
                    // insertion is swallowed for that row.
                    if (InfraBox is null && devXTextBox is null)
                    {
                        mCmd.CommandText = "Select isnull(StandardText, isnull(rtfScopeItem, scopeItem)) from ScopeBuilder where scopeBuilderID = @ScopeBuilderID";
                        mCmd.Parameters.Clear();
                        mCmd.Parameters.AddWithValue("@ScopeBuilderID", row.Cells["ScopeBuilderID"].Value ?? DBNull.Value);
                        rtfBox.SelectionStart = Strings.Len(rtfBox.Text);
                        try
                        {
                            rtfBox.SelectedRtf = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(mCmd.ExecuteScalar(), "\r\n"), "\r\n"));
                        }

                        catch
                        {
                        }
                    }
                    else
                    {
                        // With a target editor, the ticked rows' Item values are joined with line
                        // breaks; for items "A" and "B" the memo becomes "A", a new line, then
                        // "B".
                        txtScopeItem.Text = !string.IsNullOrEmpty(txtScopeItem.Text) ? string.Format("{0}{1}{2}", txtScopeItem.Text, Environment.NewLine, row.Cells["Item"].Value) : string.Format("{0}", row.Cells["Item"].Value);
                    }
                }
            }

            if (InfraBox is object)
            {
                InfraBox.Text = txtScopeItem.Text;
            }
            else if (devXTextBox is object)
            {
                devXTextBox.Text = txtScopeItem.Text;
            }

            myConnection.Close();
            this.ParentForm.Close();
        }

        /// <summary>
        /// Copies the memo to the target editor unchanged and closes the host form.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            if (InfraBox is object)
            {
                InfraBox.Text = txtScopeItem.Text;
                // For the "OFDAComments" type, the text is also written to ProjectBOMItems, keyed
                // by the Tag of the Infragistics editor.
                if (ScopeType == "OFDAComments")
                {
                    SqlCommand updt = new SqlCommand();
                    updt.CommandText = "Update ProjectBOMItems set OFDAComments = @OFDAComments where bomitemid = @BomItemID";
                    updt.Parameters.AddWithValue("@OFDAComments", InfraBox.Text ?? "");
                    updt.Parameters.AddWithValue("@BomItemID", InfraBox.Tag ?? DBNull.Value);
                    subs.PerformUpdateQry(updt);
                }
            }
            else if (devXTextBox is object)
            {
                devXTextBox.Text = txtScopeItem.Text;
            }

            this.ParentForm.Close();
        }

        /// <summary>
        /// Inserts the active row's stored text at the current rtfBox selection, then mirrors
        /// rtfBox's plain text into the memo. Nothing happens when no row is active.
        /// </summary>
        private void UltraButton2_Click(object sender, EventArgs e)
        {
            if (ScopeGrid.ActiveRow is null)
            {
                return;
            }

            SqlConnection myConnection = new SqlConnection(Functions.ADONet);
            SqlCommand mCmd = new SqlCommand();
            mCmd.Connection = myConnection;
            myConnection.Open();
            mCmd.CommandText = "Select isnull(StandardText, isnull(rtfScopeItem, scopeItem)) from ScopeBuilder where scopeBuilderID = @ScopeBuilderID";
            mCmd.Parameters.AddWithValue("@ScopeBuilderID", ScopeGrid.ActiveRow.Cells["ScopeBuilderID"].Value ?? DBNull.Value);
            var myVal = Conversions.ToString(mCmd.ExecuteScalar());
            try
            {
                // The stored value is tried as RTF first; if rtfBox rejects it, it is inserted as
                // plain text.
                rtfBox.SelectedRtf = myVal;
            }

            catch
            {
                rtfBox.SelectedText = myVal;
            }

            myConnection.Close();
            txtScopeItem.Text = rtfBox.Text;
        }
    }
}
