namespace mirevik
{
	partial class BirthAnniversary
	{
		private System.ComponentModel.IContainer components;

		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMonth;
		internal Infragistics.Win.Misc.UltraButton btnBirthday;
		internal Infragistics.Win.Misc.UltraButton UltraButton1;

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
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.cboMonth = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.btnBirthday = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)this.cboMonth).BeginInit();
			this.SuspendLayout();
			//
			// UltraLabel1
			//
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(9, 9);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(36, 14);
			this.UltraLabel1.TabIndex = 13;
			this.UltraLabel1.Text = "Month";
			//
			// cboMonth
			//
			this.cboMonth.AutoSize = false;
			this.cboMonth.Location = new System.Drawing.Point(56, 6);
			this.cboMonth.Name = "cboMonth";
			this.cboMonth.Size = new System.Drawing.Size(158, 20);
			this.cboMonth.TabIndex = 14;
			//
			// btnBirthday
			//
			this.btnBirthday.Location = new System.Drawing.Point(146, 35);
			this.btnBirthday.Name = "btnBirthday";
			this.btnBirthday.Size = new System.Drawing.Size(68, 21);
			this.btnBirthday.TabIndex = 15;
			this.btnBirthday.Text = "Birthdays";
			this.btnBirthday.Click += new System.EventHandler(this.btnBirthday_Click);
			//
			// UltraButton1
			//
			this.UltraButton1.Location = new System.Drawing.Point(55, 35);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(89, 21);
			this.UltraButton1.TabIndex = 16;
			this.UltraButton1.Text = "Anniversaries";
			this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
			//
			// BirthAnniversary
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.UltraButton1);
			this.Controls.Add(this.btnBirthday);
			this.Controls.Add(this.cboMonth);
			this.Controls.Add(this.UltraLabel1);
			this.Name = "BirthAnniversary";
			this.Size = new System.Drawing.Size(218, 62);
			((System.ComponentModel.ISupportInitialize)this.cboMonth).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
