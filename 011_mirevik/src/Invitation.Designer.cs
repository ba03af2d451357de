using System;
using Infragistics.Win;


namespace mirevik;

[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class Invitation : System.Windows.Forms.UserControl
{

	// UserControl overrides dispose to clean up the component list.
	[System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components is not null)
			{
				System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
				cmd.Connection = con;
				con.Open();
				cmd.CommandText = "InvitationWindowClosed " + InviteID;
				cmd.ExecuteNonQuery();
				con.Close();
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	// Required by the Windows Form Designer

	private System.ComponentModel.IContainer components;
	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel1;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel1 = value;
		}
	}
	private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

	internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor Label1
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _Label1;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_Label1 = value;
		}
	}
	private Infragistics.Win.UltraWinEditors.UltraTextEditor _Label1;

	internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel2;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel2 = value;
		}
	}
	private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

	internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor Label2
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _Label2;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_Label2 = value;
		}
	}
	private Infragistics.Win.UltraWinEditors.UltraTextEditor _Label2;

	internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel3;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel3 = value;
		}
	}
	private Infragistics.Win.Misc.UltraLabel _UltraLabel3;

	internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor Label3
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _Label3;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_Label3 = value;
		}
	}
	private Infragistics.Win.UltraWinEditors.UltraTextEditor _Label3;

	internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel4;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel4 = value;
		}
	}
	private Infragistics.Win.Misc.UltraLabel _UltraLabel4;

	internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor Label4
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _Label4;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_Label4 = value;
		}
	}
	private Infragistics.Win.UltraWinEditors.UltraTextEditor _Label4;

	internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel5;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel5 = value;
		}
	}
	private Infragistics.Win.Misc.UltraLabel _UltraLabel5;

	internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel6;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel6 = value;
		}
	}
	private Infragistics.Win.Misc.UltraLabel _UltraLabel6;

	internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _txtDescription;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_txtDescription = value;
		}
	}
	private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDescription;

	internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView1
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _ListView1;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_ListView1 = value;
		}
	}
	private Infragistics.Win.UltraWinListView.UltraListView _ListView1;

	internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView2
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _ListView2;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_ListView2 = value;
		}
	}
	private Infragistics.Win.UltraWinListView.UltraListView _ListView2;
	public GridTemplate attendeeCTL;
	public Infragistics.Win.UltraWinGrid.UltraGrid attendeeGrid;

	internal virtual System.Windows.Forms.Panel Panel1
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _Panel1;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_Panel1 = value;
		}
	}
	private System.Windows.Forms.Panel _Panel1;

	internal virtual Infragistics.Win.Misc.UltraButton Button4
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _Button4;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_Button4 is not null)
			{
				_Button4.Click -= Button4_Click;
			}

			_Button4 = value;
			if (_Button4 is not null)
			{
				_Button4.Click += Button4_Click;
			}
		}
	}
	private Infragistics.Win.Misc.UltraButton _Button4;

	internal virtual Infragistics.Win.Misc.UltraButton Button1
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _Button1;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			if (_Button1 is not null)
			{
				_Button1.Click -= Button1_Click;
			}

			_Button1 = value;
			if (_Button1 is not null)
			{
				_Button1.Click += Button1_Click;
			}
		}
	}
	private Infragistics.Win.Misc.UltraButton _Button1;

	internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor Label5
	{
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		get
		{
			return _Label5;
		}
		[System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			_Label5 = value;
		}
	}
	private Infragistics.Win.UltraWinEditors.UltraTextEditor _Label5;

	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		_UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
		_Label1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		_UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
		_Label2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		_UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
		_Label3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		_UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
		_Label4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		_UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
		_Label5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		_UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
		_txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		_ListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
		_ListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
		_Panel1 = new System.Windows.Forms.Panel();
		_Button4 = new Infragistics.Win.Misc.UltraButton();
		_Button4.Click += new EventHandler(Button4_Click);
		_Button1 = new Infragistics.Win.Misc.UltraButton();
		_Button1.Click += new EventHandler(Button1_Click);
		((System.ComponentModel.ISupportInitialize)_Label1).BeginInit();
		((System.ComponentModel.ISupportInitialize)_Label2).BeginInit();
		((System.ComponentModel.ISupportInitialize)_Label3).BeginInit();
		((System.ComponentModel.ISupportInitialize)_Label4).BeginInit();
		((System.ComponentModel.ISupportInitialize)_Label5).BeginInit();
		((System.ComponentModel.ISupportInitialize)_txtDescription).BeginInit();
		((System.ComponentModel.ISupportInitialize)_ListView1).BeginInit();
		((System.ComponentModel.ISupportInitialize)_ListView2).BeginInit();
		SuspendLayout();
		//
		//UltraLabel1
		//
		_UltraLabel1.AutoSize = true;
		_UltraLabel1.Location = new System.Drawing.Point(7, 7);
		_UltraLabel1.Name = "_UltraLabel1";
		_UltraLabel1.Size = new System.Drawing.Size(55, 15);
		_UltraLabel1.TabIndex = 250;
		_UltraLabel1.Text = "Invited By";
		_UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
		//
		//Label1
		//
		_Label1.AutoSize = false;
		_Label1.Location = new System.Drawing.Point(100, 3);
		_Label1.Name = "_Label1";
		_Label1.Size = new System.Drawing.Size(272, 22);
		_Label1.TabIndex = 249;
		_Label1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
		//
		//UltraLabel2
		//
		_UltraLabel2.AutoSize = true;
		_UltraLabel2.Location = new System.Drawing.Point(7, 32);
		_UltraLabel2.Name = "_UltraLabel2";
		_UltraLabel2.Size = new System.Drawing.Size(60, 15);
		_UltraLabel2.TabIndex = 252;
		_UltraLabel2.Text = "Event Type";
		_UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
		//
		//Label2
		//
		_Label2.AutoSize = false;
		_Label2.Location = new System.Drawing.Point(100, 28);
		_Label2.Name = "_Label2";
		_Label2.Size = new System.Drawing.Size(272, 22);
		_Label2.TabIndex = 251;
		_Label2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
		//
		//UltraLabel3
		//
		_UltraLabel3.AutoSize = true;
		_UltraLabel3.Location = new System.Drawing.Point(7, 57);
		_UltraLabel3.Name = "_UltraLabel3";
		_UltraLabel3.Size = new System.Drawing.Size(56, 15);
		_UltraLabel3.TabIndex = 254;
		_UltraLabel3.Text = "Start Time";
		_UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
		//
		//Label3
		//
		_Label3.AutoSize = false;
		_Label3.Location = new System.Drawing.Point(100, 53);
		_Label3.Name = "_Label3";
		_Label3.Size = new System.Drawing.Size(272, 22);
		_Label3.TabIndex = 253;
		_Label3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
		//
		//UltraLabel4
		//
		_UltraLabel4.AutoSize = true;
		_UltraLabel4.Location = new System.Drawing.Point(7, 82);
		_UltraLabel4.Name = "_UltraLabel4";
		_UltraLabel4.Size = new System.Drawing.Size(51, 15);
		_UltraLabel4.TabIndex = 256;
		_UltraLabel4.Text = "End Time";
		_UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
		//
		//Label4
		//
		_Label4.AutoSize = false;
		_Label4.Location = new System.Drawing.Point(100, 78);
		_Label4.Name = "_Label4";
		_Label4.Size = new System.Drawing.Size(272, 22);
		_Label4.TabIndex = 255;
		_Label4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
		//
		//UltraLabel5
		//
		_UltraLabel5.AutoSize = true;
		_UltraLabel5.Location = new System.Drawing.Point(7, 107);
		_UltraLabel5.Name = "_UltraLabel5";
		_UltraLabel5.Size = new System.Drawing.Size(41, 15);
		_UltraLabel5.TabIndex = 258;
		_UltraLabel5.Text = "Subject";
		_UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
		//
		//Label5
		//
		_Label5.AutoSize = false;
		_Label5.Location = new System.Drawing.Point(100, 103);
		_Label5.Multiline = true;
		_Label5.Name = "_Label5";
		_Label5.Size = new System.Drawing.Size(272, 73);
		_Label5.TabIndex = 257;
		_Label5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
		//
		//UltraLabel6
		//
		_UltraLabel6.AutoSize = true;
		_UltraLabel6.Location = new System.Drawing.Point(7, 184);
		_UltraLabel6.Name = "_UltraLabel6";
		_UltraLabel6.Size = new System.Drawing.Size(60, 15);
		_UltraLabel6.TabIndex = 260;
		_UltraLabel6.Text = "Description";
		_UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
		//
		//txtDescription
		//
		_txtDescription.AutoSize = false;
		_txtDescription.Location = new System.Drawing.Point(100, 180);
		_txtDescription.Multiline = true;
		_txtDescription.Name = "_txtDescription";
		_txtDescription.Size = new System.Drawing.Size(272, 73);
		_txtDescription.TabIndex = 259;
		_txtDescription.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
		//
		//ListView1
		//
		_ListView1.Location = new System.Drawing.Point(379, 3);
		_ListView1.MainColumn.Key = "Attendees";
		_ListView1.Name = "_ListView1";
		_ListView1.Size = new System.Drawing.Size(226, 97);
		_ListView1.TabIndex = 261;
		_ListView1.Text = "UltraListView1";
		_ListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
		//
		//ListView2
		//
		_ListView2.Location = new System.Drawing.Point(379, 103);
		_ListView2.MainColumn.Key = "Users Invited / Scheduled";
		_ListView2.Name = "_ListView2";
		_ListView2.Size = new System.Drawing.Size(226, 150);
		_ListView2.TabIndex = 262;
		_ListView2.Text = "UltraListView2";
		_ListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
		//
		//Panel1
		//
		_Panel1.Location = new System.Drawing.Point(7, 262);
		_Panel1.Name = "_Panel1";
		_Panel1.Size = new System.Drawing.Size(598, 175);
		_Panel1.TabIndex = 263;
		//
		//Button4
		//
		_Button4.Location = new System.Drawing.Point(553, 441);
		_Button4.Name = "_Button4";
		_Button4.Size = new System.Drawing.Size(49, 23);
		_Button4.TabIndex = 264;
		_Button4.Text = "Accept";
		//
		//Button1
		//
		_Button1.Location = new System.Drawing.Point(494, 442);
		_Button1.Name = "_Button1";
		_Button1.Size = new System.Drawing.Size(55, 23);
		_Button1.TabIndex = 265;
		_Button1.Text = "Decline";
		//
		//Invitation
		//
		BackColor = System.Drawing.Color.Transparent;
		Controls.Add(_Button1);
		Controls.Add(_Button4);
		Controls.Add(_Panel1);
		Controls.Add(_ListView2);
		Controls.Add(_ListView1);
		Controls.Add(_UltraLabel6);
		Controls.Add(_txtDescription);
		Controls.Add(_UltraLabel5);
		Controls.Add(_Label5);
		Controls.Add(_UltraLabel4);
		Controls.Add(_Label4);
		Controls.Add(_UltraLabel3);
		Controls.Add(_Label3);
		Controls.Add(_UltraLabel2);
		Controls.Add(_Label2);
		Controls.Add(_UltraLabel1);
		Controls.Add(_Label1);
		Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		Name = "Invitation";
		Size = new System.Drawing.Size(612, 469);
		((System.ComponentModel.ISupportInitialize)_Label1).EndInit();
		((System.ComponentModel.ISupportInitialize)_Label2).EndInit();
		((System.ComponentModel.ISupportInitialize)_Label3).EndInit();
		((System.ComponentModel.ISupportInitialize)_Label4).EndInit();
		((System.ComponentModel.ISupportInitialize)_Label5).EndInit();
		((System.ComponentModel.ISupportInitialize)_txtDescription).EndInit();
		((System.ComponentModel.ISupportInitialize)_ListView1).EndInit();
		((System.ComponentModel.ISupportInitialize)_ListView2).EndInit();
		ResumeLayout(false);
		this.PerformLayout();
	}
}
