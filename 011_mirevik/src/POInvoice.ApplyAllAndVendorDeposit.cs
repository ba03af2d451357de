/*
 * Handles the bill-entry actions of the POInvoice control. These are totaling the GL account
 * allocations, deleting invoice items with the Delete key, toggling every row onto or off the
 * invoice, deriving invoice quantities from the bill amount, and creating a percentage vendor
 * deposit bill. UseAcks picks the source grid: POItemsGrid rows when it is 0, otherwise the child
 * rows of AppliedAcksGrid. Each row edit fills InvoiceThisQty and InvoiceAmtEach, saves through
 * SaveItemsToDatabase, stores the returned POInvoiceItemID and refreshes the row with
 * ReloadanItemRow. ImWorkingOnIt is set true while these bulk row edits run. The deposit path then
 * inserts the bill header, links the saved items to it, writes the aListGrid allocations and
 * closes the hosting form.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using DevExpress.Utils;

namespace mirevik
{
	public partial class POInvoice : UserControl
	{

		#region " HANDLERS"

		/// <summary>
		/// Adds up the Amount cell of each data row in aListGrid and skips empty cells. For
		/// example, rows of 100, 50.25 and one blank give 150.25 in glAppliedAmount.
		/// </summary>
		private void RecalcAppliesCommon()
		{
			double t = 0.0;

			foreach (UltraGridRow r in aListGrid.Rows)
			{
				if (r.IsDataRow == true) {
					if (r.Cells["Amount"].Value != DBNull.Value) {
						// The sum is kept as a double and cast to decimal only when it is shown.
						t += Conversions.ToDouble(r.Cells["Amount"].Value);
					}
				}
			}


			glAppliedAmount.Value = (decimal)t;
			ReCalcRemaining();
			curAckAmt.Value = appliedAmount;
			// The remaining amount is the bill amount in AxAeEntryBox3 less appliedAmount, read
			// after ReCalcRemaining has run; for example 1000 - 150.25 = 849.75.
			curRemainingAmt.Value = AxAeEntryBox3.Value - appliedAmount;
		}

		/// <summary>
		/// Same totals as RecalcApplies, but it leaves the GL entry fields and the focus as they
		/// are.
		/// </summary>
		public void RecalcAppliesNoFocusChange()
		{

			RecalcAppliesCommon();

		}

		/// <summary>
		/// After the totals, resets the GL entry line to the first account and a zero amount and
		/// puts focus there for the next allocation.
		/// </summary>
		public void RecalcApplies()
		{

			RecalcAppliesCommon();
			
			glAccount.SelectedIndex = 0;
			glAmount.Value = 0;
			glAccount.Focus();
			// btnCalcQty is disabled only when exactly nothing remains; a negative remainder still
			// enables it.
			if (curRemainingAmt.Value == 0) {
				btnCalcQty.Enabled = false;
			} else {
				btnCalcQty.Enabled = true;
			}
			
			

		}

		#endregion

		#region USERCONTROL EVENTS

		/// <summary>
		/// The Delete key works only on an invoice that is already saved (POInvoiceID &gt; 0) and
		/// only after a Yes answer. It deletes the POInvoiceItems record of each selected row, then
		/// removes the rows from the grid, with false suppressing the grid's own prompt.
		/// </summary>
		private void AppliedAcksGrid_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Delete)
            {
                if (POInvoiceID > 0)
                {
                    var result = Interaction.MsgBox("Are you sure you want To remove the selected items from your already created bill? If you have already sent it To QuickBooks, you could cause your company serious accounting problems. Continue anyway?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Deletion");
                    if (result == Microsoft.VisualBasic.MsgBoxResult.Yes)
                    {
                        var c = new SqlConnection(Functions.ADONet);
                        // One command is reused; clearing the parameters each pass binds only the
                        // current row's item ID.
                        var cmd = new SqlCommand("", c);
                        c.Open();
                        foreach (UltraGridRow r in AppliedAcksGrid.Selected.Rows)
                        {
                            // Selected rows whose band has no POInvoiceItemID column are not
                            // touched in the database but are still removed from the grid below.
                            if (r.Band.Columns.Exists("POInvoiceItemID") == true)
                            {
                                cmd.CommandText = "Delete from POInvoiceItems where POInvoiceItemID = @POInvoiceItemID";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@POInvoiceItemID", r.Cells["POInvoiceItemID"].Value);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        c.Close();
                        AppliedAcksGrid.DeleteSelectedRows(false);
                    }
                }
            }
		}

		/// <summary>
		/// Unlike the acknowledgment grid, rows stay in place. After the item record is deleted,
		/// the row's Balance is lowered by its InvoiceThisQty and the quantity is reset to 0; for
		/// example Balance 10 with 4 invoiced becomes 6.
		/// </summary>
		private void POItemsGrid_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Delete)
            {
                if (POInvoiceID > 0)
                {
                    var result = Interaction.MsgBox("Pressing the delete key will remove the 'Invoice This Qty' value in the grid and reset the balance on the selected item(s)?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Deletion");
                    if (result == Microsoft.VisualBasic.MsgBoxResult.Yes)
                    {
                        var c = new SqlConnection(Functions.ADONet);
                        var cmd = new SqlCommand("", c);
                        c.Open();
                        foreach (UltraGridRow r in POItemsGrid.Selected.Rows)
                        {
                            if (r.Band.Columns.Contains("POInvoiceItemID") == true)
                            {
                                cmd.CommandText = "Delete from POInvoiceItems where POInvoiceItemID = @POInvoiceItemID";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@POInvoiceItemID", r.Cells["POInvoiceItemID"].Value);
                                cmd.ExecuteNonQuery();
                                // These are unboxing casts, so both cells must hold decimal values
                                // here.
                                r.Cells["Balance"].Value = (decimal)r.Cells["Balance"].Value - (decimal)r.Cells["InvoiceThisQty"].Value;
                                r.Cells["InvoiceThisQty"].Value = 0;
                            }
                        }
                        c.Close();
                        // Commits the edited Balance and InvoiceThisQty cells.
                        POItemsGrid.Update();
                    }
                }
            }
		}

        /// <summary>
        /// Flips every data row. A row not applied is filled in, saved and marked applied. A row
        /// already applied is taken off the invoice if it has a saved item ID, then marked not
        /// applied.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
		{
			int newItemID = 0;
			UltraGridRow ugr;
			ImWorkingOnIt = true;
			if (UseAcks == 0) {
				foreach (UltraGridRow r in POItemsGrid.Rows) {
					ugr = r;
					if (ugr.IsDataRow) {
						// ApplyToInvoice is compared using VB object comparison, so a DBNull cell
						// does not count as false and falls to the removal branch.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ugr.Cells["ApplyToInvoice"].Value, false, false))) {
							//use pos
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ugr.Cells["Balance"].Value, 0, false))) {
								// A quantity already entered is kept; only an empty or zero
								// quantity defaults to the full Balance.
								if (ugr.Cells["InvoiceThisQty"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ugr.Cells["InvoiceThisQty"].Value, 0, false))) {
									ugr.Cells["InvoiceThisQty"].Value = ugr.Cells["Balance"].Value;
								}
							}

							// An empty or zero price is filled from a price column; in this
							// UseAcks == 0 branch that is PriceEa.
							if (ugr.Cells["InvoiceAmtEach"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ugr.Cells["InvoiceAmtEach"].Value, 0, false))) {
								if (UseAcks == 1) {
									ugr.Cells["InvoiceAmtEach"].Value = ugr.Cells["AcknowledgedPrice"].Value;
								} else {
									ugr.Cells["InvoiceAmtEach"].Value = ugr.Cells["PriceEa"].Value;
								}
							}

							// Saves only when there is a positive quantity and a price.
							if (ugr.Cells["InvoiceThisQty"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ugr.Cells["InvoiceThisQty"].Value, 0, false)) && !(ugr.Cells["InvoiceAmtEach"].Value == DBNull.Value)) {
								//save
								newItemID = SaveItemsToDatabase(ref ugr);
							}

							// With a positive ID, the row keeps the new key and is reloaded before
							// being flagged applied.
							if (newItemID > 0) {
								ugr.Cells["POInvoiceItemID"].Value = newItemID;
								ugr.Update();
								ReloadanItemRow(ref ugr);

							}
							//these will be picked up with when you close the window
							ugr.Cells["ApplyToInvoice"].Value = true;
						} else {
							if (!(ugr.Cells["POInvoiceItemID"].Value == DBNull.Value)) {
								//remove from invoice
								RemoveItemsFromInvoice(ref ugr);

							}

							ugr.Cells["ApplyToInvoice"].Value = false;
						}
						ugr.Update();
					}
				}
			} else {
				foreach (UltraGridRow r in AppliedAcksGrid.Rows) {

					// Only the first child band of each acknowledgment row is walked.
					foreach (UltraGridRow r2 in r.ChildBands[0].Rows) {
					ugr = r2;
					if (ugr.IsDataRow) {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ugr.Cells["ApplyToInvoice"].Value, false, false)))
                            {
                                ////use acks
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ugr.Cells["ApplyToInvoice"].Value, false, false))
                                    && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ugr.Cells["Balance"].Value, 0, false)))
                                {
                                    // Here the price default is nested inside the quantity
                                    // default, so a row that already has a quantity keeps its
                                    // price as is.
                                    if (ugr.Cells["InvoiceThisQty"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ugr.Cells["InvoiceThisQty"].Value, 0, false)))
                                    {
                                        ugr.Cells["InvoiceThisQty"].Value = ugr.Cells["Balance"].Value;

                                        if (ugr.Cells["InvoiceAmtEach"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ugr.Cells["InvoiceAmtEach"].Value, 0, false)))
                                        {
                                            ugr.Cells["InvoiceAmtEach"].Value = ugr.Cells["AcknowledgedPrice"].Value;
                                        }
                                    }
                                }
                                //'save
                                newItemID = SaveItemsToDatabase(ref ugr);

                                if (newItemID > 0)
                                {
                                    ugr.Cells["POInvoiceItemID"].Value = newItemID;
                                    ugr.Update();
                                    ReloadanItemRow(ref ugr);

                                }
                                ugr.Cells["ApplyToInvoice"].Value = true;
                            }
                            else
                            {
                                // Removal needs ApplyToInvoice to be explicitly true and a saved
                                // POInvoiceItemID.
                                if (ugr.Cells["ApplyToInvoice"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ugr.Cells["ApplyToInvoice"].Value, true, false)) && !(ugr.Cells["POInvoiceItemID"].Value == DBNull.Value))
                                {
                                    //'remove from invoice
                                    RemoveItemsFromInvoice(ref ugr);

                                }

                                ugr.Cells["ApplyToInvoice"].Value = false;
                            }
                            ugr.Update();
                        }
					}
				}
			}
			ImWorkingOnIt = false;
		}

		private void chkUseAcknowledgments_CheckedChanged(object sender, EventArgs e)
		{

		}

	    private void chkQBMapping_CheckedChanged(object sender, EventArgs e)
	    {
	        // Stores the checkbox state as an int (0 unchecked, 1 checked, 2 indeterminate) on the
	        // current PO, then StartMe reloads the control.
	        subs.PerformUpdateQry("Update ProjectPurchaseOrders Set EligibleForAPAccountMapping = " + ((int)chkQBMapping.CheckState).ToString() + " where POID = " + POID.ToString());
            StartMe();
        }

		/// <summary>
		/// Builds a deposit bill for Cr8VendorDeposit percent of each row's remaining balance. It
		/// needs a positive percentage and a remit-to record.
		/// </summary>
		private void Cr8VendorDeposit_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Cr8VendorDeposit.Value, 0, false))) {
				if (RemitLabel.RecordID == 0) {
					Interaction.MsgBox("Remit To is Required.  You may set a default remit to on the vendors company information window or drag and drop a location onto the remit to label.  Save Aborted.");
				} else {
					ImWorkingOnIt = true;
					// The percentage becomes a fraction; for example 25 becomes 0.25.
					decimal tempPerc = Conversions.ToDecimal(Operators.DivideObject(Cr8VendorDeposit.Value, 100));
					int newItemID;
					double newamt = 0;

					// With acknowledgments, only the first child band of the first AppliedAcksGrid
					// row is used; with POs, every POItemsGrid row is used. If neither flag is
					// set, no items are saved and the bill amount becomes 0.
					if (DepositWillUseAcks) {
						UltraGridRow thisParent = System.Linq.Enumerable.FirstOrDefault(AppliedAcksGrid.Rows);
						if (thisParent.ChildBands.Count > 0) {
							if (thisParent.ChildBands[0].Rows.Count > 0) {
								for (int i = 0; i < thisParent.ChildBands[0].Rows.Count; i++) {
									UltraGridRow r = thisParent.ChildBands[0].Rows[i];
									// The quantity is the balance share. For example, Balance 8 at
									// 0.25 invoices 2 units, and at AcknowledgedPrice 50 this adds
									// 100 to newamt.
									r.Cells["InvoiceThisQty"].Value = Operators.MultiplyObject(r.Cells["Balance"].Value, tempPerc);
									r.Cells["InvoiceAmtEach"].Value = r.Cells["AcknowledgedPrice"].Value;
									newamt = newamt + Conversions.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(r.Cells["Balance"].Value, tempPerc), r.Cells["AcknowledgedPrice"].Value));
									//save
									newItemID = SaveItemsToDatabase(ref r);

									if (newItemID > 0)
									{
										r.Cells["POInvoiceItemID"].Value = newItemID;
										r.Update();
										ReloadanItemRow(ref r);

									}
									r.Cells["ApplyToInvoice"].Value = true;
									r.Update();
								}
							}
						}
					} else if (DepositWillUsePOs) {
						for (int i = 0; i < POItemsGrid.Rows.Count; i++) {
							UltraGridRow r = POItemsGrid.Rows[i];
							// Same calculation as above, but priced from PriceEa.
							r.Cells["InvoiceThisQty"].Value = Operators.MultiplyObject(r.Cells["Balance"].Value, tempPerc);
							r.Cells["InvoiceAmtEach"].Value = r.Cells["PriceEa"].Value;
							newamt = newamt + Conversions.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(r.Cells["Balance"].Value, tempPerc), r.Cells["PriceEa"].Value));
							//save
							newItemID = SaveItemsToDatabase(ref r);

							if (newItemID > 0)
							{
								r.Cells["POInvoiceItemID"].Value = newItemID;
								r.Update();
								ReloadanItemRow(ref r);
							}
							r.Cells["ApplyToInvoice"].Value = true;
							r.Update();
						}
					}
					// A bill number is made up only when none was typed.
					if (string.IsNullOrEmpty(AxAeEntryBox1.Text)) {
						AxAeEntryBox1.Text = "Dep-PO-" + CurrentPONum;
					}

					// The bill is dated today, due tomorrow, and its amount is the sum of the
					// saved deposit lines.
					AxAeEntrybox2.Value = DateTime.Today;
					AxAeEntrybox6.Value = DateTime.Today.AddDays(1);
					AxAeEntryBox3.Value = (decimal)newamt;
					ReCalcRemaining();
					FigureApplied();
					chkQB.Checked = true;
					var c = new SqlConnection(Functions.ADONet);
					var cmd = new SqlCommand("", c);
					if (c != null) c.Open();
					// The non-short-circuit & evaluates all five checks; the bill is created only
					// if the number, both dates and both amounts are valid.
					if (!string.IsNullOrEmpty(AxAeEntryBox1.Text) & Information.IsDate(AxAeEntrybox2.Text) & Information.IsNumeric(AxAeEntryBox3.Value) & Information.IsNumeric(AxAeEntryBox4.Value) & Information.IsDate(AxAeEntrybox6.Text)) {
						cmd.Parameters.Clear();
						//check to see if he indicated enough funds received or if we should use the vendors info
						if (!string.IsNullOrEmpty(txtPaidOn.Text)) {
							// A non-empty paid-on date selects InsertPOInvoiceQB4 with @PaidOn;
							// otherwise InsertPOInvoiceQB5 is used without it. The QuickBooks flag
							// is 1 here because chkQB was just checked.
							cmd.CommandText = "InsertPOInvoiceQB4 " + POID + "," + Functions.UserID + ",@BillNumber,@BillDate," + AxAeEntryBox3.Value + "," + AxAeEntryBox4.Value + ",@DueDate, " + (chkQB.Checked ? 1 : 0) + ",@PaidOn," + RemitLabel.RecordID + ",@Attention";
							cmd.Parameters.AddWithValue("@PaidOn", txtPaidOn.Text);
						} else {
							cmd.CommandText = "InsertPOInvoiceQB5 " + POID + "," + Functions.UserID + ",@BillNumber,@BillDate," + AxAeEntryBox3.Value + "," + AxAeEntryBox4.Value + ",@DueDate, " + (chkQB.Checked ? 1 : 0) + "," + RemitLabel.RecordID + ",@Attention";
						}
						cmd.Parameters.AddWithValue("@BillNumber", AxAeEntryBox1.Text);
						cmd.Parameters.AddWithValue("@BillDate", AxAeEntrybox2.Text);
						cmd.Parameters.AddWithValue("@DueDate", AxAeEntrybox6.Value);
						cmd.Parameters.AddWithValue("@Attention", RemitLabel.txtBillToAttention.Text);
						// The first column returned by the procedure becomes the new invoice ID,
						// which every later statement uses.
						POInvoiceID = Conversions.ToInteger(cmd.ExecuteScalar());
						cmd.Parameters.Clear();
						// Links the item records saved above, which have no invoice yet for this
						// PO, to the new bill and then marks the bill as a deposit.
						cmd.CommandText = "Update POInvoiceItems set POInvoiceID = " + POInvoiceID + " where POID = " + POID + " and POINvoiceID is null";
						cmd.ExecuteNonQuery();
						cmd.CommandText = "Update POInvoices set isDeposit = 1 where poinvoiceID = "+POInvoiceID;
						cmd.ExecuteNonQuery();

						if (UseAcks != 0) {
							//this will see if all the balances are completed
							CheckAcksForBalance();
						}

						if (projid > 0) {
							//add the projectid
							cmd.CommandText = "Update POInvoices set ProjectID = " + projid + " where POInvoiceID = " + POInvoiceID;
							cmd.ExecuteNonQuery();
						}
						// Update Actuals
						var actualVersion = Conversions.ToShort(subs.CheckActuals());
						// CheckActuals chooses the actuals procedure: 1 uses UpdatePOActual3 and 0
						// uses UpdatePOActual. For any other value, CommandText still holds the
						// previous update, and the next ExecuteNonQuery runs that statement again.
						switch (actualVersion) {
							case 1:
								cmd.CommandText = "UpdatePOActual3 " + POID ;
								break;
							case 0:
								cmd.CommandText = "UpdatePOActual " + POID ;
								break;
						}
						cmd.ExecuteNonQuery();

						//Just incase they keyed in any accounts
						cmd.CommandText = "DELETE FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " + POInvoiceID;
						cmd.ExecuteNonQuery();

						foreach (UltraGridRow r in aListGrid.Rows) {
							if (r.IsDataRow == true) {
								cmd.Parameters.Clear();
								cmd.Parameters.AddWithValue("@AccountID", r.Cells["AccountID"].Value);
								cmd.Parameters.AddWithValue("@Amount", r.Cells["Amount"].Value);
								// ClassID is optional; the column is left out of the insert when
								// the cell is empty.
								if (!(r.Cells["ClassID"].Value == DBNull.Value)) {
									cmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (" + POInvoiceID + ",@AccountID,@Amount,@ClassID)";
									cmd.Parameters.AddWithValue("@ClassID", r.Cells["ClassID"].Value);
								} else {
									cmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (" + POInvoiceID + ",@AccountID,@Amount)";
								}
								cmd.ExecuteNonQuery();
							}
						}

						ImWorkingOnIt = false;
						c.Close();
						// Open shipping windows reload their invoice lists and actual totals, the
						// list-changed notice is raised, and the hosting form closes.
						if (frmSTPOShip != null) {
							//'update the remaining balances since they have been impacted
							frmSTPOShip.ListInvoices(POID);
							frmSTPOShip.UpdateActualTotals();
						}
						if (frmPOShipTo != null) {
							frmPOShipTo.ListInvoices(POID);
							frmPOShipTo.UpdateActualTotals();
						}
						subs.OnPOInvoiceListChanged();
						if (this.ParentForm != null) this.ParentForm.Close();
					} else {
						//the hosting form already shows the validation message
					}
				}
			} else {
				Interaction.MsgBox("You must choose a purchase order from the drop down at the top of this window and supply a percentage to create the vendor paybable for. Please try again");

			}
		}

		/// <summary>
		/// Derives invoice quantities from the bill amount, used as a share of the PO total rounded
		/// to cents. For example, 2500 / 10000 gives 0.25, so a row with Ordered 40 gets
		/// InvoiceThisQty 10.
		/// </summary>
		private void UltraButton3_Click(object sender, EventArgs e)
		{
			if (curRemainingAmt.Value == 0) {
				Interaction.MsgBox("There is no remaining amount to map to calculate from", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
			} else {
				int newItemID = 0;
				// find the proper number to be invoiced based on the amount
				decimal perc = (decimal)((double)AxAeEntryBox3.Value/System.Math.Round(TotalPOAmount, 2));
				// A share above 100% is refused unless billRemainder is nonzero.
				if (perc > 1 && billRemainder == 0.0)
				{
					Interaction.MsgBox("Please check the Final Invoice checkbox ", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				}
				else 
				{
					ImWorkingOnIt = true;
					//loop through all the records


					for (int i = 0; i < POItemsGrid.Rows.Count; i++)
					{
						UltraGridRow r = POItemsGrid.Rows[i];
						if (r.IsDataRow)
						{
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["ApplyToInvoice"].Value, false, false)))
							{
								//use pos
								if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(r.Cells["Balance"].Value, 0, false)))
								{
									if (r.Cells["InvoiceThisQty"].Value == DBNull.Value || Operators.ConditionalCompareObjectEqual(r.Cells["InvoiceThisQty"].Value, 0, false))
									{
										// The quantity is based on Ordered, not Balance. The first
										// computed quantity flips QtyCalc and records
										// QtyCalculated on the PO, and this happens only once.
										r.Cells["InvoiceThisQty"].Value = Operators.MultiplyObject(r.Cells["Ordered"].Value, perc);
										if (QtyCalc == false)
										{
											QtyCalc = true;
											subs.PerformUpdateQry("Update ProjectPurchaseOrders set QtyCalculated = 1 where POID = " + POID.ToString());
										}
									}
								}

								// An empty or zero price defaults to PriceEa before saving.
								if (r.Cells["InvoiceAmtEach"].Value == DBNull.Value || Operators.ConditionalCompareObjectEqual(r.Cells["InvoiceAmtEach"].Value, 0, false))
								{
									r.Cells["InvoiceAmtEach"].Value = r.Cells["PriceEa"].Value;
								}
								if (r.Cells["InvoiceThisQty"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(r.Cells["InvoiceThisQty"].Value, 0, false)) && !(r.Cells["InvoiceAmtEach"].Value == DBNull.Value))
								{
									//save
									newItemID = SaveItemsToDatabase(ref r);
								}

								// With a positive ID, the row stores it and is reloaded before
								// being marked applied.
								if (newItemID > 0)
								{
									r.Cells["POInvoiceItemID"].Value = newItemID;
									r.Update();
									ReloadanItemRow(ref r);
								}
								//these will be picked up with when you close the window
								r.Cells["ApplyToInvoice"].Value = true;
							}
							else
							{
								// Rows that were already applied are taken off the invoice, as in
								// the apply-all toggle.
								if (!(r.Cells["POInvoiceItemID"].Value == DBNull.Value))
								{
									//remove from invoice
									RemoveItemsFromInvoice(ref r);

								}

								r.Cells["ApplyToInvoice"].Value = false;
							}
							r.Update();
						}
					}

					ImWorkingOnIt = false;
				}
			}
		}

		/// <summary>
		/// Runs only for an unsaved invoice (POInvoiceID 0), and there the applied figures are
		/// always refreshed without moving focus. When quantities were calculated from POs, an
		/// amount above autoQtyBalance ticks Final Invoice if btnCalcQty is visible. Otherwise,
		/// with acknowledgments unchecked, it clears Final Invoice and shows btnCalcQty.
		/// </summary>
		private void AxAeEntryBox3_ValueChanged(object sender, EventArgs e)
		{
			if (POInvoiceID == 0) {
                // Conversions.ToShort(false) is 0, so this tests UseAcks == 0.
                if (UseAcks == Conversions.ToShort(false)) {
                    if (QtyCalc) {
						//if the control was using acks, qty calc was disable
                        if ((double)AxAeEntryBox3.Value > autoQtyBalance) {
							if (btnCalcQty.Visible) {
								chkIsFinalInvoice.Checked = true;
							}
                        } else {
							if (chkUseAcknowledgments.Checked == false) {
								chkIsFinalInvoice.Checked = false;
								btnCalcQty.Visible = true;
							}

						}
						
                    }
                } else {
					//i can't handle acks and pos at same time
				}
				FigureAppliednoFocusChange();
			}
		}

		#endregion
	}
}
