namespace mirevik
{
    public partial class ctlZipCodeConverter : global::System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        private global::System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            pnlExtraZips = new global::System.Windows.Forms.Panel();
            btnUpgrade = new global::Infragistics.Win.Misc.UltraButton();
            btnUpgrade.Click += btnUpgrade_Click;
            lblStatus = new global::Infragistics.Win.Misc.UltraLabel();
            SuspendLayout();
            // 
            // pnlExtraZips
            // 
            pnlExtraZips.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            pnlExtraZips.Location = new global::System.Drawing.Point(4, 37);
            pnlExtraZips.Name = "pnlExtraZips";
            pnlExtraZips.Size = new global::System.Drawing.Size(613, 366);
            pnlExtraZips.TabIndex = 0;
            // 
            // btnUpgrade
            // 
            btnUpgrade.Location = new global::System.Drawing.Point(9, 7);
            btnUpgrade.Name = "btnUpgrade";
            btnUpgrade.Size = new global::System.Drawing.Size(123, 23);
            btnUpgrade.TabIndex = 1;
            btnUpgrade.Text = "Upgrade Zip Codes";
            // 
            // lblStatus
            // 
            lblStatus.Location = new global::System.Drawing.Point(143, 11);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new global::System.Drawing.Size(463, 16);
            lblStatus.TabIndex = 2;
            // 
            // ctlZipCodeConverter
            // 
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(lblStatus);
            Controls.Add(btnUpgrade);
            Controls.Add(pnlExtraZips);
            Name = "ctlZipCodeConverter";
            Size = new global::System.Drawing.Size(620, 408);
            ResumeLayout(false);
        }

        internal global::System.Windows.Forms.Panel pnlExtraZips;
        internal global::Infragistics.Win.Misc.UltraButton btnUpgrade;
        internal global::Infragistics.Win.Misc.UltraLabel lblStatus;
    }
}
