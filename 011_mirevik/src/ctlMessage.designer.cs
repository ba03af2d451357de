using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlMessage : System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
                if (this.InTransit) {
                    if (this.MsgID > 0) {
                        SqlConnection cn = new SqlConnection(Functions.ADONet);
                        SqlCommand cmd = new SqlCommand("", cn);
                        cn.Open();
                        cmd.CommandText = "Update PhoneMessages set InTransit = 0 where PhoneMessageID = " + this.MsgID;
                        cmd.ExecuteNonQuery();
                        cn.Close();
                    }
                }
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer

		private System.ComponentModel.IContainer components;
		internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ListView1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ListView1 = value; }
		}
		private Infragistics.Win.UltraWinListView.UltraListView _ListView1;

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _CheckBoxEx1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_CheckBoxEx1 != null) {
					_CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged;
				}
				_CheckBoxEx1 = value;
				if (_CheckBoxEx1 != null) {
					_CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged;
				}
			}
		}
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx3 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _CheckBoxEx3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _CheckBoxEx3 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx3;

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor axaeentrybox8 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _axaeentrybox8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _axaeentrybox8 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _axaeentrybox8;

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel6 = value; }
		}
		private Infragistics.Win.Misc.UltraLabel _UltraLabel6;

		internal virtual Infragistics.Win.UltraWinListView.UltraListView ListView2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ListView2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ListView2 = value; }
		}
		private Infragistics.Win.UltraWinListView.UltraListView _ListView2;

		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraGroupBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraGroupBox2 = value; }
		}
		private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;

		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextboxEX4 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _TextboxEX4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _TextboxEX4 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextboxEX4;

		internal virtual Infragistics.Win.Misc.UltraButton Button2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Button2 != null) {
					_Button2.Click -= Button2_Click;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += Button2_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button2;

		internal virtual Infragistics.Win.Misc.UltraButton Button1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Button1 != null) {
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += Button1_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button1;

		internal virtual Infragistics.Win.Misc.UltraGroupBox grpAttachments {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _grpAttachments; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _grpAttachments = value; }
		}
		private Infragistics.Win.Misc.UltraGroupBox _grpAttachments;

		internal virtual Infragistics.Win.Misc.UltraButton Button5 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Button5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Button5 != null) {
					_Button5.Click -= Button5_Click;
				}
				_Button5 = value;
				if (_Button5 != null) {
					_Button5.Click += Button5_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button5;

		internal virtual Infragistics.Win.Misc.UltraButton Button3 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Button3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_Button3 != null) {
					_Button3.Click -= Button3_Click;
				}
				_Button3 = value;
				if (_Button3 != null) {
					_Button3.Click += Button3_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button3;

		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraGroupBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraGroupBox1 = value; }
		}
		private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox1;

		internal virtual System.Windows.Forms.Panel Panel2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel2 = value; }
		}
		private System.Windows.Forms.Panel _Panel2;

		internal virtual Infragistics.Win.Misc.UltraButton UltraButton1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraButton1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_UltraButton1 != null) {
					_UltraButton1.Click -= UltraButton1_Click;
				}
				_UltraButton1 = value;
				if (_UltraButton1 != null) {
					_UltraButton1.Click += UltraButton1_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _UltraButton1;

		internal virtual System.Windows.Forms.Panel Panel1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel1 = value; }
		}
		private System.Windows.Forms.Panel _Panel1;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            this._ListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._CheckBoxEx1.CheckedChanged += new System.EventHandler(this.CheckBoxEx1_CheckedChanged);
            this._CheckBoxEx3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._axaeentrybox8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._ListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
            this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this._TextboxEX4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Button2 = new Infragistics.Win.Misc.UltraButton();
            this._Button2.Click += new System.EventHandler(this.Button2_Click);
            this._Button1 = new Infragistics.Win.Misc.UltraButton();
            this._Button1.Click += new System.EventHandler(this.Button1_Click);
            this._grpAttachments = new Infragistics.Win.Misc.UltraGroupBox();
            this._Panel1 = new System.Windows.Forms.Panel();
            this._Button5 = new Infragistics.Win.Misc.UltraButton();
            this._Button5.Click += new System.EventHandler(this.Button5_Click);
            this._Button3 = new Infragistics.Win.Misc.UltraButton();
            this._Button3.Click += new System.EventHandler(this.Button3_Click);
            this._UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            ((System.ComponentModel.ISupportInitialize)this._ListView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._axaeentrybox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._ListView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).BeginInit();
            this._UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._TextboxEX4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._grpAttachments).BeginInit();
            this._grpAttachments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).BeginInit();
            this._UltraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ListView1
            // 
            this._ListView1.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            this._ListView1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this._ListView1.ItemSettings.HideSelection = false;
            this._ListView1.ItemSettings.HotTracking = true;
            this._ListView1.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this._ListView1.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            this._ListView1.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Disabled;
            this._ListView1.Location = new System.Drawing.Point(7, 4);
            this._ListView1.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            this._ListView1.MainColumn.DataType = typeof(string);
            this._ListView1.MainColumn.Key = "MessageType";
            this._ListView1.MainColumn.Text = "Message Type / RE";
            this._ListView1.MainColumn.VisiblePositionInDetailsView = 0;
            this._ListView1.MainColumn.Width = 270;
            this._ListView1.Name = "_ListView1";
            this._ListView1.ShowGroups = false;
            this._ListView1.Size = new System.Drawing.Size(291, 178);
            this._ListView1.TabIndex = 293;
            this._ListView1.TabStop = false;
            this._ListView1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._ListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._ListView1.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this._ListView1.ViewSettingsDetails.FullRowSelect = true;
            Appearance11.ForeColor = Color.FromArgb(((int)(150)), ((int)(150)), ((int)(150)));
            Appearance11.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this._ListView1.ViewSettingsDetails.SubItemAppearance = Appearance11;
            this._ListView1.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Disabled;
            // 
            // _CheckBoxEx1
            // 
            this._CheckBoxEx1.Location = new System.Drawing.Point(345, 215);
            this._CheckBoxEx1.Name = "_CheckBoxEx1";
            this._CheckBoxEx1.Size = new System.Drawing.Size(121, 19);
            this._CheckBoxEx1.TabIndex = 1190;
            this._CheckBoxEx1.Text = "Requires Callback";
            // 
            // _CheckBoxEx3
            // 
            this._CheckBoxEx3.Location = new System.Drawing.Point(345, 310);
            this._CheckBoxEx3.Name = "_CheckBoxEx3";
            this._CheckBoxEx3.Size = new System.Drawing.Size(121, 19);
            this._CheckBoxEx3.TabIndex = 1191;
            this._CheckBoxEx3.Text = "High Priority";
            // 
            // _axaeentrybox8
            // 
            this._axaeentrybox8.AutoSize = false;
            this._axaeentrybox8.Enabled = false;
            this._axaeentrybox8.Location = new System.Drawing.Point(345, 271);
            this._axaeentrybox8.MaskInput = "{date} {time}";
            this._axaeentrybox8.Name = "_axaeentrybox8";
            this._axaeentrybox8.Size = new System.Drawing.Size(138, 20);
            this._axaeentrybox8.TabIndex = 1192;
            this._axaeentrybox8.Value = null;
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.Location = new System.Drawing.Point(345, 252);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(71, 15);
            this._UltraLabel6.TabIndex = 1193;
            this._UltraLabel6.Text = "Callback By";
            // 
            // _ListView2
            // 
            this._ListView2.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            this._ListView2.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this._ListView2.ItemSettings.HideSelection = false;
            this._ListView2.ItemSettings.HotTracking = true;
            this._ListView2.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this._ListView2.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            this._ListView2.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Disabled;
            this._ListView2.Location = new System.Drawing.Point(7, 189);
            this._ListView2.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            this._ListView2.MainColumn.DataType = typeof(string);
            this._ListView2.MainColumn.Key = "MessageType";
            this._ListView2.MainColumn.Text = "Assign To Group / User";
            this._ListView2.MainColumn.VisiblePositionInDetailsView = 0;
            this._ListView2.MainColumn.Width = 160;
            this._ListView2.Name = "_ListView2";
            this._ListView2.ShowGroups = false;
            this._ListView2.Size = new System.Drawing.Size(291, 172);
            this._ListView2.TabIndex = 1194;
            this._ListView2.TabStop = false;
            this._ListView2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._ListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._ListView2.ViewSettingsDetails.FullRowSelect = true;
            Appearance6.ForeColor = Color.FromArgb(((int)(150)), ((int)(150)), ((int)(150)));
            Appearance6.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this._ListView2.ViewSettingsDetails.SubItemAppearance = Appearance6;
            this._ListView2.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Disabled;
            // 
            // _UltraGroupBox2
            // 
            this._UltraGroupBox2.Controls.Add(this._TextboxEX4);
            this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this._UltraGroupBox2.Location = new System.Drawing.Point(306, 4);
            this._UltraGroupBox2.Name = "_UltraGroupBox2";
            this._UltraGroupBox2.Size = new System.Drawing.Size(225, 178);
            this._UltraGroupBox2.TabIndex = 1195;
            this._UltraGroupBox2.Text = "Message";
            // 
            // _TextboxEX4
            // 
            this._TextboxEX4.AutoSize = false;
            this._TextboxEX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TextboxEX4.Location = new System.Drawing.Point(3, 3);
            this._TextboxEX4.Multiline = true;
            this._TextboxEX4.Name = "_TextboxEX4";
            this._TextboxEX4.Size = new System.Drawing.Size(201, 172);
            this._TextboxEX4.TabIndex = 0;
            // 
            // _Button2
            // 
            this._Button2.Location = new System.Drawing.Point(8, 366);
            this._Button2.Name = "_Button2";
            this._Button2.ShowFocusRect = false;
            this._Button2.Size = new System.Drawing.Size(191, 21);
            this._Button2.TabIndex = 1196;
            this._Button2.Text = "Forward to Selected Group/User";
            // 
            // _Button1
            // 
            this._Button1.Location = new System.Drawing.Point(200, 366);
            this._Button1.Name = "_Button1";
            this._Button1.ShowFocusRect = false;
            this._Button1.Size = new System.Drawing.Size(113, 21);
            this._Button1.TabIndex = 1197;
            this._Button1.TabStop = false;
            this._Button1.Text = "Callback Complete";
            // 
            // _grpAttachments
            // 
            this._grpAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this._grpAttachments.Controls.Add(this._Panel1);
            this._grpAttachments.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this._grpAttachments.Location = new System.Drawing.Point(6, 389);
            this._grpAttachments.Name = "_grpAttachments";
            this._grpAttachments.Size = new System.Drawing.Size(525, 210);
            this._grpAttachments.TabIndex = 1198;
            this._grpAttachments.Text = "Attached To";
            // 
            // _Panel1
            // 
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(3, 3);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(501, 204);
            this._Panel1.TabIndex = 0;
            // 
            // _Button5
            // 
            this._Button5.Location = new System.Drawing.Point(314, 366);
            this._Button5.Name = "_Button5";
            this._Button5.ShowFocusRect = false;
            this._Button5.Size = new System.Drawing.Size(157, 21);
            this._Button5.TabIndex = 1199;
            this._Button5.TabStop = false;
            this._Button5.Text = "Callback Complete and New";
            // 
            // _Button3
            // 
            this._Button3.Location = new System.Drawing.Point(472, 366);
            this._Button3.Name = "_Button3";
            this._Button3.ShowFocusRect = false;
            this._Button3.Size = new System.Drawing.Size(38, 21);
            this._Button3.TabIndex = 1200;
            this._Button3.TabStop = false;
            this._Button3.Text = "Save";
            // 
            // _UltraGroupBox1
            // 
            this._UltraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._UltraGroupBox1.Controls.Add(this._Panel2);
            this._UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopLeft;
            this._UltraGroupBox1.Location = new System.Drawing.Point(545, 4);
            this._UltraGroupBox1.MaximumSize = new System.Drawing.Size(324, 397);
            this._UltraGroupBox1.MinimumSize = new System.Drawing.Size(324, 340);
            this._UltraGroupBox1.Name = "_UltraGroupBox1";
            this._UltraGroupBox1.Size = new System.Drawing.Size(324, 357);
            this._UltraGroupBox1.TabIndex = 1201;
            this._UltraGroupBox1.Text = "Call History";
            // 
            // _Panel2
            // 
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel2.Location = new System.Drawing.Point(3, 3);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(300, 351);
            this._Panel2.TabIndex = 0;
            // 
            // _UltraButton1
            // 
            this._UltraButton1.Location = new System.Drawing.Point(778, 368);
            this._UltraButton1.Name = "_UltraButton1";
            this._UltraButton1.ShowFocusRect = false;
            this._UltraButton1.Size = new System.Drawing.Size(69, 20);
            this._UltraButton1.TabIndex = 1202;
            this._UltraButton1.TabStop = false;
            this._UltraButton1.Text = "Add Results";
            // 
            // ctlMessage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._UltraButton1);
            this.Controls.Add(this._UltraGroupBox1);
            this.Controls.Add(this._Button3);
            this.Controls.Add(this._Button5);
            this.Controls.Add(this._grpAttachments);
            this.Controls.Add(this._Button1);
            this.Controls.Add(this._Button2);
            this.Controls.Add(this._UltraGroupBox2);
            this.Controls.Add(this._ListView2);
            this.Controls.Add(this._axaeentrybox8);
            this.Controls.Add(this._UltraLabel6);
            this.Controls.Add(this._CheckBoxEx3);
            this.Controls.Add(this._CheckBoxEx1);
            this.Controls.Add(this._ListView1);
            this.Name = "ctlMessage";
            this.Size = new System.Drawing.Size(535, 621);
            ((System.ComponentModel.ISupportInitialize)this._ListView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._CheckBoxEx3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._axaeentrybox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._ListView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).EndInit();
            this._UltraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._TextboxEX4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._grpAttachments).EndInit();
            this._grpAttachments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).EndInit();
            this._UltraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
