namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlAutoCorrections : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMisType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCorrectWith;
        internal System.Windows.Forms.Panel pnlAutoCorrect;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGlobalInclude;
        internal Infragistics.Win.Misc.UltraButton btnSave;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            txtMisType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            txtCorrectWith = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            pnlAutoCorrect = new System.Windows.Forms.Panel();
            chkGlobalInclude = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btnSave = new Infragistics.Win.Misc.UltraButton();
            btnSave.Click += new System.EventHandler(btnSave_Click);
            ((System.ComponentModel.ISupportInitialize)txtMisType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCorrectWith).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkGlobalInclude).BeginInit();
            SuspendLayout();
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new System.Drawing.Point(9, 11);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(100, 14);
            UltraLabel1.TabIndex = 250;
            UltraLabel1.Text = "When I Type This *";
            // 
            // txtMisType
            // 
            txtMisType.AutoSize = false;
            txtMisType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            txtMisType.Location = new System.Drawing.Point(123, 7);
            txtMisType.Name = "txtMisType";
            txtMisType.Size = new System.Drawing.Size(334, 20);
            txtMisType.TabIndex = 249;
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new System.Drawing.Point(9, 37);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(103, 14);
            UltraLabel2.TabIndex = 252;
            UltraLabel2.Text = "Replace With This *";
            // 
            // txtCorrectWith
            // 
            txtCorrectWith.AutoSize = false;
            txtCorrectWith.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            txtCorrectWith.Location = new System.Drawing.Point(123, 33);
            txtCorrectWith.Multiline = true;
            txtCorrectWith.Name = "txtCorrectWith";
            txtCorrectWith.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            txtCorrectWith.Size = new System.Drawing.Size(334, 83);
            txtCorrectWith.TabIndex = 251;
            // 
            // pnlAutoCorrect
            // 
            pnlAutoCorrect.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            pnlAutoCorrect.Location = new System.Drawing.Point(4, 152);
            pnlAutoCorrect.Name = "pnlAutoCorrect";
            pnlAutoCorrect.Size = new System.Drawing.Size(456, 165);
            pnlAutoCorrect.TabIndex = 253;
            // 
            // chkGlobalInclude
            // 
            chkGlobalInclude.Location = new System.Drawing.Point(126, 125);
            chkGlobalInclude.Name = "chkGlobalInclude";
            chkGlobalInclude.Size = new System.Drawing.Size(155, 18);
            chkGlobalInclude.TabIndex = 254;
            chkGlobalInclude.Text = "Apply To All Users";
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(414, 122);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(41, 23);
            btnSave.TabIndex = 255;
            btnSave.Text = "Save";
            // 
            // ctlAutoCorrections
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(btnSave);
            Controls.Add(chkGlobalInclude);
            Controls.Add(pnlAutoCorrect);
            Controls.Add(UltraLabel2);
            Controls.Add(txtCorrectWith);
            Controls.Add(UltraLabel1);
            Controls.Add(txtMisType);
            Name = "ctlAutoCorrections";
            Size = new System.Drawing.Size(463, 320);
            ((System.ComponentModel.ISupportInitialize)txtMisType).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCorrectWith).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkGlobalInclude).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private GridTemplate AutoCorrectCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _AutoCorrectGrid;

        private Infragistics.Win.UltraWinGrid.UltraGrid AutoCorrectGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AutoCorrectGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AutoCorrectGrid is not null)
                {
                    _AutoCorrectGrid.AfterCellUpdate -= AutoCorrectGrid_AfterCellUpdate;
                    _AutoCorrectGrid.KeyDown -= AutoCorrectGrid_KeyDown;
                }
                _AutoCorrectGrid = value;
                if (_AutoCorrectGrid is not null)
                {
                    _AutoCorrectGrid.AfterCellUpdate += AutoCorrectGrid_AfterCellUpdate;
                    _AutoCorrectGrid.KeyDown += AutoCorrectGrid_KeyDown;
                }
            }
        }
    }
}
