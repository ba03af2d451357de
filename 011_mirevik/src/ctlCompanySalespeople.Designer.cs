namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlCompanySalespeople : System.Windows.Forms.UserControl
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Panel1 = new System.Windows.Forms.Panel();
            cboSalesDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboSalesCredit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboCreditType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboSalesperson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            Panel2 = new System.Windows.Forms.Panel();
            btnRemove = new Infragistics.Win.Misc.UltraButton();
            btnRemove.Click += new System.EventHandler(btnRemove_Click);
            btnAdd = new Infragistics.Win.Misc.UltraButton();
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboSalesDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesCredit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCreditType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesperson).BeginInit();
            Panel2.SuspendLayout();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Controls.Add(cboSalesDivision);
            Panel1.Controls.Add(cboSalesCredit);
            Panel1.Controls.Add(cboCreditType);
            Panel1.Controls.Add(cboSalesperson);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(280, 129);
            Panel1.TabIndex = 2;
            // 
            // cboSalesDivision
            // 
            cboSalesDivision.Location = new System.Drawing.Point(-185, 100);
            cboSalesDivision.Name = "cboSalesDivision";
            cboSalesDivision.Size = new System.Drawing.Size(167, 21);
            cboSalesDivision.TabIndex = 3;
            // 
            // cboSalesCredit
            // 
            cboSalesCredit.Location = new System.Drawing.Point(-185, 74);
            cboSalesCredit.Name = "cboSalesCredit";
            cboSalesCredit.Size = new System.Drawing.Size(167, 21);
            cboSalesCredit.TabIndex = 2;
            // 
            // cboCreditType
            // 
            cboCreditType.Location = new System.Drawing.Point(-185, 47);
            cboCreditType.Name = "cboCreditType";
            cboCreditType.Size = new System.Drawing.Size(167, 21);
            cboCreditType.TabIndex = 1;
            // 
            // cboSalesperson
            // 
            cboSalesperson.Location = new System.Drawing.Point(-185, 20);
            cboSalesperson.Name = "cboSalesperson";
            cboSalesperson.Size = new System.Drawing.Size(167, 21);
            cboSalesperson.TabIndex = 0;
            // 
            // Panel2
            // 
            Panel2.Controls.Add(btnRemove);
            Panel2.Controls.Add(btnAdd);
            Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel2.Location = new System.Drawing.Point(0, 129);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(280, 27);
            Panel2.TabIndex = 3;
            // 
            // btnRemove
            // 
            btnRemove.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnRemove.Location = new System.Drawing.Point(169, 4);
            btnRemove.Name = "btnRemove";
            btnRemove.Size = new System.Drawing.Size(62, 20);
            btnRemove.TabIndex = 1;
            btnRemove.Text = "Remove";
            // 
            // btnAdd
            // 
            btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnAdd.Location = new System.Drawing.Point(234, 4);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(42, 20);
            btnAdd.TabIndex = 0;
            btnAdd.Text = "Add";
            // 
            // ctlCompanySalespeople
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(Panel1);
            Controls.Add(Panel2);
            Name = "ctlCompanySalespeople";
            Size = new System.Drawing.Size(280, 156);
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboSalesDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesCredit).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCreditType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesperson).EndInit();
            Panel2.ResumeLayout(false);
            ResumeLayout(false);
        }
        #region " Windows Form Designer generated code "

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesDivision;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesCredit;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCreditType;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesperson;
        internal System.Windows.Forms.Panel Panel2;
        internal Infragistics.Win.Misc.UltraButton btnRemove;
        internal Infragistics.Win.Misc.UltraButton btnAdd;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid CompanySalespeopleGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _CompanySalespeopleGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_CompanySalespeopleGrid is not null)
                {
                    _CompanySalespeopleGrid.AfterEnterEditMode -= CompanySalespeopleGrid_AfterEnterEditMode;
                    _CompanySalespeopleGrid.AfterExitEditMode -= newMainOptionGrid_AfterExitEditMode;
                    _CompanySalespeopleGrid.BeforeCellUpdate -= CompanySalespeopleGrid_BeforeCellUpdate;
                }

                _CompanySalespeopleGrid = value;
                if (_CompanySalespeopleGrid is not null)
                {
                    _CompanySalespeopleGrid.AfterEnterEditMode += CompanySalespeopleGrid_AfterEnterEditMode;
                    _CompanySalespeopleGrid.AfterExitEditMode += newMainOptionGrid_AfterExitEditMode;
                    _CompanySalespeopleGrid.BeforeCellUpdate += CompanySalespeopleGrid_BeforeCellUpdate;
                }
            }
        }
        #endregion
    }
}
