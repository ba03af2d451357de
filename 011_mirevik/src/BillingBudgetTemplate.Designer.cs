namespace mirevik
{
	partial class BillingBudgetTemplate
	{
		private System.ComponentModel.IContainer components;

		internal Infragistics.Win.UltraWinListView.UltraListView lvwTemplates;
		internal Infragistics.Win.Misc.UltraButton Button3;
		internal Infragistics.Win.Misc.UltraButton Button2;
		internal Infragistics.Win.Misc.UltraButton Button1;
		internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.lvwTemplates = new Infragistics.Win.UltraWinListView.UltraListView();
			this.UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.Button3 = new Infragistics.Win.Misc.UltraButton();
			this.Button2 = new Infragistics.Win.Misc.UltraButton();
			this.Button1 = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)this.lvwTemplates).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).BeginInit();
			this.UltraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// lvwTemplates
			//
			this.lvwTemplates.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lvwTemplates.Location = new System.Drawing.Point(6, 25);
			this.lvwTemplates.Name = "lvwTemplates";
			this.lvwTemplates.Size = new System.Drawing.Size(298, 207);
			this.lvwTemplates.TabIndex = 7;
			this.lvwTemplates.Text = "UltraListView1";
			this.lvwTemplates.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			//
			// UltraGroupBox1
			//
			this.UltraGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.UltraGroupBox1.Controls.Add(this.lvwTemplates);
			this.UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this.UltraGroupBox1.Location = new System.Drawing.Point(4, 4);
			this.UltraGroupBox1.Name = "UltraGroupBox1";
			this.UltraGroupBox1.Size = new System.Drawing.Size(310, 238);
			this.UltraGroupBox1.TabIndex = 8;
			this.UltraGroupBox1.Text = "Configured Templates";
			//
			// Button3
			//
			this.Button3.Location = new System.Drawing.Point(5, 247);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(92, 21);
			this.Button3.TabIndex = 9;
			this.Button3.Text = "Use Template";
			this.Button3.Click += new System.EventHandler(this.Button3_Click);
			//
			// Button2
			//
			this.Button2.Location = new System.Drawing.Point(100, 247);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(110, 21);
			this.Button2.TabIndex = 10;
			this.Button2.Text = "Delete Template";
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			//
			// Button1
			//
			this.Button1.Location = new System.Drawing.Point(213, 247);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(96, 21);
			this.Button1.TabIndex = 11;
			this.Button1.Text = "New Template";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			//
			// BillingBudgetTemplate
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.UltraGroupBox1);
			this.Name = "BillingBudgetTemplate";
			this.Size = new System.Drawing.Size(319, 273);
			((System.ComponentModel.ISupportInitialize)this.lvwTemplates).EndInit();
			((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).EndInit();
			this.UltraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
