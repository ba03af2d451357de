/*
 * Lets a user record one received payment against several open invoices of a single customer in
 * one corporate division. Choosing a division enables the inputs and loads discount accounts and
 * classes. Choosing a company type reloads the customer list, and Enter on a customer calls
 * Process, which gathers open project, service agreement and service ticket invoices into a grid
 * with aging buckets and phone messages. Edits to the Apply, Discount, DiscountAmount and
 * PaymentAmount cells recompute the row and, through Calculate, the applied and remaining totals.
 * The process button writes all applied rows in one transaction, but only when the remaining
 * amount is exactly zero, and then reloads the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ctlMultiInvoicePay : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Builds the designer controls first, then places a GridTemplate inside pnlInvoiceGrid.
		/// Assigning its grid to CollectionsGrid wires the edit-mode handlers. The division combo
		/// is filled and preset to the current user's default division. The inputs stay disabled
		/// until cboCorporateDivision_SelectionChanged sees a division with a positive value.
		/// </summary>
		public ctlMultiInvoicePay()
		{
			InitializeComponent();
			CollectionsCTL = new GridTemplate(null, "", DragRecordType.None);
			CollectionsCTL.Dock = DockStyle.Fill;
			pnlInvoiceGrid.Controls.Add(CollectionsCTL);
			CollectionsGrid = CollectionsCTL.grid;
			// Captured once here, so every aging bucket GetDueType computes is measured from when
			// the control was created, not from when Process runs.
			currentDate = DateTime.Now;
			subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
			cboCorporateDivision.SelectedItem = cboCorporateDivision.ValueList.FindByDataValue(em7User.CurrentUser.DefaultCorporateDivisionID);
		}
		private string cname;
		private GridTemplate CollectionsCTL;
		private DateTime currentDate;

		/// <summary>
		/// Fills cboCustomer from one of two views, chosen by optCompanyType: "End User" reads
		/// EndUsersWithOrders, and any other value, including "Bill To", reads BillTosWithOrders.
		/// Each row's column 0 becomes the displayed text and column 1 the item's data value.
		/// Process later sends the text as the company name and converts the value to an integer.
		/// </summary>
		public void LoadCustomers()
		{
			cboCustomer.Items.Clear();
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			cn.Open();
			SqlDataReader rd;
			switch (optCompanyType.Value as string ?? "")
			{
				case "End User":
					cmd.CommandText = "Select * from EndUsersWithOrders order by companyname";
					rd = cmd.ExecuteReader();
					while (rd.Read())
						cboCustomer.Items.Add(rd[1], Conversions.ToString(rd[0]));
					rd.Close();
					break;
				default:
					cmd.CommandText = "Select * from BillTosWithOrders order by companyname";
					rd = cmd.ExecuteReader();
					while (rd.Read())
						cboCustomer.Items.Add(rd[1], Conversions.ToString(rd[0]));
					rd.Close();
					break;
			}
			cn.Close();
		}

		/// <summary>
		/// Rebuilds the grid's data from scratch for the customer named in cboCustomer and the
		/// division in cboCorporateDivision. It reloads cboPaidBy, defines the Invoices table, then
		/// reads three aging views in turn. Rows from all three are mapped the same way except for
		/// the salesperson fields and ProjectOrderID. The collected ProjectPaymentIDs drive a
		/// second query whose phone messages are attached as a child table. Finally the grid is
		/// bound and only the payment and discount columns are made editable.
		/// </summary>
		public void Process()
		{
			// Starts as null, and each invoice appends its ProjectPaymentID followed by a comma,
			// so ids 12 and 15 give "12,15," before the trailing comma is trimmed.
			string payments = null;
			DataTable tbl = new DataTable("Invoices");
			DataSet ds = new DataSet("CollectMe");
			UltraComboEditor argcbo = cboPaidBy;
			// The Paid By choices depend on the selected customer's integer value, so they are
			// reloaded each time Process runs.
			subs.LoadDropDownInfra(Conversions.ToInteger(cboCustomer.Value), ref argcbo, "Project Payment Paid By");
			cboPaidBy = argcbo;

			#region Datatable
			tbl.Columns.Add("Apply", typeof(bool));
			tbl.Columns["Apply"].DefaultValue = false;
			tbl.Columns.Add("Complete Order", typeof(bool));
			tbl.Columns["Complete Order"].DefaultValue = false;
			tbl.Columns.Add("Discount", typeof(decimal));
			tbl.Columns["Discount"].DefaultValue = 0;
			tbl.Columns.Add("DiscountAmount", typeof(decimal));
			tbl.Columns["DiscountAmount"].DefaultValue = 0;
			tbl.Columns.Add("PaymentAmount", typeof(decimal));
			tbl.Columns["PaymentAmount"].DefaultValue = 0;
			tbl.Columns.Add("ProjectPaymentID", typeof(int));
			tbl.Columns.Add("Invoice Type", typeof(string));
			tbl.Columns.Add("Invoice #", typeof(string));
			tbl.Columns.Add("ParentID", typeof(int));
			tbl.Columns.Add("CompanyID", typeof(int));
			tbl.Columns.Add("Customer", typeof(string));
			tbl.Columns.Add("CompanyType", typeof(string));
			tbl.Columns.Add("Contact", typeof(string));
			tbl.Columns.Add("MainPhone", typeof(string));
			tbl.Columns.Add("InvoiceDate", typeof(DateTime));
			tbl.Columns.Add("DueBy", typeof(DateTime));
			tbl.Columns["DueBy"].AllowDBNull = true;
			tbl.Columns.Add("NonPaymentReason", typeof(string));
			tbl.Columns.Add("ExpectedPayDate", typeof(DateTime));
			tbl.Columns["ExpectedPayDate"].AllowDBNull = true;
			tbl.Columns.Add("LastCallDate", typeof(DateTime));
			tbl.Columns["LastCallDate"].AllowDBNull = true;
			tbl.Columns.Add("Total", typeof(decimal));
			tbl.Columns.Add("Paid", typeof(decimal));
			tbl.Columns.Add("Balance", typeof(decimal));
			tbl.Columns.Add("FinalInvoice", typeof(short));
			tbl.Columns.Add("Salesperson", typeof(string));
			tbl.Columns.Add("Division", typeof(string));
			tbl.Columns.Add("CorporateDivisionID", typeof(int));
			tbl.Columns.Add("Salespeople", typeof(string));
			tbl.Columns.Add("Note", typeof(string));
			tbl.Columns.Add("Current", typeof(decimal));
			tbl.Columns["Current"].DefaultValue = 0;
			tbl.Columns.Add("Thirty", typeof(decimal));
			tbl.Columns["Thirty"].DefaultValue = 0;
			tbl.Columns.Add("Sixty", typeof(decimal));
			tbl.Columns["Sixty"].DefaultValue = 0;
			tbl.Columns.Add("Ninety", typeof(decimal));
			tbl.Columns["Ninety"].DefaultValue = 0;
			tbl.Columns.Add("OverNinety", typeof(decimal));
			tbl.Columns["OverNinety"].DefaultValue = 0;
			tbl.Columns.Add("CustomerPO", typeof(string));
			tbl.Columns["CustomerPO"].DefaultValue = string.Empty;
			tbl.Columns.Add("DiscountAccountID", typeof(int));
			tbl.Columns.Add("DiscountClassID", typeof(int));
			tbl.Columns.Add("DepositAmount", typeof(decimal));
			tbl.Columns.Add("ProjectOrderID", typeof(int));
			#endregion
	
			tbl.Rows.Clear();

			// Get data
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			cn.Open();
			// Passing DBNull when no division is chosen makes the CorporateDivisionID equality
			// test match no rows under SQL Server's default null comparison.
			cmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
			cmd.Parameters.AddWithValue("@CompanyName", cboCustomer.Text);
			// Only invoices with a balance above 0.25 are listed. The customer is matched by exact
			// company name among non-deleted companies, so every company with that name
			// contributes rows.
			cmd.CommandText = "Select * from ProjectCAgingDetailedV7 " +
				"where balance > .25 and CorporateDivisionID = @CorporateDivisionID and CompanyID in " +
				"(Select CompanyID from Companies where CompanyName = @CompanyName and deleted = 0)";
			SqlDataReader rd = cmd.ExecuteReader(CommandBehavior.Default);
			DataRow newRow;
			while (rd.Read())
			{
				newRow = tbl.NewRow();
				newRow["Apply"] = false;
				newRow["Discount"] = 0;
				// DiscountAmount comes from the view, while the Discount percentage always starts
				// at zero and is filled in only by later cell edits.
				newRow["DiscountAmount"] = rd["DiscountAmount"];
				newRow["PaymentAmount"] = 0;
				newRow["ProjectPaymentID"] = rd["ProjectPaymentID"];
				newRow["Invoice Type"] = rd["InvoiceType"];
				newRow["Invoice #"] = rd["InvoiceNumber"];
				newRow["ParentID"] = rd["ParentID"];
				newRow["ProjectOrderID"] = rd["ProjectOrderID"];
				newRow["CompanyID"] = rd["CompanyID"];
				newRow["Customer"] = Conversions.ToString(rd["CompanyName"]).TrimEnd(' ');
				newRow["CompanyType"] = Conversions.ToString(rd["CompanyType"]).TrimEnd(' ');
				newRow["Contact"] = Conversions.ToString(rd["Contact"] + "").TrimEnd(' ');
				newRow["MainPhone"] = Conversions.ToString(rd["MainPhone"] + "").TrimEnd(' ');
				newRow["InvoiceDate"] = rd["InvoiceDate"];
				newRow["DueBy"] = rd["DueBy"];
				newRow["NonPaymentReason"] = Conversions.ToString(rd["NonPaymentReason"] + "").TrimEnd(' ');
				if (!(rd["ExpectedPayDate"] == DBNull.Value))
				{
					newRow["ExpectedPayDate"] = rd["ExpectedPayDate"];
				}
				if (!(rd["LastCallDate"] == DBNull.Value))
				{
					newRow["LastCallDate"] = rd["LastCallDate"];
				}
				newRow["Total"] = rd["Total"];
				newRow["Note"] = rd["Note"];
				newRow["Paid"] = rd["Paid"];
				newRow["Balance"] = rd["Balance"];
				newRow["FinalInvoice"] = rd["FinalInvoice"];
				newRow["Salesperson"] = Conversions.ToString(rd["Salesperson"]).TrimEnd(' ');
				newRow["Division"] = Conversions.ToString(rd["CorporateDivisionName"]).TrimEnd(' ');
				newRow["CorporateDivisionID"] = rd["CorporateDivisionID"];
				newRow["Salespeople"] = rd["Salespeople"];
				// A null DueBy matches no case, so all five aging columns keep their default of
				// zero. Otherwise the due date picks exactly one bucket, which receives the full
				// Balance.
				switch (rd["DueBy"] is DBNull ? (DueType?)null : GetDueType(Conversions.ToDate(rd["DueBy"])))
				{
					case DueType.Current:
						{
							newRow["Current"] = rd["Balance"];
							break;
						}
					case DueType.ZeroToThirty:
						{
							newRow["Thirty"] = rd["Balance"];
							break;
						}
					case DueType.ThiryOneToSixty:
						{
							newRow["Sixty"] = rd["Balance"];
							break;
						}
					case DueType.SixtyOneToNinety:
						{
							newRow["Ninety"] = rd["Balance"];
							break;
						}
					case DueType.OverNinety:
						{
							newRow["OverNinety"] = rd["Balance"];
							break;
						}
				}
				if (!(rd["CustomerPO"] == DBNull.Value))
				{
					newRow["CustomerPO"] = rd["CustomerPO"];
				}
				else
				{
					newRow["CustomerPO"] = "";
				}
				tbl.Rows.Add(newRow);
				payments += Conversions.ToString(rd["ProjectPaymentID"] + ",");
			}
			rd.Close();

			// Service agreement rows reuse the same command and parameters. They carry no
			// ProjectOrderID, and their salesperson fields are blank.
			cmd.CommandText = "Select * from ServiceAgreementCAgingDetailedV7 " +
				"where balance > .25 and CorporateDivisionID = @CorporateDivisionID and CompanyID in " +
				"(Select CompanyID from Companies where CompanyName = @CompanyName and deleted = 0)";
			rd = cmd.ExecuteReader(CommandBehavior.Default);
			while (rd.Read())
			{
				newRow = tbl.NewRow();
				newRow["Apply"] = false;
				newRow["Discount"] = 0;
				newRow["DiscountAmount"] = rd["DiscountAmount"];
				newRow["PaymentAmount"] = 0;
				newRow["ProjectPaymentID"] = rd["ProjectPaymentID"];
				newRow["Invoice Type"] = rd["InvoiceType"];
				newRow["Invoice #"] = rd["InvoiceNumber"];
				newRow["ParentID"] = rd["ParentID"];
				newRow["CompanyID"] = rd["CompanyID"];
				newRow["Note"] = rd["Note"];
				newRow["Customer"] = Conversions.ToString(rd["CompanyName"]).TrimEnd(' ');
				newRow["CompanyType"] = Conversions.ToString(rd["CompanyType"]).TrimEnd(' ');
				newRow["Contact"] = Conversions.ToString(rd["Contact"] + "").TrimEnd(' ');
				newRow["MainPhone"] = Conversions.ToString(rd["MainPhone"] + "").TrimEnd(' ');
				newRow["InvoiceDate"] = rd["InvoiceDate"];
				newRow["DueBy"] = rd["DueBy"];
				newRow["NonPaymentReason"] = Conversions.ToString(rd["NonPaymentReason"] + "").TrimEnd(' ');
				if (!(rd["ExpectedPayDate"] == DBNull.Value))
				{
					newRow["ExpectedPayDate"] = rd["ExpectedPayDate"];
				}
				if (!(rd["LastCallDate"] == DBNull.Value))
				{
					newRow["LastCallDate"] = rd["LastCallDate"];
				}
				newRow["Total"] = rd["Total"];
				newRow["Paid"] = rd["Paid"];
				newRow["Balance"] = rd["Balance"];
				newRow["FinalInvoice"] = rd["FinalInvoice"];
				newRow["Salesperson"] = "";
				newRow["Division"] = Conversions.ToString(rd["CorporateDivisionName"]).TrimEnd(' ');
				newRow["CorporateDivisionID"] = rd["CorporateDivisionID"];
				newRow["Salespeople"] = "";
				switch (rd["DueBy"] is DBNull ? (DueType?)null : GetDueType(Conversions.ToDate(rd["DueBy"])))
				{
					case DueType.Current:
						{
							newRow["Current"] = rd["Balance"];
							break;
						}
					case DueType.ZeroToThirty:
						{
							newRow["Thirty"] = rd["Balance"];
							break;
						}
					case DueType.ThiryOneToSixty:
						{
							newRow["Sixty"] = rd["Balance"];
							break;
						}
					case DueType.SixtyOneToNinety:
						{
							newRow["Ninety"] = rd["Balance"];
							break;
						}
					case DueType.OverNinety:
						{
							newRow["OverNinety"] = rd["Balance"];
							break;
						}
				}
				if (!(rd["CustomerPO"] == DBNull.Value))
				{
					newRow["CustomerPO"] = rd["CustomerPO"];
				}
				else
				{
					newRow["CustomerPO"] = "";
				}
				tbl.Rows.Add(newRow);
				payments += Conversions.ToString(rd["ProjectPaymentID"] + ",");
			}
			rd.Close();

			// Service ticket rows take Salesperson from the view, with a null turned into an empty
			// string by the concatenation, while Salespeople stays blank.
			cmd.CommandText = "Select * from ServiceTicketCAgingDetailedV7 " +
				"where balance > .25 and CorporateDivisionID = @CorporateDivisionID and CompanyID in " +
				"(Select CompanyID from Companies where CompanyName = @CompanyName and deleted = 0)";
			rd = cmd.ExecuteReader(CommandBehavior.Default);
			while (rd.Read())
			{
				newRow = tbl.NewRow();
				newRow["Apply"] = false;
				newRow["Discount"] = 0;
				newRow["DiscountAmount"] = rd["DiscountAmount"];
				newRow["PaymentAmount"] = 0;
				newRow["ProjectPaymentID"] = rd["ProjectPaymentID"];
				newRow["Invoice Type"] = rd["InvoiceType"];
				newRow["Invoice #"] = rd["InvoiceNumber"];
				newRow["ParentID"] = rd["ParentID"];
				newRow["CompanyID"] = rd["CompanyID"];
				newRow["Note"] = rd["Note"];
				newRow["Customer"] = Conversions.ToString(rd["CompanyName"]).TrimEnd(' ');
				newRow["CompanyType"] = Conversions.ToString(rd["CompanyType"]).TrimEnd(' ');
				newRow["Contact"] = Conversions.ToString(rd["Contact"] + "").TrimEnd(' ');
				newRow["MainPhone"] = Conversions.ToString(rd["MainPhone"] + "").TrimEnd(' ');
				newRow["InvoiceDate"] = rd["InvoiceDate"];
				newRow["DueBy"] = rd["DueBy"];
				newRow["NonPaymentReason"] = Conversions.ToString(rd["NonPaymentReason"] + "").TrimEnd(' ');
				if (!(rd["ExpectedPayDate"] == DBNull.Value))
				{
					newRow["ExpectedPayDate"] = rd["ExpectedPayDate"];
				}
				if (!(rd["LastCallDate"] == DBNull.Value))
				{
					newRow["LastCallDate"] = rd["LastCallDate"];
				}
				newRow["Total"] = rd["Total"];
				newRow["Paid"] = rd["Paid"];
				newRow["Balance"] = rd["Balance"];
				newRow["FinalInvoice"] = rd["FinalInvoice"];
				newRow["Salesperson"] = Conversions.ToString(rd["Salesperson"] + "").TrimEnd(' ');
				newRow["Division"] = Conversions.ToString(rd["CorporateDivisionName"]).TrimEnd(' ');
				newRow["CorporateDivisionID"] = rd["CorporateDivisionID"];
				newRow["Salespeople"] = "";
				switch (rd["DueBy"] is DBNull ? (DueType?)null : GetDueType(Conversions.ToDate(rd["DueBy"])))
				{
					case DueType.Current:
						{
							newRow["Current"] = rd["Balance"];
							break;
						}
					case DueType.ZeroToThirty:
						{
							newRow["Thirty"] = rd["Balance"];
							break;
						}
					case DueType.ThiryOneToSixty:
						{
							newRow["Sixty"] = rd["Balance"];
							break;
						}
					case DueType.SixtyOneToNinety:
						{
							newRow["Ninety"] = rd["Balance"];
							break;
						}
					case DueType.OverNinety:
						{
							newRow["OverNinety"] = rd["Balance"];
							break;
						}
				}
				if (!(rd["CustomerPO"] == DBNull.Value))
				{
					newRow["CustomerPO"] = rd["CustomerPO"];
				}
				else
				{
					newRow["CustomerPO"] = "";
				}
				tbl.Rows.Add(newRow);
				payments += Conversions.ToString(rd["ProjectPaymentID"] + ",");
			}
			rd.Close();
			// Closing here does not stop the adapter below, because SqlDataAdapter.Fill opens a
			// closed connection itself and closes it again afterwards.
			cn.Close();

			ds.Tables.Add(tbl);

			// CompareString treats null as an empty string, so when no invoices were found both
			// tests fail and no phone messages are loaded.
			if (Operators.CompareString(payments, "", false) > 0)
				payments = payments.TrimEnd(',');
			if (Operators.CompareString(payments, "", false) > 0)
			{
				SqlDataAdapter da = new SqlDataAdapter("Select * from PhoneMessageView2 where ProjectPaymentID in (" + payments + ") order by created desc", cn);
				DataTable messages = new DataTable("PhoneMessages");
				da.Fill(messages);
				ds.Tables.Add(messages);
				// Because constraints are created, ProjectPaymentID must be unique across all
				// three invoice sources and every message must match an invoice, or Add throws.
				// The relation shows messages as a child band under each invoice.
				ds.Relations.Add("PhoneMessages", tbl.Columns["ProjectPaymentID"], messages.Columns["ProjectPaymentID"], true);
			}
			CollectionsGrid.SetDataBinding(ds, "Invoices");
			CollectionsCTL.GridName = "Pay Mulitiples Window v7";
			// These seven columns are opened for in-place editing. The two ID columns edit through
			// cboDiscountAccount and cboDiscountClass, so their cells hold the AccountID and
			// ClassID values that LoadQBAccounts loads.
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["Apply"].CellActivation = Activation.AllowEdit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["Apply"].CellClickAction = CellClickAction.Edit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["Complete Order"].CellActivation = Activation.AllowEdit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["Complete Order"].CellClickAction = CellClickAction.Edit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["Discount"].CellActivation = Activation.AllowEdit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["Discount"].CellClickAction = CellClickAction.Edit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["PaymentAmount"].CellActivation = Activation.AllowEdit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["PaymentAmount"].CellClickAction = CellClickAction.Edit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["DiscountAmount"].CellActivation = Activation.AllowEdit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["DiscountAmount"].CellClickAction = CellClickAction.Edit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["DiscountAccountID"].CellActivation = Activation.AllowEdit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["DiscountAccountID"].CellClickAction = CellClickAction.Edit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["DiscountAccountID"].EditorComponent = cboDiscountAccount;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["DiscountClassID"].CellActivation = Activation.AllowEdit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["DiscountClassID"].CellClickAction = CellClickAction.Edit;
			CollectionsGrid.DisplayLayout.Bands["Invoices"].Columns["DiscountClassID"].EditorComponent = cboDiscountClass;
		}

		/// <summary>
		/// Aging buckets for the invoice grid; each fills one of the Current, Thirty, Sixty, Ninety
		/// and OverNinety columns.
		/// </summary>
		private enum DueType
		{
			Current,
			ZeroToThirty,
			ThiryOneToSixty,
			SixtyOneToNinety,
			OverNinety
		}

		/// <summary>
		/// Classifies a due date against currentDate. A date later than currentDate is Current, one
		/// within the last 31 days is ZeroToThirty, 31 to 61 days back is ThiryOneToSixty, 61 to 91
		/// back is SixtyOneToNinety, and older is OverNinety. For example, a due date 45 days
		/// before currentDate lies between the -61 and -31 day marks and goes to the Sixty column.
		/// </summary>
		private DueType GetDueType(DateTime val)
		{
			if (val > currentDate)
			{
				return DueType.Current;
			}
			else if (val > DateAndTime.DateAdd(DateInterval.Day, -31d, currentDate) & val < currentDate)
			{
				return DueType.ZeroToThirty;
			}
			else if (val > DateAndTime.DateAdd(DateInterval.Day, -61d, currentDate) & val < DateAndTime.DateAdd(DateInterval.Day, -31d, currentDate))
			{
				return DueType.ThiryOneToSixty;
			}
			else if (val > DateAndTime.DateAdd(DateInterval.Day, -91d, currentDate) & val < DateAndTime.DateAdd(DateInterval.Day, -61d, currentDate))
			{
				return DueType.SixtyOneToNinety;
			}
			else if (val < DateAndTime.DateAdd(DateInterval.Day, -91d, currentDate))
			{
				return DueType.OverNinety;
			}
			else
			{
				// Any date that fails every range test above also falls back to OverNinety.
				return DueType.OverNinety;
			}
		}

		private UltraGrid _CollectionsGrid;

		/// <summary>
		/// Setting the grid moves the edit-mode handlers from the old grid to the new one, so
		/// replacing the grid never leaves handlers on a discarded grid or registers them twice.
		/// </summary>
		internal virtual UltraGrid CollectionsGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _CollectionsGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CollectionsGrid != null)
				{
					_CollectionsGrid.AfterEnterEditMode -= CollectionsGrid_AfterEnterEditMode;
					_CollectionsGrid.AfterExitEditMode -= CollectionsGrid_AfterExitEditMode;
				}

				_CollectionsGrid = value;
				if (_CollectionsGrid != null)
				{
					_CollectionsGrid.AfterEnterEditMode += CollectionsGrid_AfterEnterEditMode;
					_CollectionsGrid.AfterExitEditMode += CollectionsGrid_AfterExitEditMode;
				}
			}
		}

		/// <summary>
		/// Sums PaymentAmount over the grid's top-level rows whose Apply cell is true, so phone
		/// message child rows are not visited. Returns zero when nothing is applied.
		/// </summary>
		public decimal GetAppliedAmount()
		{
			decimal tot;
			tot = new decimal();
			foreach (UltraGridRow row in CollectionsGrid.Rows)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Apply"].Value, true, false)))
				{
					tot = tot + Conversions.ToDecimal(row.Cells["PaymentAmount"].Value);
				}
			}
			return tot;
		}

		private void txtTotalPayment_ValueChanged(object sender, EventArgs e)
		{
			Calculate();
		}

		/// <summary>
		/// Applied is the sum from GetAppliedAmount, and remaining is the entered payment minus it.
		/// A 1,000.00 payment with two applied rows of 600.00 and 400.00 leaves 0.00, the only
		/// value UltraButton1_Click accepts.
		/// </summary>
		public void Calculate()
		{
			txtApplied.Value = GetAppliedAmount();
			txtRemaining.Value = txtTotalPayment.Value - txtApplied.Value;
		}

		/// <summary>
		/// Set while the Apply case resets Discount, so the handler returns at once and the reset
		/// is not treated as a Discount edit.
		/// </summary>
		private bool updating = false;

		/// <summary>
		/// Runs only while a cell is in edit mode, because it is attached in AfterEnterEditMode and
		/// detached in AfterExitEditMode. Each branch recomputes the row from Total and Paid and
		/// then calls Calculate so the footer totals follow.
		/// </summary>
		private void CollectionsGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (updating)
				return;
			switch (e.Cell.Column.Key ?? "")
			{
				case "Apply":
					{
						// Checking Apply pays the whole open amount minus any header discount.
						// With txtDiscount at 2, Total 1000 and Paid 250, the discount is 0.02 ×
						// 750 = 15.00, PaymentAmount becomes 735.00 and Balance 0.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false)))
						{
							double disc = 0;
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtDiscount.Value, 0, false)))
							{
								decimal discpct = Conversions.ToDecimal(Operators.DivideObject(txtDiscount.Value, 100));
								e.Cell.Row.Cells["Discount"].Value = txtDiscount.Value;
								disc = Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(Operators.SubtractObject(e.Cell.Row.Cells["Total"].Value, e.Cell.Row.Cells["Paid"].Value), discpct)), 2));
								e.Cell.Row.Cells["DiscountAmount"].Value = disc;
							}
							e.Cell.Row.Cells["PaymentAmount"].Value = Operators.SubtractObject(Operators.SubtractObject(e.Cell.Row.Cells["Total"].Value, e.Cell.Row.Cells["Paid"].Value), disc);
							e.Cell.Row.Cells["Balance"].Value = 0;
						}
						else
						{
							// Unchecking restores Balance as Total minus Paid minus the row's
							// DiscountAmount and zeroes the payment, which removes the row from
							// the applied total.
							e.Cell.Row.Cells["Balance"].Value = Operators.SubtractObject(Operators.SubtractObject(e.Cell.Row.Cells["Total"].Value, e.Cell.Row.Cells["Paid"].Value), e.Cell.Row.Cells["DiscountAmount"].Value);
							e.Cell.Row.Cells["PaymentAmount"].Value = 0;
						}
						// When a header discount is in use and a discount account is selected, the
						// percentage cell is cleared again while DiscountAmount keeps the computed
						// value.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtDiscount.Value, 0, false) && cboDiscountAccount.SelectedIndex > -1))
						{
							updating = true;
							try
							{
								e.Cell.Row.Cells["Discount"].Value = 0;
							}
							finally
							{
								updating = false;
							}
						}
						Calculate();
						break;
					}
				case "DiscountAmount":
					{
						SqlConnection cn = new SqlConnection(Functions.ADONet);
						SqlCommand cmd = new SqlCommand("", cn);
						cn.Open();
						// An emptied DiscountAmount is treated as zero: the stored discount in
						// ProjectPayments is cleared and Balance returns to Total minus Paid.
						if (e.Cell.Value == DBNull.Value)
						{
							e.Cell.Value = 0;
							e.Cell.Row.Cells["Discount"].Value = 0;
							cmd.CommandText = "Update ProjectPayments Set DiscountAmount = 0 where ProjectPaymentID = " + e.Cell.Row.Cells["ProjectPaymentID"].Value;
							cmd.ExecuteNonQuery();
							e.Cell.Row.Cells["Balance"].Value = Operators.SubtractObject(e.Cell.Row.Cells["Total"].Value, e.Cell.Row.Cells["Paid"].Value);
						}
						else
						{
							// A non-empty amount is written to ProjectPayments for this invoice.
							// UpdateData then pushes pending grid edits into the bound table, and
							// PaymentAmount is reduced by the discount.
							cmd.CommandText = "Update ProjectPayments Set DiscountAmount = " + e.Cell.Value + " where ProjectPaymentID = " + e.Cell.Row.Cells["ProjectPaymentID"].Value;
							cmd.ExecuteNonQuery();
							CollectionsGrid.UpdateData();
							e.Cell.Row.Cells["PaymentAmount"].Value = Operators.SubtractObject(Operators.SubtractObject(e.Cell.Row.Cells["Total"].Value, e.Cell.Row.Cells["Paid"].Value), e.Cell.Value);
						}
						Calculate();

						cn.Close();
						break;
					}

				case "PaymentAmount":
					{
						Calculate();
						break;
					}

				case "Discount":
					{
						decimal discamt = default(decimal);
						// Percentages below 1 count as no discount. For Discount 10, Total 500 and
						// Paid 100, the factor is 0.10 and DiscountAmount becomes 40.00, leaving a
						// PaymentAmount of 360.00.
						discamt = Conversions.ToDecimal((Operators.ConditionalCompareObjectGreaterEqual(e.Cell.Value, 1, false) && !Operators.ConditionalCompareObjectEqual(e.Cell.Value, 0, false)) ? Operators.DivideObject(e.Cell.Value, 100) : 0);
						if (Conversions.ToDecimal(discamt) > 0m)
						{
							decimal amt;
							amt = Conversions.ToDecimal(Math.Round((decimal)Operators.MultiplyObject(Operators.SubtractObject(e.Cell.Row.Cells["Total"].Value, e.Cell.Row.Cells["Paid"].Value), discamt), 2));
							e.Cell.Row.Cells["DiscountAmount"].Value = amt;
						}
						else
						{
							e.Cell.Row.Cells["DiscountAmount"].Value = 0;
						}
						// Row.Update commits the new DiscountAmount to the data source before
						// PaymentAmount is derived from it.
						e.Cell.Row.Update();
						e.Cell.Row.Cells["PaymentAmount"].Value = Operators.SubtractObject(Operators.SubtractObject(e.Cell.Row.Cells["Total"].Value, e.Cell.Row.Cells["Paid"].Value), e.Cell.Row.Cells["DiscountAmount"].Value);
						Calculate();
						break;
					}
			}
		}

		/// <summary>
		/// Because the update handler is attached here and detached on exit, values set by code
		/// while no cell is being edited do not run it.
		/// </summary>
		private void CollectionsGrid_AfterEnterEditMode(object sender, EventArgs e)
		{
			CollectionsGrid.AfterCellUpdate += CollectionsGrid_AfterCellUpdate;
		}

		private void CollectionsGrid_AfterExitEditMode(object sender, EventArgs e)
		{
			CollectionsGrid.AfterCellUpdate -= CollectionsGrid_AfterCellUpdate;
		}

		/// <summary>
		/// Posts the batch. Nothing is written unless remaining is exactly zero and, whenever
		/// accounts exist, every row with a positive discount has a discount account. Both checks
		/// finish before the connection opens. All inserts and updates then run in one transaction,
		/// and afterwards the grid is reloaded and the amount and reference fields are cleared.
		/// </summary>
		private void UltraButton1_Click(object sender, EventArgs e)
		{
			if (txtRemaining.Value != 0m)
				Interaction.MsgBox("Cannot process until remaining balance To apply Is Zero", MsgBoxStyle.Exclamation, "Remaining Balance Must Be Zero");
			else
			{
				UltraGridRow r;
				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", cn);

				foreach (UltraGridRow rw in CollectionsGrid.Rows)
				{
					r = rw;
					// The account check applies only when cboDiscountAccount has items, so in a
					// division with no accounts, discounts pass without one. Every row is checked,
					// applied or not.
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(r.Cells["DiscountAmount"].Value, 0, false)) && cboDiscountAccount.Items.Count > 0 && r.Cells["DiscountAccountID"].Value == DBNull.Value)
					{
						Interaction.MsgBox("You have discounts Set up without QuickBooks accounts defined. Please correct this before continuing.", MsgBoxStyle.Critical, " Missing QB Discount Account");
						return;
					}
				}
				cn.Open();
				SqlTransaction tx = cn.BeginTransaction();
				cmd.Transaction = tx;
				int newid;
				// Any failure rolls back every row written so far, closes the connection and
				// rethrows, so the batch is saved whole or not at all.
				try
				{
				foreach (UltraGridRow rw in CollectionsGrid.Rows)
				{
					r = rw;
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["Apply"].Value, true, false)))
					{
						// The invoice type decides which parent column ParentID fills: ProjectID
						// for "Project", ServiceAgreementID for either spelling of service
						// agreement, and ServiceTicketID for "ServiceTicket". Text values have
						// single quotes doubled so they fit inside the quoted SQL literals.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["Invoice Type"].Value, "Project", false)))
						{
							cmd.CommandText = "INSERT INTO ProjectPaymentsReceived(ProjectPaymentID, ProjectID, PaymentAmount, PaidBy, ReferenceNumber, Received, ReceivedBy, UserID) VALUES (" +
								r.Cells["ProjectPaymentID"].Value + "," + r.Cells["ParentID"].Value + "," + r.Cells["PaymentAmount"].Value + ",'" +
								Strings.Replace(cboPaidBy.Text, "'", "''", 1, -1, CompareMethod.Binary) + "','" + Strings.Replace(AxAeEntryBox10.Text, "'", "''", 1, -1, CompareMethod.Binary) + "','" +
								AxAeEntrybox6.Value + "','" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'," + Functions.UserID + "); select @@Identity";
						}
						else if (Conversions.ToBoolean(Operators.OrObject(Operators.ConditionalCompareObjectEqual(r.Cells["Invoice Type"].Value, "Service Agreement", false), Operators.ConditionalCompareObjectEqual(r.Cells["Invoice Type"].Value, "ServiceAgreement", false))))
						{
							cmd.CommandText = "INSERT INTO ProjectPaymentsReceived(ProjectPaymentID, ServiceAgreementID, PaymentAmount, PaidBy, ReferenceNumber, Received, ReceivedBy, UserID) VALUES (" +
								r.Cells["ProjectPaymentID"].Value + "," + r.Cells["ParentID"].Value + "," + r.Cells["PaymentAmount"].Value + ",'" +
								Strings.Replace(cboPaidBy.Text, "'", "''", 1, -1, CompareMethod.Binary) + "','" + Strings.Replace(AxAeEntryBox10.Text, "'", "''", 1, -1, CompareMethod.Binary) + "','" +
								AxAeEntrybox6.Value + "','" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'," + Functions.UserID + "); select @@Identity";
						}
						else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["Invoice Type"].Value, "ServiceTicket", false)))
						{
							cmd.CommandText = "INSERT INTO ProjectPaymentsReceived(ProjectPaymentID, ServiceTicketID, PaymentAmount, PaidBy, ReferenceNumber, Received, ReceivedBy, UserID) VALUES (" +
								r.Cells["ProjectPaymentID"].Value + "," + r.Cells["ParentID"].Value + "," + r.Cells["PaymentAmount"].Value + ",'" +
								Strings.Replace(cboPaidBy.Text, "'", "''", 1, -1, CompareMethod.Binary) + "','" + Strings.Replace(AxAeEntryBox10.Text, "'", "''", 1, -1, CompareMethod.Binary) + "','" +
								AxAeEntrybox6.Value + "','" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'," + Functions.UserID + "); select @@Identity";
						}
						// The trailing select @@Identity returns the id of the row just inserted,
						// and the discount updates below use it to target that row.
						newid = Conversions.ToInteger(cmd.ExecuteScalar());
						// A discount amount is stored only together with its account, while a
						// class is stored on its own.
						if (!(r.Cells["DiscountAccountID"].Value == DBNull.Value))
						{
							cmd.CommandText = "Update ProjectPaymentsReceived set DiscountAmount = " + r.Cells["DiscountAmount"].Value + ", DiscountAccountID = " +
								r.Cells["DiscountAccountID"].Value + " Where ProjectPaymentReceivedID = " + newid;
							cmd.ExecuteNonQuery();
						}
						if (!(r.Cells["DiscountClassID"].Value == DBNull.Value))
						{
							cmd.CommandText = "Update ProjectPaymentsReceived set DiscountClassID = " + r.Cells["DiscountClassID"].Value + " Where ProjectPaymentReceivedID = " + newid;
							cmd.ExecuteNonQuery();
						}
					}
					// The Complete Order flag is checked for every row, applied or not, and
					// CompletedOn is stamped with the current time.
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["Complete Order"].Value, true, false)))
					{
						cmd.CommandText = string.Format("Update ProjectOrderEntry set OrderComplete = 1, CompletedOn = '{0}' Where ProjectOrderID = {1}", DateTime.Now, r.Cells["ProjectOrderID"].Value);
						cmd.ExecuteNonQuery();
					}

				}
				}
				catch
				{
					tx.Rollback();
					cn.Close();
					throw;
				}
				tx.Commit();
				cn.Close();

				// Process rebuilds the grid from the database so the saved payments are reflected
				// in the rows shown.
				Process();
				txtTotalPayment.Value = 0m;
				AxAeEntryBox10.Text = "";
			}
		}

		private void cboCustomer_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter loads invoices only when an item from the list is selected, so typed text that
			// matches no item is ignored.
			if (cboCustomer.SelectedIndex > -1 && e.KeyCode == Keys.Return)
			{
				Process();
			}
		}

		private void optCompanyType_ValueChanged(object sender, EventArgs e)
		{
			LoadCustomers();
		}

		private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
		{
			// A division with a positive value enables the inputs and loads its discount accounts
			// and classes. No selection or a non-positive value disables the inputs again and
			// leaves the grid unchanged.
			if (cboCorporateDivision.SelectedIndex > -1 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboCorporateDivision.Value, 0, false)))
			{
				EnableForm();
				LoadQBAccounts();
			}
			else
			{
				DisableForm();
			}
		}

		/// <summary>
		/// Enables only the six header inputs; the grid and the process button are not touched here
		/// or in DisableForm.
		/// </summary>
		public void EnableForm()
		{
			cboCustomer.Enabled = true;
			txtDiscount.Enabled = true;
			txtTotalPayment.Enabled = true;
			AxAeEntryBox10.Enabled = true;
			cboPaidBy.Enabled = true;
			AxAeEntrybox6.Enabled = true;
		}

		public void DisableForm()
		{
			cboCustomer.Enabled = false;
			txtDiscount.Enabled = false;
			txtTotalPayment.Enabled = false;
			AxAeEntryBox10.Enabled = false;
			cboPaidBy.Enabled = false;
			AxAeEntrybox6.Enabled = false;
		}

		/// <summary>
		/// Fills the two discount combos that serve as grid cell editors, limited to the selected
		/// division and to records flagged for use. The user's AccountDisplay setting decides
		/// whether the account number or the name comes first and which one the list is sorted by.
		/// </summary>
		public void LoadQBAccounts()
		{
			SqlCommand cmd = new SqlCommand();
			SqlDataReader rd;
			SqlConnection cn2 = new SqlConnection(Functions.ADONet);
			cmd.Connection = cn2;
			cn2.Open();
			cmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
			if (em7User.CurrentUser.AccountDisplay)
			{
				cmd.CommandText = "Select AccountID, rtrim(AccountNumber) , rtrim(Name) From Accounts WHERE Active = 1 and UseInEmanage = 1 and CorporateDivisionID = @CorporateDivisionID ORDER BY AccountNumber";
			}
			else
			{
				cmd.CommandText = "Select AccountID, rtrim(Name) , rtrim(AccountNumber) From Accounts WHERE Active = 1 and UseInEmanage = 1 and CorporateDivisionID = @CorporateDivisionID ORDER BY Name";
			}
			rd = cmd.ExecuteReader(CommandBehavior.Default);
			cboDiscountAccount.Items.Clear();

			while (rd.Read())
			{
				string dispTxt;

				// The first and second columns are joined with a dash when the first is non-empty.
				// With AccountDisplay set, number "6000" and name "Discounts" show as "6000 -
				// Discounts", while an empty number shows just "Discounts".
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rd[1], "", false)))
				{
					dispTxt = Conversions.ToString(Operators.ConcatenateObject(rd[1] + " - ", rd[2]));
				}
				else
				{
					dispTxt = Conversions.ToString(rd[2]);
				}
				cboDiscountAccount.Items.Add(rd[0], dispTxt);
			}
			rd.Close();

			// Classes reuse the same command and division parameter, with ClassID as the stored
			// value and ClassFullName as the shown text.
			cmd.CommandText = "Select ClassID, ClassFullName from AccountingClasses where CorporateDivisionID = @CorporateDivisionID and UseInEmanage = 1 order by ClassID";
			rd = cmd.ExecuteReader();
			cboDiscountClass.Items.Clear();
			while (rd.Read())
				cboDiscountClass.Items.Add(rd[0], Conversions.ToString(rd[1]));
			rd.Close();

			cn2.Close();
		}

	}
}
