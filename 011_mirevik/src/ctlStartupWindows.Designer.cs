using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinListView;
namespace mirevik
{
	[DesignerGenerated()]
	public partial class ctlStartupWindows : UserControl
	{

		// UserControl overrides dispose to clean up the component list.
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
		private System.ComponentModel.IContainer components = null;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal UltraListView UltraListView1;
		internal UltraButton UltraButton2;
		internal UltraButton btnProfiles;
		internal UltraButton btnLogin;
		internal Infragistics.Win.Misc.UltraPanel UltraPanel1;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
			this.UltraListView1.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(UltraListView1_ItemActivated);
			this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.btnProfiles = new Infragistics.Win.Misc.UltraButton();
			this.btnLogin = new Infragistics.Win.Misc.UltraButton();
			this.UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			((System.ComponentModel.ISupportInitialize)this.UltraListView1).BeginInit();
			((System.Windows.Forms.Control)this.UltraPanel1.ClientArea).SuspendLayout();
			((System.Windows.Forms.Control)this.UltraPanel1).SuspendLayout();
			this.SuspendLayout();
			//
			//UltraLabel3
			//
			((System.Windows.Forms.Control)this.UltraLabel3).Location = new System.Drawing.Point(9, 6);
			((System.Windows.Forms.Control)this.UltraLabel3).Name = "UltraLabel3";
			((System.Windows.Forms.Control)this.UltraLabel3).Size = new System.Drawing.Size(221, 17);
			((System.Windows.Forms.Control)this.UltraLabel3).TabIndex = 252;
			((System.Windows.Forms.Control)this.UltraLabel3).Text = "Choose Startup Windows";
			//
			//UltraListView1
			//
			((System.Windows.Forms.Control)this.UltraListView1).Location = new System.Drawing.Point(5, 27);
			((System.Windows.Forms.Control)this.UltraListView1).Name = "UltraListView1";
			((System.Windows.Forms.Control)this.UltraListView1).Size = new System.Drawing.Size(256, 203);
			((System.Windows.Forms.Control)this.UltraListView1).TabIndex = 253;
			((System.Windows.Forms.Control)this.UltraListView1).Text = "UltraListView1";
			//
			//UltraButton2
			//
			{
				((Infragistics.Win.AppearanceBase)this.UltraButton2.Appearance).FontData.SizeInPoints = 7.75f;
				((Infragistics.Win.AppearanceBase)this.UltraButton2.Appearance).ImageAlpha = Alpha.Opaque;
				this.UltraButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
				((System.Windows.Forms.Control)this.UltraButton2).Location = new System.Drawing.Point(69, 234);
				this.UltraButton2.Name = "UltraButton2";
				this.UltraButton2.Padding = new System.Drawing.Size(1, 0);
				this.UltraButton2.ShowFocusRect = false;
				((System.Windows.Forms.Control)this.UltraButton2).Size = new System.Drawing.Size(71, 24);
				((System.Windows.Forms.Control)this.UltraButton2).TabIndex = 349;
				((System.Windows.Forms.Control)this.UltraButton2).TabStop = false;
				((System.Windows.Forms.Control)this.UltraButton2).Text = "Move Down";
				this.UltraButton2.UseFlatMode = DefaultableBoolean.False;
			}
			//
			//btnProfiles
			//
			{
				((Infragistics.Win.AppearanceBase)this.btnProfiles.Appearance).FontData.SizeInPoints = 7.75f;
				this.btnProfiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
				((System.Windows.Forms.Control)this.btnProfiles).Location = new System.Drawing.Point(5, 234);
				this.btnProfiles.Name = "btnProfiles";
				this.btnProfiles.Padding = new System.Drawing.Size(2, 0);
				this.btnProfiles.ShowFocusRect = false;
				((System.Windows.Forms.Control)this.btnProfiles).Size = new System.Drawing.Size(60, 24);
				((System.Windows.Forms.Control)this.btnProfiles).TabIndex = 347;
				((System.Windows.Forms.Control)this.btnProfiles).TabStop = false;
				((System.Windows.Forms.Control)this.btnProfiles).Text = "Move Up";
				this.btnProfiles.UseFlatMode = DefaultableBoolean.False;
			}
			//
			//btnLogin
			//
			{
				((Infragistics.Win.AppearanceBase)this.btnLogin.Appearance).FontData.SizeInPoints = 7.75f;
				((Infragistics.Win.AppearanceBase)this.btnLogin.Appearance).ImageAlpha = Alpha.Opaque;
				this.btnLogin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
				((System.Windows.Forms.Control)this.btnLogin).Location = new System.Drawing.Point(219, 234);
				this.btnLogin.Name = "btnLogin";
				this.btnLogin.Padding = new System.Drawing.Size(1, 0);
				this.btnLogin.ShowFocusRect = false;
				((System.Windows.Forms.Control)this.btnLogin).Size = new System.Drawing.Size(42, 24);
				((System.Windows.Forms.Control)this.btnLogin).TabIndex = 348;
				((System.Windows.Forms.Control)this.btnLogin).TabStop = false;
				((System.Windows.Forms.Control)this.btnLogin).Text = "&Login";
				this.btnLogin.UseFlatMode = DefaultableBoolean.False;
			}
			//
			//UltraPanel1
			//
			//
			//UltraPanel1.ClientArea
			//
			((System.Windows.Forms.Control)this.UltraPanel1.ClientArea).Controls.Add(this.UltraButton2);
			((System.Windows.Forms.Control)this.UltraPanel1.ClientArea).Controls.Add(this.UltraListView1);
			((System.Windows.Forms.Control)this.UltraPanel1.ClientArea).Controls.Add(this.btnProfiles);
			((System.Windows.Forms.Control)this.UltraPanel1.ClientArea).Controls.Add(this.UltraLabel3);
			((System.Windows.Forms.Control)this.UltraPanel1.ClientArea).Controls.Add(this.btnLogin);
			((System.Windows.Forms.Control)this.UltraPanel1).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)this.UltraPanel1).Location = new System.Drawing.Point(0, 0);
			((System.Windows.Forms.Control)this.UltraPanel1).Name = "UltraPanel1";
			((System.Windows.Forms.Control)this.UltraPanel1).Size = new System.Drawing.Size(271, 269);
			((System.Windows.Forms.Control)this.UltraPanel1).TabIndex = 350;
			//
			//ctlStartupWindows
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.UltraPanel1);
			this.Name = "ctlStartupWindows";
			this.Size = new System.Drawing.Size(271, 269);
			((System.ComponentModel.ISupportInitialize)this.UltraListView1).EndInit();
			((System.Windows.Forms.Control)this.UltraPanel1.ClientArea).ResumeLayout(false);
			((System.Windows.Forms.Control)this.UltraPanel1).ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
