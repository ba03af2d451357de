namespace mirevik
{
    public partial class CustomDashboard : global::System.Windows.Forms.UserControl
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
            components = new global::System.ComponentModel.Container();
            UltraFlowLayoutManager1 = new global::Infragistics.Win.Misc.UltraFlowLayoutManager(components);
            ((global::System.ComponentModel.ISupportInitialize)UltraFlowLayoutManager1).BeginInit();
            SuspendLayout();
            // 
            // UltraFlowLayoutManager1
            // 
            UltraFlowLayoutManager1.ContainerControl = this;
            // 
            // CustomDashboard
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(7.0f, 14.0f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            BackColor = global::System.Drawing.Color.FromArgb(36, 36, 36);
            Name = "CustomDashboard";
            Size = new global::System.Drawing.Size(996, 621);
            ((global::System.ComponentModel.ISupportInitialize)UltraFlowLayoutManager1).EndInit();
            ResumeLayout(false);
        }

        internal global::Infragistics.Win.Misc.UltraFlowLayoutManager UltraFlowLayoutManager1;
    }
}
