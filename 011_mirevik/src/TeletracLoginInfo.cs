/*
 * Designer layout for the control: three flat text editors for account, user name and a password
 * masked with "*", each with a label to its left, plus a Save button wired to the click handler.
 */
namespace mirevik;

[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class TeletracLoginInfo : System.Windows.Forms.UserControl {

	//UserControl overrides dispose to clean up the component list.
	[System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing) {
		// The finally block makes base.Dispose run even if disposing the component container
		// throws.
		try {
			if (disposing && components != null) {
				components.Dispose();
			}
		}
		finally {
			base.Dispose(disposing);
		}
	}

	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent() {
		this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
		this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
		this.txtAccountNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
		this.txtUserName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
		this.txtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
		((System.ComponentModel.ISupportInitialize)this.txtAccountNum).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtUserName).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txtPassword).BeginInit();
		this.SuspendLayout();
		//
		//UltraButton2
		//
		this.UltraButton2.Font = new System.Drawing.Font("Tahoma", 7.75f);
		this.UltraButton2.Location = new System.Drawing.Point(217, 79);
		this.UltraButton2.Name = "UltraButton2";
		this.UltraButton2.Size = new System.Drawing.Size(39, 21);
		this.UltraButton2.TabIndex = 273;
		this.UltraButton2.Text = "Save";
		//
		//txtAccountNum
		//
		this.txtAccountNum.AutoSize = false;
		this.txtAccountNum.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
		this.txtAccountNum.Location = new System.Drawing.Point(79, 10);
		this.txtAccountNum.Name = "txtAccountNum";
		this.txtAccountNum.ShowOverflowIndicator = false;
		this.txtAccountNum.Size = new System.Drawing.Size(180, 19);
		this.txtAccountNum.TabIndex = 271;
		this.txtAccountNum.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearTypeGridFit;
		this.txtAccountNum.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
		//
		//UltraLabel2
		//
		this.UltraLabel2.Font = new System.Drawing.Font("Tahoma", 8.25f);
		this.UltraLabel2.Location = new System.Drawing.Point(11, 13);
		this.UltraLabel2.Name = "UltraLabel2";
		this.UltraLabel2.Size = new System.Drawing.Size(62, 15);
		this.UltraLabel2.TabIndex = 272;
		this.UltraLabel2.Text = "Account #";
		//
		//txtUserName
		//
		this.txtUserName.AutoSize = false;
		this.txtUserName.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
		this.txtUserName.Location = new System.Drawing.Point(79, 32);
		this.txtUserName.Name = "txtUserName";
		this.txtUserName.ShowOverflowIndicator = false;
		this.txtUserName.Size = new System.Drawing.Size(180, 19);
		this.txtUserName.TabIndex = 267;
		this.txtUserName.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearTypeGridFit;
		this.txtUserName.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
		//
		//UltraLabel1
		//
		this.UltraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25f);
		this.UltraLabel1.Location = new System.Drawing.Point(11, 35);
		this.UltraLabel1.Name = "UltraLabel1";
		this.UltraLabel1.Size = new System.Drawing.Size(62, 15);
		this.UltraLabel1.TabIndex = 269;
		this.UltraLabel1.Text = "Username";
		//
		//txtPassword
		//
		this.txtPassword.AutoSize = false;
		this.txtPassword.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
		this.txtPassword.Location = new System.Drawing.Point(79, 54);
		this.txtPassword.Name = "txtPassword";
		this.txtPassword.PasswordChar = Microsoft.VisualBasic.CompilerServices.Conversions.ToChar("*");
		this.txtPassword.ShowOverflowIndicator = false;
		this.txtPassword.Size = new System.Drawing.Size(180, 19);
		this.txtPassword.TabIndex = 268;
		this.txtPassword.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearTypeGridFit;
		this.txtPassword.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
		//
		//UltraLabel14
		//
		this.UltraLabel14.Font = new System.Drawing.Font("Tahoma", 8.25f);
		this.UltraLabel14.Location = new System.Drawing.Point(11, 57);
		this.UltraLabel14.Name = "UltraLabel14";
		this.UltraLabel14.Size = new System.Drawing.Size(59, 15);
		this.UltraLabel14.TabIndex = 270;
		this.UltraLabel14.Text = "Password";
		//
		//ucTeletracLoginInfo
		//
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.Controls.Add(this.UltraButton2);
		this.Controls.Add(this.txtAccountNum);
		this.Controls.Add(this.UltraLabel2);
		this.Controls.Add(this.txtUserName);
		this.Controls.Add(this.UltraLabel1);
		this.Controls.Add(this.txtPassword);
		this.Controls.Add(this.UltraLabel14);
		this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Microsoft.VisualBasic.CompilerServices.Conversions.ToByte("0"));
		this.Name = "TeletracLoginInfo";
		this.Size = new System.Drawing.Size(266, 108);
		((System.ComponentModel.ISupportInitialize)this.txtAccountNum).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txtUserName).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txtPassword).EndInit();
		this.ResumeLayout(false);

	}

	/// <summary>
	/// Internal fields, read and filled by the constructor and save handler in the other partial
	/// class file.
	/// </summary>
	internal Infragistics.Win.Misc.UltraButton UltraButton2;
	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtAccountNum;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtUserName;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
	internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPassword;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
}
