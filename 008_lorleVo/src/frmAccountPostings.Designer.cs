namespace lorleVo;

partial class frmAccountPostings : global::System.Windows.Forms.UserControl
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

	[global::System.Diagnostics.DebuggerNonUserCode]
	internal virtual global::System.Windows.Forms.Panel Panel1
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _Panel1;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_Panel1 = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	internal virtual global::System.Windows.Forms.Panel Panel2
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _Panel2;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_Panel2 = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	internal virtual global::System.Windows.Forms.Panel pnlResults
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _pnlResults;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_pnlResults = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	internal virtual global::System.Windows.Forms.Panel Panel4
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _Panel4;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_Panel4 = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	internal virtual global::System.Windows.Forms.Panel Panel5
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _Panel5;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_Panel5 = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	internal virtual global::Infragistics.Win.Misc.UltraSplitter UltraSplitter1
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _UltraSplitter1;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_UltraSplitter1 = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtInvStart
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _dtInvStart;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_dtInvStart = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel11
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel11;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel11 = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	internal virtual global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtInvEnd
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _dtInvEnd;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_dtInvEnd = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	internal virtual global::Infragistics.Win.Misc.UltraButton btnSearch
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _btnSearch;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_btnSearch = value;
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCode]
	internal virtual global::Infragistics.Win.Misc.UltraLabel UltraLabel10
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel10;
		}
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel10 = value;
		}
	}

	[global::System.Diagnostics.DebuggerStepThrough]
	private void InitializeComponent()
	{
		global::Infragistics.Win.Appearance appearance = new global::Infragistics.Win.Appearance();
		global::Infragistics.Win.Appearance appearance2 = new global::Infragistics.Win.Appearance();
		global::Infragistics.Win.Appearance appearance3 = new global::Infragistics.Win.Appearance();
		Panel1 = new global::System.Windows.Forms.Panel();
		pnlResults = new global::System.Windows.Forms.Panel();
		UltraSplitter1 = new global::Infragistics.Win.Misc.UltraSplitter();
		Panel2 = new global::System.Windows.Forms.Panel();
		btnSearch = new global::Infragistics.Win.Misc.UltraButton();
		dtInvStart = new global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		UltraLabel11 = new global::Infragistics.Win.Misc.UltraLabel();
		dtInvEnd = new global::Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		UltraLabel10 = new global::Infragistics.Win.Misc.UltraLabel();
		Panel4 = new global::System.Windows.Forms.Panel();
		Panel5 = new global::System.Windows.Forms.Panel();
		Panel1.SuspendLayout();
		Panel2.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize)dtInvStart).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)dtInvEnd).BeginInit();
		Panel4.SuspendLayout();
		Panel5.SuspendLayout();
		SuspendLayout();
		Panel1.Controls.Add(pnlResults);
		Panel1.Controls.Add(UltraSplitter1);
		Panel1.Controls.Add(Panel2);
		Panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
		Panel1.Location = new global::System.Drawing.Point(0, 0);
		Panel1.Name = "_Panel1";
		Panel1.Size = new global::System.Drawing.Size(666, 515);
		Panel1.TabIndex = 153;
		pnlResults.Dock = global::System.Windows.Forms.DockStyle.Fill;
		pnlResults.Location = new global::System.Drawing.Point(0, 43);
		pnlResults.Name = "_pnlResults";
		pnlResults.Size = new global::System.Drawing.Size(666, 472);
		pnlResults.TabIndex = 2;
		UltraSplitter1.BackColor = global::System.Drawing.SystemColors.Control;
		UltraSplitter1.Dock = global::System.Windows.Forms.DockStyle.Top;
		UltraSplitter1.Location = new global::System.Drawing.Point(0, 37);
		UltraSplitter1.Name = "_UltraSplitter1";
		UltraSplitter1.RestoreExtent = 42;
		UltraSplitter1.Size = new global::System.Drawing.Size(666, 6);
		UltraSplitter1.TabIndex = 3;
		Panel2.Controls.Add(btnSearch);
		Panel2.Controls.Add(dtInvStart);
		Panel2.Controls.Add(UltraLabel11);
		Panel2.Controls.Add(dtInvEnd);
		Panel2.Controls.Add(UltraLabel10);
		Panel2.Dock = global::System.Windows.Forms.DockStyle.Top;
		Panel2.Location = new global::System.Drawing.Point(0, 0);
		Panel2.Name = "_Panel2";
		Panel2.Size = new global::System.Drawing.Size(666, 37);
		Panel2.TabIndex = 0;
		appearance.FontData.SizeInPoints = 7.75f;
		btnSearch.Appearance = appearance;
		btnSearch.Location = new global::System.Drawing.Point(366, 9);
		btnSearch.Name = "_btnSearch";
		btnSearch.Size = new global::System.Drawing.Size(48, 19);
		btnSearch.TabIndex = 497;
		btnSearch.Text = "Search";
		dtInvStart.BorderStyle = global::Infragistics.Win.UIElementBorderStyle.Solid;
		appearance2.ImageAlpha = global::Infragistics.Win.Alpha.Transparent;
		dtInvStart.ButtonAppearance = appearance2;
		dtInvStart.DateTime = new global::System.DateTime(1753, 1, 1, 0, 0, 0, 0);
		dtInvStart.Location = new global::System.Drawing.Point(135, 9);
		dtInvStart.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
		dtInvStart.Name = "_dtInvStart";
		dtInvStart.Size = new global::System.Drawing.Size(102, 19);
		dtInvStart.TabIndex = 464;
		dtInvStart.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
		dtInvStart.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.False;
		dtInvStart.Value = null;
		UltraLabel11.AutoSize = true;
		UltraLabel11.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		UltraLabel11.Location = new global::System.Drawing.Point(13, 12);
		UltraLabel11.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
		UltraLabel11.Name = "_UltraLabel11";
		UltraLabel11.Size = new global::System.Drawing.Size(114, 14);
		UltraLabel11.TabIndex = 465;
		UltraLabel11.Text = "Invoice Date Between";
		dtInvEnd.BorderStyle = global::Infragistics.Win.UIElementBorderStyle.Solid;
		appearance3.ImageAlpha = global::Infragistics.Win.Alpha.Transparent;
		dtInvEnd.ButtonAppearance = appearance3;
		dtInvEnd.DateTime = new global::System.DateTime(1753, 1, 1, 0, 0, 0, 0);
		dtInvEnd.Location = new global::System.Drawing.Point(259, 9);
		dtInvEnd.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
		dtInvEnd.Name = "_dtInvEnd";
		dtInvEnd.Size = new global::System.Drawing.Size(100, 19);
		dtInvEnd.TabIndex = 466;
		dtInvEnd.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
		dtInvEnd.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.False;
		dtInvEnd.Value = null;
		UltraLabel10.AutoSize = true;
		UltraLabel10.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		UltraLabel10.Location = new global::System.Drawing.Point(244, 11);
		UltraLabel10.Margin = new global::System.Windows.Forms.Padding(4, 3, 4, 3);
		UltraLabel10.Name = "_UltraLabel10";
		UltraLabel10.Size = new global::System.Drawing.Size(8, 14);
		UltraLabel10.TabIndex = 467;
		UltraLabel10.Text = "-";
		Panel4.Controls.Add(Panel5);
		Panel4.Dock = global::System.Windows.Forms.DockStyle.Fill;
		Panel4.Location = new global::System.Drawing.Point(0, 0);
		Panel4.Name = "_Panel4";
		Panel4.Size = new global::System.Drawing.Size(666, 515);
		Panel4.TabIndex = 154;
		Panel5.Controls.Add(Panel1);
		Panel5.Dock = global::System.Windows.Forms.DockStyle.Fill;
		Panel5.Location = new global::System.Drawing.Point(0, 0);
		Panel5.Name = "_Panel5";
		Panel5.Size = new global::System.Drawing.Size(666, 515);
		Panel5.TabIndex = 2;
		BackColor = global::System.Drawing.SystemColors.Control;
		Controls.Add(Panel4);
		Name = "frmAccountPostings";
		Size = new global::System.Drawing.Size(666, 515);
		Panel1.ResumeLayout(false);
		Panel2.ResumeLayout(false);
		Panel2.PerformLayout();
		((global::System.ComponentModel.ISupportInitialize)dtInvStart).EndInit();
		((global::System.ComponentModel.ISupportInitialize)dtInvEnd).EndInit();
		Panel4.ResumeLayout(false);
		Panel5.ResumeLayout(false);
		ResumeLayout(false);
	}
}
