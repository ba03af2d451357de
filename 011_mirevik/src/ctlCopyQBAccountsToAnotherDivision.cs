/*
 * Lays out the division-copy control: a source and a destination division combo above a Copy
 * button. Choosing a source refills cboDestination without that division. Clicking Copy writes the
 * source's Product Types account IDs onto the matching destination rows.
 */
using Microsoft.VisualBasic;

namespace mirevik
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlCopyQBAccountsToAnotherDivision : System.Windows.Forms.UserControl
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
		/// <summary>
		/// cboSource's Value is converted to an integer both to filter the destination list and to
		/// build the copy query.
		/// </summary>
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSource;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDestination;
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.cboSource = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboSource.SelectionChanged += new System.EventHandler(cboSource_SelectionChanged);
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.cboDestination = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
			((System.ComponentModel.ISupportInitialize)this.cboSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboDestination).BeginInit();
			this.SuspendLayout();
			//
			//cboSource
			//
			this.cboSource.Location = new System.Drawing.Point(11, 33);
			this.cboSource.Name = "cboSource";
			this.cboSource.Size = new System.Drawing.Size(224, 21);
			this.cboSource.TabIndex = 0;
			//
			//UltraLabel1
			//
			this.UltraLabel1.Location = new System.Drawing.Point(11, 12);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(171, 13);
			this.UltraLabel1.TabIndex = 1;
			this.UltraLabel1.Text = "Source Division";
			//
			//UltraLabel2
			//
			this.UltraLabel2.Location = new System.Drawing.Point(11, 71);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(171, 13);
			this.UltraLabel2.TabIndex = 3;
			this.UltraLabel2.Text = "Destination Division";
			//
			//cboDestination
			//
			this.cboDestination.Location = new System.Drawing.Point(11, 92);
			this.cboDestination.Name = "cboDestination";
			this.cboDestination.Size = new System.Drawing.Size(224, 21);
			this.cboDestination.TabIndex = 2;
			//
			//UltraButton1
			//
			this.UltraButton1.Location = new System.Drawing.Point(160, 122);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(75, 23);
			this.UltraButton1.TabIndex = 4;
			this.UltraButton1.Text = "Copy";
			//
			//ctlCopyQBAccountsToAnotherDivision
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.UltraButton1);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.cboDestination);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.cboSource);
			this.Name = "ctlCopyQBAccountsToAnotherDivision";
			this.Size = new System.Drawing.Size(243, 154);
			((System.ComponentModel.ISupportInitialize)this.cboSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboDestination).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
