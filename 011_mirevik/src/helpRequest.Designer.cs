using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class helpRequest : System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private UltraTextEditor _txtSubject;
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		internal virtual UltraTextEditor txtSubject {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _txtSubject;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_txtSubject = value;
			}
		}
		private UltraLabel _UltraLabel1;
		
		internal virtual UltraLabel UltraLabel1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_UltraLabel1 = value;
			}
		}
		private UltraLabel _UltraLabel2;
		
		internal virtual UltraLabel UltraLabel2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_UltraLabel2 = value;
			}
		}
		private UltraTextEditor _txtDescription;
		
		internal virtual UltraTextEditor txtDescription {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _txtDescription;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_txtDescription = value;
			}
		}
		private UltraMaskedEdit _TextBoxEx1;
		
		internal virtual UltraMaskedEdit TextBoxEx1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _TextBoxEx1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_TextBoxEx1 = value;
			}
		}
		private UltraTextEditor _TextBoxEx2;
		
		internal virtual UltraTextEditor TextBoxEx2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _TextBoxEx2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_TextBoxEx2 = value;
			}
		}
		private UltraTextEditor _TextBoxEx3;
		
		internal virtual UltraTextEditor TextBoxEx3 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _TextBoxEx3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_TextBoxEx3 = value;
			}
		}
		private UltraLabel _UltraLabel4;
		
		internal virtual UltraLabel UltraLabel4 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraLabel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_UltraLabel4 = value;
			}
		}
		private UltraCheckEditor _CheckBox1;
		
		internal virtual UltraCheckEditor CheckBox1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _CheckBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_CheckBox1 = value;
			}
		}
		private UltraButton _UltraButton1;
		
		internal virtual UltraButton UltraButton1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraButton1;
			}
			
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UltraButton1 != null)
				{
					_UltraButton1.Click -= btnSubmit_Click;
				}

				_UltraButton1 = value;
				if (_UltraButton1 != null)
				{
					_UltraButton1.Click += btnSubmit_Click;
				}
			}
		}
		private UltraPictureBox _UltraPictureBox1;
		
		internal virtual UltraPictureBox UltraPictureBox1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraPictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_UltraPictureBox1 = value;
			}
		}
		private UltraLabel _UltraLabel5;
		
		internal virtual UltraLabel UltraLabel5 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraLabel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_UltraLabel5 = value;
			}
		}
		private UltraTextEditor _txtMachineInfo;
		
		internal virtual UltraTextEditor txtMachineInfo {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _txtMachineInfo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_txtMachineInfo = value;
			}
		}
		private UltraLabel _UltraLabel6;
		
		internal virtual UltraLabel UltraLabel6 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraLabel6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_UltraLabel6 = value;
			}
		}
		private UltraLabel _UltraLabel3;
		
		internal virtual UltraLabel UltraLabel3 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get {
				return _UltraLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_UltraLabel3 = value;
			}
		}
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this._txtSubject = new UltraTextEditor();
			this._UltraLabel1 = new UltraLabel();
			this._UltraLabel2 = new UltraLabel();
			this._txtDescription = new UltraTextEditor();
			this._TextBoxEx1 = new UltraMaskedEdit();
			this._TextBoxEx2 = new UltraTextEditor();
			this._UltraLabel3 = new UltraLabel();
			this._TextBoxEx3 = new UltraTextEditor();
			this._UltraLabel4 = new UltraLabel();
			this._CheckBox1 = new UltraCheckEditor();
			this._UltraButton1 = new UltraButton();
			_UltraButton1.Click += btnSubmit_Click;
			this._UltraPictureBox1 = new UltraPictureBox();
			this._UltraLabel5 = new UltraLabel();
			this._txtMachineInfo = new UltraTextEditor();
			this._UltraLabel6 = new UltraLabel();
			((System.ComponentModel.ISupportInitialize)this._txtSubject).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtDescription).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtMachineInfo).BeginInit();
			this.SuspendLayout();
			//
			//txtSubject
			//
			_txtSubject.Location = new System.Drawing.Point(92, 10);
			this._txtSubject.Name = "_txtSubject";
			this._txtSubject.Size = new System.Drawing.Size(355, 21);
			this._txtSubject.TabIndex = 14;
			//
			//UltraLabel1
			//
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Location = new System.Drawing.Point(44, 13);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(42, 14);
			this._UltraLabel1.TabIndex = 15;
			this._UltraLabel1.Text = "Subject";
			this._UltraLabel1.UseOsThemes = DefaultableBoolean.False;
			//
			//UltraLabel2
			//
			this._UltraLabel2.AutoSize = true;
			this._UltraLabel2.Location = new System.Drawing.Point(3, 42);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new System.Drawing.Size(83, 14);
			this._UltraLabel2.TabIndex = 16;
			this._UltraLabel2.Text = "Additional Info *";
			this._UltraLabel2.UseOsThemes = DefaultableBoolean.False;
			//
			//txtDescription
			//
			_txtDescription.Location = new System.Drawing.Point(92, 39);
			_txtDescription.Multiline = true;
			this._txtDescription.Name = "_txtDescription";
			_txtDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this._txtDescription.Size = new System.Drawing.Size(355, 91);
			this._txtDescription.TabIndex = 17;
			//
			//TextBoxEx1
			//
			_TextBoxEx1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.NumericString;
			_TextBoxEx1.InputMask = "(###) ###-####";
			_TextBoxEx1.Location = new System.Drawing.Point(92, 135);
			this._TextBoxEx1.Name = "_TextBoxEx1";
			_TextBoxEx1.NonAutoSizeHeight = 20;
			this._TextBoxEx1.Size = new System.Drawing.Size(100, 20);
			this._TextBoxEx1.TabIndex = 18;
			this._TextBoxEx1.Text = "UltraMaskedEdit1";
			//
			//TextBoxEx2
			//
			_TextBoxEx2.Location = new System.Drawing.Point(92, 161);
			this._TextBoxEx2.Name = "_TextBoxEx2";
			this._TextBoxEx2.Size = new System.Drawing.Size(355, 21);
			this._TextBoxEx2.TabIndex = 19;
			//
			//UltraLabel3
			//
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.Location = new System.Drawing.Point(10, 139);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(70, 14);
			this._UltraLabel3.TabIndex = 20;
			this._UltraLabel3.Text = "Direct Phone";
			this._UltraLabel3.UseOsThemes = DefaultableBoolean.False;
			//
			//TextBoxEx3
			//
			_TextBoxEx3.Location = new System.Drawing.Point(92, 235);
			_TextBoxEx3.Multiline = true;
			this._TextBoxEx3.Name = "_TextBoxEx3";
			this._TextBoxEx3.ReadOnly = true;
			_TextBoxEx3.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this._TextBoxEx3.Size = new System.Drawing.Size(355, 161);
			this._TextBoxEx3.TabIndex = 21;
			//
			//UltraLabel4
			//
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.Location = new System.Drawing.Point(92, 215);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(203, 14);
			this._UltraLabel4.TabIndex = 22;
			this._UltraLabel4.Text = "Exception Details (e-manage Use Only)";
			this._UltraLabel4.UseOsThemes = DefaultableBoolean.False;
			//
			//CheckBox1
			//
			_CheckBox1.Checked = true;
			_CheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this._CheckBox1.Location = new System.Drawing.Point(473, 189);
			this._CheckBox1.Name = "_CheckBox1";
			this._CheckBox1.Size = new System.Drawing.Size(291, 20);
			this._CheckBox1.TabIndex = 23;
			this._CheckBox1.Text = "Send a Screen Shot Along With My Request / Report";
			//
			//UltraButton1
			//
			this._UltraButton1.Location = new System.Drawing.Point(733, 402);
			this._UltraButton1.Name = "_UltraButton1";
			this._UltraButton1.Size = new System.Drawing.Size(57, 22);
			this._UltraButton1.TabIndex = 24;
			this._UltraButton1.Text = "Submit";

			//UltraPictureBox1
			//
			_UltraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			_UltraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			this._UltraPictureBox1.Location = new System.Drawing.Point(467, 10);
			this._UltraPictureBox1.Name = "_UltraPictureBox1";
			this._UltraPictureBox1.Size = new System.Drawing.Size(323, 172);
			this._UltraPictureBox1.TabIndex = 25;
			//
			//UltraLabel5
			//
			this._UltraLabel5.AutoSize = true;
			this._UltraLabel5.Location = new System.Drawing.Point(473, 215);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new System.Drawing.Size(69, 14);
			this._UltraLabel5.TabIndex = 27;
			this._UltraLabel5.Text = "Machine Info";
			this._UltraLabel5.UseOsThemes = DefaultableBoolean.False;
			//
			//txtMachineInfo
			//
			_txtMachineInfo.AutoSize = false;
			_txtMachineInfo.Location = new System.Drawing.Point(467, 235);
			_txtMachineInfo.Multiline = true;
			this._txtMachineInfo.Name = "_txtMachineInfo";
			_txtMachineInfo.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this._txtMachineInfo.Size = new System.Drawing.Size(323, 161);
			this._txtMachineInfo.TabIndex = 26;
			//
			//UltraLabel6
			//
			this._UltraLabel6.AutoSize = true;
			this._UltraLabel6.Location = new System.Drawing.Point(10, 165);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new System.Drawing.Size(71, 14);
			this._UltraLabel6.TabIndex = 28;
			this._UltraLabel6.Text = "Submitted By";
			this._UltraLabel6.UseOsThemes = DefaultableBoolean.False;
			//
			//helpRequest
			//
			this.Controls.Add(this._UltraLabel6);
			this.Controls.Add(this._UltraLabel5);
			this.Controls.Add(this._txtMachineInfo);
			this.Controls.Add(this._UltraPictureBox1);
			this.Controls.Add(this._UltraButton1);
			this.Controls.Add(this._CheckBox1);
			this.Controls.Add(this._UltraLabel4);
			this.Controls.Add(this._TextBoxEx3);
			this.Controls.Add(this._UltraLabel3);
			this.Controls.Add(this._TextBoxEx2);
			this.Controls.Add(this._TextBoxEx1);
			this.Controls.Add(this._txtDescription);
			this.Controls.Add(this._UltraLabel2);
			this.Controls.Add(this._UltraLabel1);
			this.Controls.Add(this._txtSubject);
			this.Name = "helpRequest";
			this.Size = new System.Drawing.Size(802, 432);
			((System.ComponentModel.ISupportInitialize)this._txtSubject).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtDescription).EndInit();
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).EndInit();
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx3).EndInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtMachineInfo).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
