/*
 * Fills the order entry control for the order selected in OrderListingGrid and keeps a line item's
 * tax, total and commission fields consistent while the user types. ChangeInvoiceInfo acts only
 * when exactly one order row is selected. It clears and enables the header controls, reads the
 * order header through a stored procedure, looks up custListID for the bill-to company, and then
 * calls NewLoadOrderItems to bind the line item grid. LoadCC and LoadQuotes refill drop-downs from
 * the database. The TextChanged handlers share the static Functions.Perform flag: each returns at
 * once when it is false, and some set it false while they write computed fields.
 */
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace mirevik
{
	public partial class OrderEntry : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Refills TextComboBox1 with unexpired cards of two kinds: those of the company in
		/// euLabel.RecordID, and those marked anylocation on a non-deleted company with the same
		/// name. AND binds tighter than OR, so the expiry test sits inside each group. The first
		/// item has a null value and empty text, so the user can choose no card.
		/// </summary>
		public void LoadCC()
		{
			TextComboBox1.Items.Clear();
			TextComboBox1.Items.Add(null, "");
			SqlConnection connagain = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("Select CompanyCreditCardID, CardNumber, CardExpiration from CompanyCCView where companyid = " + euLabel.RecordID + " and cardexpiration >= getdate() or companyID in (Select CompanyID from companies where companyname = @CompanyName and deleted = 0) and anylocation = 1 and CardExpiration >= getdate()", connagain);
			// A null company name is sent as an empty string, so the parameter always has a value.
			cmd.Parameters.AddWithValue("@CompanyName", subs.GetCompanyName(euLabel.RecordID) ?? "");
			connagain.Open();
			SqlDataReader dr = cmd.ExecuteReader();
			while (dr.Read()) TextComboBox1.Items.Add(dr[0], "####-####-####-" + Strings.Mid(Conversions.ToString(dr["CardNumber"]), Strings.Len(dr["CardNumber"]) - 4, Strings.Len(dr["CardNumber"])) + " ~ Exp: " + Thread.CurrentThread.CurrentCulture.Calendar.GetMonth(Conversions.ToDate(dr["CardExpiration"])) + "/" + Thread.CurrentThread.CurrentCulture.Calendar.GetYear(Conversions.ToDate(dr["CardExpiration"])));
			dr.Close();
			connagain.Close();
		}

		public delegate void OrderDeletedEventHandler(int OrderID);

		/// <summary>
		/// Static, so a handler attached here receives the order ID from every OrderEntry instance,
		/// not just one form.
		/// </summary>
		public static event OrderEntry.OrderDeletedEventHandler OrderDeleted;

		/// <summary>
		/// Resets the line item entry fields to zero or empty, sets the part tag to 0 and clears
		/// the phase and vendor choices. LoadDefaultAmount runs after the reset, so the values it
		/// fills in are not wiped by the clears above it. Focus then returns to the quantity with
		/// its text selected.
		/// </summary>
		private void Button3_Click(System.Object sender, System.EventArgs e)
		{
			txtPartNumber.Tag = 0;
			txtQty.Value = 0;
			txtPartNumber.Text = "";
			txtDescription.Text = "";
			cboUOM.Text = "";
			txtPrice.Value = 0;
			txtWeight.Text = 0.ToString();
			txtTotalWeight.Value = 0;
			txtLineTotal.Value = 0;
			txtTax.Value = 0;
			txtCommIncome.Value = 0;
			txtNonCommIncome.Value = 0;
			cboPhase.SelectedIndex = -1;
			cboVendor.SelectedIndex = -1;
			LoadDefaultAmount();
			txtQty.Focus();
			txtQty.SelectAll();
		}
		/// <summary>
		/// The header entry boxes are enabled unconditionally. The remaining controls follow the
		/// logged-in user's rights: numeric right 22 for BOM processing and Button3, the named
		/// invoicing right for btnInvoice, and right 24 for the job number, the book dates,
		/// datepicker1 and AxAeEntrybox12.
		/// </summary>
		public void EnableForm()
		{
			AxAeEntryBox1.Enabled = true;
			AxAeEntryBox2.Enabled = true;
			AxAeEntryBox3.Enabled = true;
			cboOrderType.Enabled = true;
			AxAeEntryBox4.Enabled = true;
			AxAeEntryBox5.Enabled = true;
			AxAeEntryBox7.Enabled = true;
			Axaeentrybox9.Enabled = true;
			AxAeEntrybox10.Enabled = true;
			AxAeEntrybox11.Enabled = true;
			btnProcessBOM.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(22);
			Button3.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(22);
			btnInvoice.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments");
			txtJobNumber.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(24);
			dtJobBookDate.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(24);
			dtOrderbookDate.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(24);
			datepicker1.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(24);
			AxAeEntrybox12.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(24);
		}
		/// <summary>
		/// Blanks only these header text boxes. The dates, check boxes and the other entry boxes
		/// are left for ChangeInvoiceInfo to overwrite from the order row.
		/// </summary>
		public void ClearForm()
		{
			AxAeEntryBox1.Text = "";
			AxAeEntryBox2.Text = "";
			AxAeEntryBox3.Text = "";
			cboOrderType.Text = "";
			AxAeEntryBox4.Text = "";
			AxAeEntryBox5.Text = "";
			Axaeentrybox9.Text = "";
			AxAeEntrybox10.Text = "";
		}
		/// <summary>
		/// The current quote ID is captured before Items.Clear drops the selection, and it is
		/// restored afterwards. A previous value of 0 or less leaves nothing selected. Only valid
		/// quotes that have options, plus the one named 'Blank Quote Option', are listed.
		/// </summary>
		public void LoadQuotes()
		{
			int P = 0;
			if (cboChosenQuote.SelectedIndex > -1) {
				P = Conversions.ToInteger(cboChosenQuote.Value);
			}
			cboChosenQuote.Items.Clear();
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", conn);
			conn.Open();
			cmd.CommandText = "Select ProjectQuoteID, QuoteName, isnull(SalePrice,0) as Saleprice from ProjectQuotesview where ProjectID = " + ProjNumber + " and valid = 1 and (ValidOptionsCount > 0 or QuoteName = 'Blank Quote Option') order by priority, ProjectQuoteID";
			SqlDataReader dr = cmd.ExecuteReader();
			while (dr.Read())cboChosenQuote.Items.Add(dr[0], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dr[0], " - "), dr[1]), " - Sale: "), Strings.FormatCurrency(dr[2]))));
			dr.Close();
			conn.Close();
			if (P > 0) {
				cboChosenQuote.Value = P;
			}
		}

		/// <summary>
		/// Loads the header of the single selected order into the form, then loads its line items.
		/// With no rows or a multi-row selection, only the print button changes, and it is
		/// disabled.
		/// </summary>
		public void ChangeInvoiceInfo()
		{
			if (OrderListingGrid.Rows.Count > 0 && OrderListingGrid.Selected.Rows.Count == 1) {
				ClearForm();
				EnableForm();
				SqlConnection conn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", conn);
				conn.Open();

				// The tax code lookup button is turned on here only for projects that are not tax
				// exempt.
				if (MainProjWindow.ThisProject.TaxExempt == false) {
					txtTaxCode.ButtonsRight[0].Enabled = true;
				}

				cmd.CommandText = "LoadProjectOrderInformation " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value;
				SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
				if (dr.Read()) {
					// Concatenating the field with "" turns DBNull into an empty string before
					// RTrim, so a null column gives a blank box instead of an error.
					cboOrderType.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["OrderType"], "")));

					AxAeEntryBox1.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["ContractType"], "")));
					AxAeEntryBox3.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["TermsofSale"], "")));
					AxAeEntryBox2.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["ShipVia"], "")));
					AxAeEntryBox5.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["CustomerPO"], "")));

					if (dr["ExpectedComplete"] != System.DBNull.Value) {
						dtExpectedComplete.Value = dr["ExpectedComplete"];
					} else {
						dtExpectedComplete.Value = null;
					}
					if (System.Convert.ToBoolean(dr["UseAutomations"])) {
						chkUseAutomations.CheckState = System.Windows.Forms.CheckState.Checked;
					} else {
						chkUseAutomations.CheckState = System.Windows.Forms.CheckState.Unchecked;
					}
					if (dr["RequiresInstallation"] != System.DBNull.Value) {
						// The stored integer maps straight onto CheckState: 0 is Unchecked, 1 is
						// Checked and 2 is Indeterminate.
						chkRequiresInstallation.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(dr["RequiresInstallation"]);
					} else {
						chkRequiresInstallation.CheckState = System.Windows.Forms.CheckState.Unchecked;
					}
					// Quote choice in order of preference: the quote saved on the order, then the
					// project's MLQuoteID when it is positive, otherwise no selection.
					if (dr["ProjectQuoteID"] != System.DBNull.Value) {
						cboChosenQuote.Value = dr["ProjectQuoteID"];
					} else if (MainProjWindow.ThisProject.MLQuoteID > 0) {
						cboChosenQuote.Value = MainProjWindow.ThisProject.MLQuoteID;
					} else {
						cboChosenQuote.SelectedIndex = -1;
					}
					if (dr["BookingCredit"] != System.DBNull.Value) {
						AxAeEntryBox8.Value = Conversions.ToDecimal(dr["BookingCredit"]);
					} else {
						AxAeEntryBox8.Value = 0;
					}
					if (dr["ImplementationCompletedOn"] != System.DBNull.Value) {
						datepicker1.Value = dr["ImplementationCompletedOn"];
					} else {
						datepicker1.Value = null;
					}
					if (dr["OrderInvoiceDate"] != System.DBNull.Value) {
						AxAeEntrybox12.Value = dr["OrderInvoiceDate"];
					} else {
						AxAeEntrybox12.Value = null;
					}
					if (dr["OrderBookDate"] != System.DBNull.Value) {
						dtOrderbookDate.Value = dr["OrderBookDate"];
					} else {
						dtOrderbookDate.Value = null;
					}
					if (dr["OrderInvoiceDate"] != System.DBNull.Value) {
						AxAeEntrybox12.Value = dr["OrderInvoiceDate"];
					} else {
						AxAeEntrybox12.Value = null;
					}

					if (dr["AccountingID"] is System.DBNull == false) {
						// An AccountingID of "0" counts as no ID, and the box is left as it is.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(dr["AccountingID"], "0", false))) {
							AxAeEntryBox7.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["AccountingID"], "")));
						}
					} else {
						AxAeEntryBox7.Text = "";
					}
					if (dr["PortfolioItem"] != System.DBNull.Value) {
						chkPortfolioItem.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(dr["PortfolioItem"]);
					} else {
						chkPortfolioItem.CheckState = System.Windows.Forms.CheckState.Unchecked;
					}
					txtTaxCode.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["TaxCode"], "")));
					DelToLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["DeliverToAttention"], "")));
					// Without a deliver-to record, the label is reset to record 0 and
					// CompanyAddress(0) is called for it.
					if (dr["DeliverTo"] != System.DBNull.Value) {
						DelToLabel.RecordID = Conversions.ToInteger(dr["DeliverTo"]);
					} else {
						DelToLabel.RecordID = 0;
						DelToLabel.CompanyAddress(0);
					}
					DelToLabel.ParentID = Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
					btLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Attention"], "")));
					// A null bill-to company falls back to the company in euLabel.
					if (dr["CompanyID"] is System.DBNull) {
						btLabel.RecordID = euLabel.RecordID;
					} else {
						btLabel.RecordID = Conversions.ToInteger(dr["CompanyID"]);
					}
					// A null ship-to falls back to the current user's default ship-to when that
					// default is positive. Otherwise stLabel keeps its current record.
					if (dr["ShipTo"] is System.DBNull) {
						if (em7User.CurrentUser.DefaultShipTo > 0) {
							stLabel.RecordID = em7User.CurrentUser.DefaultShipTo;
						}
					} else {
						stLabel.RecordID = Conversions.ToInteger(dr["ShipTo"]);
					}

					stLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["ShipToAttention"], "")));

					AxAeEntryBox4.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["ConfirmedWith"], "")));

					if (dr["RequestedShip"] is System.DBNull == false) {
						AxAeEntrybox11.Value = dr["RequestedShip"];
					} else {
						AxAeEntrybox11.Value = null;
					}
					if (dr["RequestedInstallStart"] is System.DBNull == false) {
						AxAeEntrybox10.Value = dr["RequestedInstallStart"];
					} else {
                        AxAeEntrybox10.Value = null;

                    }
                    if (dr["RequestedComplete"] is System.DBNull == false) {
						Axaeentrybox9.Value = dr["RequestedComplete"];
					} else {
						Axaeentrybox9.Value = null;
					}
					// The bill-to and ship-to labels are parented to the order, while euLabel is
					// parented to the project.
					btLabel.ParentID = Conversions.ToInteger(OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
					stLabel.ParentID = btLabel.ParentID;
					euLabel.ParentID = ProjNumber;


                }
				dr.Close();

				// Must follow the header read, because it uses the btLabel.RecordID set above.
				// custListID becomes empty when the company has no non-vendor row for this
				// corporate division.
				cmd.CommandText = "Select QBListID from newcompanycorpdivjoin where CompanyID = " + btLabel.RecordID + " and isvendor = 0 and CorporateDivisionID = " + CorpDivID;
				dr = cmd.ExecuteReader();
				if (dr.Read()) {
					custListID = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["QBListID"], "")));
				} else {
					custListID = "";
				}
				dr.Close();

				conn.Close();
				EnableForm();

				// Runs after the header is loaded, because NewLoadOrderItems reads dtOrderbookDate
				// to decide how to set up the option band.
				NewLoadOrderItems();

                btnPrintOrder.Enabled = true;
			} else {
				btnPrintOrder.Enabled = false;
			}
		}
		/// <summary>
		/// Binds LineItemGrid to a DataSet whose table is named "OrderLineItems" and holds the
		/// selected order's lines. When useSif is set, a "Sif Options" child table is added, sorted
		/// by line and priority. It is related on ProjectOrderLineItemID without constraints, so
		/// the grid shows it as a second band under each line.
		/// </summary>
		public void NewLoadOrderItems()
		{
			if (OrderListingGrid.Selected.Rows.Count == 1) {
				DataSet ds = new DataSet("OrderLineItems");
				DataTable tb;
				string sql;

				sql = "LoadOrderItems2 " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value;
				tb = subs.CreateDataTable(sql);
				tb.TableName = "OrderLineItems";
				ds.Tables.Add(tb);
				if (useSif) {
                    DataTable tb1 = subs.CreateDataTable("Select * from ProjectOrderItemsSifOptions where ProjectOrderLineItemID in (select ProjectOrderLineItemID from ProjectOrderItems where ProjectOrderID = " + OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value + ") order by ProjectOrderLineItemID, Priority");
                    tb1.TableName = "Sif Options";
                    ds.Tables.Add(tb1);
                    // The false argument creates no constraints, so option rows do not need a
                    // matching parent row to load.
                    ds.Relations.Add("Sif Options", tb.Columns["ProjectOrderLineItemID"], tb1.Columns["ProjectOrderLineItemID"], false);
                }

                LineItemGrid.DataSource = ds;
                LineItemList.GridName = "New Order Items View";
                // MoveQty may be missing from the result, so it is checked before use. The columns
                // below are assumed to exist.
                if (LineItemGrid.DisplayLayout.Bands[0].Columns.Exists("MoveQty")) {
                    LineItemGrid.DisplayLayout.Bands[0].Columns["MoveQty"].CellActivation = Activation.NoEdit;
                    LineItemGrid.DisplayLayout.Bands[0].Columns["MoveQty"].CellClickAction = CellClickAction.RowSelect;
                }
                // These columns cannot be edited. Clicking one of their cells selects the whole
                // row instead.
                LineItemGrid.DisplayLayout.Bands[0].Columns["OptSort"].CellActivation = Activation.NoEdit;
                LineItemGrid.DisplayLayout.Bands[0].Columns["OptSort"].CellClickAction = CellClickAction.RowSelect;
                LineItemGrid.DisplayLayout.Bands[0].Columns["PhaseSort"].CellActivation = Activation.NoEdit;
                LineItemGrid.DisplayLayout.Bands[0].Columns["PhaseSort"].CellClickAction = CellClickAction.RowSelect;
                LineItemGrid.DisplayLayout.Bands[0].Columns["Priority"].CellActivation = Activation.NoEdit;
                LineItemGrid.DisplayLayout.Bands[0].Columns["Priority"].CellClickAction = CellClickAction.RowSelect;
                LineItemGrid.DisplayLayout.Bands[0].Columns["Note"].CellActivation = Activation.NoEdit;
                LineItemGrid.DisplayLayout.Bands[0].Columns["Note"].CellClickAction = CellClickAction.RowSelect;
                // Both branches give the option band the same locked setup. On a booked order,
                // that setup is applied only when the user holds the "Edit Order Line Items After
                // Booking" right. Without that right, the band keeps the grid's settings. Unbooked
                // orders always get the setup.
                if (dtOrderbookDate.Value != null) {
                    if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Edit Order Line Items After Booking")) {
                        if (LineItemGrid.DisplayLayout.Bands.Count > 1) {
                            var band = LineItemGrid.DisplayLayout.Bands["Sif Options"];
                            band.Columns["OptionNumber"].CellClickAction = CellClickAction.RowSelect;
                            band.Columns["OptionNumber"].CellActivation = Activation.NoEdit;
                            band.Columns["OptionDescription"].CellClickAction = CellClickAction.RowSelect;
                            band.Columns["OptionDescription"].CellActivation = Activation.NoEdit;
                            band.Columns["OptionGroup"].CellClickAction = CellClickAction.RowSelect;
                            band.Columns["OptionGroup"].CellActivation = Activation.NoEdit;
                            // Clicking enters the error cell, but NoEdit activation still blocks
                            // changes to it.
                            band.Columns["error"].CellClickAction = CellClickAction.Edit;
                            band.Columns["error"].CellActivation = Activation.NoEdit;
                            band.Columns["Priority"].CellClickAction = CellClickAction.RowSelect;
                            band.Columns["Priority"].CellActivation = Activation.NoEdit;
                        }
                    }
                } else {
                    if (LineItemGrid.DisplayLayout.Bands.Count > 1) {
                        var band = LineItemGrid.DisplayLayout.Bands["Sif Options"];
                        band.Columns["OptionNumber"].CellClickAction = CellClickAction.RowSelect;
                        band.Columns["OptionNumber"].CellActivation = Activation.NoEdit;
                        band.Columns["OptionDescription"].CellClickAction = CellClickAction.RowSelect;
                        band.Columns["OptionDescription"].CellActivation = Activation.NoEdit;
                        band.Columns["OptionGroup"].CellClickAction = CellClickAction.RowSelect;
                        band.Columns["OptionGroup"].CellActivation = Activation.NoEdit;
                        band.Columns["error"].CellClickAction = CellClickAction.Edit;
                        band.Columns["error"].CellActivation = Activation.NoEdit;
                        band.Columns["Priority"].CellClickAction = CellClickAction.RowSelect;
                        band.Columns["Priority"].CellActivation = Activation.NoEdit;
                    }
                }
			}
		}

		/// <summary>
		/// Recalculates the line from the quantity. Total weight is weight times quantity. Tax is
		/// qty × price × rate / 100. Line total is qty × price + tax, and commissionable income is
		/// total − tax − non-commissionable income. For example, qty 3, price 10, rate 8 and
		/// non-commissionable 5 give tax 2.40, total 32.40 and commissionable 25.
		/// </summary>
		private void txtQty_TextChanged(System.Object sender, System.EventArgs e)
		{
			bool oldPerform = Functions.Perform;

			if (oldPerform == false)
				return;

			if (txtQty.Value != System.DBNull.Value) {
				if (Information.IsNumeric(Conversion.Val(txtWeight.Text))) {
					txtTotalWeight.Value = Operators.MultiplyObject(txtWeight.Value, txtQty.Value);
				}

				if (Information.IsNumeric(txtPrice.Value)) {
					// Perform stays false while tax, total and commission are written, so the
					// other handlers return at once instead of recalculating from half-updated
					// fields.
					Functions.Perform = false;

					if ((txtTaxRate.Value != System.DBNull.Value)) {
						txtTax.Value = Conversions.ToDecimal(Operators.MultiplyObject(Operators.MultiplyObject(txtQty.Value, txtPrice.Value), Operators.DivideObject(txtTaxRate.Value, 100)));
					}

					txtLineTotal.Value = Conversions.ToDecimal(Operators.AddObject(Operators.MultiplyObject(txtQty.Value, txtPrice.Value), txtTax.Value));
					// Tax is taken out of the commissionable amount, so only the pre-tax sale
					// minus the non-commissionable part counts.
					txtCommIncome.Value = (txtLineTotal.Value - txtTax.Value - txtNonCommIncome.Value);

					Functions.Perform = true;
				}
			}
		}

		/// <summary>
		/// With a numeric non-commissionable value and line total, recomputes commissionable
		/// income. If the non-commissionable value is not numeric, it works the other way: the line
		/// total is rebuilt as commissionable income plus tax.
		/// </summary>
		private void txtNonCommIncome_TextChanged(System.Object sender, System.EventArgs e)
		{
			bool oldPerform = Functions.Perform;

			if (oldPerform == false)
				return;

			if (Information.IsNumeric(txtNonCommIncome.Value)) {
				if (Information.IsNumeric(txtLineTotal.Value)) {
					txtCommIncome.Value = (txtLineTotal.Value - txtTax.Value - txtNonCommIncome.Value);
				}
			} else if (Information.IsNumeric(txtCommIncome.Value)) {
				txtLineTotal.Value = (txtCommIncome.Value + txtTax.Value);
			}
		}

		/// <summary>
		/// When the tax is edited directly, the line total becomes qty × price + tax. For example,
		/// qty 2, price 50 and tax 7 give 107. Commissionable income is not recomputed here.
		/// </summary>
		private void txtTax_TextChanged(System.Object sender, System.EventArgs e)
		{
			bool oldPerform = Functions.Perform;

			if (oldPerform == false)
				return;

			if (Information.IsNumeric(txtTax.Value)) {
				if (Information.IsNumeric(txtQty.Value)) {
					if (Information.IsNumeric(txtPrice.Value)) {
						txtLineTotal.Value = Conversions.ToDecimal(Operators.AddObject(Operators.MultiplyObject(txtQty.Value, txtPrice.Value), txtTax.Value));
					}
				}
			}
		}
		/// <summary>
		/// Recalculates the tax from the rate, then the line total, for the new price. Perform is
		/// back to true before the total is written, unlike in txtQty_TextChanged, so a handler
		/// reached by that write runs normally.
		/// </summary>
		private void txtPrice_TextChanged(System.Object sender, System.EventArgs e)
		{
			bool oldPerform = Functions.Perform;

			if (oldPerform == false)
				return;

			if (Information.IsNumeric(txtQty.Value)) {
				if (Information.IsNumeric(txtPrice.Value)) {
					Functions.Perform = false;
					if (txtTaxRate.Value != System.DBNull.Value) {
						txtTax.Value = Conversions.ToDecimal(Operators.MultiplyObject(Operators.MultiplyObject(txtQty.Value, txtPrice.Value), Operators.DivideObject(txtTaxRate.Value, 100)));
					}
					Functions.Perform = true;

					txtLineTotal.Value = Conversions.ToDecimal(Operators.AddObject(Operators.MultiplyObject(txtQty.Value, txtPrice.Value), txtTax.Value));
				}
			}
		}
		/// <summary>
		/// Keeps commissionable income equal to total − tax − non-commissionable income. For
		/// example, a total of 107, tax of 7 and non-commissionable 20 give 80.
		/// </summary>
		private void txtLineTotal_TextChanged(System.Object sender, System.EventArgs e)
		{
			bool oldPerform = Functions.Perform;

			if (oldPerform == false)
				return;

			if (Information.IsNumeric(txtLineTotal.Value))
			{
				if (Information.IsNumeric(txtNonCommIncome.Value))
				{
					txtCommIncome.Value = (txtLineTotal.Value - txtTax.Value - txtNonCommIncome.Value);
				}
			}
		}
	}
}
