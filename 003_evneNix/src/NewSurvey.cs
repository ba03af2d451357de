/*
 * A Windows Forms dialog for creating, editing, deleting and reordering surveys and for assigning
 * project types to them, backed by SQL Server stored procedures that run on connections built from
 * AdminFunctions.AdoNet. TextBoxEx1.Tag holds the SurveyID being edited, with 0 meaning a new
 * survey. Loading the form fills the survey list. Selecting a survey loads its fields and both
 * project-type lists. Save and Delete reload the list and then click New to reset the editor. The
 * Move Up and Move Down buttons swap neighbouring list items and then write every item's position
 * back as its priority.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{
	public class NewSurvey : Form
{
		
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Survey name editor. Its Tag is the shared state that decides insert versus update and
		/// names the survey to delete. The designer sets it to the string "0" and ButtonEx2_Click
		/// sets it to the integer 0, so readers convert it with Conversions.ToInteger.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx1;
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _TextBoxEx1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxEx1 = value;
			}
		}
		
		private Infragistics.Win.Misc.UltraButton _ButtonEx1;
		/// <summary>
		/// Each event-bearing property setter unhooks the handler from the old control before
		/// hooking it to the new one. This keeps a replaced control from keeping the handler and
		/// keeps a reassigned control from getting it twice. InitializeComponent writes the backing
		/// fields directly and wires the handlers itself, so it bypasses these setters.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton ButtonEx1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ButtonEx1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_ButtonEx1 != null)
				{
					_ButtonEx1.Click -= ButtonEx1_Click;
				}
				_ButtonEx1 = value;
				if (_ButtonEx1 != null)
				{
					_ButtonEx1.Click += ButtonEx1_Click;
				}
			}
		}
		
		private Infragistics.Win.Misc.UltraButton _ButtonEx2;
		internal virtual Infragistics.Win.Misc.UltraButton ButtonEx2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ButtonEx2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_ButtonEx2 != null)
				{
					_ButtonEx2.Click -= ButtonEx2_Click;
				}
				_ButtonEx2 = value;
				if (_ButtonEx2 != null)
				{
					_ButtonEx2.Click += ButtonEx2_Click;
				}
			}
		}
		
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx2;
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _TextBoxEx2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxEx2 = value;
			}
		}
		
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;
		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _CheckBoxEx1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_CheckBoxEx1 = value;
			}
		}
		
		private Infragistics.Win.Misc.UltraLabel _Label1;
		internal virtual Infragistics.Win.Misc.UltraLabel Label1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		
		private Infragistics.Win.Misc.UltraLabel _Label2;
		internal virtual Infragistics.Win.Misc.UltraLabel Label2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}
		
		private Infragistics.Win.Misc.UltraButton _ButtonEx4;
		internal virtual Infragistics.Win.Misc.UltraButton ButtonEx4
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ButtonEx4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_ButtonEx4 != null)
				{
					_ButtonEx4.Click -= ButtonEx4_Click;
				}
				_ButtonEx4 = value;
				if (_ButtonEx4 != null)
				{
					_ButtonEx4.Click += ButtonEx4_Click;
				}
			}
		}
		
		/// <summary>
		/// Move Down button. It stays disabled while the selected survey is last, so
		/// ChangePriority(1) never indexes past the end.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton _Button13;
		internal virtual Infragistics.Win.Misc.UltraButton Button13
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Button13;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_Button13 != null)
				{
					_Button13.Click -= Button13_Click;
				}
				_Button13 = value;
				if (_Button13 != null)
				{
					_Button13.Click += Button13_Click;
				}
			}
		}
		
		/// <summary>
		/// Move Up button. It stays disabled while the selected survey is first, so
		/// ChangePriority(-1) never indexes below zero.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton _Button12;
		internal virtual Infragistics.Win.Misc.UltraButton Button12
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Button12;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_Button12 != null)
				{
					_Button12.Click -= Button12_Click;
				}
				_Button12 = value;
				if (_Button12 != null)
				{
					_Button12.Click += Button12_Click;
				}
			}
		}
		
		/// <summary>
		/// Configured surveys in list order. Each item's Tag is its SurveyID, and SavePriority
		/// stores each item's zero-based Index as that survey's priority.
		/// </summary>
		private ListView _ListViewEx1;
		internal virtual ListView ListViewEx1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ListViewEx1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_ListViewEx1 != null)
				{
					_ListViewEx1.SelectedIndexChanged -= ListViewEx1_SelectedIndexChanged;
					_ListViewEx1.KeyDown -= ListViewEx1_KeyDown;
				}
				_ListViewEx1 = value;
				if (_ListViewEx1 != null)
				{
					_ListViewEx1.SelectedIndexChanged += ListViewEx1_SelectedIndexChanged;
					_ListViewEx1.KeyDown += ListViewEx1_KeyDown;
				}
			}
		}
		
		private ColumnHeader _ColumnHeader1;
		internal virtual ColumnHeader ColumnHeader1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ColumnHeader1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader1 = value;
			}
		}
		
		/// <summary>
		/// Project types not yet assigned to the selected survey. Each item's Tag is a
		/// DropDownListItemID.
		/// </summary>
		private ListView _ListViewEx2;
		internal virtual ListView ListViewEx2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ListViewEx2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_ListViewEx2 != null)
				{
					_ListViewEx2.SelectedIndexChanged -= ListViewEx2_SelectedIndexChanged;
					_ListViewEx2.DoubleClick -= ListViewEx2_DoubleClick;
				}
				_ListViewEx2 = value;
				if (_ListViewEx2 != null)
				{
					_ListViewEx2.SelectedIndexChanged += ListViewEx2_SelectedIndexChanged;
					_ListViewEx2.DoubleClick += ListViewEx2_DoubleClick;
				}
			}
		}
		
		/// <summary>
		/// Project types already assigned to the selected survey. Each item's Tag is a
		/// DropDownListItemID.
		/// </summary>
		private ListView _ListViewEx3;
		internal virtual ListView ListViewEx3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ListViewEx3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_ListViewEx3 != null)
				{
					_ListViewEx3.SelectedIndexChanged -= ListViewEx3_SelectedIndexChanged;
					_ListViewEx3.DoubleClick -= ListViewEx3_DoubleClick;
				}
				_ListViewEx3 = value;
				if (_ListViewEx3 != null)
				{
					_ListViewEx3.SelectedIndexChanged += ListViewEx3_SelectedIndexChanged;
					_ListViewEx3.DoubleClick += ListViewEx3_DoubleClick;
				}
			}
		}
		
		/// <summary>
		/// The "&lt;" button removes the selected assigned project types from the survey.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton _ButtonEx5;
		internal virtual Infragistics.Win.Misc.UltraButton ButtonEx5
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ButtonEx5;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_ButtonEx5 != null)
				{
					_ButtonEx5.Click -= ButtonEx5_Click;
				}
				_ButtonEx5 = value;
				if (_ButtonEx5 != null)
				{
					_ButtonEx5.Click += ButtonEx5_Click;
				}
			}
		}
		
		/// <summary>
		/// The "&gt;" button assigns the selected available project types to the survey.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton _ButtonEx6;
		internal virtual Infragistics.Win.Misc.UltraButton ButtonEx6
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ButtonEx6;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_ButtonEx6 != null)
				{
					_ButtonEx6.Click -= ButtonEx6_Click;
				}
				_ButtonEx6 = value;
				if (_ButtonEx6 != null)
				{
					_ButtonEx6.Click += ButtonEx6_Click;
				}
			}
		}
		
		private ColumnHeader _ColumnHeader2;
		internal virtual ColumnHeader ColumnHeader2
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ColumnHeader2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader2 = value;
			}
		}
		
		private ColumnHeader _ColumnHeader3;
		internal virtual ColumnHeader ColumnHeader3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _ColumnHeader3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_ColumnHeader3 = value;
			}
		}
		
		/// <summary>
		/// Builds and lays out the controls. It subscribes each handler on the backing fields
		/// directly and brackets the Infragistics editors with BeginInit/EndInit so their settings
		/// apply as one batch.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this._TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._ButtonEx1 = new Infragistics.Win.Misc.UltraButton();
			this._ButtonEx1.Click += new System.EventHandler(this.ButtonEx1_Click);
			this._ButtonEx2 = new Infragistics.Win.Misc.UltraButton();
			this._ButtonEx2.Click += new System.EventHandler(this.ButtonEx2_Click);
			this._TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._Label1 = new Infragistics.Win.Misc.UltraLabel();
			this._Label2 = new Infragistics.Win.Misc.UltraLabel();
			this._ButtonEx4 = new Infragistics.Win.Misc.UltraButton();
			this._ButtonEx4.Click += new System.EventHandler(this.ButtonEx4_Click);
			this._Button13 = new Infragistics.Win.Misc.UltraButton();
			this._Button13.Click += new System.EventHandler(this.Button13_Click);
			this._Button12 = new Infragistics.Win.Misc.UltraButton();
			this._Button12.Click += new System.EventHandler(this.Button12_Click);
			this._ListViewEx1 = new ListView();
			this._ListViewEx1.SelectedIndexChanged += new System.EventHandler(this.ListViewEx1_SelectedIndexChanged);
			this._ListViewEx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListViewEx1_KeyDown);
			this._ColumnHeader1 = new ColumnHeader();
			this._ListViewEx2 = new ListView();
			this._ListViewEx2.SelectedIndexChanged += new System.EventHandler(this.ListViewEx2_SelectedIndexChanged);
			this._ListViewEx2.DoubleClick += new System.EventHandler(this.ListViewEx2_DoubleClick);
			this._ColumnHeader2 = new ColumnHeader();
			this._ListViewEx3 = new ListView();
			this._ListViewEx3.SelectedIndexChanged += new System.EventHandler(this.ListViewEx3_SelectedIndexChanged);
			this._ListViewEx3.DoubleClick += new System.EventHandler(this.ListViewEx3_DoubleClick);
			this._ColumnHeader3 = new ColumnHeader();
			this._ButtonEx5 = new Infragistics.Win.Misc.UltraButton();
			this._ButtonEx5.Click += new System.EventHandler(this.ButtonEx5_Click);
			this._ButtonEx6 = new Infragistics.Win.Misc.UltraButton();
			this._ButtonEx6.Click += new System.EventHandler(this.ButtonEx6_Click);
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).BeginInit();
			this.SuspendLayout();
			//
			//_TextBoxEx1
			//
			this._TextBoxEx1.AutoSize = false;
			this._TextBoxEx1.Location = new System.Drawing.Point(82, 6);
			this._TextBoxEx1.MaxLength = 85;
			this._TextBoxEx1.Name = "_TextBoxEx1";
			this._TextBoxEx1.Size = new System.Drawing.Size(302, 21);
			this._TextBoxEx1.TabIndex = 0;
			this._TextBoxEx1.Tag = "0";
			//
			//_ButtonEx1
			//
			this._ButtonEx1.Location = new System.Drawing.Point(332, 178);
			this._ButtonEx1.Name = "_ButtonEx1";
			this._ButtonEx1.Size = new System.Drawing.Size(52, 20);
			this._ButtonEx1.TabIndex = 3;
			this._ButtonEx1.Text = "Save";
			//
			//_ButtonEx2
			//
			this._ButtonEx2.Location = new System.Drawing.Point(278, 178);
			this._ButtonEx2.Name = "_ButtonEx2";
			this._ButtonEx2.Size = new System.Drawing.Size(52, 20);
			this._ButtonEx2.TabIndex = 4;
			this._ButtonEx2.Text = "New";
			//
			//_TextBoxEx2
			//
			this._TextBoxEx2.Location = new System.Drawing.Point(82, 32);
			this._TextBoxEx2.MaxLength = 500;
			this._TextBoxEx2.Multiline = true;
			this._TextBoxEx2.Name = "_TextBoxEx2";
			this._TextBoxEx2.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this._TextBoxEx2.Size = new System.Drawing.Size(302, 118);
			this._TextBoxEx2.TabIndex = 1;
			//
			//_CheckBoxEx1
			//
			this._CheckBoxEx1.Enabled = false;
			this._CheckBoxEx1.Location = new System.Drawing.Point(84, 155);
			this._CheckBoxEx1.Name = "_CheckBoxEx1";
			this._CheckBoxEx1.Size = new System.Drawing.Size(298, 17);
			this._CheckBoxEx1.TabIndex = 5;
			this._CheckBoxEx1.Text = "Allow Customers To Fill Out This Survey On The Web";
			//
			//_Label1
			//
			this._Label1.Location = new System.Drawing.Point(4, 6);
			this._Label1.Name = "_Label1";
			this._Label1.Size = new System.Drawing.Size(66, 18);
			this._Label1.TabIndex = 6;
			this._Label1.Text = "Name";
			//
			//_Label2
			//
			this._Label2.Location = new System.Drawing.Point(4, 32);
			this._Label2.Name = "_Label2";
			this._Label2.Size = new System.Drawing.Size(66, 18);
			this._Label2.TabIndex = 7;
			this._Label2.Text = "Description";
			//
			//_ButtonEx4
			//
			this._ButtonEx4.Enabled = false;
			this._ButtonEx4.Location = new System.Drawing.Point(224, 178);
			this._ButtonEx4.Name = "_ButtonEx4";
			this._ButtonEx4.Size = new System.Drawing.Size(52, 20);
			this._ButtonEx4.TabIndex = 5;
			this._ButtonEx4.Text = "Delete";
			//
			//_Button13
			//
			this._Button13.Enabled = false;
			this._Button13.Location = new System.Drawing.Point(305, 341);
			this._Button13.Name = "_Button13";
			this._Button13.Size = new System.Drawing.Size(77, 22);
			this._Button13.TabIndex = 21;
			this._Button13.Text = "Move Down";
			//
			//_Button12
			//
			this._Button12.Enabled = false;
			this._Button12.Location = new System.Drawing.Point(239, 341);
			this._Button12.Name = "_Button12";
			this._Button12.Size = new System.Drawing.Size(64, 22);
			this._Button12.TabIndex = 20;
			this._Button12.Text = "Move Up";
			//
			//_ListViewEx1
			//
			this._ListViewEx1.AutoArrange = false;
			this._ListViewEx1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._ListViewEx1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this._ColumnHeader1});
			this._ListViewEx1.HideSelection = false;
			this._ListViewEx1.Location = new System.Drawing.Point(0, 204);
			this._ListViewEx1.MultiSelect = false;
			this._ListViewEx1.Name = "_ListViewEx1";
			this._ListViewEx1.Size = new System.Drawing.Size(388, 164);
			this._ListViewEx1.TabIndex = 22;
			this._ListViewEx1.UseCompatibleStateImageBehavior = false;
			this._ListViewEx1.View = System.Windows.Forms.View.Details;
			//
			//_ColumnHeader1
			//
			this._ColumnHeader1.Text = "Configured Surveys";
			this._ColumnHeader1.Width = 387;
			//
			//_ListViewEx2
			//
			this._ListViewEx2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this._ColumnHeader2});
			this._ListViewEx2.Location = new System.Drawing.Point(0, 374);
			this._ListViewEx2.Name = "_ListViewEx2";
			this._ListViewEx2.Size = new System.Drawing.Size(182, 156);
			this._ListViewEx2.TabIndex = 23;
			this._ListViewEx2.UseCompatibleStateImageBehavior = false;
			this._ListViewEx2.View = System.Windows.Forms.View.Details;
			//
			//_ColumnHeader2
			//
			this._ColumnHeader2.Text = "Available Project Types";
			this._ColumnHeader2.Width = 181;
			//
			//_ListViewEx3
			//
			this._ListViewEx3.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {this._ColumnHeader3});
			this._ListViewEx3.Location = new System.Drawing.Point(211, 374);
			this._ListViewEx3.Name = "_ListViewEx3";
			this._ListViewEx3.Size = new System.Drawing.Size(176, 156);
			this._ListViewEx3.TabIndex = 24;
			this._ListViewEx3.UseCompatibleStateImageBehavior = false;
			this._ListViewEx3.View = System.Windows.Forms.View.Details;
			//
			//_ColumnHeader3
			//
			this._ColumnHeader3.Text = "Assigned Project Types";
			this._ColumnHeader3.Width = 175;
			//
			//_ButtonEx5
			//
			this._ButtonEx5.Enabled = false;
			this._ButtonEx5.Location = new System.Drawing.Point(185, 400);
			this._ButtonEx5.Name = "_ButtonEx5";
			this._ButtonEx5.Size = new System.Drawing.Size(22, 18);
			this._ButtonEx5.TabIndex = 77;
			this._ButtonEx5.Text = "<";
			//
			//_ButtonEx6
			//
			this._ButtonEx6.Enabled = false;
			this._ButtonEx6.Location = new System.Drawing.Point(185, 380);
			this._ButtonEx6.Name = "_ButtonEx6";
			this._ButtonEx6.Size = new System.Drawing.Size(22, 18);
			this._ButtonEx6.TabIndex = 76;
			this._ButtonEx6.Text = ">";
			//
			//NewSurvey
			//
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(388, 532);
			this.Controls.Add(this._ButtonEx5);
			this.Controls.Add(this._ButtonEx6);
			this.Controls.Add(this._ListViewEx3);
			this.Controls.Add(this._ListViewEx2);
			this.Controls.Add(this._Button13);
			this.Controls.Add(this._Button12);
			this.Controls.Add(this._ListViewEx1);
			this.Controls.Add(this._ButtonEx4);
			this.Controls.Add(this._Label2);
			this.Controls.Add(this._Label1);
			this.Controls.Add(this._CheckBoxEx1);
			this.Controls.Add(this._TextBoxEx2);
			this.Controls.Add(this._ButtonEx2);
			this.Controls.Add(this._ButtonEx1);
			this.Controls.Add(this._TextBoxEx1);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "NewSurvey";
			this.Text = "Add New Survey";
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).EndInit();
			((System.ComponentModel.ISupportInitialize)this._CheckBoxEx1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		public NewSurvey()
		{
			// Subscribing before InitializeComponent is fine because Load is raised only when the
			// form is first shown, after construction has finished.
			Load += NewSurvey_Load;
			InitializeComponent();
}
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

		/// <summary>
		/// Saves the editor fields. A Tag of 0 runs InsertNewSurvey. Any other Tag runs
		/// UpdateSurvey2 with the ID placed in the command text ahead of the four parameters.
		/// </summary>
		private void ButtonEx1_Click(object sender, EventArgs e)
		{
			SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand custCommand = new SqlCommand("", conn);

			conn.Open();
			// Conversions.ToInteger accepts both the designer's string "0" and the integer IDs
			// stored later, so both kinds of Tag reach the right case.
			switch (Conversions.ToInteger(TextBoxEx1.Tag))
			{
				case 0:
					{
						custCommand.CommandText = "InsertNewSurvey @SurveyName,@DisplayName,@Description,@WebEnabled";
						break;
					}

				default:
					{
						custCommand.CommandText = "UpdateSurvey2 " + TextBoxEx1.Tag.ToString() + ",@SurveyName,@DisplayName,@Description,@WebEnabled";
						break;
					}
			}
			// SurveyName is the display name with every space removed, so "Customer Feedback Form"
			// is sent as "CustomerFeedbackForm" while DisplayName keeps the spaces.
			custCommand.Parameters.AddWithValue("@SurveyName", TextBoxEx1.Text.Replace(" ", ""));
			custCommand.Parameters.AddWithValue("@DisplayName", TextBoxEx1.Text);
			custCommand.Parameters.AddWithValue("@Description", TextBoxEx2.Text);
			// The check state is sent as its enum number: 0 for Unchecked, 1 for Checked, 2 for
			// Indeterminate.
			custCommand.Parameters.AddWithValue("@WebEnabled", (int)CheckBoxEx1.CheckState);

			custCommand.ExecuteNonQuery();
			conn.Close();

			// The list is reloaded first so the saved name appears. Clicking New then resets Tag
			// to 0, so the next Save inserts instead of updating the same survey again.
			LoadConfiguredSurveys();

			ButtonEx2.PerformClick();

		}

		/// <summary>
		/// Refills the survey list in the order LoadSurveyNames returns it. Clearing the list drops
		/// any selection, so both move buttons are disabled until a survey is selected again.
		/// </summary>
		private void LoadConfiguredSurveys()
		{
			SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand custCommand = new SqlCommand("", conn);
			SqlDataReader rs;
			ListViewItem aListViewItem;

			conn.Open();
			ListViewEx1.Items.Clear();
			Button12.Enabled = false;
			Button13.Enabled = false;
			custCommand.CommandText = "LoadSurveyNames";
			rs = custCommand.ExecuteReader(CommandBehavior.Default);
			while (rs.Read())
			{
				aListViewItem = ListViewEx1.Items.Add(rs["DisplayName"].ToString());
				aListViewItem.Tag = rs["SurveyID"];
			}
			rs.Close();
			conn.Close();
		}
		private void NewSurvey_Load(object sender, EventArgs e)
		{
			LoadConfiguredSurveys();
		}

		/// <summary>
		/// Deletes the survey whose ID is in TextBoxEx1.Tag after a Yes/No prompt. The Delete
		/// button is enabled only after a survey row has been loaded into the editor, and New
		/// disables it again.
		/// </summary>
		private void ButtonEx4_Click(object sender, EventArgs e)
		{

			int iret = (int)(Interaction.MsgBox("Deleting this survey will delete all questions and answers set up for this survey... " + "Continue?", MsgBoxStyle.YesNo, "Confirm Delete"));
			if (iret == (int)MsgBoxResult.Yes)
			{
				SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
				SqlCommand aCommand = new SqlCommand("", conn);

				conn.Open();
				aCommand.CommandText = "DeleteSurvey " + TextBoxEx1.Tag.ToString();
				aCommand.ExecuteNonQuery();
				conn.Close();

				LoadConfiguredSurveys();

				// Resetting after the delete sets Tag back to 0, so the editor no longer points at
				// the removed survey.
				ButtonEx2.PerformClick();

			}

		}

		/// <summary>
		/// Resets the editor to new-survey mode: Tag 0, empty fields, unchecked box and Delete
		/// disabled. It is also called through PerformClick after Save and Delete.
		/// </summary>
		private void ButtonEx2_Click(object sender, EventArgs e)
		{
			TextBoxEx1.Tag = 0;
			TextBoxEx1.Text = "";
			TextBoxEx2.Text = "";
			CheckBoxEx1.CheckState = CheckState.Unchecked;
			ButtonEx4.Enabled = false;
			TextBoxEx1.Focus();
		}

		/// <summary>
		/// Runs only when an item is selected, since clearing a selection also raises this event.
		/// It loads the survey, updates the move buttons and then loads the project lists.
		/// </summary>
		private void ListViewEx1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ListViewEx1.SelectedItems.Count > 0)
			{
				SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
				SqlCommand custCommand = new SqlCommand("", conn);
				SqlDataReader rs;

				int iret;
				conn.Open();
				// The record is looked up by the item's display text, not by the SurveyID in its
				// Tag. SingleRow asks the reader for at most one row.
				custCommand.CommandText = "LoadSurvey @DisplayName";
				custCommand.Parameters.AddWithValue("@DisplayName", ListViewEx1.SelectedItems[0].Text);
				rs = custCommand.ExecuteReader(CommandBehavior.SingleRow);
				if (rs.Read())
				{
					TextBoxEx1.Tag = rs["SurveyID"];
					TextBoxEx1.Text = rs["DisplayName"].ToString();
					TextBoxEx2.Text = rs["Description"].ToString();
					// A NULL WebEnabled leaves the box unchecked. Otherwise the stored number is
					// cast straight back to a CheckState, matching how ButtonEx1_Click saves it.
					if (!(rs["WebEnabled"] is DBNull))
					{
						CheckBoxEx1.CheckState = (CheckState)Conversions.ToInteger(rs["WebEnabled"]);
					}
					else
					{
						CheckBoxEx1.Checked = false;
					}
					ButtonEx4.Enabled = true;
				}
				else
				{
					// If no row matches the display name, the editor drops to new-survey mode so a
					// Save inserts instead of updating a stale ID.
					TextBoxEx1.Tag = 0;
					TextBoxEx1.Text = "";
					TextBoxEx2.Text = "";
					CheckBoxEx1.CheckState = CheckState.Unchecked;
					ButtonEx4.Enabled = false;
				}
				rs.Close();
				conn.Close();
				iret = ListViewEx1.SelectedItems[0].Index;
				// Move-button rule: the first item cannot move up, and the last cannot move down.
				// With three items, selecting index 0 enables only Down, index 2 enables only Up,
				// and index 1 enables both. A single-item list enables neither.
				switch (iret)
				{
					case 0:
						{
							Button12.Enabled = false;
							if (ListViewEx1.Items.Count > 1)
							{
								Button13.Enabled = true;
							}
							else
							{
								Button13.Enabled = false;
							}
							break;
						}

					default:
						{
							Button12.Enabled = true;
							if (ListViewEx1.SelectedItems[0].Index == ListViewEx1.Items.Count - 1)
							{
								Button13.Enabled = false;
							}
							else
							{
								Button13.Enabled = true;
							}
							break;
						}
				}
				// The project lists are keyed by the selected item's Tag, which can differ from
				// the SurveyID the editor just loaded if two surveys share a display name.
				LoadSurveyProjects(Conversions.ToInteger(ListViewEx1.SelectedItems[0].Tag));
			}

		}

		/// <summary>
		/// Clears and refills both project-type lists for one survey on one connection. The first
		/// reader is closed before the second command runs, because a SqlConnection allows only one
		/// open reader unless multiple active result sets are enabled.
		/// </summary>
		public void LoadSurveyProjects(int SurveyID)
		{
			ListViewEx2.Items.Clear();
			ListViewEx3.Items.Clear();
			SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand custCommand = new SqlCommand("", conn);
			SqlDataReader rs;
			ListViewItem aListViewItem;

			conn.Open();

			custCommand.CommandText = "LoadAvailableSurveyProjectTypes " + SurveyID.ToString();
			rs = custCommand.ExecuteReader(CommandBehavior.Default);
			while (rs.Read())
			{
				// Item text has trailing spaces trimmed before display.
				aListViewItem = ListViewEx2.Items.Add(Strings.RTrim(rs["DropDownListItemText"].ToString()));
				aListViewItem.Tag = rs["DropDownListItemID"];
			}
			rs.Close();

			custCommand.CommandText = "LoadAssignedSurveyProjectTypes " + SurveyID.ToString();
			rs = custCommand.ExecuteReader(CommandBehavior.Default);
			while (rs.Read())
			{
				aListViewItem = ListViewEx3.Items.Add(Strings.RTrim(rs["DropDownListItemText"].ToString()));
				aListViewItem.Tag = rs["DropDownListItemID"];
			}
			rs.Close();
			conn.Close();
		}

		/// <summary>
		/// Move Up: swaps the focused survey with the one above it.
		/// </summary>
		private void Button12_Click(object sender, EventArgs e)
		{
			ChangePriority(-1);
		}

		/// <summary>
		/// Move Down: swaps the focused survey with the one below it.
		/// </summary>
		private void Button13_Click(object sender, EventArgs e)
		{
			ChangePriority(1);
		}

		/// <summary>
		/// Pressing Enter in the survey list asks for confirmation and then clicks Delete.
		/// ButtonEx4_Click shows its own prompt, so a Yes here is followed by a second question.
		/// </summary>
		private void ListViewEx1_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return:
					{
						int iret = (int)(Interaction.MsgBox("Delete selected survey, and all of it's questions and answers?", MsgBoxStyle.YesNo, "Confirm Delete"));
						switch (iret)
						{
							case (int)MsgBoxResult.Yes:
								{
									ButtonEx4.PerformClick();
									break;
								}
						}
						break;
					}
			}
		}

		/// <summary>
		/// Swaps the Text and Tag of the focused item with its neighbour at Index + Plus, then
		/// moves focus and selection to that neighbour. The clone keeps the focused item's original
		/// values after its fields are overwritten. For example, with [A, B, C], B focused and Plus
		/// = -1, index 0 becomes B, index 1 becomes A, and the selection follows B to index 0.
		/// </summary>
		private void ChangePriority(short Plus)
		{
			ListViewItem aItem = (ListViewItem)ListViewEx1.FocusedItem.Clone();
			// AdminFunctions.Perform is cleared while the swap runs and set again just before the
			// new order is saved.
			AdminFunctions.Perform = false;
			ListViewItem bItem = ListViewEx1.Items[ListViewEx1.FocusedItem.Index + Plus];
			ListViewEx1.FocusedItem.Text = bItem.Text;;
			ListViewEx1.FocusedItem.Tag = bItem.Tag;;
			ListViewEx1.FocusedItem.Checked = bItem.Checked;
			bItem.Text = aItem.Text;;
			bItem.Tag = aItem.Tag;
			bItem.Focused = true;
			// Selecting bItem raises ListViewEx1_SelectedIndexChanged, which reloads the editor
			// and project lists for the moved survey and sets the move buttons again. The switch
			// below then applies the same edge rule for the item's new index.
			bItem.Selected = true;
			switch (bItem.Index)
			{
				case 0:
					{
						Button12.Enabled = false;
						if (ListViewEx1.Items.Count > 1)
						{
							Button13.Enabled = true;
						}
						else
						{
							Button13.Enabled = false;
						}
						break;
					}

				default:
					{
						Button12.Enabled = true;
						if (bItem.Index == ListViewEx1.Items.Count - 1)
						{
							Button13.Enabled = false;
						}
						else
						{
							Button13.Enabled = true;
						}
						break;
					}
			}
			AdminFunctions.Perform = true;
			SavePriority();
		}

		/// <summary>
		/// Writes the current order by sending each item's SurveyID and zero-based Index to
		/// UpdateSurveyPriority, one command per item on one connection. After the swap in the
		/// example, B is saved with 0, A with 1 and C with 2.
		/// </summary>
		private void SavePriority()
		{
			SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
			SqlCommand custCommand = new SqlCommand("", conn);
			conn.Open();
			foreach (ListViewItem aItem in ListViewEx1.Items)
			{
				custCommand.CommandText = "UpdateSurveyPriority " + aItem.Tag.ToString() + "," + aItem.Index.ToString();
				custCommand.ExecuteNonQuery();
			}
			conn.Close();

		}

		/// <summary>
		/// Enables "&gt;" only while an available type is selected, and disables "&lt;" so only one
		/// direction is offered at a time.
		/// </summary>
		private void ListViewEx2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ListViewEx2.SelectedItems.Count > 0)
			{
				ButtonEx6.Enabled = true;
				ButtonEx5.Enabled = false;
			}
			else
			{
				ButtonEx6.Enabled = false;
			}
		}

		/// <summary>
		/// Enables "&lt;" only while an assigned type is selected, and disables "&gt;" for the same
		/// reason.
		/// </summary>
		private void ListViewEx3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ListViewEx3.SelectedItems.Count > 0)
			{
				ButtonEx5.Enabled = true;
				ButtonEx6.Enabled = false;
			}
			else
			{
				ButtonEx5.Enabled = false;
			}
		}

		/// <summary>
		/// Assigns each selected available type to the selected survey, then reloads both lists so
		/// the types move across. InsertSurveyProjectJoin takes the project type ID first and the
		/// survey ID second.
		/// </summary>
		private void ButtonEx6_Click(object sender, EventArgs e)
		{
			if (ListViewEx1.SelectedItems.Count > 0 & ListViewEx2.SelectedItems.Count > 0)
			{
				SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
				SqlCommand custCommand = new SqlCommand("", conn);
				conn.Open();
				foreach (ListViewItem aItem in ListViewEx2.SelectedItems)
				{
					custCommand.CommandText = "InsertSurveyProjectJoin " + aItem.Tag.ToString() + "," + ListViewEx1.SelectedItems[0].Tag.ToString();
					custCommand.ExecuteNonQuery();
				}
				conn.Close();
				LoadSurveyProjects(Conversions.ToInteger(ListViewEx1.SelectedItems[0].Tag));
			}

		}

		/// <summary>
		/// Removes each selected assigned type from the selected survey, then reloads both lists.
		/// DeleteSurveyProjectJoin takes the survey ID first, the reverse of the insert's argument
		/// order.
		/// </summary>
		private void ButtonEx5_Click(object sender, EventArgs e)
		{
			if (ListViewEx1.SelectedItems.Count > 0 & ListViewEx3.SelectedItems.Count > 0)
			{
				SqlConnection conn = new SqlConnection(AdminFunctions.AdoNet);
				SqlCommand custCommand = new SqlCommand("", conn);
				conn.Open();
				foreach (ListViewItem aItem in ListViewEx3.SelectedItems)
				{
					custCommand.CommandText = "DeleteSurveyProjectJoin " + ListViewEx1.SelectedItems[0].Tag.ToString() + "," + aItem.Tag.ToString();
					custCommand.ExecuteNonQuery();
				}
				conn.Close();
				LoadSurveyProjects(Conversions.ToInteger(ListViewEx1.SelectedItems[0].Tag));
			}

		}

		/// <summary>
		/// Double-clicking an assigned type acts as a click on "&lt;".
		/// </summary>
		private void ListViewEx3_DoubleClick(object sender, EventArgs e)
		{
			ButtonEx5.PerformClick();
		}

		/// <summary>
		/// Double-clicking an available type acts as a click on "&gt;".
		/// </summary>
		private void ListViewEx2_DoubleClick(object sender, EventArgs e)
		{
			ButtonEx6.PerformClick();
		}
	}
}
