/*
 * Extends the service schedule control with its constructor, printing, work-day toggling, calendar
 * import/export and the filter building behind a calendar reload. Printing runs through a modal
 * page-setup dialog whose events only set two flags; the flags are read after the dialog closes to
 * choose between preview and printing. Import and export share StreamHelper, which reads or writes
 * calendar info and the calendar look through one file stream. ReloadCalendar turns checked
 * list-view items into SQL IN-list fragments, sets the window title and CurOutsource, and passes
 * the rest to Startme.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinSchedule;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
	public partial class ServiceScheduleV7 : UserControl
	{
		/// <summary>
		/// Both flags are set by page-setup event handlers while that dialog is modal, and read
		/// only after it closes.
		/// </summary>
		private bool wasPreviewRequested = false;
		private bool wasPrintDialogRequested = false;
		/// <summary>
		/// CDivID is assigned only for a positive division, so zero or a negative value leaves it
		/// unchanged.
		/// </summary>
		public ServiceScheduleV7(int CorpDivision)
		{
			this.InitializeComponent();
			if (CorpDivision > 0)
			{
				this.CDivID = CorpDivision;
			}
			this.LoadCorporateDivisions();
			this.Init();
			// The grid template starts with no DataSet, is docked to fill Panel1, and its inner
			// grid is exposed as SelectedAppointmentsGrid.
			this.SelectedAppointmentsCTL = new GridTemplate((DataSet)null, "", DragRecordType.Project);
			this.SelectedAppointmentsCTL.Dock = DockStyle.Fill;
			this.Panel1.Controls.Add(this.SelectedAppointmentsCTL);
			this.SelectedAppointmentsGrid = this.SelectedAppointmentsCTL.grid;
			this.UltraMonthViewSingle2.AutoAppointmentDialog = true;
			this.LoadTBS();
		}

		private void ultraCalendarInfo1_BeforeSelectedDateRangeChange(object sender, BeforeSelectedDateRangeChangeEventArgs e)
		{
			this.DelayUpdateWorkWeekSelection();
		}

		/// <summary>
		/// Assigns the style to the print document, shows page setup, then acts on whichever
		/// follow-up the user asked for inside that dialog.
		/// </summary>
		private void ShowPageSetupDialog(SchedulePrintStyle printStyle)
		{
			this.UltraSchedulePrintDocument1.PrintStyle = printStyle;
			UltraPageSetup pageSetup = new UltraPageSetup(this.UltraSchedulePrintDocument1, printStyle);
			// Resetting here keeps a choice from an earlier call from triggering preview or
			// printing again.
			this.wasPreviewRequested = false;
			this.wasPrintDialogRequested = false;
			pageSetup.PrintDialogRequested += new EventHandler(this.OnPrintDialogRequested);
			pageSetup.PrintPreviewRequested += new EventHandler(this.OnPrintPreviewRequested);
			pageSetup.ShowDialog(this);
			// Handlers are detached before Dispose so the disposed dialog no longer references
			// this control.
			pageSetup.PrintDialogRequested -= new EventHandler(this.OnPrintDialogRequested);
			pageSetup.PrintPreviewRequested -= new EventHandler(this.OnPrintPreviewRequested);
			pageSetup.Dispose();
			// If both flags are set, preview wins and the print dialog is not shown.
			if (this.wasPreviewRequested)
			{
				this.UltraPrintPreviewDialog1.ShowDialog(this);
			}
			else if (this.wasPrintDialogRequested)
			{
				// The document is attached so the print dialog's settings apply to it; printing
				// starts only when the dialog returns OK.
				this.PrintDialog1.Document = this.UltraSchedulePrintDocument1;
				if (this.PrintDialog1.ShowDialog(this) == DialogResult.OK)
				{
					this.UltraSchedulePrintDocument1.Print();
				}
			}
		}

		private void OnPrintDialogRequested(object sender, EventArgs e)
		{
			this.wasPrintDialogRequested = true;
		}

		private void OnPrintPreviewRequested(object sender, EventArgs e)
		{
			this.wasPreviewRequested = true;
		}

		/// <summary>
		/// Each checked tree node's Tag must hold a DayOfWeekEnum, or the cast throws. The matching
		/// day becomes a work day only when fully Checked, so Indeterminate counts as unchecked.
		/// </summary>
		private void treListWorkDays_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			DayOfWeekEnumerator enumerator = this.UltraCalendarInfo1.DaysOfWeek.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Infragistics.Win.UltraWinSchedule.DayOfWeek day = enumerator.Current;
					if (day.DayOfTheWeek == (DayOfWeekEnum)e.TreeNode.Tag)
					{
						day.IsWorkDay = (e.TreeNode.CheckedState == CheckState.Checked);
						this.DelayUpdateWorkWeekSelection();
					}
				}
			}
			finally
			{
				// Disposes the enumerator only if it implements IDisposable, as a foreach loop
				// would.
				if (enumerator is IDisposable)
				{
					((IDisposable)enumerator).Dispose();
				}
			}
		}

		private void ShowDefinedPrintStylesDialog()
		{
			DefinePrintStylesDialog definePrintStylesDialog = new DefinePrintStylesDialog(this.UltraSchedulePrintDocument1);
			definePrintStylesDialog.ShowDialog(this);
			// Both results are read before Dispose; an edit request reopens page setup for the
			// chosen style.
			bool wasEditRequested = definePrintStylesDialog.WasEditRequested;
			SchedulePrintStyle selectedPrintStyle = definePrintStylesDialog.SelectedPrintStyle;
			definePrintStylesDialog.Dispose();
			if (wasEditRequested)
			{
				this.ShowPageSetupDialog(selectedPrintStyle);
			}
		}

		private void ImportCalendarData()
		{
			DialogResult dialogResult = this.sfdCalendar.ShowDialog(this);
			if (dialogResult == DialogResult.OK)
			{
				// Import happens only on OK, through the shared load path.
				this.StreamHelper(true, this.sfdCalendar.FileName);
			}
		}

		/// <summary>
		/// When loading, a missing file returns silently with no message. Calendar info goes
		/// through the stream before the calendar look, on save and on load alike. A failure is
		/// caught and reported after the stream is closed. For example, a failed load of 'a.dat'
		/// shows caption "Import" and text "An error occurred while loading 'a.dat'." followed by
		/// the exception message.
		/// </summary>
		private void StreamHelper(bool load, string fileName)
		{
			if (load && !System.IO.File.Exists(fileName))
			{
				return;
			}
			Stream stream;
			if (load)
			{
				stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
			}
			else
			{
				stream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None);
			}
			// Stays null on success, so no message box appears.
			string errorMessage = null;
			try
			{
				if (load)
				{
					this.UltraCalendarInfo1.Load(stream, CalendarInfoCategories.All);
					Functions.ShowExplorer.UltraCalendarLook1.Load(stream, CalendarLookCategories.All);
				}
				else
				{
					this.UltraCalendarInfo1.Save(stream, CalendarInfoCategories.All);
					Functions.ShowExplorer.UltraCalendarLook1.Save(stream, CalendarLookCategories.All);
				}
			}
			catch (Exception ex)
			{
				errorMessage = ex.Message;
			}
			finally
			{
				// Flush and Close run whether or not the load or save threw.
				stream.Flush();
				stream.Close();
			}
			if (errorMessage != null)
			{
				string messageText = string.Format("An error occurred while {0} '{1}'.\r\n{2}", Interaction.IIf(load, "loading", "saving"), fileName, errorMessage);
				string caption = Conversions.ToString(Interaction.IIf(load, "Import", "Export"));
				MessageBox.Show(this, messageText, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void ExportCalendarData(bool iCalendar)
		{
			// The iCalendar path writes every appointment through ExportICalendar and returns, so
			// the native-format dialog is never shown. FileMode.Create overwrites an existing
			// file.
			if (iCalendar)
			{
				DialogResult dialogResult = this.sfdICalendarInfo.ShowDialog(this);
				if (dialogResult == DialogResult.OK)
				{
					FileStream fileStream = new FileStream(this.sfdICalendarInfo.FileName, FileMode.Create, FileAccess.Write, FileShare.None);
					try
					{
						UltraCalendarInfo.ExportICalendar((Appointment[])this.UltraCalendarInfo1.Appointments.All, fileStream);
					}
					finally
					{
						fileStream.Close();
					}
				}
				return;
			}
			DialogResult dialogResult2 = this.sfdCalendar.ShowDialog(this);
			if (dialogResult2 == DialogResult.OK)
			{
				this.StreamHelper(false, this.sfdCalendar.FileName);
			}
		}

		private int cDivOldSales = 0;

		private int cDivOldCrew = 0;

		/// <summary>
		/// Returns "" when the list has no items. When it has items but none are checked, the
		/// result stays null. Checking O'Neil and Smith yields the list 'O''Neil','Smith', which is
		/// wrapped into a ServiceTicketID subquery clause.
		/// </summary>
		private string BuildSalesPeopleIn()
		{
			if (this.lvwSalespeople.Items.Count <= 0)
			{
				return "";
			}
			UltraListViewStateSpecificItemsCollectionBase.UltraListViewItemEnumerator ultraListViewItemEnumerator = this.lvwSalespeople.CheckedItems.GetEnumerator();
			string salespersonFilter = null;
			try
			{
				while (ultraListViewItemEnumerator.MoveNext())
				{
					UltraListViewItem item = ultraListViewItemEnumerator.Current;
					// Apostrophes are doubled so a name like O'Neil stays inside one SQL string
					// literal.
					salespersonFilter = string.Concat(new string[]
					{
						salespersonFilter,
						"'",
						Strings.Replace(item.Text, "'", "''", 1, -1, CompareMethod.Binary),
						"',"
					});
				}
			}
			finally
			{
				if (ultraListViewItemEnumerator is IDisposable)
				{
					((IDisposable)ultraListViewItemEnumerator).Dispose();
				}
			}
			if (!string.IsNullOrEmpty(salespersonFilter))
			{
				// Drops the comma left after the last item.
				salespersonFilter = salespersonFilter.TrimEnd(new char[]
				{
					','
				});
				salespersonFilter = " and ServiceTicketID in (Select ServiceTicketID from projectsalespeople where salesperson in (" + salespersonFilter + ") and serviceticketid is not null) ";
			}
			return salespersonFilter;
		}

		/// <summary>
		/// Collects three lists: crew names from ListViewEx2, which also build the window title;
		/// company Tags from lvwSubs, which become CurOutsource; and tech names from ListViewEx1.
		/// The chosen lists and date window then go to Startme.
		/// </summary>
		public void ReloadCalendar()
		{
			string techs = null;
			string crews = null;
			string sales_String = null;
			this.TitleSuffix = "";
			UltraListViewStateSpecificItemsCollectionBase.UltraListViewItemEnumerator ultraListViewItemEnumerator = this.ListViewEx2.CheckedItems.GetEnumerator();
			try
			{
				while (ultraListViewItemEnumerator.MoveNext())
				{
					UltraListViewItem ultraListViewItem = ultraListViewItemEnumerator.Current;
					crews = crews + "'" + Strings.Replace(ultraListViewItem.Text, "'", "''", 1, -1, CompareMethod.Binary) + "',";
					this.TitleSuffix = this.TitleSuffix + ultraListViewItem.Text + ", ";
				}
			}
			finally
			{
				if (ultraListViewItemEnumerator is IDisposable)
				{
					((IDisposable)ultraListViewItemEnumerator).Dispose();
				}
			}
			// The comparison is true only when TitleSuffix is non-empty. Crews "A" and "B" give
			// "A, B, ", and the Mid call strips the final ", " to produce "Service Calendar - A,
			// B". The prefix is added only when a parent form exists.
			if (Operators.CompareString(this.TitleSuffix, "", false) > 0)
			{
				if (this.ParentForm != null)
				{
					this.TitleSuffix = "Service Calendar - " + Strings.Mid(this.TitleSuffix, 1, this.TitleSuffix.Length - 2);
					this.ParentForm.Text = this.TitleSuffix;
				}
			}
			else if (this.ParentForm != null)
			{
				this.ParentForm.Text = "Service Calendar";
			}
			if (!string.IsNullOrEmpty(crews))
			{
				crews = crews.TrimEnd(new char[]
				{
					','
				});
			}
			UltraListViewStateSpecificItemsCollectionBase.UltraListViewItemEnumerator ultraListViewItemEnumerator2 = this.lvwSubs.CheckedItems.GetEnumerator();
			try
			{
				while (ultraListViewItemEnumerator2.MoveNext())
				{
					UltraListViewItem ultraListViewItem = ultraListViewItemEnumerator2.Current;
					// Tags are joined without quotes, so each Tag's text goes into the CompanyID
					// IN list as written.
					sales_String = sales_String + Conversions.ToString(Operators.ConcatenateObject(ultraListViewItem.Tag, ","));
				}
			}
			finally
			{
				if (ultraListViewItemEnumerator2 is IDisposable)
				{
					((IDisposable)ultraListViewItemEnumerator2).Dispose();
				}
			}
			if (!string.IsNullOrEmpty(sales_String))
			{
				sales_String = sales_String.TrimEnd(new char[]
				{
					','
				});
				// CurOutsource is stored on the control rather than passed to Startme, and it is
				// cleared when no company is checked.
				this.CurOutsource = " and ServiceCalendarid in (Select ServiceCalendarid from ServiceScheduleOutSourcing where CompanyID in (" + sales_String + ")) ";
			}
			else
			{
				this.CurOutsource = "";
			}
			UltraListViewStateSpecificItemsCollectionBase.UltraListViewItemEnumerator ultraListViewItemEnumerator3 = this.ListViewEx1.CheckedItems.GetEnumerator();
			try
			{
				while (ultraListViewItemEnumerator3.MoveNext())
				{
					UltraListViewItem ultraListViewItem = ultraListViewItemEnumerator3.Current;
					techs = techs + "'" + Strings.Replace(ultraListViewItem.Text, "'", "''", 1, -1, CompareMethod.Binary) + "',";
				}
			}
			finally
			{
				if (ultraListViewItemEnumerator3 is IDisposable)
				{
					((IDisposable)ultraListViewItemEnumerator3).Dispose();
				}
			}
			if (!string.IsNullOrEmpty(techs))
			{
				techs = techs.TrimEnd(new char[]
				{
					','
				});
			}
			// With any crew checked, the window starts 30 days before the active day; otherwise it
			// starts 10 days before. It always ends 100 days after, so the span is 130 or 110
			// days. An empty string stands for an unchecked crew or tech list.
			if (!string.IsNullOrEmpty(crews))
			{
				if (!string.IsNullOrEmpty(techs))
				{
					this.Startme(techs, crews, this.UltraCalendarInfo1.ActiveDay.Date.AddDays(-30.0), this.UltraCalendarInfo1.ActiveDay.Date.AddDays(100.0), this.BuildInstallersIn(), this.BuildSalesPeopleIn());
				}
				else
				{
					this.Startme("", crews, this.UltraCalendarInfo1.ActiveDay.Date.AddDays(-30.0), this.UltraCalendarInfo1.ActiveDay.Date.AddDays(100.0), this.BuildInstallersIn(), this.BuildSalesPeopleIn());
				}
			}
			else if (!string.IsNullOrEmpty(techs))
			{
				this.Startme(techs, "", this.UltraCalendarInfo1.ActiveDay.Date.AddDays(-10.0), this.UltraCalendarInfo1.ActiveDay.Date.AddDays(100.0), this.BuildInstallersIn(), this.BuildSalesPeopleIn());
			}
			else
			{
				this.Startme("", "", this.UltraCalendarInfo1.ActiveDay.Date.AddDays(-10.0), this.UltraCalendarInfo1.ActiveDay.Date.AddDays(100.0), this.BuildInstallersIn(), this.BuildSalesPeopleIn());
			}
		}
	}
}
