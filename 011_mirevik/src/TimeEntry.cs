/*
 * Represents one employee time-clock entry held in protected fields, reads it from and writes it
 * to SQL Server, and turns clock punches into regular and overtime hours. Many property setters do
 * more than store a value. The employeeID, TimeClockID and three pay schedule setters query the
 * database, the drive and lunch setters derive durations, and timeOut, RegularHours and
 * OvertimeHours run FigureOvertime, which validates through message boxes and may call three
 * stored procedures. Callers therefore set the employee before any pay schedule, set auditDate
 * before the punches and timeOut after the other punches, then call Save, which inserts or updates
 * and returns the clock id. A separate static routine builds a billable timesheet row for a
 * milestone from the completing employee's clock rows that overlap the milestone's span.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	/// <summary>
	/// An unset punch or drive time holds DateTime.MinValue; the duration code tests for that value
	/// before using a time, and Save sends it as a database null.
	/// </summary>
	public class TimeEntry
	{
		/// <summary>
		/// Written through the employeeID property, so each change also reloads the employee's
		/// per-job additions, project requirement and overtimeType.
		/// </summary>
		protected int _employeeID;
		/// <summary>
		/// Hours, not minutes; set from the stored TotalHours column, by FigureOvertime, or
		/// directly by RegularHours, and zeroed by the TimeIn, LunchOut and timeOut setters.
		/// </summary>
		protected double _regularHours;
		protected double _overtimeHours;
		protected DateTime _timeIn;
		protected DateTime _lunchOut;
		protected DateTime _lunchIn;
		protected DateTime _timeOut;
		protected DateTime _TravelTimeStart;
		protected DateTime _TravelTimeEnd;
		protected DateTime _TravelTime2Start;
		protected DateTime _TravelTime2End;
		/// <summary>
		/// Drive time in decimal hours, recomputed whenever both ends of the first leg are set.
		/// </summary>
		protected decimal _TravelTime;
		protected decimal _TravelTime2;
		/// <summary>
		/// Lunch length in hours, derived from the lunch-out and lunch-in punches.
		/// </summary>
		protected double _LunchHour;
		protected bool _projectRequired;
		/// <summary>
		/// Pay schedule names; the matching setters replace the rate fields below with the
		/// employee's current rates for the named schedule.
		/// </summary>
		protected string _paySchedule;
		protected string _OvertimePaySchedule;
		protected string _TravelTimePaySchedule;

		/// <summary>
		/// Zero means a new entry: Save inserts it and stores the id the procedure returns, so
		/// later saves update that row.
		/// </summary>
		protected int _timeClockID;
		protected double _PayRate;
		protected double _OTPayRate;
		protected double _PerJobAdditions;
		protected double _InternalCostHr;
		protected double _OTInternalCostHR;
		protected double _BillablePayRate;
		protected double _OTBillablePayRate;
		protected double _ActualCostHR;
		protected double _OTActualCostHR;
		protected DateTime _createDate;
		protected int _userID;
		protected decimal _TravelTimeCostRate;
		protected decimal _TravelTimePayRate;

		/// <summary>
		/// Each link id below is sent by Save only when positive; zero or a negative value is saved
		/// as a database null.
		/// </summary>
		public int projectID;
		/// <summary>
		/// Must be set before FigureOvertime runs; a MinValue audit date makes validation fail. It
		/// also anchors the payroll-week range used for the weekly overtime check.
		/// </summary>
		public DateTime auditDate;
		/// <summary>
		/// Loaded from the Employees row. Zero means hours are split manually; 1, 2 and 3 pick the
		/// automatic rules in FigureOvertime.
		/// </summary>
		public int overtimeType;
		public string overtimeReason;
		public double adminTime;
		public string adminReason;
		public string EntryCode;
		public string EntryType;
		public string WorkPerformed;
		public int ProjectOrderID;
		public int ProjectServiceID;
		public int ProjectInstallationID;
		public int ServiceTicketID;
		public int PreventativeMaintenanceID;
		public int ServiceScheduleID;

		/// <summary>
		/// Assigning employeeID goes through its property, so constructing an entry opens a
		/// connection and reads the Employees row before the punch fields are reset to MinValue.
		/// </summary>
		public TimeEntry(int employeeID)
		{
			this._paySchedule = "";
			this.overtimeReason = "";
			this.adminReason = "";
			this.EntryCode = "";
			this.EntryType = "";
			this.WorkPerformed = "";
			this.employeeID = employeeID;
			this.auditDate = DateTime.MinValue;
			this._timeIn = DateTime.MinValue;
			this._lunchOut = DateTime.MinValue;
			this._lunchIn = DateTime.MinValue;
			this._timeOut = DateTime.MinValue;
			this._TravelTime2End = DateTime.MinValue;
			this._TravelTime2Start = DateTime.MinValue;
			this._TravelTimeEnd = DateTime.MinValue;
			this._TravelTimeStart = DateTime.MinValue;
		}

		/// <summary>
		/// The setter recomputes the first leg's drive time only when both ends are set. Example:
		/// 07:15 to 08:45 is 90 minutes, stored as 1.5 hours. Setting the start alone leaves the
		/// previous drive time in place.
		/// </summary>
		public DateTime DriveTimeStart
		{
			get
			{
				return _TravelTimeStart;
			}

			set
			{
				this._TravelTimeStart = value;
				if (this._TravelTimeEnd > DateTime.MinValue && value > DateTime.MinValue)
				{
					this._TravelTime = (decimal) (DateAndTime.DateDiff(DateInterval.Minute, this._TravelTimeStart, this._TravelTimeEnd, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) / 60.0);
				}
			}
		}

		public double LunchHour
		{
			get
			{
				return _LunchHour;
			}

			set
			{
				this._LunchHour = value;
			}
		}

		/// <summary>
		/// Mirrors DriveTimeStart: the recompute needs the start already set, so the two ends may
		/// be assigned in either order.
		/// </summary>
		public DateTime DriveTimeEnd
		{
			get
			{
				return _TravelTimeEnd;
			}

			set
			{
				this._TravelTimeEnd = value;
				if (this._TravelTimeStart > DateTime.MinValue && value > DateTime.MinValue)
				{
					this._TravelTime = (decimal) (DateAndTime.DateDiff(DateInterval.Minute, this._TravelTimeStart, this._TravelTimeEnd, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) / 60.0);
				}
			}
		}

		/// <summary>
		/// Same rule as the first leg, writing the second drive duration instead.
		/// </summary>
		public DateTime DriveTime2Start
		{
			get
			{
				return _TravelTime2Start;
			}

			set
			{
				this._TravelTime2Start = value;
				if (this._TravelTime2End > DateTime.MinValue && value > DateTime.MinValue)
				{
					this._TravelTime2 = (decimal) (DateAndTime.DateDiff(DateInterval.Minute, this._TravelTime2Start, this._TravelTime2End, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) / 60.0);
				}
			}
		}

		public DateTime DriveTime2End
		{
			get
			{
				return _TravelTime2End;
			}

			set
			{
				this._TravelTime2End = value;
				if (this._TravelTime2Start > DateTime.MinValue && value > DateTime.MinValue)
				{
					this._TravelTime2 = (decimal) (DateAndTime.DateDiff(DateInterval.Minute, this._TravelTime2Start, this._TravelTime2End, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) / 60.0);
				}
			}
		}

		/// <summary>
		/// Setting the id loads the whole EmployeeTime row for it. Backing fields are written
		/// directly rather than through properties, so the stored hours and rates survive: the
		/// TimeIn setter would zero the hours and the PaySchedule setter would replace the rates
		/// with current ones.
		/// </summary>
		public int TimeClockID
		{
			get
			{
				return _timeClockID;
			}

			set
			{
				this._timeClockID = value;
				// Each query in this class opens its own connection from the connection string,
				// runs, and closes before the setter returns.
				var T = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				var Command = new System.Data.SqlClient.SqlCommand();
				Command.Connection = T;
				T.Open();
				Command.CommandText = "SELECT * FROM EmployeeTime WHERE TimeClockID = " + value.ToString();
				var R = Command.ExecuteReader();
				// Should several rows match, each later row overwrites the values of the one
				// before.
				while (R.Read())
				{
					// Runs the employeeID setter, which reads the Employees row on a second
					// connection. Its per-job additions are then replaced by this row's value when
					// that value is not null.
					this.employeeID = Conversions.ToInteger(R["EmployeeID"]);
					this._regularHours = Conversions.ToDouble(R["TotalHours"]);
					this._overtimeHours = Conversions.ToDouble(R["Overtime"]);
					if (!(object.ReferenceEquals(R["TimeIn"], DBNull.Value)))
						this._timeIn = Conversions.ToDate(R["TimeIn"]);
					if (!(object.ReferenceEquals(R["LunchTimeOut"], DBNull.Value)))
						this._lunchOut = Conversions.ToDate(R["LunchTimeOut"]);
					if (!(object.ReferenceEquals(R["LunchTimeIn"], DBNull.Value)))
						this._lunchIn = Conversions.ToDate(R["LunchTimeIn"]);
					if (!(object.ReferenceEquals(R["TimeOut"], DBNull.Value)))
						this._timeOut = Conversions.ToDate(R["TimeOut"]);
					this._createDate = Conversions.ToDate(R["CreateDate"]);
					if (!(object.ReferenceEquals(R["ProjectID"], DBNull.Value)))
						this.projectID = Conversions.ToInteger(R["ProjectID"]);
					// A database null converts to IConvertible as DBNull, and DBNull plus empty
					// text is empty text, so these string fields end up as trimmed text and never
					// null.
					this._paySchedule = Strings.RTrim(Conversions.ToString((R["PaySchedule"] as IConvertible) + ""));
					this._OvertimePaySchedule = Strings.RTrim(Conversions.ToString((R["OvertimePaySchedule"] as IConvertible) + ""));
					this._TravelTimePaySchedule = Strings.RTrim(Conversions.ToString((R["TravelTimePaySchedule"] as IConvertible) + ""));
					if (!(object.ReferenceEquals(R["PayRate"], DBNull.Value)))
						this._PayRate = Conversions.ToDouble(R["PayRate"]);
					if (!(object.ReferenceEquals(R["OTPayRate"], DBNull.Value)))
						this._OTPayRate = Conversions.ToDouble(R["OtPayRate"]);
					if (!(object.ReferenceEquals(R["PerJobAdditions"], DBNull.Value)))
						this._PerJobAdditions = Conversions.ToDouble(R["PerJobAdditions"]);
					if (!(object.ReferenceEquals(R["InternalCostHR"], DBNull.Value)))
						this._InternalCostHr = Conversions.ToDouble(R["InternalCostHr"]);
					if (!(object.ReferenceEquals(R["OTInternalCostHR"], DBNull.Value)))
						this._OTInternalCostHR = Conversions.ToDouble(R["OTInternalCostHR"]);
					if (!(object.ReferenceEquals(R["BillablePayRate"], DBNull.Value)))
						this._BillablePayRate = Conversions.ToDouble(R["BillablePayRate"]);
					if (!(object.ReferenceEquals(R["OTBillablePayRate"], DBNull.Value)))
						this._OTBillablePayRate = Conversions.ToDouble(R["OTBillablePayRate"]);
					if (!(object.ReferenceEquals(R["ActualCostHR"], DBNull.Value)))
						this._ActualCostHR = Conversions.ToDouble(R["ActualCostHR"]);
					if (!(object.ReferenceEquals(R["OTActualCostHR"], DBNull.Value)))
						this._OTActualCostHR = Conversions.ToDouble(R["OTActualCostHR"]);
					if (!(object.ReferenceEquals(R["TravelTimeStart"], DBNull.Value)))
						this._TravelTimeStart = Conversions.ToDate(R["TravelTimeStart"]);
					if (!(object.ReferenceEquals(R["TravelTimeEnd"], DBNull.Value)))
						this._TravelTimeEnd = Conversions.ToDate(R["TravelTimeEnd"]);
					if (!(object.ReferenceEquals(R["TravelTime2Start"], DBNull.Value)))
						this._TravelTime2Start = Conversions.ToDate(R["TravelTime2Start"]);
					if (!(object.ReferenceEquals(R["TravelTime2End"], DBNull.Value)))
						this._TravelTime2End = Conversions.ToDate(R["TravelTime2End"]);
					if (!(object.ReferenceEquals(R["TravelTimePayRate"], DBNull.Value)))
						this._TravelTimePayRate = Conversions.ToDecimal(R["TravelTimePayRate"]);
					// The derived durations are rebuilt from the loaded punches here, because the
					// punches were written into fields and no setter ran.
					if (this._TravelTimeStart > DateTime.MinValue && this._TravelTimeEnd > DateTime.MinValue)
					{
						this._TravelTime = (decimal) (DateAndTime.DateDiff(DateInterval.Minute, this._TravelTimeStart, this._TravelTimeEnd, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) / 60.0);
					}
					if (this._TravelTime2Start > DateTime.MinValue && this._TravelTime2End > DateTime.MinValue)
					{
						this._TravelTime2 = (decimal) (DateAndTime.DateDiff(DateInterval.Minute, this._TravelTime2Start, this._TravelTime2End, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) / 60.0);
					}
					if (this._lunchIn > DateTime.MinValue && this._lunchOut > DateTime.MinValue)
					{
						this._LunchHour = DateAndTime.DateDiff(DateInterval.Minute, this._lunchOut, this._lunchIn, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) / 60.0;
					}
					this.auditDate = Conversions.ToDate(R["AuditDate"]);
					this.overtimeReason = Strings.RTrim(Conversions.ToString((R["OvertimeReason"] as IConvertible) + ""));
					this.adminTime = Conversions.ToDouble(R["AdminTime"]);
					this.adminReason = Strings.RTrim(Conversions.ToString((R["AdminTimeReason"] as IConvertible) + ""));
					this.WorkPerformed = Strings.RTrim(Conversions.ToString((R["WOrkPerformed"] as IConvertible) + ""));
					this.EntryCode = Strings.RTrim(Conversions.ToString((R["EntryCode"] as IConvertible) + ""));
					this.EntryType = Strings.RTrim(Conversions.ToString((R["EntryType"] as IConvertible) + ""));
				}
				R.Close();
				T.Close();
			}
		}

		/// <summary>
		/// Setting the id always queries Employees. If no row exists, the per-job additions,
		/// project requirement and overtimeType keep their previous values.
		/// </summary>
		public int employeeID
		{
			get
			{
				return _employeeID;
			}

			set
			{
				this._employeeID = value;
				var T = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				var Command = new System.Data.SqlClient.SqlCommand();
				Command.Connection = T;
				T.Open();
				Command.CommandText = "SELECT * FROM Employees WHERE EmployeeID = " + _employeeID.ToString();
				var R = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);
				if (R.Read())
				{
					if (!(object.ReferenceEquals(R["PerJobAdditions"], DBNull.Value)))
						this._PerJobAdditions = Conversions.ToDouble(R["PerJobAdditions"]);
					this._projectRequired = Conversions.ToBoolean(R["RequireProject"]);
					this.overtimeType = Conversions.ToInteger(R["OvertimeType"]);
				}
				R.Close();
				T.Close();
			}
		}

		/// <summary>
		/// Looks up the employee's salary rows for the named schedule whose effective date is not
		/// in the future; with newest first and SingleRow, the latest applies. A match replaces all
		/// eight regular and overtime rates. With no match only the name changes, and the old rates
		/// remain.
		/// </summary>
		public virtual string PaySchedule
		{
			get
			{
				return _paySchedule;
			}

			set
			{
				this._paySchedule = value;
				var T = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				var Command = new System.Data.SqlClient.SqlCommand();
				Command.Connection = T;
				T.Open();
				// Uses _employeeID, so the employee must be set before the schedule or the lookup
				// finds the wrong person's rates.
				Command.CommandText = "Select *  from employeeSalaryLookup where employeeID = " + _employeeID.ToString() + " and paySchedule = @PaySchedule and effectivedate <= getdate() order by effectivedate desc";
				Command.Parameters.AddWithValue("@PaySchedule", _paySchedule);
				var R = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);
				if (R.Read())
				{
					this._paySchedule = Conversions.ToString(R["PaySchedule"]);
					this._PayRate = Conversions.ToDouble(R["PayRate"]);
					this._OTPayRate = Conversions.ToDouble(R["OTPayRate"]);
					this._InternalCostHr = Conversions.ToDouble(R["InternalCostHr"]);
					this._OTInternalCostHR = Conversions.ToDouble(R["OTInternalCostHr"]);
					this._ActualCostHR = Conversions.ToDouble(R["ActualCostHr"]);
					this._OTActualCostHR = Conversions.ToDouble(R["OTActualCostHr"]);
					this._BillablePayRate = Conversions.ToDouble(R["BillablePayRate"]);
					this._OTBillablePayRate = Conversions.ToDouble(R["OTBillablePayRate"]);
				}
				R.Close();
				T.Close();
			}
		}

		/// <summary>
		/// Replaces only the overtime pay rate and overtime actual cost. Setting PaySchedule
		/// afterwards would overwrite both again, so set this one after PaySchedule.
		/// </summary>
		public virtual string OvertimePaySchedule
		{
			get
			{
				return _OvertimePaySchedule;
			}

			set
			{
				this._OvertimePaySchedule = value;
				var T = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				var Command = new System.Data.SqlClient.SqlCommand();
				Command.Connection = T;
				T.Open();
				Command.CommandText = "Select *  from employeeSalaryLookup where employeeID = " + _employeeID.ToString() + " and paySchedule = @PaySchedule and effectivedate <= getdate() order by effectivedate desc";
				Command.Parameters.AddWithValue("@PaySchedule", _OvertimePaySchedule);
				var R = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);
				if (R.Read())
				{
					this._OvertimePaySchedule = Conversions.ToString(R["PaySchedule"]);
					this._OTPayRate = Conversions.ToDouble(R["OTPayRate"]);
					this._OTActualCostHR = Conversions.ToDouble(R["OTActualCostHr"]);
				}
				R.Close();
				T.Close();
			}
		}

		/// <summary>
		/// A travel schedule uses that schedule's regular PayRate and ActualCostHr as the travel
		/// pay and cost rates, stored as decimals.
		/// </summary>
		public virtual string TravelTimePaySchedule
		{
			get
			{
				return _TravelTimePaySchedule;
			}

			set
			{
				this._TravelTimePaySchedule = value;
				var T = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				var Command = new System.Data.SqlClient.SqlCommand();
				Command.Connection = T;
				T.Open();
				Command.CommandText = "Select *  from employeeSalaryLookup where employeeID = " + _employeeID.ToString() + " and paySchedule = @PaySchedule and effectivedate <= getdate() order by effectivedate desc";
				Command.Parameters.AddWithValue("@PaySchedule", _TravelTimePaySchedule);
				var R = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);
				if (R.Read())
				{
					this._TravelTimePaySchedule = Conversions.ToString(R["PaySchedule"]);
					this._TravelTimePayRate = Conversions.ToDecimal(R["PayRate"]);
					this._TravelTimeCostRate = Conversions.ToDecimal(R["ActualCostHr"]);
				}
				R.Close();
				T.Close();
			}
		}

		/// <summary>
		/// Zeroing the hours means they stay zero until the timeOut setter runs FigureOvertime
		/// again. Changing TimeIn after timeOut therefore leaves an entry with no hours.
		/// </summary>
		public DateTime TimeIn
		{
			get
			{
				return _timeIn;
			}

			set
			{
				this._overtimeHours = 0.0d;
				this._regularHours = 0.0d;
				this._timeIn = value;
			}
		}

		/// <summary>
		/// Resets the hours like TimeIn but does not touch LunchHour; LunchIn derives it.
		/// </summary>
		public DateTime LunchOut
		{
			get
			{
				return _lunchOut;
			}

			set
			{
				this._overtimeHours = 0.0d;
				this._regularHours = 0.0d;
				this._lunchOut = value;
			}
		}

		/// <summary>
		/// Overrides the computed value; a later change to either drive endpoint recomputes and
		/// replaces it.
		/// </summary>
		public decimal DriveTime
		{
			get
			{
				return _TravelTime;
			}

			set
			{
				this._TravelTime = value;
			}
		}

		public decimal DriveTime2
		{
			get
			{
				return _TravelTime2;
			}

			set
			{
				this._TravelTime2 = value;
			}
		}

		/// <summary>
		/// Unlike the other punches, this setter keeps the hours and only derives LunchHour.
		/// </summary>
		public DateTime LunchIn
		{
			get
			{
				return _lunchIn;
			}

			set
			{
				this._lunchIn = value;
				// Example: lunch out 12:00 and lunch in 12:45 give 45 minutes, so LunchHour
				// becomes 0.75.
				if (LunchOut > DateTime.MinValue && value > DateTime.MinValue)
				{
					LunchHour = DateAndTime.DateDiff(DateInterval.Minute, this._lunchOut, value, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) / 60.0;
				}
			}
		}

		/// <summary>
		/// This is the trigger for the automatic split. After clearing the hours it runs
		/// FigureOvertime, which may show dialogs and query stored procedures. Set the other
		/// punches and auditDate first.
		/// </summary>
		public DateTime timeOut
		{
			get
			{
				return _timeOut;
			}

			set
			{
				this._overtimeHours = 0.0d;
				this._regularHours = 0.0d;
				this._timeOut = value;
				this.FigureOvertime();
			}
		}

		/// <summary>
		/// Entering hours by hand clears all four punches. FigureOvertime then still validates, but
		/// with no time-in or time-out both of its branches leave the given hours untouched.
		/// Overtime hours are not cleared here.
		/// </summary>
		public double RegularHours
		{
			get
			{
				return _regularHours;
			}

			set
			{
				this._regularHours = value;
				this._timeIn = DateTime.MinValue;
				this._lunchOut = DateTime.MinValue;
				this._lunchIn = DateTime.MinValue;
				this._timeOut = DateTime.MinValue;
				this.FigureOvertime();
			}
		}

		/// <summary>
		/// Same as RegularHours but for the overtime figure; the regular hours already set are
		/// kept.
		/// </summary>
		public double OvertimeHours
		{
			get
			{
				return _overtimeHours;
			}

			set
			{
				this._overtimeHours = value;
				this._timeIn = DateTime.MinValue;
				this._lunchOut = DateTime.MinValue;
				this._lunchIn = DateTime.MinValue;
				this._timeOut = DateTime.MinValue;
				this.FigureOvertime();
			}
		}

		/// <summary>
		/// Fills _regularHours and _overtimeHours from the punches. lunchtimeminutes is reused: it
		/// first holds the in-to-out minutes and then the worked hours after lunch, while
		/// regulartime holds the lunch minutes.
		/// </summary>
		private void FigureOvertime()
		{
			short dow;
			var overtimethisweek = 0.0f;
			var overtimeThisDay = 0.0f;
			var hoursThisWeek = 0.0f;
			var overtimeToday = 0.0f;
			var regulartime = 0.0f;
			var lunchtimeminutes = 0.0f;
			var totalHours = 0.0f;
			float availableOvertimeToday;
			var T = new System.Data.SqlClient.SqlConnection(Functions.ADONet);

			// A failed validation returns with the hours the caller left, which after the timeOut
			// setter are zero.
			if (ValidateTimeEntry() == -1)
				return;

			// Automatically Calculate the Overtime if requested
			if (overtimeType > 0)
			{
				// This is 1 less the audit date's position in the payroll week (1 to 7), used as
				// a day offset. Example: for the first payroll day the week range starts on the
				// audit date.
				dow = (short)(1 - DateAndTime.Weekday(auditDate, em7User.CurrentUser.PayrollDayOfWeek));
				// The date is sent to the stored procedures as ISO 8601 text, read alike in any language.
				var Command = new System.Data.SqlClient.SqlCommand("LoadOverTime " + _employeeID.ToString() + ",'" + auditDate.ToString("s") + "'", T);
				// Only the automatic branch opens the connection; the manual branch never reads
				// the three totals below, so they stay zero there.
				T.Open();
				// The first total, overtimeThisDay, is subtracted from today's excess in the daily
				// rules; a null result counts as zero.
				object overtimeResult = Command.ExecuteScalar();
				if (overtimeResult is DBNull)
					overtimeThisDay = 0.0f;
				else
					overtimeThisDay = (float)(Conversions.ToSingle(overtimeResult));
				// The week range runs from auditDate plus dow days to auditDate. Example: on the
				// third payroll day dow is -2, so the range starts two days earlier.
				Command.CommandText = "LoadWeekHours " + _employeeID.ToString() + ",'" + DateAndTime.DateAdd("d", dow, auditDate).ToString("s") + "','" + auditDate.ToString("s") + "'";
				object weekHoursResult = Command.ExecuteScalar();
				if (weekHoursResult is DBNull)
					overtimethisweek = 0.0f;
				else
					overtimethisweek = (float)(Conversions.ToSingle(weekHoursResult));

				// This total, overtimeToday, is added to the current entry as further hours worked
				// on the same day.
				Command.CommandText = "LoadOtherHoursTotal " + _employeeID.ToString() + ",'" + auditDate.ToString("s") + "'";
				object otherHoursResult = Command.ExecuteScalar();
				if (otherHoursResult is DBNull)
					overtimeToday = 0.0f;
				else
					overtimeToday = (float)(Conversions.ToSingle(otherHoursResult));
				T.Close();

				// The single & is a non-short-circuit AND on bools; without both time-in and
				// time-out nothing is computed.
				if (_timeIn != DateTime.MinValue & _timeOut != DateTime.MinValue)
				{
					// Example: 08:00 to 17:00 with lunch 12:00 to 12:30 gives 540 minus 30
					// minutes, so 8.5 worked hours; totalHours adds the day's other hours to that.
					if (_lunchOut != DateTime.MinValue & _lunchIn != DateTime.MinValue)
					{
						lunchtimeminutes = DateAndTime.DateDiff("n", _timeIn, _timeOut, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
						if (_lunchOut != DateTime.MinValue & _lunchIn != DateTime.MinValue)
						{
							regulartime = DateAndTime.DateDiff("n", _lunchOut, _lunchIn, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
						}
						else
						{
							regulartime = 0.0f;
						}
						lunchtimeminutes = (float)((lunchtimeminutes - regulartime) / 60.0);
						totalHours = lunchtimeminutes + overtimeToday;
					}
					else if (_lunchOut == DateTime.MinValue)
					{
						lunchtimeminutes = DateAndTime.DateDiff("n", _timeIn, _timeOut, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
						totalHours = (float)(lunchtimeminutes + overtimeToday * 60.0f);
						totalHours = (float)(totalHours / 60.0f);
						lunchtimeminutes = (float)(lunchtimeminutes / 60.0);
						this._regularHours = lunchtimeminutes;
						this._overtimeHours = 0.0d;
						// no lunch
					}

					// The weekly limit takes precedence over the daily types.
					// availableOvertimeToday holds what is left of 40 hours this week. Example: 36
					// hours already and 8 today gives 4, so 4 hours are overtime and 4 regular.
					// With 42 already, it clamps to 0 and all 8 are overtime.
					if (overtimethisweek + totalHours > 40.0f)
					{
						availableOvertimeToday = (float)(40.0f - overtimethisweek);
						if (availableOvertimeToday < 0.0f)
							availableOvertimeToday = 0.0f;
						// When what is left exceeds this entry's worked hours, which can happen
						// only because other hours today pushed totalHours over, the code books
						// every worked hour as overtime.
						if (availableOvertimeToday > lunchtimeminutes)
						{
							this._overtimeHours = (double)lunchtimeminutes;
							this._regularHours = 0.0d;
						}
						else
						{
							this._overtimeHours = (double)Math.Abs((float)(availableOvertimeToday - lunchtimeminutes));
							this._regularHours = (double)(lunchtimeminutes - this._overtimeHours);
							if (this._regularHours < 0.0d)
							{
								this._regularHours = 0.0d;
							}
						}
					}
					else
					{
						// Salary Employee calculation
						if (overtimeType == 1)
						{
							// Daily threshold of 8 hours on totalHours, minus overtime already
							// logged that day. Example: 10 worked hours and nothing else gives 2
							// overtime and 8 regular. Regular hours drop to zero if the overtime
							// exceeds the worked hours.
							if (totalHours > 8.0f)
							{
								this._overtimeHours = (double)((float)(totalHours - 8.0f) - overtimeThisDay);
								if (this._overtimeHours > lunchtimeminutes)
								{
									this._regularHours = 0.0d;
								}
								else
								{
									this._regularHours = (double)(lunchtimeminutes - this._overtimeHours);
								}
							}
							else
							{
								this._overtimeHours = 0.0d;
								this._regularHours = (double)(lunchtimeminutes);
							}
						}
						// Day Rate Employee Calculation
						if (overtimeType == 2)
						{
							// This type never produces overtime below the weekly limit.
							this._overtimeHours = 0.0d;
							this._regularHours = (double)(lunchtimeminutes);
						}
						// Week to day Rate Employee Calculation
						if (overtimeType == 3)
						{
							// Same as type 1 with a 12-hour threshold. Example: 13.5 worked hours
							// give 1.5 overtime and 12 regular. Types above 3 match none of these
							// blocks and keep only the no-lunch branch's values.
							if (totalHours > 12.0f)
							{
								this._overtimeHours = (double)((float)(totalHours - 12.0f) - overtimeThisDay);
								if (this._overtimeHours > lunchtimeminutes)
								{
									this._regularHours = 0.0d;
								}
								else
								{
									this._regularHours = (double)(lunchtimeminutes - this._overtimeHours);
								}
							}
							else
							{
								this._overtimeHours = 0.0d;
								this._regularHours = (double)(lunchtimeminutes);
							}
						}
					}
				}
			}
			else
			{
				// do this part if its manual.
				if (_timeIn != DateTime.MinValue & _timeOut != DateTime.MinValue)
				{
					// Lunch time is subtracted when both lunch punches are set; a lunch-out with no
					// lunch-in subtracts nothing. Entries with no lunch at all use the whole
					// in-to-out span.
					if (_lunchOut != DateTime.MinValue & _lunchIn == DateTime.MinValue | (_lunchOut != DateTime.MinValue & _lunchIn != DateTime.MinValue & _timeIn != DateTime.MinValue & _timeOut != DateTime.MinValue))
					{
						// The ternary is a second check; the condition above already admits a
						// lunch-out with no lunch-in, and then no lunch is deducted.
						lunchtimeminutes = DateAndTime.DateDiff("n", _timeIn, _timeOut, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
						regulartime = (_lunchIn == DateTime.MinValue) ? 0.0f : DateAndTime.DateDiff("n", this.LunchOut, this.LunchIn, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
						lunchtimeminutes = (float)((lunchtimeminutes - regulartime) / 60.0);
						lunchtimeminutes = (float)(lunchtimeminutes + overtimeToday);
					}
					else if (_lunchOut == DateTime.MinValue & _lunchIn == DateTime.MinValue)
					{
						lunchtimeminutes = DateAndTime.DateDiff("n", _timeIn, _timeOut, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
						// In this manual branch overtimeToday is never loaded and stays zero, so
						// this addition and the one for the lunch case change nothing.
						lunchtimeminutes = (float)(lunchtimeminutes + overtimeToday);
						lunchtimeminutes = (float)(lunchtimeminutes / 60.0);
					}
					// Manual mode books all worked time as regular; when the punches are
					// incomplete, this assignment is skipped and earlier hours remain.
					this._overtimeHours = 0.0d;
					this._regularHours = (double)lunchtimeminutes;
				}
			}
		}

		/// <summary>
		/// Does not validate or recompute: it saves the hours as last computed. The update
		/// procedure identifies the row by clock id; the insert procedure needs the employee and
		/// audit date instead. All other parameters are shared.
		/// </summary>
		public int Save()
		{
			var T = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			var Command = new System.Data.SqlClient.SqlCommand();
			Command.Connection = T;
			T.Open();
			System.Data.SqlClient.SqlParameter param;

			if (_timeClockID > 0)
			{
				Command.CommandText = "UpdateTimeEntryV7Scanned2";
				param = new System.Data.SqlClient.SqlParameter("@TimeClockID", _timeClockID);
				Command.Parameters.Add(param);
			}
			else
			{
				Command.CommandText = "InsertTimeEntryV7Scanned2";
				param = new System.Data.SqlClient.SqlParameter("@EmployeeID", _employeeID);
				Command.Parameters.Add(param);
				param = new System.Data.SqlClient.SqlParameter("@AuditDate", auditDate);
				Command.Parameters.Add(param);
			}

			Command.CommandType = System.Data.CommandType.StoredProcedure;

			// Populate the Parameters
			param = new System.Data.SqlClient.SqlParameter("@TimeIn", Interaction.IIf(this._timeIn == DateTime.MinValue, DBNull.Value, this._timeIn));
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@LunchTimeOut", Interaction.IIf(this._lunchOut == DateTime.MinValue, DBNull.Value, this._lunchOut));
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@LunchTimeIn", Interaction.IIf(this._lunchIn == DateTime.MinValue, DBNull.Value, this._lunchIn));
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@TimeOut", Interaction.IIf(this._timeOut == DateTime.MinValue, DBNull.Value, this._timeOut));
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@TravelTimeStart", Interaction.IIf(this._TravelTimeStart == DateTime.MinValue, DBNull.Value, this._TravelTimeStart));
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@TravelTimeEnd", Interaction.IIf(this._TravelTimeEnd == DateTime.MinValue, DBNull.Value, this._TravelTimeEnd));
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@TravelTime2Start", Interaction.IIf(this._TravelTime2Start == DateTime.MinValue, DBNull.Value, this._TravelTime2Start));
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@TravelTime2End", Interaction.IIf(this._TravelTime2End == DateTime.MinValue, DBNull.Value, this._TravelTime2End));
			Command.Parameters.Add(param);
			// Math.Round uses round-half-to-even by default. For the decimal travel times that is
			// exact: 1.125 becomes 1.12 and 1.135 becomes 1.14.
			param = new System.Data.SqlClient.SqlParameter("@RegularHours", Math.Round(this._regularHours, 2));
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@LunchHour", Math.Round(this._LunchHour, 2));
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@TravelTime", Math.Round(this._TravelTime, 2));
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@TravelTime2", Math.Round(this._TravelTime2, 2));
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@Overtime", Math.Round(this._overtimeHours, 2));
			Command.Parameters.Add(param);
			// A null reason is replaced by empty text only when overtime is positive; the admin
			// reason below follows the same rule.
			if (this._overtimeHours > 0.0d & string.IsNullOrEmpty(this.overtimeReason))
			{
				this.overtimeReason = "";
			}
			param = new System.Data.SqlClient.SqlParameter("@OvertimeReason", this.overtimeReason);
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@AdminTime", this.adminTime);
			Command.Parameters.Add(param);
			if (this.adminTime > 0.0d & string.IsNullOrEmpty(this.adminReason))
			{
				this.adminReason = "";
			}
			param = new System.Data.SqlClient.SqlParameter("@adminTimeReason", this.adminReason);
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@PaySchedule", this._paySchedule);
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@OvertimePaySchedule", this._OvertimePaySchedule);
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@TravelTimePaySchedule", this._TravelTimePaySchedule);
			Command.Parameters.Add(param);
			// Rates go out as Money parameters with the value assigned afterwards, so the type is
			// fixed rather than inferred from the double or decimal.
			param = new System.Data.SqlClient.SqlParameter("@PayRate", System.Data.SqlDbType.Money);
			param.Value = this._PayRate;
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@TravelTimePayRate", System.Data.SqlDbType.Money);
			param.Value = this._TravelTimePayRate;
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@OTPayRate", System.Data.SqlDbType.Money);
			param.Value = this._OTPayRate;
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@PerJobAdditions", System.Data.SqlDbType.Money);
			param.Value = this._PerJobAdditions;
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@InternalCostHr", System.Data.SqlDbType.Money);
			param.Value = this._InternalCostHr;
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@OTInternalCostHR", System.Data.SqlDbType.Money);
			param.Value = this._OTInternalCostHR;
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@BillablePayRate", System.Data.SqlDbType.Money);
			param.Value = this._BillablePayRate;
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@TravelTimeCostRate", System.Data.SqlDbType.Money);
			param.Value = this._TravelTimeCostRate;
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@OTBillablePayRate", System.Data.SqlDbType.Money);
			param.Value = this._OTBillablePayRate;
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@ActualCostHR", System.Data.SqlDbType.Money);
			param.Value = this._ActualCostHR;
			Command.Parameters.Add(param);
			param = new System.Data.SqlClient.SqlParameter("@OTActCostHR", System.Data.SqlDbType.Money);
			param.Value = this._OTActualCostHR;
			Command.Parameters.Add(param);

			// Project Entry 
			if (this.projectID > 0)
			{
				param = new System.Data.SqlClient.SqlParameter("@ProjectID", this.projectID);
			}
			else
			{
				param = new System.Data.SqlClient.SqlParameter("@ProjectID", DBNull.Value);
			}
			Command.Parameters.Add(param);
			// Service Entry
			if (this.ProjectServiceID > 0)
			{
				param = new System.Data.SqlClient.SqlParameter("@ProjectServiceID", this.ProjectServiceID);
			}
			else
			{
				param = new System.Data.SqlClient.SqlParameter("@ProjectServiceID", DBNull.Value);
			}

			Command.Parameters.Add(param);
			// PM Entry
			if (this.PreventativeMaintenanceID > 0)
			{
				param = new System.Data.SqlClient.SqlParameter("@PreventativeMaintenanceID", this.PreventativeMaintenanceID);
			}
			else
			{
				param = new System.Data.SqlClient.SqlParameter("@PreventativeMaintenanceID", DBNull.Value);
			}
			Command.Parameters.Add(param);
			// Service Schedule
			if (this.ServiceScheduleID > 0)
			{
				param = new System.Data.SqlClient.SqlParameter("@ServiceScheduleID", this.ServiceScheduleID);
			}
			else
			{
				param = new System.Data.SqlClient.SqlParameter("@ServiceScheduleID", DBNull.Value);
			}
			Command.Parameters.Add(param);
			// Service Ticket
			if (this.ServiceTicketID > 0)
			{
				param = new System.Data.SqlClient.SqlParameter("@ServiceTicketID", this.ServiceTicketID);
			}
			else
			{
				param = new System.Data.SqlClient.SqlParameter("@ServiceTicketID", DBNull.Value);
			}
			Command.Parameters.Add(param);
			// Project Installation

			if (this.ProjectInstallationID > 0)
			{
				param = new System.Data.SqlClient.SqlParameter("@ProjectInstallationID", this.ProjectInstallationID);
			}
			else
			{
				param = new System.Data.SqlClient.SqlParameter("@ProjectInstallationID", DBNull.Value);
			}
			Command.Parameters.Add(param);
			// Project Order
			if (this.ProjectOrderID > 0)
			{
				param = new System.Data.SqlClient.SqlParameter("@ProjectOrderID", this.ProjectOrderID);
			}
			else
			{
				param = new System.Data.SqlClient.SqlParameter("@ProjectOrderID", DBNull.Value);
			}
			Command.Parameters.Add(param);
			// The TimeClockID getter has no side effects. An insert takes the procedure's scalar
			// result as the new id, and that id is what Save returns.
			if (TimeClockID > 0)
				Command.ExecuteNonQuery();
			else
				this._timeClockID = Conversions.ToInteger(Command.ExecuteScalar());
			T.Close();
			return _timeClockID;
		}

		/// <summary>
		/// Returns -1 to abort or 0 to continue, and talks to the user directly. When adminTime is
		/// positive it always asks for a reason and overwrites any stored one. If LoadEmployee
		/// returns no row, the project and pay schedule checks are skipped.
		/// </summary>
		private int ValidateTimeEntry()
		{
			if (this.auditDate == DateTime.MinValue)
			{
				Interaction.MsgBox("Must include an Audit Date", MsgBoxStyle.OkOnly, null);
				return -1;
			}
			else if (_employeeID == 0)
			{
				Interaction.MsgBox("No employee associated with time entry", MsgBoxStyle.OkOnly, null);
				return -1;
			}
			else
			{
				// Check to see if there was administrative time logged
				// if there was administrative time logged it must have a reason
				if (this.adminTime > 0.0d)
				{
					this.adminReason = Interaction.InputBox("Please enter a reason for the admin time", "", "", -1, -1);
					if (string.IsNullOrEmpty(this.adminReason))
					{
						Interaction.MsgBox("You must supply the reason for the admin time logged. Operation Aborted.", MsgBoxStyle.OkOnly, null);
						return -1;
					}

				}

				// Check to see if a project entry is required to be associated with the time entry
				var T = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				var Command = new System.Data.SqlClient.SqlCommand();
				Command.Connection = T;
				T.Open();
				Command.CommandText = "LoadEmployee " + _employeeID.ToString();
				var R = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);
				if (R.Read())
				{
					// RequireProject is converted to a boolean, so a bit column read as true and a
					// value of 1 both match.
					if (Conversions.ToBoolean(R["RequireProject"]) && this.projectID == 0)
					{
						Interaction.MsgBox("Project Is Required. Operation Aborted.", MsgBoxStyle.OkOnly, null);
						return -1;
					}
					else if (Conversions.ToBoolean(R["RequireProject"]) && string.IsNullOrEmpty(this._paySchedule))
					{
						Interaction.MsgBox("Pay Schedule Is Required. Operation Aborted.", MsgBoxStyle.OkOnly, null);
						return -1;
					}
				}
				R.Close();
				T.Close();
				return 0;
			}
		}

		/// <summary>
		/// Looks up the project service linked to milestone aiID whose billable service carries the
		/// given action item link. It totals the completing employee's clocked minutes that overlap
		/// the milestone's checkout-to-completed span, chooses billing and cost rates, applies the
		/// budget rules, and inserts one billable timesheet row. Every failure ends in a message
		/// box rather than an exception to the caller.
		/// </summary>
		public static void CalculateTimeBillingEntry(int _employeeID, int aiID, string aiLink)
		{
			// An empty link falls back to the milestone's own name; if that is also empty, the
			// method returns before opening a connection.
			if (string.IsNullOrEmpty(aiLink))
				aiLink = GetAIName(aiID);
			if (string.IsNullOrEmpty(aiLink))
				return;

			int psID = 0;
			int BudgetID = 0;
			int projectID = 0;
			var T = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			var Command = new System.Data.SqlClient.SqlCommand();
			Command.Connection = T;
			T.Open();
			// With SingleRow only the first matching service is used; the columns are read by
			// position: 0 service, 1 project, 3 budget.
			Command.CommandText = "SELECT ProjectServices.ProjectServiceID, ProjectMilestones.ProjectID, BillableServices.PrepAutomation, ProjectBudgets.ProjectBudgetID " + "FROM ProjectServices INNER JOIN ProjectBudgets ON ProjectServices.ProjectBudgetID = ProjectBudgets.ProjectBudgetID INNER JOIN BillableServices ON ProjectServices.BillableServiceID = BillableServices.BillableServiceID INNER JOIN ProjectMilestones ON ProjectBudgets.ProjectID = ProjectMilestones.ProjectID " + "WHERE (BillableServices.ActionItemLink = @ActionItemLink) AND ProjectBudgets.Deleted = 0 AND ProjectServices.Deleted = 0 AND ProjectMilestoneID = " + aiID.ToString();
			Command.Parameters.AddWithValue("@ActionItemLink", aiLink);
			System.Data.SqlClient.SqlParameter param;

			var R = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);
			if (R.Read())
			{
				psID = Conversions.ToInteger(R[0]);
				projectID = Conversions.ToInteger(R[1]);
				BudgetID = Conversions.ToInteger(R[3]);
			}
			else
			{
				Interaction.MsgBox("No Time Billing Service has been associated with this Project.", MsgBoxStyle.OkOnly, null);
			}
			R.Close();
			// Clearing removes @ActionItemLink so the later queries, and finally the insert
			// procedure, start on the same command with no parameters.
			Command.Parameters.Clear();

			if (psID > 0)
			{
				// Get the Time on the Clock and Ready To Bill
				Command.CommandText = "SELECT CheckOutDate, CompletedDate, DateDiff(mi, CheckOutDate, CompletedDate) as Duration, " + "(select employeeID FROM Employees WHERE mirevikUserID = (SELECT UserID From USERS WHERE FullName = ProjectMilestones.CompletedBy)) as employeeID " + "FROM ProjectMilestones " + "WHERE ProjectMilestoneID = " + aiID.ToString();
				R = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);
				if (R.Read())
				{
					// Each branch closes the reader because only one open reader per connection is
					// allowed, and this command is reused.
					if (R["EmployeeID"] is DBNull)
					{
						Interaction.MsgBox("The completed by record is not associated with an employee. Operation aborted", MsgBoxStyle.OkOnly, null);
						R.Close();
					}
					else if (R["Duration"] is DBNull)
					{
						Interaction.MsgBox("The duration could not be calculated. Operation Aborted", MsgBoxStyle.OkOnly, null);
						R.Close();
					}
					else
					{
						DateTime startTime = Conversions.ToDate(R[0]);
						DateTime endTime = Conversions.ToDate(R[1]);
						// teNode is the milestone span that every clock segment is clipped
						// against.
						var teNode = new TimeNode();
						teNode.startTime = startTime;
						teNode.endTime = endTime;
						int reg_employeeID = Conversions.ToInteger(R["EmployeeID"]);
						double regularHours = 0.0d;
						double OvertimeHours = 0.0d;

						// Calculate the total time for the regular Hours..
						R.Close();
						// Finds every clock row for the completing employee that touches the task
						// span. A row matches if one of its four punches falls inside the span, or
						// if it starts before the span and is still open or runs past the span's
						// end. The dates go into the SQL as ISO 8601 text.
						Command.CommandText = "SELECT * FROM EmployeeTime WHERE EmployeeID = " + reg_employeeID.ToString() + " AND ((TimeIn between '" + startTime.ToString("s") + "' AND '" + endTime.ToString("s") + "' OR lunchTimeOut between '" + startTime.ToString("s") + "' AND '" + endTime.ToString("s") + "' OR lunchTimeIn between '" + startTime.ToString("s") + "' AND '" + endTime.ToString("s") + "' OR TimeOut between '" + startTime.ToString("s") + "' AND '" + endTime.ToString("s") + "') OR (TimeIn <= '" + startTime.ToString("s") + "' AND (LunchTimeOut >= '" + endTime.ToString("s") + "' OR TimeOut >= '" + endTime.ToString("s") + "' OR TimeOut is null)) or (LunchTimeIn <= '" + startTime.ToString("s") + "' AND (LunchTimeOut >= '" + endTime.ToString("s") + "' OR TimeOut >= '" + endTime.ToString("s") + "' OR TimeOut is null )))";
						R = Command.ExecuteReader();
						// Each clock row yields up to two segments: time-in to lunch-out, or to
						// time-out when there is no lunch, and lunch-in to time-out. A missing
						// time-out makes the segment open-ended via DateTime.MaxValue. Example:
						// task 10:00 to 14:00, row 08:00 to 12:00 and 12:30 to 17:00 give 120 plus
						// 90, so 210 minutes.
						while (R.Read())
						{
							if (!(R["TimeIn"] is DBNull))
							{
								if (!(R["LunchTimeOut"] is DBNull))
								{
									var nextTeNode = new TimeNode();
									nextTeNode.startTime = Conversions.ToDate(R["TimeIn"]);
									nextTeNode.endTime = Conversions.ToDate(R["LunchTimeOut"]);
									regularHours = regularHours + CalcWorkPerformed(nextTeNode, teNode);
								}
								else
								{
									var nextTeNode = new TimeNode();
									nextTeNode.startTime = Conversions.ToDate(R["TimeIn"]);
									if (R["TimeOut"] is DBNull)
									{
										nextTeNode.endTime = DateTime.MaxValue;
									}
									else
									{
										nextTeNode.endTime = Conversions.ToDate(R["TimeOut"]);
									}
									regularHours = regularHours + CalcWorkPerformed(nextTeNode, teNode);
								}
							}

							if (!(R["LunchTimeIn"] is DBNull))
							{
								var nextTeNode = new TimeNode();
								nextTeNode.startTime = Conversions.ToDate(R["LunchTimeIn"]);
								if (R["TimeOut"] is DBNull)
								{
									nextTeNode.endTime = DateTime.MaxValue;
								}
								else
								{
									nextTeNode.endTime = Conversions.ToDate(R["TimeOut"]);
								}

								regularHours = regularHours + CalcWorkPerformed(nextTeNode, teNode);
							}
						}
						regularHours = regularHours / 60.0d;

						// If no clock time overlaps, the whole milestone duration is billed
						// instead.
						if (regularHours == 0.0d)
							regularHours = DateAndTime.DateDiff(DateInterval.Minute, startTime, endTime, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) / 60.0d;

						R.Close();

						// Get the Time Billing Information
						float estHours = 0.0f;
						short AllowOverrun = 0;
						float BudgetDollars = 0.0f;
						short UseEmployeeRates = 0;
						short ChargeCustomerOvertime = 0;
						short RequireApproval = 0;
						short BillCustomerForOverrun = 0;
						short taxable = 0;
						float Taxrate = 0.0f;
						float actrate, actratetime;
						float intrate, intratetime;
						float Rate, OTRate;
						string PaySchedule = null;
						int OvertimeType;
						var T2 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
						var Command2 = new System.Data.SqlClient.SqlCommand();
						Command2.Connection = T2;

						// This default pay schedule lookup, the rates and the inserted row all use
						// reg_employeeID, the employee who completed the task.
						Command.CommandText = "Select * from employeeSalaryLookup where employeeID = " + reg_employeeID.ToString() + " and defaultpay = 1 and effectivedate <= getdate() order by effectivedate desc";
						R = Command.ExecuteReader(System.Data.CommandBehavior.Default);
						if (R.Read())
						{
							PaySchedule = Conversions.ToString(R["PaySchedule"]);
						}
						R.Close();

						// This lookup reads the employee passed by the caller rather than
						// reg_employeeID.
						Command.CommandText = "SELECT * FROM Employees WHERE EmployeeID = " + _employeeID.ToString();
						R = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);
						if (R.Read())
						{
							OvertimeType = Conversions.ToInteger(R["OvertimeType"]);
						}
						R.Close();

						// The scalar is run twice, once to test for null and once to read it.
						// estHours is the hours already billed against the service, approved plus
						// unapproved.
						Command.CommandText = "Select ApprovedBillableHoursToDate + UnApprovedBillableHoursToDate from ProjectBudgetServicesView where ProjectServiceID = " + psID;
						if (!(Command.ExecuteScalar() is DBNull))
						{
							estHours = (float)(Conversions.ToSingle(Command.ExecuteScalar()));
						}

						Command.CommandText = "Select * from BudgetServicesView where ProjectServiceID = " + psID;
						R = Command.ExecuteReader(System.Data.CommandBehavior.SingleRow);
						if (R.Read())
						{
							AllowOverrun = Conversions.ToShort(R["AllowOverrun"]);
							BudgetDollars = Conversions.ToSingle(R["BudgetDollars"]);
							UseEmployeeRates = Conversions.ToShort(R["UseEmployeeRates"]);
							ChargeCustomerOvertime = Conversions.ToShort(R["ChargeCustomerOvertime"]);
							RequireApproval = Conversions.ToShort(R["RequireApproval"]);
							// The flag is inverted here and sent as @Approved: a service that
							// needs no approval yields an approved entry (1), one that needs
							// approval yields 0.
							if (RequireApproval == 0)
							{
								RequireApproval = 1;
							}
							else
							{
								RequireApproval = 0;
							}
							BillCustomerForOverrun = Conversions.ToShort(R["BillCustomerForOverrun"]);
							taxable = Conversions.ToShort(R["Taxable"]);
							// The tax rate is read only when Taxable is 1; otherwise it stays zero
							// and so does the tax.
							if (taxable == 1)
							{
								Taxrate = Conversions.ToSingle(R["Taxrate"]);
							}
						}
						R.Close();

						// Get the Employees Pay Schedule and Pay Rates
						Command.CommandText = "Select * from EmployeeSalaryLookup where  DefaultPay = 1 and employeeID = " + reg_employeeID;
						var R2 = Command.ExecuteReader();
						if (R2.Read())
						{
							actrate = Conversions.ToSingle(R2["ActualCostHr"]);
							actratetime = Conversions.ToSingle(R2["OTActualCostHr"]);
							intrate = Conversions.ToSingle(R2["InternalCostHr"]);
							intratetime = Conversions.ToSingle(R2["OTInternalCostHr"]);
						}
						else
						{
							actrate = 0.0f;
							actratetime = 0.0f;
							intrate = 0.0f;
							intratetime = 0.0f;
						}

						// Determine which Billing Rates To Use.
						if (UseEmployeeRates == 0)
						{
							T2.Open();
							Command2.CommandText = "Select * from ProjectServices where ProjectServiceID = " + psID;
							var R1 = Command2.ExecuteReader();
							if (R1.Read())
							{
								Rate = Conversions.ToSingle(R1["BillingRate"]);
								if (ChargeCustomerOvertime == 1)
								{
									OTRate = Conversions.ToSingle(R1["OvertimeBillingRate"]);
								}
								else
								{
									OTRate = Rate;
								}

								// Make sure that the Actual Cost Rate is actually something.
								if (actrate == 0.0f)
								{
									actrate = Conversions.ToSingle(R1["EstCostRate"]);
								}

								if (actratetime == 0.0f)
								{
									actratetime = Conversions.ToSingle(R1["EstCostRate"]);
								}
							}
							else
							{
								Rate = 0.0f;
								OTRate = 0.0f;
							}
							R1.Close();
							T2.Close();
						}
						else
						{
							// Employee rates come from TimeBillingRatesView for this service and
							// employee; the cost rates keep their default pay row values, even
							// zero.
							T2.Open();
							Command2.CommandText = "Select * from TimeBillingRatesView where BillableServiceID = (Select BillableServiceID from ProjectServices where ProjectServiceID = " + psID + ") and employeeid = " + reg_employeeID;
							var R1 = Command2.ExecuteReader();
							if (R1.Read())
							{
								Rate = Conversions.ToSingle(R1["BillableRateHR"]);
								if (ChargeCustomerOvertime == 1)
								{
									OTRate = Conversions.ToSingle(R1["OTBillableRateHR"]);
								}
								else
								{
									OTRate = Rate;
								}
							}
							else
							{
								Rate = 0.0f;
								OTRate = 0.0f;
							}
							R1.Close();
							T2.Close();
						}
						R2.Close();

						// OvertimeHours stays zero in this method, so the amount is regularHours
						// times Rate. Example: 3.5 hours at 80 is 280; 10 hours already billed is
						// 800; against a 1000 budget that overruns by 80.
						double BillableAmount = regularHours * Rate + OvertimeHours * OTRate;
						double estDollars = estHours * Rate;
						if (BillableAmount + estDollars > BudgetDollars)
						{
							// Without overrun allowed, the entry is forced unapproved and a
							// project note states the excess, formatted as currency.
							if (AllowOverrun == 0)
							{
								RequireApproval = 0;
								subs.OpenNote(HistoryType.Project, 0, projectID, "The time entry exceeds the pre-set budget by " + Strings.FormatCurrency(BillableAmount + estDollars - BudgetDollars) + ". Please ensure the entry is correct by approving this time entry.");
							}
							else if (BillCustomerForOverrun == 0)
							{
								bool ratenotchanged = false;
								float originalRate = Rate;
								// When the customer is not billed for the overrun, the rate is
								// scaled so the regular hours fit what is left of the budget.
								// Example: budget 1000, 800 already billed and 4 hours give a rate
								// of 50. A negative remainder gives a rate of 0.
								Rate = (float)(Conversions.ToSingle(Interaction.IIf(regularHours == 0.0d, Rate, (BudgetDollars - estDollars) / regularHours)));
								if (Rate < 0.0f)
									Rate = 0.0f;
								// ratenotchanged is true when the scaled rate differs from the
								// original; then the overtime rate is zeroed. Otherwise the
								// overtime rate is scaled the same way against overtime hours.
								// When the overrun is allowed and billed, both rates stay as
								// found.
								ratenotchanged = !((originalRate == Rate));
								if (ratenotchanged)
								{
									OTRate = 0.0f;
								}
								else
								{
									OTRate = (float)(Conversions.ToSingle(Interaction.IIf(OvertimeHours == 0.0d, OTRate, (BudgetDollars - estDollars) / OvertimeHours)));
									if (OTRate < 0.0f)
										OTRate = 0.0f;
								}
							}
						}

						// Associate Time With Service Now
						Command.CommandType = System.Data.CommandType.StoredProcedure;
						Command.CommandText = "InsertBillableTimeSheet4";
						param = new System.Data.SqlClient.SqlParameter("@ApprovedBy", DBNull.Value);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@ApprovedDate", DBNull.Value);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@EmployeeID", reg_employeeID);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@BudgetID", BudgetID);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@BudgetServiceID", psID);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@AuditDate", DateTime.Now);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@RegularHours", regularHours);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@OvertimeHours", OvertimeHours);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@PaySchedule", PaySchedule);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@BillingRate", Rate);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@OvertimeBillingRate", OTRate);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@ActualCostRate", actrate);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@ActualCostOvertimeRate", actratetime);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@InternalCostRate", intrate);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@InternalCostOvertimeRate", intratetime);
						Command.Parameters.Add(param);
						// Entries are inserted unapproved-by-anyone, dated now, and not billed to
						// the customer; the @Approved flag alone carries the approval rule.
						param = new System.Data.SqlClient.SqlParameter("@BillCustomer", false);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@Taxable", taxable);
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@TaxRate", Taxrate);
						Command.Parameters.Add(param);
						// Tax uses the possibly scaled rates. Example: a rate of 8 on 280 gives
						// 22.4.
						param = new System.Data.SqlClient.SqlParameter("@Tax", (Taxrate / 100.0f) * (regularHours * Rate + OvertimeHours * OTRate));
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@Notes", "Auto Generate from Scanning Console");
						Command.Parameters.Add(param);
						param = new System.Data.SqlClient.SqlParameter("@Approved", RequireApproval);
						Command.Parameters.Add(param);
						// A failed insert is reported in a message box and not rethrown; the outer
						// connection is still closed afterwards.
						try
						{
							Command.ExecuteNonQuery();
						}
						catch (Exception exp)
						{
							Interaction.MsgBox("An error occured processing Time Billing: " + exp.Message, MsgBoxStyle.OkOnly, null);
						}
					}
				}
			}
			T.Close();
		}

		/// <summary>
		/// Returns the milestone's name, or empty text when the id has no row (ExecuteScalar gives
		/// null) or the name is null.
		/// </summary>
		private static string GetAIName(int aiID)
		{
			var T = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			var Command = new System.Data.SqlClient.SqlCommand();
			Command.Connection = T;
			T.Open();
			Command.CommandText = "SELECT ProjectMilestone FROM ProjectMilestones WHERE ProjectMilestoneID = " + aiID.ToString();
			object value = Command.ExecuteScalar();
			T.Close();

			if (value != null && !(value is DBNull))
			{
				return value.ToString();
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Returns the number minutes of time that overlaps across two time spans
		/// </summary>
		public static int CalcWorkPerformed(TimeNode te1, TimeNode te2)
		{
			var ReturnNode = new TimeNode();
			// Returns 0 when te2 starts at or after te1's end (unless te1 is open-ended), or when
			// te2 ends at or before te1's start.
			// Otherwise it clips the two spans to their common part. Example: te1 08:00–12:00 and
			// te2 10:00–11:00 give 60.
			if (te2.startTime >= te1.endTime &(te1.endTime != DateTime.MaxValue) | (te2.endTime <= te1.startTime))
			{
				return 0;
			}
			else
			{
				// The overlap starts at the later of the two starts.
				if (te2.startTime <= te1.startTime)
				{
					ReturnNode.startTime = te1.startTime;
				}
				else
				{
					ReturnNode.startTime = te2.startTime;
				}
				// An open-ended te1 takes te2's end, so a shift still clocked in covers the rest
				// of the task span.
				if (te1.endTime == DateTime.MaxValue)
				{
					ReturnNode.endTime = te2.endTime;
				}
				else if (te2.endTime >= te1.endTime)
				{
					ReturnNode.endTime = te1.endTime;
				}
				else
				{
					ReturnNode.endTime = te2.endTime;
				}

				// The clipped span is measured in minutes and narrowed from long to int; callers
				// sum these minutes and divide by 60.
				return (int)DateAndTime.DateDiff(DateInterval.Minute, ReturnNode.startTime, ReturnNode.endTime, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
			}
		}
	}
}
