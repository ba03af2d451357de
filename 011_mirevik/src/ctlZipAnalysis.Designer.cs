using System;
using System.ComponentModel;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using Telerik.WinControls.UI;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlZipAnalysis : System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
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

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.Panel1 = new System.Windows.Forms.Panel();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.pnlZipGrid = new System.Windows.Forms.Panel();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.Panel1.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.SuspendLayout();
			//
			//Panel1
			//
			this.Panel1.Controls.Add(this.pnlZipGrid);
			this.Panel1.Controls.Add(this.Panel2);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(666, 441);
			this.Panel1.TabIndex = 0;
			//
			//Panel2
			//
			this.Panel2.Controls.Add(this.UltraButton2);
			this.Panel2.Controls.Add(this.UltraButton1);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 408);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(666, 33);
			this.Panel2.TabIndex = 0;
			//
			//pnlZipGrid
			//
			this.pnlZipGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlZipGrid.Location = new System.Drawing.Point(0, 0);
			this.pnlZipGrid.Name = "pnlZipGrid";
			this.pnlZipGrid.Size = new System.Drawing.Size(666, 408);
			this.pnlZipGrid.TabIndex = 1;
			//
			//UltraButton1
			//
			this.UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.UltraButton1.Location = new System.Drawing.Point(312, 5);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(349, 23);
			this.UltraButton1.TabIndex = 0;
			this.UltraButton1.Text = "View All for City: ";
			this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
			//
			//UltraButton2
			//
			this.UltraButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.UltraButton2.Location = new System.Drawing.Point(3, 5);
			this.UltraButton2.Name = "UltraButton2";
			this.UltraButton2.Size = new System.Drawing.Size(303, 23);
			this.UltraButton2.TabIndex = 1;
			this.UltraButton2.Text = "View All for Region: ";
			this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
			//
			//ctlZipAnalysis
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.Panel1);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ctlZipAnalysis";
			this.Size = new System.Drawing.Size(666, 441);
			this.Panel1.ResumeLayout(false);
			this.Panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.Panel pnlZipGrid;
		internal System.Windows.Forms.Panel Panel2;
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		internal Infragistics.Win.Misc.UltraButton UltraButton2;
	}
}
