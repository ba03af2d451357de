namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlUnmappedProductTypes : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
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

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            SuspendLayout();
            // 
            // UltraLabel1
            // 
            UltraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            UltraLabel1.Location = new System.Drawing.Point(0, 0);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(739, 20);
            UltraLabel1.TabIndex = 0;
            UltraLabel1.Text = "The following product types do not have QuickBooks Account Mapping Set. This can cause problems with customer invoices and Vendor Payables";
            // 
            // ctlUnmappedProductTypes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            Controls.Add(UltraLabel1);
            Name = "ctlUnmappedProductTypes";
            Size = new System.Drawing.Size(739, 452);
            ResumeLayout(false);

        }

        public ctlUnmappedProductTypes()
        {
            InitializeComponent();
        }
    }
}
