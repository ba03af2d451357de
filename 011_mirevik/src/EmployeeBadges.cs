/*
 * A user control that lists employees with no termination date in a grid with an editable Print
 * column. The user ticks rows, and the button click saves those employees for the current user in
 * PrintEmployeeBarcodes, then opens the badge report. The grid is a GridTemplate docked inside
 * Panel1. Both constructors build it, but only the string-taking one fills it with data. The
 * report gets the user id and a "1" or "0" flag taken from the picture checkbox.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;
using System.Net.Mail;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
	public class EmployeeBadges : UserControl
	{
		public EmployeeBadges()
		{
			InitializeComponent();
			emCTL = new GridTemplate(null, "", DragRecordType.None);
			emCTL.Dock = DockStyle.Fill;
			Panel1.Controls.Add(emCTL);
			emGrid = emCTL.grid;
		}
		public EmployeeBadges(string T)
		{
			InitializeComponent();

			emCTL = new GridTemplate(null, "", DragRecordType.None);
			emCTL.Dock = DockStyle.Fill;
			Panel1.Controls.Add(emCTL);
			emGrid = emCTL.grid;
			// First and last names are trimmed and joined into one Name column, and ordering by
			// EmployeeCoverage groups rows by Category.
			DataTable dt = subs.CreateDataTable("Select EmployeeID, rtrim(FirstName) + ' ' + rtrim(LastName) as Name, Hiredate, rtrim(EmployeeCoverage) as Category from employees where terminationdate is null order by EmployeeCoverage");
			// Print is added after the query, so it exists only in the grid's table, not in the
			// employees table.
			dt.Columns.Add("Print", typeof(Int16));
			dt.Columns["Print"].DefaultValue = 0;

			emGrid.DataSource = (DataTable)dt;
			emCTL.GridName = "Emp Barcodes";
			emGrid.DisplayLayout.Bands[0].Columns["Print"].CellActivation = Activation.AllowEdit;
			emGrid.DisplayLayout.Bands[0].Columns["Print"].CellClickAction = CellClickAction.Edit;
			// DefaultValue covers only rows added later, so rows already loaded would start as
			// DBNull without this loop.
			foreach (UltraGridRow lr in emGrid.Rows)
			{
				lr.Cells["Print"].Value = 0;
				lr.Update();
			}
		}

		private GridTemplate emCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid emGrid;
		private System.Windows.Forms.Panel _Panel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _cbxUsePicture;
		private Infragistics.Win.Misc.UltraButton _Button1;
		private System.ComponentModel.IContainer components;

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

		internal virtual System.Windows.Forms.Panel Panel1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _Panel1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Panel1 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxUsePicture
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _cbxUsePicture; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _cbxUsePicture = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraButton Button1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _Button1; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Unhooking the old button first stops a replaced button from still raising
				// Button1_Click, and stops one button getting the handler twice.
				if (_Button1 != null)
				{
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			_Panel1 = new System.Windows.Forms.Panel();
			_cbxUsePicture = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			_Button1 = new Infragistics.Win.Misc.UltraButton();
			_Button1.Click += Button1_Click;
			((System.ComponentModel.ISupportInitialize)_cbxUsePicture).BeginInit();
			this.SuspendLayout();
			//
			// _Panel1
			//
			_Panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			_Panel1.Location = new System.Drawing.Point(3, 3);
			_Panel1.Name = "_Panel1";
			_Panel1.Size = new System.Drawing.Size(716, 295);
			_Panel1.TabIndex = 24;
			//
			// _cbxUsePicture
			//
			_cbxUsePicture.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			_cbxUsePicture.Location = new System.Drawing.Point(9, 305);
			_cbxUsePicture.Name = "_cbxUsePicture";
			_cbxUsePicture.Size = new System.Drawing.Size(175, 18);
			_cbxUsePicture.TabIndex = 25;
			_cbxUsePicture.Text = "Print Badges with Pictures";
			//
			// _Button1
			//
			_Button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			_Button1.Location = new System.Drawing.Point(636, 302);
			_Button1.Name = "_Button1";
			_Button1.Size = new System.Drawing.Size(80, 23);
			_Button1.TabIndex = 27;
			_Button1.Text = "Print Badges";
			//
			// EmployeeBadges
			//
			this.Controls.Add(_Button1);
			this.Controls.Add(_cbxUsePicture);
			this.Controls.Add(_Panel1);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.Name = "EmployeeBadges";
			this.Size = new System.Drawing.Size(722, 329);
			((System.ComponentModel.ISupportInitialize)_cbxUsePicture).EndInit();
			this.ResumeLayout(false);
		}

		public void ReloadListByLocation()
		{
		}
		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", conn);

			conn.Open();
			// Only this user's earlier selections are removed, so the table holds just this run's
			// rows for them.
			cmd.CommandText = "Delete from PrintEmployeeBarcodes where userid = @UserID";
			cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
			cmd.ExecuteNonQuery();

			foreach (UltraGridRow tr in emGrid.Rows)
			{
				// A row counts only when Print is non-null and compares equal to 1; a 0 or DBNull
				// row is skipped.
				if (tr.Cells["Print"].Value != System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(tr.Cells["Print"].Value, 1, false)))
				{
					cmd.CommandText = "Insert PrintEmployeeBarcodes(EmployeeID, UserID) VALUES(@EmployeeID, @UserID)";
					// The collection still holds the delete's @UserID, so it is cleared before
					// both parameters are added again.
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("@EmployeeID", tr.Cells["EmployeeID"].Value ?? System.DBNull.Value);
					cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
					cmd.ExecuteNonQuery();
				}
			}
			conn.Close();
			subs.OpenReport("EmployeeBadges", Functions.UserID.ToString(), cbxUsePicture.Checked ? "1" : "0", "", "Employee Badges", "Employee Badges");
		}
		public void MarkAsPrinted(string crit)
		{
			SqlCommand cmd = new SqlCommand();
			// crit is put into the IN list as it stands, so "3,7" sets Printed for employees 3 and
			// 7.
			cmd.CommandText = "Update EmployeePictures set Printed = 1 where employeeid in (" + crit + ")";
			subs.PerformUpdateQry(cmd);
		}
	}
}
