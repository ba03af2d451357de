/*
 * A phone lookup panel: the number typed in txtPhone is formatted by subs.FormatPhone2 when the
 * box loses focus or Enter is pressed. The Lookup button opens a reverse phone lookup link built
 * from that text through subs.CreateALink, then clears the box.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	[DesignerGenerated]
	public class ReversePhone : UserControl
	{
		private IContainer components;

		internal UltraLabel lblPhone;

		internal UltraButton btnSaveZip;

		internal UltraTextEditor txtPhone;

		[DebuggerNonUserCode]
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

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.lblPhone = new Infragistics.Win.Misc.UltraLabel();
			this.btnSaveZip = new Infragistics.Win.Misc.UltraButton();
			this.btnSaveZip.Click += new System.EventHandler(this.btnSaveZip_Click);
			this.txtPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtPhone.Leave += new System.EventHandler(this.TextBoxEx4_Leave);
			this.txtPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhone_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.txtPhone).BeginInit();
			base.SuspendLayout();
			this.lblPhone.Location = new System.Drawing.Point(12, 22);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(63, 14);
			this.lblPhone.TabIndex = 305;
			this.lblPhone.Text = "Phone #";
			this.lblPhone.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnSaveZip.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this.btnSaveZip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnSaveZip.Location = new System.Drawing.Point(242, 18);
			this.btnSaveZip.Name = "btnSaveZip";
			this.btnSaveZip.Size = new System.Drawing.Size(48, 21);
			this.btnSaveZip.TabIndex = 355;
			this.btnSaveZip.Text = "Lookup";
			this.txtPhone.AutoSize = false;
			this.txtPhone.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
			this.txtPhone.Location = new System.Drawing.Point(83, 18);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.ShowOverflowIndicator = false;
			this.txtPhone.Size = new System.Drawing.Size(153, 20);
			this.txtPhone.TabIndex = 305;
			this.txtPhone.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
			this.txtPhone.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.Controls.Add(this.lblPhone);
			base.Controls.Add(this.btnSaveZip);
			base.Controls.Add(this.txtPhone);
			base.Name = "ReversePhone";
			base.Size = new System.Drawing.Size(307, 59);
			((System.ComponentModel.ISupportInitialize)this.txtPhone).EndInit();
			base.ResumeLayout(false);
		}

		public ReversePhone()
			: base()
		{
			InitializeComponent();
		}

		private void TextBoxEx4_Leave(object sender, EventArgs e)
		{
			if (txtPhone.TextLength > 0)
			{
				subs.FormatPhone2(txtPhone);
			}
		}

		private void txtPhone_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter with text formats the number first and then clicks Lookup, so the link uses
			// the formatted number; Enter on an empty box does nothing.
			if (e.KeyCode == Keys.Return && txtPhone.TextLength > 0)
			{
				subs.FormatPhone2(txtPhone);
				btnSaveZip.PerformClick();
			}
		}

		private void btnSaveZip_Click(object sender, EventArgs e)
		{
			// A leading 1 is put before the text in the link, and the box is cleared afterwards so
			// the next lookup starts empty.
			subs.CreateALink("http", "http://www.whitepages.com/phone/1" + txtPhone.Text, "ReversePhone");
			txtPhone.Text = "";
		}
	}
}
