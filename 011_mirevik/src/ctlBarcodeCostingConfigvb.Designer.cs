namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlBarcodeCostingConfigvb : System.Windows.Forms.UserControl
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
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal System.Windows.Forms.Panel Panel1;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboDivision.SelectionChanged += new System.EventHandler(cboDivision_SelectionChanged);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            Panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)cboDivision).BeginInit();
            SuspendLayout();
            // 
            // cboDivision
            // 
            cboDivision.Location = new System.Drawing.Point(105, 6);
            cboDivision.Name = "cboDivision";
            cboDivision.Size = new System.Drawing.Size(235, 21);
            cboDivision.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new System.Drawing.Point(5, 10);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(96, 14);
            UltraLabel1.TabIndex = 1;
            UltraLabel1.Text = "Corp. Division";
            // 
            // Panel1
            // 
            Panel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Panel1.Location = new System.Drawing.Point(7, 34);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(332, 345);
            Panel1.TabIndex = 2;
            // 
            // ctlBarcodeCostingConfigvb
            // 
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(Panel1);
            Controls.Add(UltraLabel1);
            Controls.Add(cboDivision);
            Name = "ctlBarcodeCostingConfigvb";
            Size = new System.Drawing.Size(346, 386);
            ((System.ComponentModel.ISupportInitialize)cboDivision).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid BarcodeConfigGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _BarcodeConfigGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_BarcodeConfigGrid is not null)
                {
                    _BarcodeConfigGrid.AfterCellUpdate -= BarcodeConfigGrid_AfterCellUpdate;
                }

                _BarcodeConfigGrid = value;
                if (_BarcodeConfigGrid is not null)
                {
                    _BarcodeConfigGrid.AfterCellUpdate += BarcodeConfigGrid_AfterCellUpdate;
                }
            }
        }
        private Infragistics.Win.UltraWinGrid.UltraGrid _BarcodeConfigGrid;
        private GridTemplate BarcodeConfigCTL;
    }
}
