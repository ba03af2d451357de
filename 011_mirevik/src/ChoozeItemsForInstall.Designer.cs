namespace mirevik
{
	public partial class ChoozeItemsForInstall
	{
		// UserControl overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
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
			this.pnlGrid = new System.Windows.Forms.Panel();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.cboCustomerOrder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboCustomerOrder.SelectionChanged += new System.EventHandler(this.cboCustomerOrder_SelectionChanged);
			this.chkShowReceived = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.btnAddBal = new Infragistics.Win.Misc.UltraButton();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cboCustomerOrder).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkShowReceived).BeginInit();
			this.SuspendLayout();
			// 
			// pnlGrid
			// 
			this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGrid.Location = new System.Drawing.Point(0, 0);
			this.pnlGrid.Name = "pnlGrid";
			this.pnlGrid.Size = new System.Drawing.Size(669, 390);
			this.pnlGrid.TabIndex = 2;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.btnAddBal);
			this.Panel1.Controls.Add(this.chkShowReceived);
			this.Panel1.Controls.Add(this.UltraLabel1);
			this.Panel1.Controls.Add(this.cboCustomerOrder);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel1.Location = new System.Drawing.Point(0, 390);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(669, 31);
			this.Panel1.TabIndex = 3;
			// 
			// UltraLabel1
			// 
			this.UltraLabel1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.UltraLabel1.Location = new System.Drawing.Point(285, 9);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(98, 15);
			this.UltraLabel1.TabIndex = 1;
			this.UltraLabel1.Text = "Customer Order";
			// 
			// cboCustomerOrder
			// 
			this.cboCustomerOrder.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.cboCustomerOrder.Location = new System.Drawing.Point(388, 5);
			this.cboCustomerOrder.Name = "cboCustomerOrder";
			this.cboCustomerOrder.Size = new System.Drawing.Size(277, 21);
			this.cboCustomerOrder.TabIndex = 0;
			// 
			// chkShowReceived
			// 
			this.chkShowReceived.Location = new System.Drawing.Point(6, 6);
			this.chkShowReceived.Name = "chkShowReceived";
			this.chkShowReceived.Size = new System.Drawing.Size(150, 20);
			this.chkShowReceived.TabIndex = 2;
			this.chkShowReceived.Text = "Show Received Only";
			// 
			// btnAddBal
			// 
			this.btnAddBal.Location = new System.Drawing.Point(163, 4);
			this.btnAddBal.Name = "btnAddBal";
			this.btnAddBal.Size = new System.Drawing.Size(107, 23);
			this.btnAddBal.TabIndex = 3;
			this.btnAddBal.Text = "Add All (Balance)";
			// 
			// ChoozeItemsForInstall
			// 
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.pnlGrid);
			this.Controls.Add(this.Panel1);
			this.Name = "ChoozeItemsForInstall";
			this.Size = new System.Drawing.Size(669, 421);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.cboCustomerOrder).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkShowReceived).EndInit();
			this.ResumeLayout(false);
		}
		internal System.Windows.Forms.Panel pnlGrid;
		internal System.Windows.Forms.Panel Panel1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCustomerOrder;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowReceived;
		internal Infragistics.Win.Misc.UltraButton btnAddBal;
	}
}
