/*
 * Loads the current user's choices of which project details appear in project tree nodes. The
 * constructor queries the NodeSettings table for rows with node type 'ProjectNodeSettings' that
 * belong to em7User.CurrentUser.UserID, and copies each row's visible value into the flag named by
 * its PropertyName. ProjectNode.BuildText reads flags with these names through
 * Functions.ProjNodeSettings. Flags with no stored row keep their starting values, so a user with
 * no rows sees project status and hot-job marks, and every other flag is off.
 */
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	/// <summary>
	/// Each flag is a plain get/set property over a backing field whose name ends in 1; the
	/// properties hold no other logic.
	/// </summary>
	public class ProjectNodeSettings
	{
		/// <summary>
		/// ProjectStatusVisible and HotJobVisible start true. Every other flag starts false until a
		/// stored row sets it.
		/// </summary>
		private bool ProjectStatusVisible1 = true;
		private bool TotalSaleVisible1;
		private bool BookDateVisible1;
		private bool PhoneVisible1;
		private bool faxVisible1;
		private bool InvoiceDateVisible1;
		private bool InternalProjectCostVisible1;
		private bool OutstandingReceivablesVisible1;
		private bool PrimarySalespersonVisible1;
		private bool ActionItemsCompletedVisible1;
		private bool ActionItemHoursLoggedVisible1;
		private bool HotJobVisible1 = true;
		private bool OnHoldVisible1;
		private bool OnInstallationCalendarVisible1;
		private bool projectmanagerVisible1;
		private bool OrderTypeVisible1;
		private bool ContractTypeVisible1;
		private bool TermofSaleVisible1;
		private bool CustomerPOVisible1;
		private bool NextTouchInfoVisible1;
		private bool ProjectionDataVisible1;
		/// <summary>
		/// Set to "ProjectNodeSettings" by the constructor, the same text the query uses as its
		/// NodeType filter.
		/// </summary>
		private string ObjName;

		public bool ProjectionDataVisible
		{
			get
			{
				return ProjectionDataVisible1;
			}
			set
			{
				ProjectionDataVisible1 = value;
			}
		}

		public bool NextTouchInfoVisible
		{
			get
			{
				return NextTouchInfoVisible1;
			}
			set
			{
				NextTouchInfoVisible1 = value;
			}
		}

		public bool CustomerPOVisible
		{
			get
			{
				return CustomerPOVisible1;
			}
			set
			{
				CustomerPOVisible1 = value;
			}
		}

		public bool TermofSaleVisible
		{
			get
			{
				return TermofSaleVisible1;
			}
			set
			{
				TermofSaleVisible1 = value;
			}
		}

		public bool ContractTypeVisible
		{
			get
			{
				return ContractTypeVisible1;
			}
			set
			{
				ContractTypeVisible1 = value;
			}
		}

		public bool OrderTypeVisible
		{
			get
			{
				return OrderTypeVisible1;
			}
			set
			{
				OrderTypeVisible1 = value;
			}
		}

		public bool ProjectStatusVisible
		{
			get
			{
				return ProjectStatusVisible1;
			}
			set
			{
				ProjectStatusVisible1 = value;
			}
		}

		public bool TotalSaleVisible
		{
			get
			{
				return TotalSaleVisible1;
			}
			set
			{
				TotalSaleVisible1 = value;
			}
		}

		public bool BookDateVisible
		{
			get
			{
				return BookDateVisible1;
			}
			set
			{
				BookDateVisible1 = value;
			}
		}

		public bool PhoneVisible
		{
			get
			{
				return PhoneVisible1;
			}
			set
			{
				PhoneVisible1 = value;
			}
		}

		public bool faxVisible
		{
			get
			{
				return faxVisible1;
			}
			set
			{
				faxVisible1 = value;
			}
		}

		public bool InvoiceDateVisible
		{

			get
			{
				return InvoiceDateVisible1;
			}
			set
			{
				InvoiceDateVisible1 = value;
			}
		}

		public bool InternalProjectCostVisible
		{
			get
			{
				return InternalProjectCostVisible1;
			}
			set
			{
				InternalProjectCostVisible1 = value;
			}
		}

		public bool OutstandingReceivablesVisible
		{
			get
			{
				return OutstandingReceivablesVisible1;
			}
			set
			{
				OutstandingReceivablesVisible1 = value;
			}
		}

		public bool PrimarySalespersonVisible
		{
			get
			{
				return PrimarySalespersonVisible1;
			}
			set
			{
				PrimarySalespersonVisible1 = value;
			}
		}

		public bool ActionItemsCompletedVisible
		{
			get
			{
				return ActionItemsCompletedVisible1;
			}
			set
			{
				ActionItemsCompletedVisible1 = value;
			}
		}

		public bool ActionItemHoursLoggedVisible
		{
			get
			{
				return ActionItemHoursLoggedVisible1;
			}
			set
			{
				ActionItemHoursLoggedVisible1 = value;
			}
		}

		public bool HotJobVisible
		{
			get
			{
				return HotJobVisible1;
			}
			set
			{
				HotJobVisible1 = value;
			}
		}

		public bool OnHoldVisible
		{
			get
			{
				return OnHoldVisible1;
			}
			set
			{
				OnHoldVisible1 = value;
			}
		}

		public bool OnInstallationCalendarVisible
		{
			get
			{
				return OnInstallationCalendarVisible1;
			}
			set
			{
				OnInstallationCalendarVisible1 = value;
			}
		}

		public bool projectmanagerVisible
		{
			get
			{
				return projectmanagerVisible1;
			}
			set
			{
				projectmanagerVisible1 = value;
			}
		}

		/// <summary>
		/// Read-only; returns the name set in the constructor.
		/// </summary>
		public string Name
		{
			get { return ObjName; }
		}

		/// <summary>
		/// Reads the settings from the database during construction, so creating an instance opens
		/// a connection and needs em7User.CurrentUser to be set.
		/// </summary>
		public ProjectNodeSettings()
		{
			ObjName = "ProjectNodeSettings";
			SqlConnection selectConnection = new SqlConnection(mirevik.Functions.ADONet);
			SqlCommand selectCommand = new SqlCommand("", selectConnection);
			selectConnection.Open();
			// The user id is passed as a parameter rather than joined into the SQL text.
			selectCommand.CommandText = "Select PropertyName, visible from NodeSettings where NodeType = 'ProjectNodeSettings' and userid = @userid";
			selectCommand.Parameters.AddWithValue("@userid", em7User.CurrentUser.UserID);
			SqlDataReader selectReader = selectCommand.ExecuteReader();
			// Rows are applied in the order they are returned, so if a property name appears more
			// than once, the last row wins.
			while (selectReader.Read())
			{
				object propertyName = selectReader[0];
				// Rows whose PropertyName is not a string, such as a database null, are skipped.
				if (propertyName is string)
				{
					// Matching is exact and case-sensitive, so any name that differs in case or
					// spacing is ignored. The one exception is NextTouchInfoVisible, which has two
					// accepted spellings below.
					switch (Conversions.ToString(propertyName))
					{
						case "ActionItemHoursLoggedVisible":
							ActionItemHoursLoggedVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "ActionItemsCompletedVisible":
							ActionItemsCompletedVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "BookDateVisible":
							BookDateVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "ContractTypeVisible":
							ContractTypeVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "CustomerPOVisible":
							CustomerPOVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "faxVisible":
							faxVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "HotJobVisible":
							HotJobVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "InternalProjectCostVisible":
							InternalProjectCostVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "InvoiceDateVisible":
							InvoiceDateVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "OnHoldVisible":
							OnHoldVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "OnInstallationCalendarVisible":
							OnInstallationCalendarVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "OrderTypeVisible":
							OrderTypeVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "OutstandingReceivablesVisible":
							OutstandingReceivablesVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "PhoneVisible":
							PhoneVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "PrimarySalespersonVisible":
							PrimarySalespersonVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "ProjectionDataVisible":
							ProjectionDataVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "projectmanagerVisible":
							projectmanagerVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "ProjectStatusVisible":
							ProjectStatusVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "TermofSaleVisible":
							TermofSaleVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						// A name with a leading space sets the same flag as the plain spelling
						// further down.
						case " NextTouchInfoVisible":
							NextTouchInfoVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "TotalSaleVisible":
							TotalSaleVisible = Conversions.ToBoolean(selectReader[1]);
							break;
						case "NextTouchInfoVisible":
							NextTouchInfoVisible = Conversions.ToBoolean(selectReader[1]);
							break;
					}
				}
			}
			// The reader is closed before the connection, and both are closed only after every row
			// has been read.
			selectReader.Close();
			selectConnection.Close();
		}
	}
}
