/*
 * Moves selected line items from the order selected in OrderListingGrid to the order picked in
 * cboMoveToOrder, answers the chosen-quote box's Print, Set and Blank buttons, and refills the
 * phase list when a quote is picked. Each handler opens its own SqlConnection from
 * Functions.ADONet, runs its statements one after another on a shared SqlCommand whose parameters
 * are cleared between uses, and closes it. It then reloads the affected grids or lists.
 * ProjNumber, the first selected row of OrderListingGrid and the value of the relevant combo box
 * are the state these handlers read.
 */
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class OrderEntry : System.Windows.Forms.UserControl
	{

		private void cboMoveToOrder_SelectionChanged(object sender, EventArgs e)
		{
			// Nothing happens until a target order is picked and at least one line item is
			// selected, so clearing the combo box does not trigger a move.
			if (cboMoveToOrder.SelectedIndex > -1 && LineItemGrid.Selected.Rows.Count > 0)
			{
				// The source order is the first selected row of OrderListingGrid; an OrderLocked
				// value of 1 stops the move before any database work.
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(OrderListingGrid.Selected.Rows[0].Cells["OrderLocked"].Value, 1, false)))
				{
					Interaction.MsgBox("This order is locked because it has been 100% invoiced. In order to make changes or delete this order, you will need to delete the corresponding invoice from e-manage | ONE and QuickBooks if it was sent to QuickBooks already.", MsgBoxStyle.Critical, "Unable To Move Items");
				}
				else if (Interaction.MsgBox("Are you sure you want to move the selected items to the order: " + cboMoveToOrder.Text + ". Moving items to another order does not update your purchase orders.  Please review your purchase orders and move any items to a purchase order assigned to the order you are moving these items to.", MsgBoxStyle.YesNo, "Confirm Move") == MsgBoxResult.Yes)
				{
					var mycon = new SqlConnection(Functions.ADONet);
					var mycom = new SqlCommand("", mycon);
					mycon.Open();
					int resp;
					long bomid;
					foreach (UltraGridRow i in LineItemGrid.Selected.Rows)
					{
						// A row whose MoveQty equals its Qty moves whole; any other MoveQty takes
						// the partial path below. For example, Qty 10 with MoveQty 10 is a whole
						// move, while MoveQty 4 is partial.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(i.Cells["Qty"].Value, i.Cells["MoveQty"].Value, false)))
						{

							// Rows that were split from or into the target order do not take the
							// plain order-id rewrite; only rows with no split link to the target
							// get the three updates below.
							if (i.Cells["SplitFrom"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(i.Cells["SplitFrom"].Value, cboMoveToOrder.Value, false)))
							{
								mycom.CommandText = "CombineSplitItem ";
							}
							else if (i.Cells["SplitTo"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(i.Cells["SplitTo"].Value, cboMoveToOrder.Value, false)))
							{

							}
							else
							{
								// The line item, its account rows and its parts-list items are
								// repointed in that order. The parts-list lookup goes through
								// ProjectOrderItemAccount by ProjectOrderItemID, which the
								// previous update leaves unchanged.
								mycom.Parameters.Clear();
								mycom.Parameters.AddWithValue("@ToOrderID", cboMoveToOrder.Value);
								mycom.Parameters.AddWithValue("@LineItemID", i.Cells["ProjectOrderLineItemID"].Value);
								mycom.CommandText = "Update ProjectOrderItems set ProjectOrderID = @ToOrderID where ProjectOrderLineItemID = @LineItemID";
								mycom.ExecuteNonQuery();
								mycom.CommandText = "Update ProjectOrderItemAccount set ProjectOrderID = @ToOrderID where ProjectOrderItemID = @LineItemID";
								mycom.ExecuteNonQuery();
								mycom.Parameters.Clear();
								mycom.Parameters.AddWithValue("@ToOrderID", cboMoveToOrder.Value);
								mycom.Parameters.AddWithValue("@LineItemID", i.Cells["ProjectOrderLineItemID"].Value);
								// Only the parts-list items of the moved line follow it, found
								// through its account rows by item id.
								mycom.CommandText = "Update ProjectBOMItems set ProjectOrderID = @ToOrderID where BOMItemID in (Select BOMItemID from ProjectOrderItemAccount where ProjectOrderItemID = @LineItemID)";
								mycom.ExecuteNonQuery();
								mycom.Parameters.Clear();
							}
						}
						else
						{
							// On a partial move, rows already split from or into the target order
							// are skipped entirely.
							if (i.Cells["SplitFrom"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(i.Cells["SplitFrom"].Value, cboMoveToOrder.Value, false)))
								continue;
							if (i.Cells["SplitTo"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(i.Cells["SplitTo"].Value, cboMoveToOrder.Value, false)))
								continue;
							// The procedure gets the source line id, target order, unit price, the
							// quantity to move and the current quantity. Its scalar result is kept
							// in resp and passed to SplitBOMItem as the new line item id.
							mycom.Parameters.Clear();
							mycom.Parameters.AddWithValue("@LineItemID", i.Cells["ProjectOrderLineItemID"].Value);
							mycom.Parameters.AddWithValue("@ToOrderID", cboMoveToOrder.Value);
							mycom.Parameters.AddWithValue("@PriceEach", i.Cells["PriceEach"].Value);
							mycom.Parameters.AddWithValue("@MoveQty", i.Cells["MoveQty"].Value);
							mycom.Parameters.AddWithValue("@Qty", i.Cells["Qty"].Value);
							mycom.CommandText = "MoveOrderItemsWithQtyNew @LineItemID,@ToOrderID,@PriceEach,@MoveQty,@Qty";
							resp = Conversions.ToInteger(mycom.ExecuteScalar());
							mycom.Parameters.Clear();
							// Only lines tied to a parts-list item need that item split as well.
							// After each split the project's parts are re-added to its quotes
							// through subs.
							if (!(i.Cells["BOMItemID"].Value == DBNull.Value))
							{
								mycom.Parameters.AddWithValue("@BOMItemID", i.Cells["BOMItemID"].Value);
								mycom.Parameters.AddWithValue("@MoveQty", i.Cells["MoveQty"].Value);
								mycom.Parameters.AddWithValue("@ToOrderID", cboMoveToOrder.Value);
								mycom.Parameters.AddWithValue("@NewLineItemID", resp);
								mycom.CommandText = "SplitBOMItem @BOMItemID,@MoveQty,@ToOrderID,@NewLineItemID";
								bomid = Conversions.ToInteger(mycom.ExecuteScalar());
								mycom.Parameters.Clear();
								subs.AddNewPartsToQuoteByProject(ProjNumber);
							}
						}
					}
					// Booking credit is recalculated once for the source order and once for the
					// target order after the loop. This happens even when every selected row was
					// skipped.
					mycom.Parameters.Clear();
					mycom.Parameters.AddWithValue("@OrderID", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
					mycom.CommandText = "UpdateBookingCreditOrder @OrderID";
					mycom.ExecuteNonQuery();
					mycom.Parameters.Clear();
					mycom.Parameters.AddWithValue("@OrderID", cboMoveToOrder.Value);
					mycom.CommandText = "UpdateBookingCreditOrder @OrderID";
					mycom.ExecuteNonQuery();
					mycom.Parameters.Clear();
					// The connection is closed before the reloads, which use their own data
					// access. The orders grid is reloaded with the target order id, and the parent
					// form is told the target order was edited.
					mycon.Close();
					NewLoadOrderItems();
					subs.LoadProjectOrdersGrid(Conversions.ToInteger(cboMoveToOrder.Value), ProjNumber, OrderListingGrid, OrderListingCTL);
					((ProjectMainForm)ParentForm).OrderAddDeleteUpdate(this, Conversions.ToInteger(cboMoveToOrder.Value), "Edit");
				}
			}
		}

		/// <summary>
		/// Dispatches on the key of the clicked editor button. Print and Set act on the quote
		/// selected in cboChosenQuote, and Blank builds a blank quote option.
		/// </summary>
		private void cboChosenQuote_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (e.Button.Key == "Print")
			{
				if (cboChosenQuote.SelectedIndex > -1)
				{
					subs.PrintMostLikelyQuoteTelerik(Conversions.ToInteger(cboChosenQuote.Value), ProjNumber);
				}
			}
			else if (e.Button.Key == "Set")
			{
				if (cboChosenQuote.SelectedIndex > -1)
				{
					if (OrderListingGrid.Selected.Rows.Count > 0)
					{
						var mycon = new SqlConnection(Functions.ADONet);
						var mycom = new SqlCommand("", mycon);
						mycon.Open();
						// isnull turns missing address ids into 0 so the "greater than 0" tests
						// below skip them. Appending "" to an attention value before trimming
						// makes a null attention come out as an empty string.
						mycom.CommandText = "Select isnull(BillToID, 0), isnull(ShipToID,0), isnull(InstallToID, 0), QuoteTerms, isnull(DeliverToID, 0), BillToAttention, ShipToAttention, DeliverToAttention from ProjectQuotes where ProjectQuoteID = @ProjectQuoteID";
						mycom.Parameters.AddWithValue("@ProjectQuoteID", cboChosenQuote.Value);
						SqlDataReader myread = mycom.ExecuteReader();
						if (myread.Read())
						{
							// Bill-to and ship-to are replaced only when the quote has one and it
							// differs from what the label already shows. An unchanged address
							// therefore keeps any attention text already in the label.
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(myread[0], 0, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(myread[0], btLabel.RecordID, false)))
							{
								btLabel.RecordID = Conversions.ToInteger(myread[0]);
								btLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myread["BillToAttention"], "")));
							}

							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(myread[1], 0, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(myread[1], stLabel.RecordID, false)))
							{
								stLabel.RecordID = Conversions.ToInteger(myread[1]);
								stLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myread["ShipToAttention"], "")));
							}

							// Column 3 holds the quote's terms, copied into the terms box.
							AxAeEntryBox3.Value = Strings.RTrim(Conversions.ToString(myread[3]));
							// Deliver-to has no "differs" check, so any positive id from the quote
							// overwrites the label and its attention text.
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(myread[4], 0, false)))
							{
								DelToLabel.RecordID = Conversions.ToInteger(myread[4]);
								DelToLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(myread["DeliverToAttention"], "")));
							}
						}

						// The reader must be closed before the same connection and command can run
						// the update below.
						myread.Close();

						// Terms are saved to the selected order only when the text matched an
						// entry in the terms box, shown by SelectedIndex being above -1.
						if (AxAeEntryBox3.SelectedIndex > -1)
						{
							mycom.Parameters.Clear();
							mycom.CommandText = "Update ProjectOrderEntry set TermsOfSale = @TermsOfSale where projectorderid = @ProjectOrderID";
							mycom.Parameters.AddWithValue("@TermsOfSale", AxAeEntryBox3.Text ?? "");
							mycom.Parameters.AddWithValue("@ProjectOrderID", OrderListingGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
							mycom.ExecuteNonQuery();
						}

						mycon.Close();
					}
				}
			}
			else if (e.Button.Key == "Blank")
			{
				var mycon = new SqlConnection(Functions.ADONet);
				mycon.Open();
				var mycom = new SqlCommand("", mycon);

				// If no blank quote with valid options exists, ExecuteScalar returns null and
				// Conversions.ToInteger turns it into 0. A nonzero result is the id of the
				// existing blank quote.
				int checkblank = Conversions.ToInteger(new SqlCommand("Select isnull(ProjectQuoteID,0) from projectQuotesView where QuoteName = 'Blank Quote Option' and ValidOptionsCount > 0 and Projectid = " + ProjNumber, mycon).ExecuteScalar());
				if (checkblank == 0)
				{
					SqlDataReader myread;
					_AxAeEntryBox8.Value = decimal.Zero;

					// Builds the blank structure in a chain: the new option id feeds the phase
					// insert, and both ids feed the parts-list insert.
					mycom.CommandText = "InsertNewOptionBlank " + ProjNumber + ",@PricingType," + Functions.UserID.ToString() + ",0";
					mycom.Parameters.AddWithValue("@PricingType", em7User.CurrentUser.DefaultPricingType ?? "");
					int optid = Conversions.ToInteger(mycom.ExecuteScalar());
					mycom.Parameters.Clear();

					mycom.CommandText = "InsertNewPhaseB " + ProjNumber + "," + optid + "," + Functions.UserID.ToString();
					int phaseid = Conversions.ToInteger(mycom.ExecuteScalar());

					mycom.CommandText = "InsertNewBOMB " + ProjNumber + "," + optid + "," + phaseid + "," + Functions.UserID.ToString() + "; Select @@Identity";
					int holid = Conversions.ToInteger(mycom.ExecuteScalar());
					int quoteid = 0;

					// While the reader below holds mycon open, the quote inserts and updates run
					// on this second connection.
					var mycon2 = new SqlConnection(Functions.ADONet);
					var mycom2 = new SqlCommand("", mycon2);
					mycon2.Open();
					// Picks every current-version option of the project that no quote of the
					// project includes yet, which covers the blank option just created. One quote
					// is created per row, and quoteid keeps the last one.
					mycom.CommandText = "Select * from ProjectOptions where ProjectOptionID not in (select ProjectOptionID from ProjectQuoteOptions where ProjectQuoteID in (select ProjectQuoteID from ProjectQuotes where ProjectID = " + ProjNumber + ")) and projectID = " + ProjNumber + " and NotCurrentVersion = 0";
					myread = mycom.ExecuteReader();
					while (myread.Read())
					{
						// Uses the primary salesperson's trimmed Name and falls back to the
						// trimmed Salesperson value when Name is null.
						string salespersonname = MainProjWindow?.ThisProject?.PrimarySalesperson?.Name?.Trim() ?? MainProjWindow?.ThisProject?.PrimarySalesperson?.Salesperson.Trim();
						// This value fills the MostLikely column: 1 when the project has no
						// most-likely quote id above 0, otherwise 0.
						int ProjectOption = MainProjWindow.ThisProject.MLQuoteID > 0 ? 0 : 1;
						mycom2.Parameters.Clear();
						mycom2.Parameters.AddWithValue("@QuoteName", Conversions.ToString(myread["OptionName"]) ?? "");
						mycom2.Parameters.AddWithValue("@Salesperson", salespersonname ?? "");
						// With QuoteOptsSet, the display flags and print type come from the user's
						// settings; otherwise a fixed set with print type 'LineItem' is used. Both
						// forms insert Chosen as 0 and return the new identity.
						if (em7User.CurrentUser.QuoteOptsSet)
						{
							mycom2.CommandText = "Insert ProjectQuotes(ProjectID,QuoteName,QuoteDescription,QuoteHeader,QuoteFooter,UserID,CreateDate,QuoteSalesperson,QuotePrintType,ShowDiscount,ShowPartNumber,ShowOptionNames,ShowPhaseNames,ShowBOMNames, ShowDiscount2, ShowBaseTotal, ShowOptionTotal, ShowHeaderOnSeparatePage, ShowPhaseTotals, MostLikely, Chosen) VALUES(" + ProjNumber + ",@QuoteName,'','',''," + em7User.CurrentUser.UserID + ",'" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "',@Salesperson, @QuotePrintType, " + em7User.CurrentUser.TaxOnEachLine + "," + em7User.CurrentUser.ShowPartNum + "," + em7User.CurrentUser.ShowOptionNames + "," + em7User.CurrentUser.ShowPhaseNames + "," + em7User.CurrentUser.ShowBOMNames + "," + em7User.CurrentUser.ShowDiscount + "," + em7User.CurrentUser.ShowBaseTotal + "," + em7User.CurrentUser.ShowOptionItemTotal + "," + em7User.CurrentUser.FooterSeparate + "," + em7User.CurrentUser.ShowPhaseTotals + "," + ProjectOption + ",0); Select @@IDENTITY";
							mycom2.Parameters.AddWithValue("@QuotePrintType", em7User.CurrentUser.PreferredQuoteType ?? "");
						}
						else
							mycom2.CommandText = "Insert ProjectQuotes(ProjectID,QuoteName,QuoteDescription,QuoteHeader,QuoteFooter,UserID,CreateDate,QuoteSalesperson,QuotePrintType,ShowDiscount,ShowPartNumber,ShowOptionNames,ShowPhaseNames,ShowBOMNames, ShowDiscount2, ShowBaseTotal, ShowOptionTotal, ShowHeaderOnSeparatePage, ShowPhaseTotals, MostLikely, Chosen) VALUES(" + ProjNumber + ",@QuoteName,'','',''," + em7User.CurrentUser.UserID + ",'" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "',@Salesperson,'LineItem',0,1,1,1,0,1,0,1,0,1," + ProjectOption + ",0); Select @@IDENTITY";
						quoteid = Conversions.ToInteger(mycom2.ExecuteScalar());
						// Each new quote is marked valid, with the project's company as
						// install-to.
						mycom2.CommandText = string.Format("Update ProjectQuotes set Valid = 1, InstallToID = {0} where ProjectQuoteID = {1}", MainProjWindow.ThisProject.Company.ID, quoteid);
						mycom2.ExecuteNonQuery();
						// Bill-to uses the company's default remit-to when one above 0 exists.
						// Otherwise it falls back to the company itself with an empty attention.
						if (MainProjWindow.ThisProject.Company.DefaultBillToRemitTo != null && MainProjWindow.ThisProject.Company.DefaultBillToRemitTo > 0)
						{
							mycom2.CommandText = string.Format("Update ProjectQuotes set BillToID = {0}, BillToAttention = @BillToAttention where ProjectQuoteID = {1}", MainProjWindow.ThisProject.Company.DefaultBillToRemitTo, quoteid);
							mycom2.Parameters.AddWithValue("@BillToAttention", MainProjWindow.ThisProject.Company.DefaultBillToAttention ?? "");
							mycom2.ExecuteNonQuery();
						}
						else
						{
							mycom2.CommandText = string.Format("Update ProjectQuotes set BillToID = {0}, BillToAttention = '' where ProjectQuoteID = {1}", MainProjWindow.ThisProject.Company.ID, quoteid);
							mycom2.ExecuteNonQuery();
						}
						// Ship-to and deliver-to are set only when the company has such a default;
						// there is no fallback for them.
						if (MainProjWindow.ThisProject.Company.DefaultShipTo != null && MainProjWindow.ThisProject.Company.DefaultShipTo > 0)
						{
							mycom2.CommandText = string.Format("Update ProjectQuotes set ShipToID = {0}, ShipToAttention = @ShipToAttention where ProjectQuoteID = {1}", MainProjWindow.ThisProject.Company.DefaultShipTo, quoteid);
							mycom2.Parameters.AddWithValue("@ShipToAttention", MainProjWindow.ThisProject.Company.DefaultSTAttention ?? "");
							mycom2.ExecuteNonQuery();
						}
						if (MainProjWindow.ThisProject.Company.DefaultDeliverTo != null && MainProjWindow.ThisProject.Company.DefaultDeliverTo > 0)
						{
							mycom2.CommandText = string.Format("Update ProjectQuotes set DeliverToID = {0}, DeliverToAttention = @DeliverToAttention where ProjectQuoteID = {1}", MainProjWindow.ThisProject.Company.DefaultDeliverTo, quoteid);
							mycom2.Parameters.AddWithValue("@DeliverToAttention", MainProjWindow.ThisProject.Company.DefaultDeliverToAttention ?? "");
							mycom2.ExecuteNonQuery();
						}

						// Links the new quote to the option row that caused it.
						mycom2.CommandText = string.Format("InsertProjectQuoteOptionsV7 {0}, {1}, {2}", quoteid, Convert.ToInt32(myread["ProjectOptionID"]), em7User.CurrentUser.UserID);
						mycom2.ExecuteNonQuery();
					}
					// mycon2 is closed first, then the reader and finally mycon, which the reader
					// was using.
					mycon2.Close();
					myread.Close();
					mycon.Close();
					// The quote list is reloaded before the new quote id is selected, so that id
					// is present among the items.
					LoadQuotes();
					cboChosenQuote.Value = quoteid;
					// Refreshes every Bill of Materials window found by caption, both docked
					// documents and floating ones, so they show the new option. The returned value
					// of ForceFullRefresh is discarded and not awaited.
					foreach (BaseDocument pane in ((ProjectMainForm)ParentForm).TabbedView1.Documents)
					{
						if (pane.Caption == "Bill of Materials / Estimating / Quoting")
						{
							_ = ((ctlMainBOMWindow)pane.Control).ForceFullRefresh();
						}
					}
					foreach (BaseDocument pane in ((ProjectMainForm)ParentForm).TabbedView1.FloatDocuments)
					{
						if (pane.Caption == "Bill of Materials / Estimating / Quoting")
						{
							_ = ((ctlMainBOMWindow)pane.Control).ForceFullRefresh();
						}
					}

				}
				else
				{
					// An existing blank quote is selected instead of building another one.
					cboChosenQuote.Value = checkblank;
				}
			}
		}

		/// <summary>
		/// Refills cboPhase with the phases of the selected quote. Column 1 of each row becomes the
		/// item's value and column 2 its display text.
		/// </summary>
		private void cboChosenQuote_SelectionChanged(object sender, EventArgs e)
		{
			if (cboChosenQuote.SelectedIndex > -1)
			{
				// The list is cleared first so phases of a previously selected quote do not
				// remain.
				cboPhase.Items.Clear();
				var mycon = new SqlConnection(Functions.ADONet);
				var mycom = new SqlCommand("", mycon);
				mycon.Open();
				mycom.CommandText = "ProjectPhasesByQuoteID @ProjectQuoteID";
				mycom.Parameters.AddWithValue("@ProjectQuoteID", cboChosenQuote.Value);
				SqlDataReader myread = mycom.ExecuteReader();
				while (myread.Read())
					cboPhase.Items.Add(myread[1], Conversions.ToString(myread[2]));
				myread.Close();
				mycon.Close();
			}
		}
	}
}
