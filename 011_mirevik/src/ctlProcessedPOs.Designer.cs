namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlProcessedPOs : global::System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // ctlProcessedPOs
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 14f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            Name = "ctlProcessedPOs";
            Size = new global::System.Drawing.Size(613, 285);
            ResumeLayout(false);
        }

        public ctlProcessedPOs(global::System.Data.DataTable dt)
        {
            InitializeComponent();
            MessageGridCTL = new GridTemplate(default(global::System.Data.DataSet), "", DragRecordType.None);
            MessageGridCTL.Dock = global::System.Windows.Forms.DockStyle.Fill;
            Controls.Add(MessageGridCTL);
            MessageGrid = MessageGridCTL.grid;
            MessageGrid.DataSource = dt;
        }
        public global::mirevik.GridTemplate MessageGridCTL;
        private global::Infragistics.Win.UltraWinGrid.UltraGrid MessageGrid;
    }
}
