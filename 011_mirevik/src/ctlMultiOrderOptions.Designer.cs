namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlMultiOrderOptions : global::System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var _StateEditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Use");
            var _StateEditorButton2 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Use");
            var _StateEditorButton3 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Use");
            var _StateEditorButton4 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Use");
            var _StateEditorButton5 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            var _StateEditorButton6 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            pnlParts = new global::System.Windows.Forms.Panel();
            UltraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            txtNewPriority = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            chkChangeError = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btnReplace = new Infragistics.Win.Misc.UltraButton();
            btnReplace.Click += new global::System.EventHandler(btnReplace_Click);
            chkIsError = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            txtNewOptionGroup = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            txtNewDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            txtNewOpt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            txtPriority = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtPriority.TextChanged += new global::System.EventHandler(txtPriority_TextChanged);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            txtOldON = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((global::System.ComponentModel.ISupportInitialize)txtNewPriority).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)chkChangeError).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)chkIsError).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtNewOptionGroup).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtNewDescription).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtNewOpt).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtPriority).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)txtOldON).BeginInit();
            SuspendLayout();
            // 
            // UltraLabel6
            // 
            UltraLabel6.Location = new global::System.Drawing.Point(5, 121);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new global::System.Drawing.Size(219, 15);
            UltraLabel6.TabIndex = 13;
            UltraLabel6.Text = "Replace Values on Selected Parts";
            // 
            // pnlParts
            // 
            pnlParts.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
            pnlParts.Location = new global::System.Drawing.Point(1, 142);
            pnlParts.Name = "pnlParts";
            pnlParts.Size = new global::System.Drawing.Size(549, 360);
            pnlParts.TabIndex = 12;
            // 
            // UltraProgressBar1
            // 
            UltraProgressBar1.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
            UltraProgressBar1.Location = new global::System.Drawing.Point(374, 118);
            UltraProgressBar1.Name = "UltraProgressBar1";
            UltraProgressBar1.Size = new global::System.Drawing.Size(105, 17);
            UltraProgressBar1.TabIndex = 15;
            UltraProgressBar1.Text = "[Formatted]";
            UltraProgressBar1.Visible = false;
            // 
            // txtNewPriority
            // 
            txtNewPriority.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
            txtNewPriority.AutoSize = false;
            _StateEditorButton1.Key = "Use";
            txtNewPriority.ButtonsRight.Add(_StateEditorButton1);
            txtNewPriority.Location = new global::System.Drawing.Point(452, 8);
            txtNewPriority.Name = "txtNewPriority";
            txtNewPriority.Size = new global::System.Drawing.Size(90, 21);
            txtNewPriority.TabIndex = 11;
            // 
            // UltraLabel7
            // 
            UltraLabel7.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
            UltraLabel7.Location = new global::System.Drawing.Point(373, 11);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new global::System.Drawing.Size(76, 16);
            UltraLabel7.TabIndex = 12;
            UltraLabel7.Text = "New Priority";
            // 
            // chkChangeError
            // 
            chkChangeError.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
            chkChangeError.Location = new global::System.Drawing.Point(525, 35);
            chkChangeError.Name = "chkChangeError";
            chkChangeError.Size = new global::System.Drawing.Size(14, 16);
            chkChangeError.TabIndex = 10;
            // 
            // btnReplace
            // 
            btnReplace.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
            btnReplace.Enabled = false;
            btnReplace.Location = new global::System.Drawing.Point(485, 115);
            btnReplace.Name = "btnReplace";
            btnReplace.Size = new global::System.Drawing.Size(61, 23);
            btnReplace.TabIndex = 9;
            btnReplace.Text = "Replace";
            // 
            // chkIsError
            // 
            chkIsError.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
            chkIsError.Location = new global::System.Drawing.Point(454, 35);
            chkIsError.Name = "chkIsError";
            chkIsError.Size = new global::System.Drawing.Size(64, 16);
            chkIsError.TabIndex = 8;
            chkIsError.Text = "is Error";
            // 
            // txtNewOptionGroup
            // 
            txtNewOptionGroup.AutoSize = false;
            _StateEditorButton2.Key = "Use";
            txtNewOptionGroup.ButtonsRight.Add(_StateEditorButton2);
            txtNewOptionGroup.Location = new global::System.Drawing.Point(119, 82);
            txtNewOptionGroup.Name = "txtNewOptionGroup";
            txtNewOptionGroup.Size = new global::System.Drawing.Size(233, 21);
            txtNewOptionGroup.TabIndex = 6;
            // 
            // UltraLabel4
            // 
            UltraLabel4.Location = new global::System.Drawing.Point(7, 85);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new global::System.Drawing.Size(101, 16);
            UltraLabel4.TabIndex = 7;
            UltraLabel4.Text = "New Option Group";
            // 
            // txtNewDescription
            // 
            txtNewDescription.AutoSize = false;
            _StateEditorButton3.Key = "Use";
            txtNewDescription.ButtonsRight.Add(_StateEditorButton3);
            txtNewDescription.Location = new global::System.Drawing.Point(119, 57);
            txtNewDescription.Name = "txtNewDescription";
            txtNewDescription.Size = new global::System.Drawing.Size(233, 21);
            txtNewDescription.TabIndex = 4;
            // 
            // UltraLabel3
            // 
            UltraLabel3.Location = new global::System.Drawing.Point(7, 60);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new global::System.Drawing.Size(101, 16);
            UltraLabel3.TabIndex = 5;
            UltraLabel3.Text = "New Description";
            // 
            // txtNewOpt
            // 
            txtNewOpt.AutoSize = false;
            _StateEditorButton4.Key = "Use";
            txtNewOpt.ButtonsRight.Add(_StateEditorButton4);
            txtNewOpt.Location = new global::System.Drawing.Point(119, 32);
            txtNewOpt.Name = "txtNewOpt";
            txtNewOpt.Size = new global::System.Drawing.Size(92, 21);
            txtNewOpt.TabIndex = 2;
            // 
            // UltraLabel2
            // 
            UltraLabel2.Location = new global::System.Drawing.Point(7, 35);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new global::System.Drawing.Size(101, 15);
            UltraLabel2.TabIndex = 3;
            UltraLabel2.Text = "New Option #";
            // 
            // UltraLabel8
            // 
            UltraLabel8.Location = new global::System.Drawing.Point(217, 11);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new global::System.Drawing.Size(46, 15);
            UltraLabel8.TabIndex = 26;
            UltraLabel8.Text = "Priority";
            // 
            // txtPriority
            // 
            txtPriority.AutoSize = false;
            txtPriority.ButtonsRight.Add(_StateEditorButton5);
            txtPriority.Location = new global::System.Drawing.Point(268, 7);
            txtPriority.Name = "txtPriority";
            txtPriority.Size = new global::System.Drawing.Size(84, 21);
            txtPriority.TabIndex = 25;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new global::System.Drawing.Point(7, 10);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new global::System.Drawing.Size(103, 15);
            UltraLabel1.TabIndex = 24;
            UltraLabel1.Text = "Existing Option #";
            // 
            // txtOldON
            // 
            txtOldON.AutoSize = false;
            txtOldON.ButtonsRight.Add(_StateEditorButton6);
            txtOldON.Location = new global::System.Drawing.Point(119, 7);
            txtOldON.Name = "txtOldON";
            txtOldON.Size = new global::System.Drawing.Size(92, 21);
            txtOldON.TabIndex = 23;
            // 
            // ctlMultiOrderOptions
            // 
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(UltraProgressBar1);
            Controls.Add(UltraLabel8);
            Controls.Add(txtNewPriority);
            Controls.Add(txtPriority);
            Controls.Add(UltraLabel7);
            Controls.Add(UltraLabel1);
            Controls.Add(chkChangeError);
            Controls.Add(txtOldON);
            Controls.Add(btnReplace);
            Controls.Add(UltraLabel6);
            Controls.Add(chkIsError);
            Controls.Add(pnlParts);
            Controls.Add(txtNewOptionGroup);
            Controls.Add(UltraLabel4);
            Controls.Add(txtNewOpt);
            Controls.Add(txtNewDescription);
            Controls.Add(UltraLabel2);
            Controls.Add(UltraLabel3);
            Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            Name = "ctlMultiOrderOptions";
            Size = new global::System.Drawing.Size(551, 503);
            ((global::System.ComponentModel.ISupportInitialize)txtNewPriority).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)chkChangeError).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)chkIsError).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtNewOptionGroup).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtNewDescription).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtNewOpt).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtPriority).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)txtOldON).EndInit();
            ResumeLayout(false);
        }
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal global::System.Windows.Forms.Panel pnlParts;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNewPriority;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChangeError;
        internal Infragistics.Win.Misc.UltraButton btnReplace;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsError;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNewOptionGroup;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNewDescription;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNewOpt;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinProgressBar.UltraProgressBar UltraProgressBar1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPriority;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtOldON;
    }
}
