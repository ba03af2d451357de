namespace lorleVo
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ProjectDeposit : System.Windows.Forms.UserControl
    {

        // UserControl1 overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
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
        internal Infragistics.Win.Misc.UltraButton btnSave;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor nuAmount;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtReceived;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAccount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPaidBy;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtRefNumber;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQB;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            btnSave = new Infragistics.Win.Misc.UltraButton();
            btnSave.Click += new System.EventHandler(btnSave_Click);
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            nuAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            dtReceived = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            cboPaidBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            txtRefNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            chkQB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)nuAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtReceived).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPaidBy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRefNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkQB).BeginInit();
            SuspendLayout();
            // 
            // btnSave
            // 
            appearance1.FontData.SizeInPoints = 7.75f;
            btnSave.Appearance = appearance1;
            btnSave.Location = new System.Drawing.Point(203, 128);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(40, 21);
            btnSave.TabIndex = 5;
            btnSave.Text = "Save";
            // 
            // UltraLabel7
            // 
            UltraLabel7.AutoSize = true;
            UltraLabel7.Location = new System.Drawing.Point(7, 11);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new System.Drawing.Size(53, 15);
            UltraLabel7.TabIndex = 277;
            UltraLabel7.Text = "Amount *";
            UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // nuAmount
            // 
            nuAmount.AutoSize = false;
            nuAmount.Location = new System.Drawing.Point(87, 7);
            nuAmount.Name = "nuAmount";
            nuAmount.Size = new System.Drawing.Size(93, 20);
            nuAmount.TabIndex = 0;
            nuAmount.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            nuAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // dtReceived
            // 
            dtReceived.AutoSize = false;
            dtReceived.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtReceived.Location = new System.Drawing.Point(87, 30);
            dtReceived.Name = "dtReceived";
            dtReceived.Size = new System.Drawing.Size(93, 20);
            dtReceived.TabIndex = 1;
            dtReceived.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            dtReceived.Value = null;
            // 
            // UltraLabel4
            // 
            UltraLabel4.AutoSize = true;
            UltraLabel4.Location = new System.Drawing.Point(7, 34);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(62, 15);
            UltraLabel4.TabIndex = 279;
            UltraLabel4.Text = "Rec. Date *";
            UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // cboAccount
            // 
            cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboAccount.AutoSize = false;
            cboAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboAccount.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            cboAccount.Location = new System.Drawing.Point(87, 101);
            cboAccount.Name = "cboAccount";
            cboAccount.Size = new System.Drawing.Size(157, 21);
            cboAccount.TabIndex = 4;
            cboAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel13
            // 
            UltraLabel13.Location = new System.Drawing.Point(7, 105);
            UltraLabel13.Name = "UltraLabel13";
            UltraLabel13.Size = new System.Drawing.Size(52, 15);
            UltraLabel13.TabIndex = 387;
            UltraLabel13.Text = "Account";
            UltraLabel13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // cboPaidBy
            // 
            cboPaidBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboPaidBy.AutoSize = false;
            cboPaidBy.Location = new System.Drawing.Point(87, 53);
            cboPaidBy.Name = "cboPaidBy";
            cboPaidBy.Size = new System.Drawing.Size(157, 21);
            cboPaidBy.TabIndex = 2;
            cboPaidBy.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new System.Drawing.Point(7, 57);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(52, 15);
            UltraLabel1.TabIndex = 389;
            UltraLabel1.Text = "Paid By *";
            UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // txtRefNumber
            // 
            txtRefNumber.AutoSize = false;
            txtRefNumber.Location = new System.Drawing.Point(87, 77);
            txtRefNumber.Name = "txtRefNumber";
            txtRefNumber.Size = new System.Drawing.Size(157, 21);
            txtRefNumber.TabIndex = 3;
            txtRefNumber.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new System.Drawing.Point(7, 81);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(42, 15);
            UltraLabel2.TabIndex = 391;
            UltraLabel2.Text = "Ref # *";
            UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // chkQB
            // 
            appearance2.FontData.SizeInPoints = 7.75f;
            chkQB.Appearance = appearance2;
            chkQB.Location = new System.Drawing.Point(89, 128);
            chkQB.Name = "chkQB";
            chkQB.Size = new System.Drawing.Size(91, 20);
            chkQB.TabIndex = 392;
            chkQB.Text = "Send To QB";
            // 
            // ProjectDeposit
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(chkQB);
            Controls.Add(txtRefNumber);
            Controls.Add(UltraLabel2);
            Controls.Add(cboPaidBy);
            Controls.Add(UltraLabel1);
            Controls.Add(cboAccount);
            Controls.Add(UltraLabel13);
            Controls.Add(dtReceived);
            Controls.Add(UltraLabel4);
            Controls.Add(UltraLabel7);
            Controls.Add(nuAmount);
            Controls.Add(btnSave);
            Font = new System.Drawing.Font("Tahoma", 8.25f);
            Name = "ProjectDeposit";
            Size = new System.Drawing.Size(249, 153);
            ((System.ComponentModel.ISupportInitialize)nuAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtReceived).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPaidBy).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRefNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkQB).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
