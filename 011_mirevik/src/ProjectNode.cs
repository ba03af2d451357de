/*
 * Builds a multiline tree node for one project from a database row and shows a per-user choice of
 * the project's details as the node's text. The constructor copies the row's columns into fields,
 * sets the node's Tag and Key from ProjectID, adds status icons, and calls BuildText last.
 * BuildText reads those fields and the visibility flags in Functions.ProjNodeSettings, and
 * rewrites the whole Text as "\r\n"-separated lines, one for each detail it shows. The constructor
 * needs the image list on Functions.frmLogin, and BuildText needs both that list and
 * Functions.ProjNodeSettings.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace mirevik
{
	
	/// <summary>
	/// Holds its own copies of the row's values, so BuildText works from these fields and never
	/// goes back to the DataRow.
	/// </summary>
	public class ProjectNode : UltraTreeNode
	{
		/// <summary>
		/// Zero unless the constructor received a favorite id; in that case the id is also part of
		/// Key.
		/// </summary>
		public int FavoriteNodeID;
		public int CompanyID;
		public string CompanyName;
		public string ProjectName;
		public string ProjectStatus;
		private decimal TotalSale;
		/// <summary>
		/// Set to DateTime.MinValue when the BookDate column is null, which BuildText treats as no
		/// booking date.
		/// </summary>
		private DateTime BookDate;
		private string Phone;
		private string fax;
		private DateTime InvoiceDate;
		private string JobNumber;
		private decimal InternalProjectCost;
		private decimal OutstandingReceivables;
		private string PrimarySalesperson;
		private int ActionItemsCompleted;
		private decimal ActionItemHoursLogged;
		public bool HotJob;
		public bool OnHold;
		private bool OnInstallationCalendar;
		private string projectmanager;
		private string ProjectType;
		private string OrderType;
		private string ContractType;
		private string TermsOfSale;
		private string CustomerPO;
		private string XtraText;
		public string Salespeople;
		public string NextTouchType;
		/// <summary>
		/// Left at DateTime.MinValue when the NextTouchDate column is null, which BuildText treats
		/// as no date.
		/// </summary>
		public DateTime NextTouchDate;
		public bool Completed;
		public DateTime DecisionDate;
		public string Probability;
		public bool Cancelled;
		private decimal ApproxValue;
		private DateTime QuoteDate;
		public int CorporateDivisionID;

		/// <summary>
		/// Rebuilds Text from the current field values and the visibility flags. Text is assigned
		/// first, so earlier content is replaced, but RightImages is only appended to, so each call
		/// adds the hot-job and on-hold icons again when they apply.
		/// </summary>
		public void BuildText()
		{


            // With a job number the first line reads Tag / JobNumber - ProjectName: ProjectID 105,
            // job J-7 and name Roof give "105 / J-7 - Roof". Without a job number the same project
            // shows "105 - Roof".
            if (!String.IsNullOrEmpty(JobNumber))
            {
                Text = Conversions.ToString(
                    Operators.ConcatenateObject(
                        Operators.ConcatenateObject(
                            Operators.ConcatenateObject(
                                Operators.ConcatenateObject(
                                    Tag, " / "),
                                JobNumber),
                            " - "),
                        ProjectName)
                );
            }
            else
            {
                Text = Conversions.ToString(
                    Operators.ConcatenateObject(
                        Operators.ConcatenateObject(Tag, " - "),
                        ProjectName)
                );
            }



            // Company name and project type are always shown. The lines below are added only when
            // their flag in Functions.ProjNodeSettings is set and, for most of them, only when the
            // value is present.
            Text = Text + "\r\n" + CompanyName;
			Text = Text + "\r\nProject Type: " + ProjectType;
			if (Functions.ProjNodeSettings.ProjectStatusVisible == true)
			{
				Text = Text + "\r\nProject Status: " + ProjectStatus;
			}
			if (Functions.ProjNodeSettings.PhoneVisible == true)
			{
				if (!String.IsNullOrEmpty(Phone))
				{
					Text = Text + "\r\nPhone: " + Phone;
				}
				// Fax is checked only inside the phone block, so it stays hidden whenever
				// PhoneVisible is false, even if faxVisible is true.
				if (Functions.ProjNodeSettings.faxVisible == true)
				{
					if (!String.IsNullOrEmpty(fax))
					{
						Text = Text + "  Fax: " + fax;
					}
				}
			}
			if (Functions.ProjNodeSettings.PrimarySalespersonVisible == true)
			{
				Text = Text + "\r\nSalesperson:  " + PrimarySalesperson;
			}
			if (Functions.ProjNodeSettings.projectmanagerVisible == true)
			{
				Text = Text + "\r\nProject Manager:  " + projectmanager;
			}
			if (Functions.ProjNodeSettings.HotJobVisible == true)
			{
				if (HotJob)
				{
					RightImages.Add(Functions.frmLogin.ImageList1.Images[44]);
					Text = Text + "\r\nThis Project Has Been Marked as a Hot Job";
				}
			}
			if (Functions.ProjNodeSettings.OnHoldVisible == true)
			{
				if (OnHold)
				{
					RightImages.Add(Functions.frmLogin.ImageList1.Images[11]);
					Text = Text + "\r\nThis Project Is On Hold";
				}
			}
			// A DateTime.MinValue date means the column was null, so no line is shown.
			if (Functions.ProjNodeSettings.NextTouchInfoVisible == true & NextTouchDate != DateTime.MinValue)
			{
				Text = Text + "\r\nNext Touch Date: " + Conversions.ToString(NextTouchDate);
			}
			// The non-short-circuit & evaluates both sides, so NextTouchType must be a non-null
			// string even when the flag is off. The constructor always gives it a string.
			if (Functions.ProjNodeSettings.NextTouchInfoVisible == true & NextTouchType.Length > 0)
			{
				Text = Text + "\r\nNext Touch Type: " + NextTouchType;
			}
			if (Functions.ProjNodeSettings.ProjectionDataVisible == true)
			{
				// Decision date and probability are written even when they are empty. Only the
				// quote date is skipped, when it is DateTime.MinValue.
				Text = Text + "\r\nDecision Date: " + DecisionDate.ToShortDateString();
				Text = Text + "\r\nProbability: " + Probability;
				if (QuoteDate != DateTime.MinValue)
				{
					Text = Text + "\r\nQuote Date: " + QuoteDate.ToShortDateString();
				}
			}
			if (Functions.ProjNodeSettings.BookDateVisible == true)
			{
				if (BookDate != DateTime.MinValue)
				{
					Text = Text + "\r\nBooked: " + Conversions.ToString(BookDate);
				}
			}
			if (Functions.ProjNodeSettings.InvoiceDateVisible == true)
			{
				if (InvoiceDate != DateTime.MinValue)
				{
					Text = Text + "\r\nInvoiced: " + Conversions.ToString(InvoiceDate);
				}
			}
			if (Functions.ProjNodeSettings.TotalSaleVisible == true)
			{
				// Zero and negative totals are left out. FormatCurrency with -1 digits uses the
				// regional default number of decimals.
				if ((double)TotalSale > 0.0)
				{
					Text = Text + "\r\nTotal Sale: " + Strings.FormatCurrency(TotalSale, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
			}
			if (Functions.ProjNodeSettings.OutstandingReceivablesVisible == true)
			{
				if (OutstandingReceivables > decimal.Zero)
				{
					Text = Text + "\r\nOutstanding Receivables: " + Strings.FormatCurrency(OutstandingReceivables, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
			}
			if (Functions.ProjNodeSettings.OrderTypeVisible == true)
			{
				// CompareString against "" is greater than zero exactly when the value is
				// non-empty, so a blank order type adds no line. The contract type, terms, PO and
				// extra text below use the same test.
				if (Operators.CompareString(OrderType, "", false) > 0)
				{
					Text = Text + "\r\nOrder Type: " + OrderType;
				}
			}
			if (Functions.ProjNodeSettings.ContractTypeVisible == true)
			{
				if (Operators.CompareString(ContractType, "", false) > 0)
				{
					Text = Text + "\r\nContract Type: " + ContractType;
				}
			}
			if (Functions.ProjNodeSettings.TermofSaleVisible == true)
			{
				if (Operators.CompareString(TermsOfSale, "", false) > 0)
				{
					Text = Text + "\r\nTerms of Sale: " + TermsOfSale;
				}
			}
			if (Functions.ProjNodeSettings.CustomerPOVisible == true)
			{
				if (Operators.CompareString(CustomerPO, "", false) > 0)
				{
					Text = Text + "\r\nCustomer PO: " + CustomerPO;
				}
			}
			if (Functions.ProjNodeSettings.InternalProjectCostVisible == true)
			{
				if (InternalProjectCost > decimal.Zero)
				{
					Text = Text + "\r\nInternal Cost: " + Strings.FormatCurrency(InternalProjectCost, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
			}
			if (Functions.ProjNodeSettings.ActionItemsCompletedVisible == true)
			{
				if (ActionItemsCompleted > 0)
				{
					Text = Text + "\r\n" + ActionItemsCompleted.ToString() + " Action Items Completed";
				}
			}
			if (Functions.ProjNodeSettings.ActionItemHoursLoggedVisible == true)
			{
				if (ActionItemHoursLogged > decimal.Zero)
				{
					Text = Text + "\r\n" + ActionItemHoursLogged.ToString() + " Action Item Hours Logged";
				}
			}
			// Always added, even when the Salespeople column was null and the value is empty.
			Text = Text + "\r\nSalespeople on Project: " + Salespeople;
			// Extra text passed to the constructor goes last, on its own line.
			if (Operators.CompareString(XtraText, "", false) > 0)
			{
				Text = Text + "\r\n" + XtraText;
			}
		}
        /// <summary>
        /// Make an UltraTreeNode to use in the tree.
        /// </summary>
        /// <param name="dr">DataRow containing information that should be extracted from db</param>
        /// <param name="ExtraText">Append text</param>
        public ProjectNode(DataRow dr, string ExtraText, object FavoriteNodeID)
		{
			// Tag holds the raw ProjectID value, and BuildText prints it at the start of the first
			// line.
			this.Tag = dr["ProjectID"];
			// With a favorite id the key becomes, for example, "Proj%105%7" for project 105 and
			// favorite 7; otherwise it is "Proj105". A favorite entry therefore gets a different
			// key from the plain node for the same project.
			if (FavoriteNodeID != null)
			{
				this.Key = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Proj%", Tag), "%"), FavoriteNodeID));
				this.FavoriteNodeID = Conversions.ToInteger(FavoriteNodeID);
			}
			else
			{
				this.Key = Conversions.ToString(Operators.ConcatenateObject("Proj", dr["ProjectID"]));
			}
			this.CorporateDivisionID = Conversions.ToInteger(dr["CorporateDivisionID"]);
			this.XtraText = ExtraText;
			// Clone gives this node its own copy of the image rather than the list's entry.
			this.LeftImages.Add(Functions.frmLogin.ImageList1.Images[2].Clone());
			this.Override.NodeSpacingAfter = 12;
			// Multiline lets the "\r\n" breaks written by BuildText show as separate lines.
			this.Override.Multiline = Infragistics.Win.DefaultableBoolean.True;
			this.ProjectName = Strings.RTrim(Conversions.ToString(dr["ProjectName"]));
			this.CompanyID = Conversions.ToInteger(dr["CompanyID"]);
			this.CompanyName = Conversions.ToString(dr["CompanyName"]);
			this.ProjectType = Conversions.ToString(dr["ProjectType"]);
			this.ProjectStatus = Conversions.ToString(dr["ProjectStatus"]);
			this.TotalSale = Conversions.ToDecimal(dr["TotalSale"]);
			this.DecisionDate = Conversions.ToDate(dr["DecisionDate"]);
			// Concatenating with "" turns a null column into an empty string, which BuildText
			// relies on when it reads NextTouchType.Length.
			this.NextTouchType = Conversions.ToString(Operators.ConcatenateObject(dr["NextTouchType"], ""));
			if (dr["NextTouchDate"] != DBNull.Value)
			{
				this.NextTouchDate = Conversions.ToDate(dr["NextTouchDate"]);
			}

			this.Probability = Strings.RTrim(Conversions.ToString(dr["Probability"]));
			this.ApproxValue = Conversions.ToDecimal(dr["ApproxValue"]);
			if (dr["QuoteDate"] != DBNull.Value)
			{
				this.QuoteDate = Conversions.ToDate(dr["QuoteDate"]);
			}

			// Completed and Cancelled are set only when their column equals 1. Each adds its own
			// right-hand icon, in the order completed, cancelled, hot job.
			if ((bool)Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["Completed"], 1, false)))
			{
				this.RightImages.Add(Functions.frmLogin.ImageList1.Images[60].Clone());
				this.Completed = true;
			}
			else
			{
				this.Completed = false;
			}
			this.Probability = Strings.RTrim(Conversions.ToString(dr["Probability"]));
			if ((bool)Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["Cancelled"], 1, false)))
			{
				this.RightImages.Add(Functions.frmLogin.ImageList1.Images[61].Clone());
				this.Cancelled = true;
			}
			// This icon depends only on the row's value, unlike the one BuildText adds, which also
			// needs HotJobVisible.
			if ((bool)Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["HotJob"], 1, false)))
			{
				this.RightImages.Add(Functions.frmLogin.ImageList1.Images[44].Clone());
			}
			this.JobNumber = Strings.RTrim(Conversions.ToString(dr["JobNumber"]));
			this.Phone = Conversions.ToString(Operators.ConcatenateObject(dr["phone"], ""));
			this.fax = Conversions.ToString(Operators.ConcatenateObject(dr["Fax"], ""));
			this.PrimarySalesperson = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["PrimarySalesperson"], "")));
			this.projectmanager = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["ProjectManager"], "")));

			// A null book date is stored as DateTime.MinValue, the value BuildText uses to skip
			// the Booked line.
			if (!(dr["BookDate"] == DBNull.Value))
			{
				this.BookDate = Conversions.ToDate(dr["BookDate"]);
			}
			else
			{
				this.BookDate = DateTime.MinValue;
			}

			if (!(dr["InvoiceDate"] is DBNull))
			{
				this.InvoiceDate = Conversions.ToDate(dr["invoiceDate"]);
			}
			// OnHold and HotJob stay false when their columns are null.
			if ((dr["OnHold"] != DBNull.Value))
			{
				this.OnHold = Conversions.ToBoolean(dr["OnHold"]);
			}
			if (dr["HotJob"] != DBNull.Value)
			{
				this.HotJob = Conversions.ToBoolean(dr["HotJob"]);
			}
			this.OrderType = Conversions.ToString(Operators.ConcatenateObject(dr["OrderType"], ""));
			this.ContractType = Conversions.ToString(Operators.ConcatenateObject(dr["ContractType"], ""));
			this.CustomerPO = Conversions.ToString(Operators.ConcatenateObject(dr["CustomerPO"], ""));
			this.TermsOfSale = Conversions.ToString(Operators.ConcatenateObject(dr["TermsofSale"], ""));
			this.InternalProjectCost = Conversions.ToDecimal(dr["InternalProjectCost"]);
			this.OutstandingReceivables = Conversions.ToDecimal(dr["OutstandingReceivables"]);
			this.ActionItemsCompleted = Conversions.ToInteger(dr["ActionItemsCompleted"]);
			this.ActionItemHoursLogged = Conversions.ToDecimal(dr["ActionItemHoursLogged"]);
			this.Salespeople = Conversions.ToString(Operators.ConcatenateObject(dr["Salespeople"], ""));
			// Text is built last because BuildText reads every field set above.
			this.BuildText();
		}
	}
}
