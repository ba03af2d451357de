using System;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlImportPaidBills : System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UltraDateTimeEditor1;
		internal Infragistics.Win.Misc.UltraButton btnImportPaidBills;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UltraDateTimeEditor2;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.UltraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.btnImportPaidBills = new Infragistics.Win.Misc.UltraButton();
			this.btnImportPaidBills.Click += new System.EventHandler(this.UltraButton1_Click);
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize) this.UltraDateTimeEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.UltraDateTimeEditor2).BeginInit();
			this.SuspendLayout();
			//
			//UltraDateTimeEditor1
			//
			this.UltraDateTimeEditor1.Location = new System.Drawing.Point(85, 47);
			this.UltraDateTimeEditor1.Name = "UltraDateTimeEditor1";
			this.UltraDateTimeEditor1.Size = new System.Drawing.Size(105, 21);
			this.UltraDateTimeEditor1.TabIndex = 0;
			//
			//btnImportPaidBills
			//
			this.btnImportPaidBills.Location = new System.Drawing.Point(237, 74);
			this.btnImportPaidBills.Name = "btnImportPaidBills";
			this.btnImportPaidBills.Size = new System.Drawing.Size(139, 23);
			this.btnImportPaidBills.TabIndex = 1;
			this.btnImportPaidBills.Text = "Import Paid Bills";
			//
			//UltraLabel1
			//
			this.UltraLabel1.Location = new System.Drawing.Point(10, 50);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(73, 15);
			this.UltraLabel1.TabIndex = 2;
			this.UltraLabel1.Text = "Start Date";
			//
			//UltraLabel2
			//
			this.UltraLabel2.Location = new System.Drawing.Point(196, 50);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(73, 15);
			this.UltraLabel2.TabIndex = 4;
			this.UltraLabel2.Text = "End Date";
			//
			//UltraDateTimeEditor2
			//
			this.UltraDateTimeEditor2.Location = new System.Drawing.Point(271, 47);
			this.UltraDateTimeEditor2.Name = "UltraDateTimeEditor2";
			this.UltraDateTimeEditor2.Size = new System.Drawing.Size(105, 21);
			this.UltraDateTimeEditor2.TabIndex = 3;
			//
			//UltraLabel3
			//
			this.UltraLabel3.Location = new System.Drawing.Point(4, 4);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(372, 23);
			this.UltraLabel3.TabIndex = 5;
			this.UltraLabel3.Text = "This window will look up all paid bills in a date";
			//
			//ctlImportPaidBills
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.UltraDateTimeEditor2);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.btnImportPaidBills);
			this.Controls.Add(this.UltraDateTimeEditor1);
			this.Name = "ctlImportPaidBills";
			this.Size = new System.Drawing.Size(389, 107);
			((System.ComponentModel.ISupportInitialize) this.UltraDateTimeEditor1).EndInit();
			((System.ComponentModel.ISupportInitialize) this.UltraDateTimeEditor2).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
