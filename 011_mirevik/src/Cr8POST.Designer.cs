using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public partial class Cr8POST : global::System.Windows.Forms.UserControl
{
	[global::System.Diagnostics.DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	internal virtual global::Infragistics.Win.Misc.UltraButton btnGenerate
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _btnGenerate;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = Button1_Click;
			if (_btnGenerate != null)
			{
				_btnGenerate.Click -= value2;
			}
			_btnGenerate = value;
			if (_btnGenerate != null)
			{
				_btnGenerate.Click += value2;
			}
		}
	}

	internal virtual global::Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraGroupBox1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraGroupBox1 = value;
		}
	}

	internal virtual global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtSpecialInstructions
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _txtSpecialInstructions;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_txtSpecialInstructions = value;
		}
	}

	internal virtual global::Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraGroupBox2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraGroupBox2 = value;
		}
	}

	internal virtual global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtMarkFor
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _txtMarkFor;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_txtMarkFor = value;
		}
	}

	internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtSendPOOnDate
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _dtSendPOOnDate;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_dtSendPOOnDate = value;
		}
	}

	internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel1 = value;
		}
	}

	internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtReqShipDate
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _dtReqShipDate;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_dtReqShipDate = value;
		}
	}

	internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel4
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel4 = value;
		}
	}

	internal virtual global::System.Windows.Forms.Panel Panel1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Panel1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Panel1 = value;
		}
	}

	internal virtual global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboShipVia
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _cboShipVia;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_cboShipVia = value;
		}
	}

	internal virtual global::Infragistics.Win.Misc.UltraLabel lblDivision
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _lblDivision;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_lblDivision = value;
		}
	}

	internal virtual global::Infragistics.Win.Misc.UltraLabel Label3
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Label3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label3 = value;
		}
	}

	internal virtual global::Infragistics.Win.Misc.UltraLabel Label8
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Label8;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label8 = value;
		}
	}

	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		_btnGenerate = new global::Infragistics.Win.Misc.UltraButton();
		_btnGenerate.Click += new global::System.EventHandler(Button1_Click);
		_UltraGroupBox1 = new global::Infragistics.Win.Misc.UltraGroupBox();
		_txtSpecialInstructions = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
		_UltraGroupBox2 = new global::Infragistics.Win.Misc.UltraGroupBox();
		_txtMarkFor = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
		_dtSendPOOnDate = new global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		_UltraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
		_dtReqShipDate = new global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		_UltraLabel4 = new global::Infragistics.Win.Misc.UltraLabel();
		_Panel1 = new global::System.Windows.Forms.Panel();
		_cboShipVia = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
		_lblDivision = new global::Infragistics.Win.Misc.UltraLabel();
		_Label3 = new global::Infragistics.Win.Misc.UltraLabel();
		_Label8 = new global::Infragistics.Win.Misc.UltraLabel();
		((global::System.ComponentModel.ISupportInitialize)_UltraGroupBox1).BeginInit();
		_UltraGroupBox1.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize)_txtSpecialInstructions).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)_UltraGroupBox2).BeginInit();
		_UltraGroupBox2.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize)_txtMarkFor).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)_dtSendPOOnDate).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)_dtReqShipDate).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)_cboShipVia).BeginInit();
		SuspendLayout();
		_btnGenerate.Location = new global::System.Drawing.Point(179, 240);
		_btnGenerate.Name = "_btnGenerate";
		_btnGenerate.ShowFocusRect = false;
		_btnGenerate.Size = new global::System.Drawing.Size(95, 22);
		_btnGenerate.TabIndex = 347;
		_btnGenerate.Text = "Create PO's";
		_UltraGroupBox1.Controls.Add(_txtSpecialInstructions);
		_UltraGroupBox1.HeaderPosition = global::Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
		_UltraGroupBox1.Location = new global::System.Drawing.Point(284, 161);
		_UltraGroupBox1.Name = "_UltraGroupBox1";
		_UltraGroupBox1.Size = new global::System.Drawing.Size(272, 149);
		_UltraGroupBox1.TabIndex = 346;
		_UltraGroupBox1.Text = "Special Instructions";
		_txtSpecialInstructions.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
		_txtSpecialInstructions.AutoSize = false;
		_txtSpecialInstructions.Location = new global::System.Drawing.Point(3, 3);
		_txtSpecialInstructions.MaxLength = 500;
		_txtSpecialInstructions.Multiline = true;
		_txtSpecialInstructions.Name = "_txtSpecialInstructions";
		_txtSpecialInstructions.Size = new global::System.Drawing.Size(241, 143);
		_txtSpecialInstructions.TabIndex = 0;
		_UltraGroupBox2.Controls.Add(_txtMarkFor);
		_UltraGroupBox2.HeaderPosition = global::Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
		_UltraGroupBox2.Location = new global::System.Drawing.Point(284, 6);
		_UltraGroupBox2.Name = "_UltraGroupBox2";
		_UltraGroupBox2.Size = new global::System.Drawing.Size(272, 149);
		_UltraGroupBox2.TabIndex = 345;
		_UltraGroupBox2.Text = "Mark For";
		_txtMarkFor.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
		_txtMarkFor.AutoSize = false;
		_txtMarkFor.Location = new global::System.Drawing.Point(3, 3);
		_txtMarkFor.MaxLength = 500;
		_txtMarkFor.Multiline = true;
		_txtMarkFor.Name = "_txtMarkFor";
		_txtMarkFor.Size = new global::System.Drawing.Size(241, 143);
		_txtMarkFor.TabIndex = 0;
		_dtSendPOOnDate.AutoSize = false;
		_dtSendPOOnDate.Location = new global::System.Drawing.Point(106, 188);
		_dtSendPOOnDate.Name = "_dtSendPOOnDate";
		_dtSendPOOnDate.Size = new global::System.Drawing.Size(101, 20);
		_dtSendPOOnDate.TabIndex = 344;
		_dtSendPOOnDate.Value = null;
		_UltraLabel1.Location = new global::System.Drawing.Point(10, 191);
		_UltraLabel1.Name = "_UltraLabel1";
		_UltraLabel1.Size = new global::System.Drawing.Size(91, 15);
		_UltraLabel1.TabIndex = 343;
		_UltraLabel1.Text = "Send PO On";
		_dtReqShipDate.AutoSize = false;
		_dtReqShipDate.Location = new global::System.Drawing.Point(106, 161);
		_dtReqShipDate.Name = "_dtReqShipDate";
		_dtReqShipDate.Size = new global::System.Drawing.Size(101, 20);
		_dtReqShipDate.TabIndex = 342;
		_dtReqShipDate.Value = null;
		_UltraLabel4.Location = new global::System.Drawing.Point(10, 164);
		_UltraLabel4.Name = "_UltraLabel4";
		_UltraLabel4.Size = new global::System.Drawing.Size(91, 15);
		_UltraLabel4.TabIndex = 341;
		_UltraLabel4.Text = "Req Ship Date";
		_Panel1.Location = new global::System.Drawing.Point(6, 6);
		_Panel1.Name = "_Panel1";
		_Panel1.Size = new global::System.Drawing.Size(270, 149);
		_Panel1.TabIndex = 340;
		_cboShipVia.AutoSize = false;
		_cboShipVia.Location = new global::System.Drawing.Point(106, 214);
		_cboShipVia.Name = "_cboShipVia";
		_cboShipVia.Size = new global::System.Drawing.Size(170, 20);
		_cboShipVia.TabIndex = 339;
		_lblDivision.Location = new global::System.Drawing.Point(10, 217);
		_lblDivision.Name = "_lblDivision";
		_lblDivision.Size = new global::System.Drawing.Size(75, 15);
		_lblDivision.TabIndex = 338;
		_lblDivision.Text = "Ship Via";
		_lblDivision.UseAppStyling = false;
		_Label3.Location = new global::System.Drawing.Point(390, 151);
		_Label3.Name = "_Label3";
		_Label3.Size = new global::System.Drawing.Size(164, 14);
		_Label3.TabIndex = 335;
		_Label8.Location = new global::System.Drawing.Point(105, 151);
		_Label8.Name = "_Label8";
		_Label8.Size = new global::System.Drawing.Size(164, 14);
		_Label8.TabIndex = 336;
		base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
		Controls.Add(_btnGenerate);
		Controls.Add(_UltraGroupBox1);
		Controls.Add(_UltraGroupBox2);
		Controls.Add(_dtSendPOOnDate);
		Controls.Add(_UltraLabel1);
		Controls.Add(_dtReqShipDate);
		Controls.Add(_UltraLabel4);
		Controls.Add(_Panel1);
		Controls.Add(_cboShipVia);
		Controls.Add(_lblDivision);
		Controls.Add(_Label3);
		Controls.Add(_Label8);
		base.Name = "Cr8POST";
		base.Size = new global::System.Drawing.Size(564, 324);
		((global::System.ComponentModel.ISupportInitialize)_UltraGroupBox1).EndInit();
		_UltraGroupBox1.ResumeLayout(false);
		((global::System.ComponentModel.ISupportInitialize)_txtSpecialInstructions).EndInit();
		((global::System.ComponentModel.ISupportInitialize)_UltraGroupBox2).EndInit();
		_UltraGroupBox2.ResumeLayout(false);
		((global::System.ComponentModel.ISupportInitialize)_txtMarkFor).EndInit();
		((global::System.ComponentModel.ISupportInitialize)_dtSendPOOnDate).EndInit();
		((global::System.ComponentModel.ISupportInitialize)_dtReqShipDate).EndInit();
		((global::System.ComponentModel.ISupportInitialize)_cboShipVia).EndInit();
		ResumeLayout(false);
	}
}
