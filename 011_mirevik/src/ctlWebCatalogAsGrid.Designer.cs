using System.ComponentModel;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using Telerik.WinControls.UI;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class ctlWebCatalogAsGrid : System.Windows.Forms.UserControl
	{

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
		private IContainer components;

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ctlWebCatalogAsGrid
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "ctlWebCatalogAsGrid";
			this.Size = new System.Drawing.Size(802, 410);
			this.ResumeLayout(false);
		}
	}
}
