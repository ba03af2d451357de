/*
 * A small panel that collects a beginning and an ending date and, when Run Report is pressed, runs
 * the action named by the button's Tag string. Most Tag values open a named report through
 * subs.OpenReport, with the two dates passed as one pipe-joined string. Pay Commissions runs a
 * database command over the range and then closes the host form. Two Tag values open a frmReport
 * window instead, unless subs.CrystalReportRetired returns true.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public class ReportDateRange : UserControl
	{
		private IContainer components;

		[CompilerGenerated]
		[AccessedThroughProperty("btnRunReport")]
		private UltraButton _btnRunReport;

		[AccessedThroughProperty("UltraLabel11")]
		[CompilerGenerated]
		private UltraLabel _UltraLabel11;

		[AccessedThroughProperty("dtEnd")]
		[CompilerGenerated]
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtEnd;

		[AccessedThroughProperty("UltraLabel10")]
		[CompilerGenerated]
		private UltraLabel _UltraLabel10;

		[AccessedThroughProperty("dtBegin")]
		[CompilerGenerated]
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtBegin;

		/// <summary>
		/// Reassigning the button moves the Click handler from the old instance to the new one, so
		/// the handler stays attached to only one button; assigning null detaches it without
		/// attaching it again.
		/// </summary>
		internal virtual UltraButton btnRunReport
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			get
			{
				return _btnRunReport;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				if (_btnRunReport != null)
				{
					_btnRunReport.Click -= btnRunReport_Click;
				}
				_btnRunReport = value;
				if (_btnRunReport != null)
				{
					_btnRunReport.Click += btnRunReport_Click;
				}
			}
		}

		internal virtual UltraLabel UltraLabel11
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			get
			{
				return _UltraLabel11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				_UltraLabel11 = value;
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEnd
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			get
			{
				return _dtEnd;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				_dtEnd = value;
			}
		}

		internal virtual UltraLabel UltraLabel10
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			get
			{
				return _UltraLabel10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				_UltraLabel10 = value;
			}
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtBegin
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			get
			{
				return _dtBegin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[CompilerGenerated]
			set
			{
				_dtBegin = value;
			}
		}

		/// <summary>
		/// Builds the two date editors, their labels and the button at fixed pixel positions. Both
		/// editors start with Value null, so the click handler refuses to run until the user has
		/// picked both dates. Click is wired here on the field directly, not through the property
		/// setter.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this._btnRunReport = new Infragistics.Win.Misc.UltraButton();
			this._btnRunReport.Click += new System.EventHandler(this.btnRunReport_Click);
			this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this._dtEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this._dtBegin = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			((System.ComponentModel.ISupportInitialize)this._dtEnd).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._dtBegin).BeginInit();
			base.SuspendLayout();
			appearance.FontData.SizeInPoints = 7.75f;
			this._btnRunReport.Appearance = appearance;
			this._btnRunReport.Location = new System.Drawing.Point(189, 73);
			this._btnRunReport.Name = "_btnRunReport";
			this._btnRunReport.Size = new System.Drawing.Size(115, 22);
			this._btnRunReport.TabIndex = 132;
			this._btnRunReport.Text = "Run Report";
			appearance2.TextHAlignAsString = "Left";
			this._UltraLabel11.Appearance = appearance2;
			this._UltraLabel11.AutoSize = true;
			this._UltraLabel11.Location = new System.Drawing.Point(9, 44);
			this._UltraLabel11.Name = "_UltraLabel11";
			this._UltraLabel11.Size = new System.Drawing.Size(65, 15);
			this._UltraLabel11.TabIndex = 315;
			this._UltraLabel11.Text = "Ending Date";
			this._dtEnd.AutoSize = false;
			this._dtEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtEnd.Location = new System.Drawing.Point(154, 40);
			this._dtEnd.Name = "_dtEnd";
			this._dtEnd.Size = new System.Drawing.Size(150, 22);
			this._dtEnd.TabIndex = 313;
			this._dtEnd.Value = null;
			appearance3.TextHAlignAsString = "Left";
			this._UltraLabel10.Appearance = appearance3;
			this._UltraLabel10.AutoSize = true;
			this._UltraLabel10.Location = new System.Drawing.Point(9, 12);
			this._UltraLabel10.Name = "_UltraLabel10";
			this._UltraLabel10.Size = new System.Drawing.Size(80, 15);
			this._UltraLabel10.TabIndex = 314;
			this._UltraLabel10.Text = "Beginning Date";
			this._dtBegin.AutoSize = false;
			this._dtBegin.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtBegin.Location = new System.Drawing.Point(154, 8);
			this._dtBegin.Name = "_dtBegin";
			this._dtBegin.Size = new System.Drawing.Size(150, 22);
			this._dtBegin.TabIndex = 312;
			this._dtBegin.Value = null;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.Controls.Add(this._UltraLabel11);
			base.Controls.Add(this._dtEnd);
			base.Controls.Add(this._UltraLabel10);
			base.Controls.Add(this._dtBegin);
			base.Controls.Add(this._btnRunReport);
			this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.Name = "ReportDateRange";
			base.Size = new System.Drawing.Size(319, 109);
			((System.ComponentModel.ISupportInitialize)this._dtEnd).EndInit();
			((System.ComponentModel.ISupportInitialize)this._dtBegin).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public ReportDateRange()
			: base()
		{
			InitializeComponent();
		}

		private void btnRunReport_Click(object sender, EventArgs e)
		{
			// Both dates are required; if either editor is empty, only a message is shown and the
			// Tag is never looked at.
			if (dtBegin.Value != null && dtEnd.Value != null)
			{
				// The end date is pushed to 23:59 of the same day, so a chosen day at midnight
				// becomes that day at 23:59 and comparisons against vDt include the whole day up
				// to its last minute. Only the Pay Commissions, UnProcessed and TelviriaParts
				// branches use vDt.
				DateTime dateTime = Convert.ToDateTime(dtEnd.Value);
				dateTime = dateTime.AddHours(23.0);
				DateTime vDt = dateTime.AddMinutes(59.0);
				System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand("", connection);
				// Tag selects the action; a Tag that matches no case, or a missing Tag (null after
				// the as-cast), leaves the click without effect.
				switch (btnRunReport.Tag as string)
				{
				case "Commission":
					// The report branches pass both dates as date-only text in the form
					// yyyy-MM-dd|yyyy-MM-dd, so the 23:59 end time is not carried into these
					// reports.
					subs.OpenReport("CommissionReport", Functions.UserID.ToString(), $"{Conversions.ToDate(dtBegin.Value):yyyy-MM-dd}|{Conversions.ToDate(dtEnd.Value):yyyy-MM-dd}", "", "Commission Report", "Commission Report");
					break;
				case "Booking":
					subs.OpenReport("OrderAnalysis", Functions.UserID.ToString(), $"{Conversions.ToDate(dtBegin.Value):yyyy-MM-dd}|{Conversions.ToDate(dtEnd.Value):yyyy-MM-dd}", "", "Booking Report", "Booking Report");
					break;
				case "Profit":
					subs.OpenReport("ProfitReport", Functions.UserID.ToString(), $"{Conversions.ToDate(dtBegin.Value):yyyy-MM-dd}|{Conversions.ToDate(dtEnd.Value):yyyy-MM-dd}", "", "Profit Report", "Profit Report");
					break;
				case "Invoicing":
					subs.OpenReport("SalesAnalysis", Functions.UserID.ToString(), $"{Conversions.ToDate(dtBegin.Value):yyyy-MM-dd}|{Conversions.ToDate(dtEnd.Value):yyyy-MM-dd}", "", "Sales Report", "Sales Report");
					break;
				case "Payroll":
					subs.OpenReport("PayrollReport", Functions.UserID.ToString(), $"{Conversions.ToDate(dtBegin.Value):yyyy-MM-dd}|{Conversions.ToDate(dtEnd.Value):yyyy-MM-dd}", "", "Payroll Report", "Payroll Report");
					break;
				case "OverTime":
					subs.OpenReport("OvertimeReport", Functions.UserID.ToString(), $"{Conversions.ToDate(dtBegin.Value):yyyy-MM-dd}|{Conversions.ToDate(dtEnd.Value):yyyy-MM-dd}", "", "Overtime Report", "Overtime Report");
					break;
				case "AbsenceReport":
					subs.OpenReport("AbsenceReport", Functions.UserID.ToString(), $"{Conversions.ToDate(dtBegin.Value):yyyy-MM-dd}|{Conversions.ToDate(dtEnd.Value):yyyy-MM-dd}", "", "Absence Report", "Absence Report");
					break;
				case "ProjectManhours":
					subs.OpenReport("ProjectManhours", Functions.UserID.ToString(), $"{Conversions.ToDate(dtBegin.Value):yyyy-MM-dd}|{Conversions.ToDate(dtEnd.Value):yyyy-MM-dd}", "", "Project Manhours Report", "Project Manhours Report");
					break;
				case "Pay Commissions":
					// Calls PayCommissions with named parameters; the begin parameter is the
					// editor's raw value, while the end parameter uses the 23:59 value. Only after
					// ExecuteNonQuery returns is the user told and the host form closed.
					sqlCommand.CommandText = "PayCommissions @BeginDate, @EndDate";
					sqlCommand.Parameters.AddWithValue("@BeginDate", dtBegin.Value);
					sqlCommand.Parameters.AddWithValue("@EndDate", vDt);
					connection.Open();
					sqlCommand.ExecuteNonQuery();
					connection.Close();
					Interaction.MsgBox("Commissions Updated");
					base.ParentForm.Close();
					break;
				case "UnProcessed":
				{
					// When subs.CrystalReportRetired returns true, this branch does nothing more
					// and no window opens.
					if (subs.CrystalReportRetired())
					{
						break;
					}
					frmReport frmReport = new frmReport();
					frmReport.Initialize();
					// Initialize runs before RunReport2, and the window is added as an MDI child
					// only after the report has run and been given its description.
					frmReport.RunReport2("UnProcessed", Functions.UserID.ToString(), null, "", Conversions.ToDate(dtBegin.Value), vDt);
					frmReport.AccessibleDescription = "Unprocessed Jobs Report";
					subs.AddNewMDIWindow(frmReport);
					break;
				}
				case "TelviriaParts":
				{
					if (subs.CrystalReportRetired())
					{
						break;
					}
					frmReport frmReport2 = new frmReport();
					frmReport2.Initialize();
					// This report takes the end-of-day end date as its first date and an empty
					// DateTime as its second; the beginning date is not passed at all.
					frmReport2.RunReport2("TelviriaPartsNotUsed", Functions.UserID.ToString(), "", "", vDt, default(DateTime));
					frmReport2.AccessibleDescription = "Parts Not Used Report";
					subs.AddNewMDIWindow(frmReport2);
					break;
				}
				}
			}
			else
			{
				Interaction.MsgBox("You must supply beginning and end dates to run this report.");
			}
		}
	}
}
