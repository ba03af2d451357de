namespace mirevik
{
	public partial class CheckPopUpNotes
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
			this.SuspendLayout();
			// 
			// CheckPopUpNotes
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)((byte)36)), ((int)((byte)36)), ((int)((byte)36)));
			this.Name = "CheckPopUpNotes";
			this.Size = new System.Drawing.Size(557, 358);
			this.Load += new System.EventHandler(CheckPopUpNotes_Load);
			this.ResumeLayout(false);

		}
	}
}
