/*
 * Edits one picking list of a project: its name, a multi-line description and a scheduled date. A
 * picking list ID above 0 makes the constructor load that row, and Save then updates it; otherwise
 * Save inserts a new row under the project ID. Save requires all three fields to be filled. It
 * writes the row, reloads the PickingSlips list passed in when there is one, and closes the
 * hosting form. The description builder button opens a scope builder tool window that is given the
 * description editor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public class NewPickingSlip : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Stays null when the constructor receives null, and then a save reloads no list.
		/// </summary>
		private PickingSlips pSlips;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraButton _Button8;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx2;
		private Infragistics.Win.Misc.UltraLabel _Label1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _DatePicker1;
		private Infragistics.Win.Misc.UltraLabel _Label15;
		private Infragistics.Win.Misc.UltraButton _Button3;
		private Infragistics.Win.Misc.UltraLabel _Label2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx1;

		/// <summary>
		/// ProjID is used only when inserting. A PickListID above 0 selects update mode and
		/// identifies the row to load.
		/// </summary>
		private int ProjID;
		private int PickListID;

		public NewPickingSlip(int PID, int PickID, PickingSlips pickSlips)
		{
			InitializeComponent();
			ProjID = PID;
			PickListID = PickID;
			if (pickSlips != null)
			{
				pSlips = pickSlips;
			}

			// LoadExisting runs after InitializeComponent, so the editors it fills already exist.
			if (PickListID > 0)
			{
				LoadExisting();
			}

		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components is not null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		internal virtual Infragistics.Win.Misc.UltraButton Button8
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button8;
			}

			// The setter moves the Click handler from the old button to the new one, so replacing
			// the button leaves the old one unsubscribed.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button8 != null)
				{
					_Button8.Click -= Button8_Click;
				}

				_Button8 = value;
				if (_Button8 != null)
				{
					_Button8.Click += Button8_Click;
				}
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TextBoxEx2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxEx2 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DatePicker1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _DatePicker1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DatePicker1 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label15
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label15;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label15 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraButton Button3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Button3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button3 != null)
				{
					_Button3.Click -= Button3_Click;
				}

				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += Button3_Click;
				}
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Label2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TextBoxEx1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBoxEx1 = value;
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			_Button8 = new Infragistics.Win.Misc.UltraButton();
			_Button8.Click += new EventHandler(Button8_Click);
			_TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			_Label1 = new Infragistics.Win.Misc.UltraLabel();
			_DatePicker1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			_Label15 = new Infragistics.Win.Misc.UltraLabel();
			_Button3 = new Infragistics.Win.Misc.UltraButton();
			_Button3.Click += new EventHandler(Button3_Click);
			_Label2 = new Infragistics.Win.Misc.UltraLabel();
			_TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((ISupportInitialize)_TextBoxEx2).BeginInit();
			((ISupportInitialize)_DatePicker1).BeginInit();
			((ISupportInitialize)_TextBoxEx1).BeginInit();
			SuspendLayout();
			//
			//Button8
			//
			((System.Windows.Forms.Control)_Button8).Location = new System.Drawing.Point(281, 120);
			((System.Windows.Forms.Control)_Button8).Name = "_Button8";
			((System.Windows.Forms.Control)_Button8).Size = new System.Drawing.Size(111, 22);
			((System.Windows.Forms.Control)_Button8).TabIndex = 11;
			((System.Windows.Forms.Control)_Button8).Text = "Description Builder";
			//
			//TextBoxEx2
			//
			((System.Windows.Forms.Control)_TextBoxEx2).Font = new Font("Tahoma", 7.75f);
			((System.Windows.Forms.Control)_TextBoxEx2).Location = new System.Drawing.Point(4, 45);
			_TextBoxEx2.Multiline = true;
			((System.Windows.Forms.Control)_TextBoxEx2).Name = "_TextBoxEx2";
			_TextBoxEx2.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			((System.Windows.Forms.Control)_TextBoxEx2).Size = new System.Drawing.Size(388, 72);
			((System.Windows.Forms.Control)_TextBoxEx2).TabIndex = 10;
			//
			//Label1
			//
			((System.Windows.Forms.Control)_Label1).ForeColor = Color.FromArgb(61, 105, 146);
			((System.Windows.Forms.Control)_Label1).Location = new System.Drawing.Point(4, 28);
			((System.Windows.Forms.Control)_Label1).Name = "_Label1";
			((System.Windows.Forms.Control)_Label1).Size = new System.Drawing.Size(100, 16);
			((System.Windows.Forms.Control)_Label1).TabIndex = 12;
			((System.Windows.Forms.Control)_Label1).Text = "Description";
			//
			//DatePicker1
			//
			((System.Windows.Forms.Control)_DatePicker1).Location = new System.Drawing.Point(100, 120);
			((System.Windows.Forms.Control)_DatePicker1).Name = "_DatePicker1";
			((System.Windows.Forms.Control)_DatePicker1).Size = new System.Drawing.Size(142, 22);
			((System.Windows.Forms.Control)_DatePicker1).TabIndex = 136;
			_DatePicker1.Value = null;
			//
			//Label15
			//
			((System.Windows.Forms.Control)_Label15).Location = new System.Drawing.Point(4, 118);
			((System.Windows.Forms.Control)_Label15).Name = "_Label15";
			((System.Windows.Forms.Control)_Label15).Size = new System.Drawing.Size(92, 22);
			((System.Windows.Forms.Control)_Label15).TabIndex = 135;
			((System.Windows.Forms.Control)_Label15).Text = "Schedule Date";
			//
			//Button3
			//
			((System.Windows.Forms.Control)_Button3).Location = new System.Drawing.Point(350, 150);
			((System.Windows.Forms.Control)_Button3).Name = "_Button3";
			((System.Windows.Forms.Control)_Button3).Size = new System.Drawing.Size(42, 22);
			((System.Windows.Forms.Control)_Button3).TabIndex = 137;
			((System.Windows.Forms.Control)_Button3).Text = "Save";
			//
			//Label2
			//
			((System.Windows.Forms.Control)_Label2).Location = new System.Drawing.Point(4, 8);
			((System.Windows.Forms.Control)_Label2).Name = "_Label2";
			((System.Windows.Forms.Control)_Label2).Size = new System.Drawing.Size(61, 15);
			((System.Windows.Forms.Control)_Label2).TabIndex = 138;
			((System.Windows.Forms.Control)_Label2).Text = "Name";
			//
			//TextBoxEx1
			//
			((System.Windows.Forms.Control)_TextBoxEx1).Font = new Font("Tahoma", 7.75f);
			((System.Windows.Forms.Control)_TextBoxEx1).Location = new System.Drawing.Point(69, 6);
			((System.Windows.Forms.Control)_TextBoxEx1).Name = "_TextBoxEx1";
			((System.Windows.Forms.Control)_TextBoxEx1).Size = new System.Drawing.Size(323, 21);
			((System.Windows.Forms.Control)_TextBoxEx1).TabIndex = 139;
			//
			//NewPickingSlip
			//
			Controls.Add((System.Windows.Forms.Control)_TextBoxEx1);
			Controls.Add((System.Windows.Forms.Control)_Label2);
			Controls.Add((System.Windows.Forms.Control)_Button3);
			Controls.Add((System.Windows.Forms.Control)_DatePicker1);
			Controls.Add((System.Windows.Forms.Control)_Label15);
			Controls.Add((System.Windows.Forms.Control)_Label1);
			Controls.Add((System.Windows.Forms.Control)_Button8);
			Controls.Add((System.Windows.Forms.Control)_TextBoxEx2);
			Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
			Name = "NewPickingSlip";
			Size = new System.Drawing.Size(396, 175);
			((ISupportInitialize)_TextBoxEx2).EndInit();
			((ISupportInitialize)_DatePicker1).EndInit();
			((ISupportInitialize)_TextBoxEx1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		public void LoadExisting()
		{
			var cn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand("", cn);
			cn.Open();
			cmd.CommandText = "Select * from PickingLists where PickingListID = " + PickListID.ToString();

			// SingleRow reads at most one row. When no row has this ID, the editors keep their
			// empty values.
			SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);

			if (dr.Read())
			{
				TextBoxEx1.Text = Conversions.ToString(dr["Name"]);
				TextBoxEx2.Text = Conversions.ToString(dr["Description"]);
				DatePicker1.Value = dr["ScheduledDate"];
			}
			dr.Close();
			cn.Close();
		}

		private void Button8_Click(object sender, EventArgs e)
		{
			// The builder is given the description editor itself rather than a copy of its text.
			var NewDescriptionB = new NewScopeBuilder(TextBoxEx2, "", "PickList");
			subs.AddV7ToolWindow(NewDescriptionB, "Pick List Description");
		}
		private void Button3_Click(object sender, EventArgs e)
		{
			// The non-short-circuit & evaluates all three checks. The date counts as filled when
			// its displayed Text is not empty.
			if (!string.IsNullOrEmpty(TextBoxEx1.Text) & !string.IsNullOrEmpty(TextBoxEx2.Text) & !string.IsNullOrEmpty(DatePicker1.Text))
			{
				var cn = new SqlConnection(Functions.ADONet);
				var cmd = new SqlCommand("", cn);
				cn.Open();
				if (PickListID > 0)
				{
					cmd.CommandText = "Update PickingLists set Name = @Name, Description = @Description, ScheduledDate = @ScheduledDate where PickingListID = " + PickListID;
				}
				else
				{
					cmd.CommandText = "Insert PickingLists(ProjectID, Name, Description, ScheduledDate) VALUES(" + ProjID.ToString() + ", @Name, @Description, @ScheduledDate)";
				}
				cmd.Parameters.AddWithValue("@Name", TextBoxEx1.Text);
				cmd.Parameters.AddWithValue("@Description", TextBoxEx2.Text);
				// A null date is sent as DBNull, because AddWithValue with a null value leaves the
				// parameter without a value.
				cmd.Parameters.AddWithValue("@ScheduledDate", DatePicker1.Value ?? DBNull.Value);
				cmd.ExecuteNonQuery();
				cn.Close();

				if (pSlips != null)
				{
					pSlips.LoadPickingLists();
				}
				// The list reloads before the hosting form closes, so the new or changed row shows
				// as soon as the editor goes away.
				ParentForm.Close();
			}
			else
			{
				Interaction.MsgBox("All Fields are Required.  Please try again.");
			}

		}



	}

}
