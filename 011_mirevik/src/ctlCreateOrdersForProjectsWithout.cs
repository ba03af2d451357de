/*
 * Lays out the order-creation control: a button above an "n Of m" progress row. Clicking the
 * button sets lblHowMany to the number of projects that have no order, then adds one to lblIterate
 * after each order it creates.
 */
using Microsoft.VisualBasic;

namespace mirevik
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlCreateOrdersForProjectsWithout : System.Windows.Forms.UserControl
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
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		/// <summary>
		/// lblIterate starts at "0" and is parsed as an integer on every step, so its text must
		/// stay numeric.
		/// </summary>
		internal Infragistics.Win.Misc.UltraLabel lblIterate;
		internal Infragistics.Win.Misc.UltraLabel lblHowMany;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var appearance1 = new Infragistics.Win.Appearance();
			var appearance2 = new Infragistics.Win.Appearance();
			var appearance3 = new Infragistics.Win.Appearance();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
			this.lblIterate = new Infragistics.Win.Misc.UltraLabel();
			this.lblHowMany = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.SuspendLayout();
			//
			//UltraButton1
			//
			this.UltraButton1.Location = new System.Drawing.Point(7, 51);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(288, 23);
			this.UltraButton1.TabIndex = 0;
			this.UltraButton1.Text = "Create Orders for Projects Without an Order";
			//
			//lblIterate
			//
			appearance1.TextHAlignAsString = "Right";
			this.lblIterate.Appearance = appearance1;
			this.lblIterate.Location = new System.Drawing.Point(9, 13);
			this.lblIterate.Name = "lblIterate";
			this.lblIterate.Size = new System.Drawing.Size(100, 23);
			this.lblIterate.TabIndex = 1;
			this.lblIterate.Text = "0";
			//
			//lblHowMany
			//
			appearance2.TextHAlignAsString = "Right";
			this.lblHowMany.Appearance = appearance2;
			this.lblHowMany.Location = new System.Drawing.Point(183, 13);
			this.lblHowMany.Name = "lblHowMany";
			this.lblHowMany.Size = new System.Drawing.Size(112, 23);
			this.lblHowMany.TabIndex = 2;
			this.lblHowMany.Text = "0";
			//
			//UltraLabel2
			//
			appearance3.TextHAlignAsString = "Center";
			this.UltraLabel2.Appearance = appearance3;
			this.UltraLabel2.Location = new System.Drawing.Point(112, 13);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(65, 23);
			this.UltraLabel2.TabIndex = 3;
			this.UltraLabel2.Text = "Of";
			//
			//ctlCreateOrdersForProjectsWithout
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.lblHowMany);
			this.Controls.Add(this.lblIterate);
			this.Controls.Add(this.UltraButton1);
			this.Name = "ctlCreateOrdersForProjectsWithout";
			this.Size = new System.Drawing.Size(302, 85);
			this.ResumeLayout(false);
		}
	}
}
