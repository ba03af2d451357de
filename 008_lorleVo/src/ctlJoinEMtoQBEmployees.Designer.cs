using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlJoinEMtoQBEmployees : System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Panel1 = new System.Windows.Forms.Panel();
			this.btnCommitChanges = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.cboQBEmployees = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlGrid = new System.Windows.Forms.Panel();
			this.btnAutoJoinEmployees = new Infragistics.Win.Misc.UltraButton();
			this.Panel1.SuspendLayout();
			(( System.ComponentModel.ISupportInitialize )this.cboQBEmployees).BeginInit();
			(( System.ComponentModel.ISupportInitialize )this.cboDivision).BeginInit();
			this.SuspendLayout();
			//Panel1
			//
			this.Panel1.Controls.Add(this.btnAutoJoinEmployees);
			this.Panel1.Controls.Add(this.btnCommitChanges);
			this.Panel1.Controls.Add(this.UltraButton1);
			this.Panel1.Controls.Add(this.cboQBEmployees);
			this.Panel1.Controls.Add(this.UltraLabel3);
			this.Panel1.Controls.Add(this.cboDivision);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(713, 29);
			this.Panel1.TabIndex = 0;
			//btnCommitChanges
			//
			this.btnCommitChanges.Location = new System.Drawing.Point(466, 3);
			this.btnCommitChanges.Name = "btnCommitChanges";
			this.btnCommitChanges.Size = new System.Drawing.Size(105, 23);
			this.btnCommitChanges.TabIndex = 29;
			this.btnCommitChanges.Text = "Commit Changes";
			this.btnCommitChanges.Click += new System.EventHandler(this.btnCommitChanges_Click);
			//UltraButton1
			//
			this.UltraButton1.Location = new System.Drawing.Point(385, 3);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(75, 23);
			this.UltraButton1.TabIndex = 28;
			this.UltraButton1.Text = "Refresh";
			this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
			//cboQBEmployees
			//
			this.cboQBEmployees.Location = new System.Drawing.Point(-535, -100);
			this.cboQBEmployees.Name = "cboQBEmployees";
			this.cboQBEmployees.Size = new System.Drawing.Size(144, 21);
			this.cboQBEmployees.TabIndex = 27;
			//UltraLabel3
			//
			this.UltraLabel3.Location = new System.Drawing.Point(6, 8);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(103, 15);
			this.UltraLabel3.TabIndex = 25;
			this.UltraLabel3.Text = "Corporate Division";
			//cboDivision
			//
			this.cboDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboDivision.Location = new System.Drawing.Point(122, 4);
			this.cboDivision.Name = "cboDivision";
			this.cboDivision.Size = new System.Drawing.Size(258, 21);
			this.cboDivision.TabIndex = 24;
			this.cboDivision.SelectionChanged += this.cboDivision_SelectionChanged;
			//UltraSplitter1
			//
			this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.UltraSplitter1.Location = new System.Drawing.Point(0, 29);
			this.UltraSplitter1.Name = "UltraSplitter1";
			this.UltraSplitter1.RestoreExtent = 29;
			this.UltraSplitter1.Size = new System.Drawing.Size(713, 6);
			this.UltraSplitter1.TabIndex = 1;
			//pnlGrid
			//
			this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGrid.Location = new System.Drawing.Point(0, 35);
			this.pnlGrid.Name = "pnlGrid";
			this.pnlGrid.Size = new System.Drawing.Size(713, 469);
			this.pnlGrid.TabIndex = 2;
			//btnAutoJoinEmployees
			//
			this.btnAutoJoinEmployees.Location = new System.Drawing.Point(578, 4);
			this.btnAutoJoinEmployees.Name = "btnAutoJoinEmployees";
			this.btnAutoJoinEmployees.Size = new System.Drawing.Size(253, 23);
			this.btnAutoJoinEmployees.TabIndex = 30;
			this.btnAutoJoinEmployees.Text = "Auto Join EM Employees with QB Employees";
			this.btnAutoJoinEmployees.Click += new System.EventHandler(this.btnAutoJoinEmployees_Click);
			//ctlJoinEMtoQBEmployees
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlGrid);
			this.Controls.Add(this.UltraSplitter1);
			this.Controls.Add(this.Panel1);
			this.Name = "ctlJoinEMtoQBEmployees";
			this.Size = new System.Drawing.Size(713, 504);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			(( System.ComponentModel.ISupportInitialize )this.cboQBEmployees).EndInit();
			(( System.ComponentModel.ISupportInitialize )this.cboDivision).EndInit();
			this.ResumeLayout(false);

		}
		internal System.Windows.Forms.Panel Panel1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
		internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
		internal System.Windows.Forms.Panel pnlGrid;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboQBEmployees;
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		private Infragistics.Win.Misc.UltraButton btnCommitChanges;
		private Infragistics.Win.Misc.UltraButton btnAutoJoinEmployees;
		private GridTemplate EmpCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid _EmpGrid;
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid EmpGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _EmpGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_EmpGrid = value;
			}
		}
	}
}
