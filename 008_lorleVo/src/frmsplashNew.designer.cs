namespace lorleVo
{
	public partial class frmsplashNew : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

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

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			SuspendLayout();
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackgroundImage = My.Resources.Resources.QB1;
			ClientSize = new System.Drawing.Size(600, 121);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Name = "frmsplashNew";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "frmsplash";
			ResumeLayout(false);
		}
    }
}
