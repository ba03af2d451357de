using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlCustomParameters : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Panel1 = new System.Windows.Forms.Panel();
            this.pnlParameters = new System.Windows.Forms.Panel();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.UltraButton1);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.Location = new System.Drawing.Point(0, 385);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(410, 29);
            this.Panel1.TabIndex = 0;
            // 
            // pnlParameters
            // 
            this.pnlParameters.AutoScroll = true;
            this.pnlParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlParameters.Location = new System.Drawing.Point(0, 0);
            this.pnlParameters.Name = "pnlParameters";
            this.pnlParameters.Size = new System.Drawing.Size(410, 385);
            this.pnlParameters.TabIndex = 1;
            // 
            // UltraButton1
            // 
            this.UltraButton1.Location = new System.Drawing.Point(327, 3);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(80, 23);
            this.UltraButton1.TabIndex = 0;
            this.UltraButton1.Text = "Continue";
            // 
            // ctlCustomParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlParameters);
            this.Controls.Add(this.Panel1);
            this.Name = "ctlCustomParameters";
            this.Size = new System.Drawing.Size(410, 414);
            this.Panel1.ResumeLayout(false);
            this.ParentChanged += new System.EventHandler(this.ctlCustomParameters_ParentChanged);
            this.ResumeLayout(false);

        }

        internal  System.Windows.Forms.Panel Panel1;
        internal  Infragistics.Win.Misc.UltraButton UltraButton1;
        internal  System.Windows.Forms.Panel pnlParameters;
    }
}
