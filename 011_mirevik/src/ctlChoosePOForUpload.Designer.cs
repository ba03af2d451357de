namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlChoosePOForUpload : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        private System.ComponentModel.IContainer components;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Panel2 = new System.Windows.Forms.Panel();
            pnlPOGrid = new System.Windows.Forms.Panel();
            Panel1 = new System.Windows.Forms.Panel();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
            Panel3 = new System.Windows.Forms.Panel();
            lblPO = new Infragistics.Win.Misc.UltraLabel();
            Panel2.SuspendLayout();
            Panel1.SuspendLayout();
            Panel3.SuspendLayout();
            SuspendLayout();
            // 
            // Panel2
            // 
            Panel2.Controls.Add(pnlPOGrid);
            Panel2.Controls.Add(Panel1);
            Panel2.Controls.Add(Panel3);
            Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(483, 245);
            Panel2.TabIndex = 1;
            // 
            // pnlPOGrid
            // 
            pnlPOGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPOGrid.Location = new System.Drawing.Point(0, 26);
            pnlPOGrid.Name = "pnlPOGrid";
            pnlPOGrid.Size = new System.Drawing.Size(483, 189);
            pnlPOGrid.TabIndex = 1;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(UltraButton1);
            Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel1.Location = new System.Drawing.Point(0, 215);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(483, 30);
            Panel1.TabIndex = 2;
            // 
            // UltraButton1
            // 
            UltraButton1.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Right);
            UltraButton1.Location = new System.Drawing.Point(350, 3);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new System.Drawing.Size(130, 23);
            UltraButton1.TabIndex = 0;
            UltraButton1.Text = "Choose and Close";
            // 
            // Panel3
            // 
            Panel3.Controls.Add(lblPO);
            Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            Panel3.Location = new System.Drawing.Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(483, 26);
            Panel3.TabIndex = 0;
            // 
            // lblPO
            // 
            lblPO.Anchor = (System.Windows.Forms.AnchorStyles)((int)System.Windows.Forms.AnchorStyles.Top | (int)System.Windows.Forms.AnchorStyles.Left | (int)System.Windows.Forms.AnchorStyles.Right);
            lblPO.Location = new System.Drawing.Point(6, 6);
            lblPO.Name = "lblPO";
            lblPO.Size = new System.Drawing.Size(474, 15);
            lblPO.TabIndex = 0;
            // 
            // ctlChoosePOForUpload
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(Panel2);
            Name = "ctlChoosePOForUpload";
            Size = new System.Drawing.Size(483, 245);
            Panel2.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            Load += new System.EventHandler(ctlChoosePOForUpload_Load);
            ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel pnlPOGrid;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal System.Windows.Forms.Panel Panel3;
        internal Infragistics.Win.Misc.UltraLabel lblPO;
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid POGrid
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _POGrid;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _POGrid = value;
            }
        }
    }
}
