namespace mirevik
{
    partial class ctlQuickNote
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel pnlGrid;
        internal System.Windows.Forms.Panel Panel3;
        internal Infragistics.Win.Misc.UltraButton UltraButton4;
        internal Infragistics.Win.Misc.UltraButton UltraButton3;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboNoteTaskCategories;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowOnlyMine;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowCompleted;

        #region Component Designer generated code
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.cboNoteTaskCategories = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.UltraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowOnlyMine = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.chkShowCompleted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.cboNoteTaskCategories)).BeginInit();
            this.Panel2.SuspendLayout();
            this.Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnlyMine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCompleted)).BeginInit();
            this.SuspendLayout();

            // cboNoteTaskCategories off-screen
            this.cboNoteTaskCategories.Location = new System.Drawing.Point(-800, -1200);
            this.cboNoteTaskCategories.Name = "cboNoteTaskCategories";
            this.cboNoteTaskCategories.Size = new System.Drawing.Size(144, 21);
            this.cboNoteTaskCategories.TabIndex = 1;

            // Panel2
            this.Panel2.Controls.Add(this.pnlGrid);
            this.Panel2.Controls.Add(this.Panel3);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(847, 472);
            this.Panel2.TabIndex = 2;

            // pnlGrid
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(847, 440);
            this.pnlGrid.TabIndex = 1;

            // Panel3
            this.Panel3.Controls.Add(this.UltraButton4);
            this.Panel3.Controls.Add(this.UltraButton3);
            this.Panel3.Controls.Add(this.UltraButton2);
            this.Panel3.Controls.Add(this.chkIncludeInactive);
            this.Panel3.Controls.Add(this.cboNoteTaskCategories);
            this.Panel3.Controls.Add(this.chkShowOnlyMine);
            this.Panel3.Controls.Add(this.UltraButton1);
            this.Panel3.Controls.Add(this.chkShowCompleted);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel3.Location = new System.Drawing.Point(0, 440);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(847, 32);
            this.Panel3.TabIndex = 0;

            // UltraButton4
            this.UltraButton4.Location = new System.Drawing.Point(25, 6);
            this.UltraButton4.Name = "UltraButton4";
            this.UltraButton4.Size = new System.Drawing.Size(66, 21);
            this.UltraButton4.TabIndex = 15;
            this.UltraButton4.Text = "New Note";
            this.UltraButton4.Click += new System.EventHandler(this.UltraButton4_Click);

            // UltraButton3
            this.UltraButton3.Location = new System.Drawing.Point(308, 6);
            this.UltraButton3.Name = "UltraButton3";
            this.UltraButton3.Size = new System.Drawing.Size(90, 21);
            this.UltraButton3.TabIndex = 14;
            this.UltraButton3.Text = "Add Sub Note";
            this.UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);

            // UltraButton2
            this.UltraButton2.Location = new System.Drawing.Point(192, 6);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.Size = new System.Drawing.Size(113, 21);
            this.UltraButton2.TabIndex = 13;
            this.UltraButton2.Text = "Complete Selected";
            this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);

            // chkIncludeInactive
            this.chkIncludeInactive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIncludeInactive.Location = new System.Drawing.Point(719, 6);
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.Size = new System.Drawing.Size(121, 20);
            this.chkIncludeInactive.TabIndex = 12;
            this.chkIncludeInactive.Text = "Include Inactive";
            this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkShowOnlyMine_CheckedChanged);

            // chkShowOnlyMine
            this.chkShowOnlyMine.Location = new System.Drawing.Point(-9000, -800);
            this.chkShowOnlyMine.Name = "chkShowOnlyMine";
            this.chkShowOnlyMine.Size = new System.Drawing.Size(175, 20);
            this.chkShowOnlyMine.TabIndex = 11;
            this.chkShowOnlyMine.Text = "Show Only My Notes/Tasks";
            this.chkShowOnlyMine.Visible = false;
            this.chkShowOnlyMine.CheckedChanged += new System.EventHandler(this.chkShowOnlyMine_CheckedChanged);

            // UltraButton1
            this.UltraButton1.Location = new System.Drawing.Point(94, 6);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(95, 21);
            this.UltraButton1.TabIndex = 10;
            this.UltraButton1.Text = "Delete Selected";
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);

            // chkShowCompleted
            this.chkShowCompleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowCompleted.Location = new System.Drawing.Point(552, 6);
            this.chkShowCompleted.Name = "chkShowCompleted";
            this.chkShowCompleted.Size = new System.Drawing.Size(161, 20);
            this.chkShowCompleted.TabIndex = 0;
            this.chkShowCompleted.Text = "Include Completed Tasks";
            this.chkShowCompleted.CheckedChanged += new System.EventHandler(this.chkShowOnlyMine_CheckedChanged);

            // ctlQuickNote
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel2);
            this.Name = "ctlQuickNote";
            this.Size = new System.Drawing.Size(847, 472);
            ((System.ComponentModel.ISupportInitialize)(this.cboNoteTaskCategories)).EndInit();
            this.Panel2.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnlyMine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCompleted)).EndInit();
            this.ResumeLayout(false);
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid noteTaskGrid {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get { return _noteTaskGrid; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_noteTaskGrid != null)
                {
                    _noteTaskGrid.AfterCellUpdate -= new Infragistics.Win.UltraWinGrid.CellEventHandler(this.noteTaskGrid_AfterCellUpdate);
                    _noteTaskGrid.AfterEnterEditMode -= new System.EventHandler(this.noteTaskGrid_AfterEnterEditMode);
                    _noteTaskGrid.AfterExitEditMode -= new System.EventHandler(this.noteTaskGrid_AfterExitEditMode);
                    _noteTaskGrid.DoubleClickRow -= new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.noteTaskGrid_DoubleClickRow);
                }
                _noteTaskGrid = value;
                if (_noteTaskGrid != null)
                {
                    _noteTaskGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.noteTaskGrid_AfterCellUpdate);
                    _noteTaskGrid.AfterEnterEditMode += new System.EventHandler(this.noteTaskGrid_AfterEnterEditMode);
                    _noteTaskGrid.AfterExitEditMode += new System.EventHandler(this.noteTaskGrid_AfterExitEditMode);
                    _noteTaskGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.noteTaskGrid_DoubleClickRow);
                }
            }
        }
        #endregion
    }
}
