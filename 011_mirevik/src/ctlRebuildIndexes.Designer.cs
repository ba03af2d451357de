namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlRebuildIndexes : global::System.Windows.Forms.UserControl
    {
        private global::System.ComponentModel.IContainer components;
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components is object)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the VB Form Designer.
        // It can be modified using the VB Form Designer.
        // Do not modify it using the source code editor. Source changes may be lost during form designer updates.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Panel1 = new global::System.Windows.Forms.Panel();
            this.txtUserName = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel2 = new global::Infragistics.Win.Misc.UltraLabel();
            this.txtSAPassword = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
            this.UltraButton1 = new global::Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new global::System.EventHandler(this.UltraButton1_Click);
            this.pnlTablesGrid = new global::System.Windows.Forms.Panel();
            this.txtIPPort = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel3 = new global::Infragistics.Win.Misc.UltraLabel();
            this.txtDBName = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel4 = new global::Infragistics.Win.Misc.UltraLabel();
            this.Panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.txtUserName).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txtSAPassword).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txtIPPort).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txtDBName).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.txtDBName);
            this.Panel1.Controls.Add(this.UltraLabel4);
            this.Panel1.Controls.Add(this.txtIPPort);
            this.Panel1.Controls.Add(this.UltraLabel3);
            this.Panel1.Controls.Add(this.txtUserName);
            this.Panel1.Controls.Add(this.UltraLabel2);
            this.Panel1.Controls.Add(this.txtSAPassword);
            this.Panel1.Controls.Add(this.UltraLabel1);
            this.Panel1.Controls.Add(this.UltraButton1);
            this.Panel1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.Location = new global::System.Drawing.Point(0, 328);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new global::System.Drawing.Size(660, 60);
            this.Panel1.TabIndex = 0;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new global::System.Drawing.Point(179, 35);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new global::System.Drawing.Size(122, 21);
            this.txtUserName.TabIndex = 4;
            this.txtUserName.Text = "SA";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new global::System.Drawing.Point(5, 39);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new global::System.Drawing.Size(168, 16);
            this.UltraLabel2.TabIndex = 3;
            this.UltraLabel2.Text = "Username (SA or Equivalent) *";
            // 
            // txtSAPassword
            // 
            this.txtSAPassword.Location = new global::System.Drawing.Point(380, 35);
            this.txtSAPassword.Name = "txtSAPassword";
            this.txtSAPassword.PasswordChar = '*';
            this.txtSAPassword.Size = new global::System.Drawing.Size(131, 21);
            this.txtSAPassword.TabIndex = 2;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new global::System.Drawing.Point(307, 39);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new global::System.Drawing.Size(67, 16);
            this.UltraLabel1.TabIndex = 1;
            this.UltraLabel1.Text = "Password *";
            // 
            // UltraButton1
            // 
            this.UltraButton1.Location = new global::System.Drawing.Point(517, 34);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new global::System.Drawing.Size(138, 23);
            this.UltraButton1.TabIndex = 0;
            this.UltraButton1.Text = "Rebuild All Indexes";
            // 
            // pnlTablesGrid
            // 
            this.pnlTablesGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pnlTablesGrid.Location = new global::System.Drawing.Point(0, 0);
            this.pnlTablesGrid.Name = "pnlTablesGrid";
            this.pnlTablesGrid.Size = new global::System.Drawing.Size(660, 328);
            this.pnlTablesGrid.TabIndex = 1;
            // 
            // txtIPPort
            // 
            this.txtIPPort.Location = new global::System.Drawing.Point(179, 8);
            this.txtIPPort.Name = "txtIPPort";
            this.txtIPPort.Size = new global::System.Drawing.Size(122, 21);
            this.txtIPPort.TabIndex = 6;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new global::System.Drawing.Point(5, 12);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new global::System.Drawing.Size(168, 16);
            this.UltraLabel3.TabIndex = 5;
            this.UltraLabel3.Text = "Database IP or Name and Port *";
            // 
            // txtDBName
            // 
            this.txtDBName.Location = new global::System.Drawing.Point(380, 8);
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Size = new global::System.Drawing.Size(131, 21);
            this.txtDBName.TabIndex = 8;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new global::System.Drawing.Point(307, 12);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new global::System.Drawing.Size(67, 16);
            this.UltraLabel4.TabIndex = 7;
            this.UltraLabel4.Text = "DB Name *";
            // 
            // ctlRebuildIndexes
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7.0f, 14.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlTablesGrid);
            this.Controls.Add(this.Panel1);
            this.Name = "ctlRebuildIndexes";
            this.Size = new global::System.Drawing.Size(660, 388);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.txtUserName).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txtSAPassword).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txtIPPort).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txtDBName).EndInit();
            this.ResumeLayout(false);
        }

        internal global::System.Windows.Forms.Panel Panel1;
        internal global::Infragistics.Win.Misc.UltraButton UltraButton1;
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtSAPassword;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtUserName;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal global::System.Windows.Forms.Panel pnlTablesGrid;
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtDBName;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtIPPort;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel3;
    }
}
