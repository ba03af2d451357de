/*
 * Turns purchase-order lines into vendor invoice items and saves the invoice, with three ways to
 * fill the grid rows: a deposit percentage, a percentage derived from an entered amount, and a
 * final-invoice fill of each row's remaining balance. Pending items live in POInvoiceItems for the
 * current POID with POInvoiceID null. The deposit button saves them, creates the POInvoices record
 * and stamps them with its ID. The tax template and the close handler work on the same pending
 * set. Shared fields such as QtyCalc, billRemainder, autoQtyBalance, POInvoiceID and the GST/PST
 * values carry state between handlers, and ImWorkingOnIt is raised during bulk grid edits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    partial class ctlBatchProjectVendorInvoice2 : UserControl
    {
        private void Cr8VendorDeposit_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
			// The value in Cr8VendorDeposit is a whole-number percentage, so it must be above
			// zero; otherwise the message below asks for a PO and a percentage.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Cr8VendorDeposit.Value, 0, false))) {
				// A RecordID of 0 means no remit-to location is set, and the invoice insert needs
				// one.
				if (RemitLabel.RecordID == 0) {
					Interaction.MsgBox("Remit To is Required.  You may set a default remit to on the vendors company information window or drag and drop a location onto the remit to label.  Save Aborted.", MsgBoxStyle.OkOnly, null);
				} else {
					ImWorkingOnIt = true;
					// The percentage becomes a fraction, for example 25 becomes 0.25.
					decimal pct = Conversions.ToDecimal(Operators.DivideObject(Cr8VendorDeposit.Value, 100));
					double depAmt = 0;
					// Exactly one source of rows is used: the child rows of the first
					// acknowledgment row when acknowledgments are in use, else the PO item rows.
					// If neither flag is set, no rows are touched and depAmt stays 0.
					if (DepositWillUseAcks) {
						UltraGridRow tmpRow = AppliedAcksGrid.Rows.FirstOrDefault();
						if (tmpRow.ChildBands.Count > 0 && tmpRow.ChildBands[0].Rows.Count > 0) {
							int i;
							int loopTo = tmpRow.ChildBands[0].Rows.Count - 1;
							for (i = 0; i <= loopTo; i++) {
								UltraGridRow aRow = tmpRow.ChildBands[0].Rows[i];
								// Quantity is Balance times the fraction. With Balance 8, pct 0.25
								// and AcknowledgedPrice 10, the quantity is 2 and depAmt grows by
								// 20.
								aRow.Cells["InvoiceThisQty"].Value = Operators.MultiplyObject(aRow.Cells["Balance"].Value, pct);
								aRow.Cells["InvoiceAmtEach"].Value = aRow.Cells["AcknowledgedPrice"].Value;
								depAmt += Conversions.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(aRow.Cells["Balance"].Value, pct), aRow.Cells["AcknowledgedPrice"].Value));
								//need to update and ID field and then save item to db and update field.
								int poitem = SaveItemsToDatabase(ref aRow);
								if (poitem > 0) {
									aRow.Cells["POInvoiceItemID"].Value = poitem;
									aRow.Update();
									ReloadanItemRow(ref aRow);
								}
								//no point to loading the po item into the db then backing out
								aRow.Cells["ApplyToInvoice"].Value = true;
								aRow.Update();
							}
						}
					} else if (DepositWillUsePOs) {
						for (int i1 = 0, loopTo1 = POItemsGrid.Rows.Count - 1; i1 <= loopTo1; i1++) {
							UltraGridRow aRow = POItemsGrid.Rows[i1];
							aRow.Cells["InvoiceThisQty"].Value = Operators.MultiplyObject(aRow.Cells["Balance"].Value, pct);
							//apply the qty for quick entry
							aRow.Cells["InvoiceAmtEach"].Value = aRow.Cells["PriceEa"].Value;
							// Same arithmetic as the acknowledgment branch, but using PriceEa as
							// the unit price.
							depAmt += Conversions.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(aRow.Cells["Balance"].Value, pct), aRow.Cells["PriceEa"].Value));
							//need to update and ID field and then save item to db and update field.
							int poitem = SaveItemsToDatabase(ref aRow);
							if (poitem > 0) {
								aRow.Cells["POInvoiceItemID"].Value = poitem;
								aRow.Update();
								ReloadanItemRow(ref aRow);
							}
							//no point to loading the po item into the db then backing out
							aRow.Cells["ApplyToInvoice"].Value = true;
							aRow.Update();
						}
					}
					
					// A reference is filled in only when the user left it blank, so a typed
					// reference is kept.
					if (string.IsNullOrEmpty(AxAeEntryBox1.Text)) {
						AxAeEntryBox1.Text = "Dep-PO-" + CurrentPONum;
					}

					// The due date is set one day after today's invoice date.
					AxAeEntrybox2.Value = DateTime.Today;
					AxAeEntrybox6.Value = DateTime.Today.AddDays(1d);
					// The deposit total summed from the rows becomes the invoice amount. The two
					// recalculations then refresh the remaining and applied figures before saving.
					AxAeEntryBox3.Value = (decimal)depAmt;
					ReCalcRemaining();
					FigureApplied();
					chkQB.Checked = true;
					SqlConnection conn = new SqlConnection(Functions.ADONet);
					SqlCommand cmd = new SqlCommand("", conn);
					conn.Open();
					// The non-short-circuit & means every field is checked. All must hold, or
					// nothing is written to the database.
					if (!string.IsNullOrEmpty(AxAeEntryBox1.Text) & Information.IsDate(AxAeEntrybox2.Text) & Information.IsNumeric(AxAeEntryBox3.Value) & Information.IsNumeric(AxAeEntryBox4.Value) & Information.IsDate(AxAeEntrybox6.Text)) {
						// The two stored procedures differ only in the @PaidOn argument, which is
						// passed only when a paid-on date was entered.
						if (!string.IsNullOrEmpty(txtPaidOn.Text)) {
							cmd.CommandText = "InsertPOInvoiceQB4 @POID,@UserID,@Reference,@InvoiceDate,@Amount,@OtherAmount,@DueDate,@QB,@PaidOn,@RemitToID,@RemitToAttention";
							cmd.Parameters.AddWithValue("@PaidOn", txtPaidOn.Text);
						} else {
							cmd.CommandText = "InsertPOInvoiceQB5 @POID,@UserID,@Reference,@InvoiceDate,@Amount,@OtherAmount,@DueDate,@QB,@RemitToID,@RemitToAttention";
						}
						cmd.Parameters.AddWithValue("@POID", POID);
						cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
						cmd.Parameters.AddWithValue("@Reference", AxAeEntryBox1.Text);
						cmd.Parameters.AddWithValue("@InvoiceDate", AxAeEntrybox2.Text);
						cmd.Parameters.AddWithValue("@Amount", AxAeEntryBox3.Value);
						cmd.Parameters.AddWithValue("@OtherAmount", AxAeEntryBox4.Value);
						cmd.Parameters.AddWithValue("@DueDate", AxAeEntrybox6.Value);
						cmd.Parameters.AddWithValue("@QB", chkQB.Checked ? 1 : 0);
						cmd.Parameters.AddWithValue("@RemitToID", RemitLabel.RecordID);
						cmd.Parameters.AddWithValue("@RemitToAttention", RemitLabel.txtBillToAttention.Text);
						// The procedure's scalar result is taken as the new invoice ID. Every
						// later statement depends on it, so it must run first.
						POInvoiceID = Conversions.ToInteger(cmd.ExecuteScalar());
						cmd.Parameters.Clear();
						// This attaches every pending item for this PO, including those just saved
						// from the grid rows, to the new invoice. After this they no longer match
						// the POInvoiceID is null filter used elsewhere in this class.
						cmd.CommandText = "Update POInvoiceItems set POInvoiceID = " + POInvoiceID.ToString() + " where POID = " + POID.ToString() + " and POINvoiceID is null";
						cmd.ExecuteNonQuery();
						// Marks the new invoice as a deposit.
						cmd.CommandText = "Update POInvoices set isDeposit = 1 where poinvoiceID = " + POInvoiceID.ToString();
						cmd.ExecuteNonQuery();
						if (UseAcks != 0) {
							CheckAcksForBalance();
						}
						// The project is linked only when projid is positive.
						if (projid > 0) {
							cmd.CommandText = "Update POInvoices set ProjectID = " + projid.ToString() + " where POInvoiceID = " + POInvoiceID.ToString();
							cmd.ExecuteNonQuery();
						}
						// A CheckActuals result of 1 selects UpdatePOActual3 and 0 selects
						// UpdatePOActual. Either procedure is given the POID as its only argument.
						switch (Conversions.ToShort(subs.CheckActuals())) {
							case 1:
								cmd.CommandText = "UpdatePOActual3 " + POID.ToString();
								break;
							case 0:
								cmd.CommandText = "UpdatePOActual " + POID.ToString();
								break;
						}
						cmd.ExecuteNonQuery();
						// Existing account splits for this invoice are deleted and then rebuilt
						// from aListGrid, so the stored split matches the grid exactly.
						cmd.CommandText = "DELETE FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " + POInvoiceID.ToString();
						cmd.ExecuteNonQuery();
						foreach (UltraGridRow ARow in aListGrid.Rows) {
							// Only data rows are written, so group-by and summary rows are
							// skipped.
							if (ARow.IsDataRow) {
								cmd.Parameters.Clear();
								// ClassID is included only when the row has one; otherwise the
								// column is left out of the insert.
								if (ARow.Cells["ClassID"].Value != DBNull.Value) {
									cmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (" + POInvoiceID.ToString() + ",@AccountID,@Amount,@ClassID)";
									cmd.Parameters.AddWithValue("@ClassID", ARow.Cells["ClassID"].Value);
								}
								else {
									cmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (" + POInvoiceID.ToString() + ",@AccountID,@Amount)";
								}
								cmd.Parameters.AddWithValue("@AccountID", ARow.Cells["AccountID"].Value);
								cmd.Parameters.AddWithValue("@Amount", ARow.Cells["Amount"].Value);
								cmd.ExecuteNonQuery();
							}
						}
						ImWorkingOnIt = false;
						conn.Close();
						// The invoice list is notified first, and then the hosting form is closed
						// when there is one.
						subs.OnPOInvoiceListChanged();
						if (ParentForm != null) {
							ParentForm.Close();
						}
					}
				}
			} else {
				Interaction.MsgBox("You must choose a purchase order from the drop down at the top of this window and supply a percentage to create the vendor paybable for. Please try again", MsgBoxStyle.OkOnly, null);
			}
        }

        public void GetAppliedAndRemain()
        {

        }

        private void UltraButton3_Click(object sender, EventArgs e)
        {
			// With nothing remaining there is no amount to spread over the rows.
			if (curRemainingAmt.Value == (decimal)0m) {
				Interaction.MsgBox("There is no remaining amount to map to calculate from", MsgBoxStyle.OkOnly, null);
			} else {
				int poitem = 0;
				// pct is the entered amount over the PO total rounded to cents. For example, 500
				// against 2000 gives 0.25.
				decimal pct = (decimal)((double)AxAeEntryBox3.Value / Math.Round(TotalPOAmount, 2));
				// A pct above 1 means the amount exceeds the PO total. That is allowed only once
				// the final-invoice handler has set billRemainder to a nonzero value.
				if (pct > 1 & billRemainder == 0) {
					Interaction.MsgBox("Please check the Final Invoice checkbox ", MsgBoxStyle.OkOnly, null);
					return;
				}
				ImWorkingOnIt = true;
				for (int i = 0, loopTo = POItemsGrid.Rows.Count - 1; i <= loopTo; i++) {
					UltraGridRow aRow = POItemsGrid.Rows[i];
					poitem = 0;
					if (aRow.IsDataRow) {
						// Rows not yet applied are filled and saved. Rows already applied take the
						// else branch and are removed, so a second click reverses the first for
						// those rows.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["ApplyToInvoice"].Value, false, false))) {
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(aRow.Cells["Balance"].Value, 0, false))) {
								if (aRow.Cells["InvoiceThisQty"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["InvoiceThisQty"].Value, 0, false))) {
									// Unlike the deposit path, this uses Ordered rather than
									// Balance. Ordered 8 at pct 0.25 gives a quantity of 2.
									aRow.Cells["InvoiceThisQty"].Value = Operators.MultiplyObject(aRow.Cells["Ordered"].Value, pct);
									// QtyCalc is set at most once, and the flag is also stored on
									// the PO record.
									if (!QtyCalc) {
										QtyCalc = true;
										subs.PerformUpdateQry("Update ProjectPurchaseOrders set QtyCalculated = 1 where POID = " + POID.ToString());
									}
								}
							}
							// A missing or zero unit price falls back to the PO price, while a
							// price the user typed is kept.
							if (aRow.Cells["InvoiceAmtEach"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["InvoiceAmtEach"].Value, 0, false))) {
								aRow.Cells["InvoiceAmtEach"].Value = aRow.Cells["PriceEa"].Value;
							}
							// A row is saved only when it has a positive quantity and a unit
							// price; otherwise poitem stays 0.
							if (aRow.Cells["InvoiceThisQty"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(aRow.Cells["InvoiceThisQty"].Value, 0, false)) && aRow.Cells["InvoiceAmtEach"].Value != DBNull.Value) {
								//need to update and ID field and then save item to db and update field.
								poitem = SaveItemsToDatabase(ref aRow);
							}
							if (poitem > 0) {
								aRow.Cells["POInvoiceItemID"].Value = poitem;
								aRow.Update();
								ReloadanItemRow(ref aRow);
							}
							//no point to loading the po item into the db then backing out
							aRow.Cells["ApplyToInvoice"].Value = true;
						} else {
							// Only rows with a saved item have something to remove from the
							// database.
							if (aRow.Cells["POInvoiceItemID"].Value != DBNull.Value) {
								RemoveItemsFromInvoice(ref aRow);
							}
							//once all the row cells have been updated remove it from the database
							aRow.Cells["ApplyToInvoice"].Value = false;
						}
						aRow.Update();
					}
				}
				ImWorkingOnIt = false;
			}
        }

        private void AxAeEntryBox3_ValueChanged(object sender, EventArgs e)
        {
			// These adjustments happen only before an invoice is saved. The applied figures are
			// refreshed on every change in that state.
			if (POInvoiceID == 0) {
				// This applies only when acknowledgments are off (UseAcks equal to 0) and a
				// quantity-calculated balance exists.
				if (UseAcks == Conversions.ToShort(false) && autoQtyBalance > 0) {
					if (QtyCalc) {
						// An amount above the calculated balance checks the final-invoice box.
						// That raises its CheckedChanged handler, which fills the rows and adds
						// the balancing line.
						if ((double)AxAeEntryBox3.Value > autoQtyBalance) {
							//Updated 10/7/2012. Only perform the following changes if btnCalcQty is visible.
							if (btnCalcQty.Visible) {
								chkIsFinalInvoice.Checked = true;
							}
						} else {
							//Updated 10/7/2012. Only perform the following changes if CheckUseAcks is NOT checked.
							if (!chkUseAcknowledgments.Checked) {
								// An amount at or below the balance unchecks the box, which
								// removes the final-invoice items again, and shows the quantity
								// button.
								chkIsFinalInvoice.Checked = false;
								btnCalcQty.Visible = true;
							}
						}
					}
				}
				FigureAppliednoFocusChange();
			}
        }

        private void chkIsFinalInvoice_CheckedChanged(object sender, EventArgs e)
        {
			// The handler does nothing unless the box is visible and quantities were calculated.
			if (chkIsFinalInvoice.Visible && QtyCalc) {
				//calc the amount that we will be apply to the remainder
				billRemainder = (double)AxAeEntryBox3.Value - autoQtyBalance;
				if (chkIsFinalInvoice.Checked) {
					ImWorkingOnIt = true;
					int poitem = 0;
					for (int i = 0, loopTo = POItemsGrid.Rows.Count - 1; i <= loopTo; i++) {
						UltraGridRow aRow = POItemsGrid.Rows[i];
						poitem = 0;
						if (aRow.IsDataRow) {
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["ApplyToInvoice"].Value, false, false))) {
								if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(aRow.Cells["Balance"].Value, 0, false))) {
									if (aRow.Cells["InvoiceThisQty"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["InvoiceThisQty"].Value, 0, false))) {
										//lets just assume that the rest of the row needs to be invoiced for but the price stays the same
										aRow.Cells["InvoiceThisQty"].Value = aRow.Cells["Balance"].Value;
									}
								}
								if (aRow.Cells["InvoiceAmtEach"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["InvoiceAmtEach"].Value, 0, false))) {
									aRow.Cells["InvoiceAmtEach"].Value = aRow.Cells["PriceEa"].Value;
								}
								if (aRow.Cells["InvoiceThisQty"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(aRow.Cells["InvoiceThisQty"].Value, 0, false)) && aRow.Cells["InvoiceAmtEach"].Value != DBNull.Value) {
									//need to update and ID field and then save item to db and update field.
									poitem = SaveItemsToDatabase(ref aRow);
								}
								if (poitem > 0) {
									aRow.Cells["POInvoiceItemID"].Value = poitem;
									aRow.Update();
									ReloadanItemRow(ref aRow);
								}
								//no point to loading the po item into the db then backing out
								aRow.Cells["ApplyToInvoice"].Value = true;
							}
							aRow.Update();
						}
					}
					FigureAppliednoFocusChange();
					// Any amount still unassigned after filling the rows is booked as one extra
					// pending item: quantity 1 at the remaining amount, with ProjectPOItemID and
					// AccountID set to 0. For example, a remaining 37.50 becomes 1 × 37.50.
					if (curRemainingAmt.Value != (decimal)0m) {
						SqlConnection tmpconn = new SqlConnection(Functions.ADONet);
						SqlCommand tmpcmd = new SqlCommand("", tmpconn);
						tmpconn.Open();
						tmpcmd.CommandText = "Insert POInvoiceItems(ProjectPOItemID,POAckItemID,InvoiceQty,CostEach,AccountID,ProjectPOAcknowledgementID,POID,Userid) VALUES(@ProjectPOItemID,@POAckItemID,@InvoiceQty,@CostEach,@AccountID,@ProjectPOAcknowledgementID,@POID,@UserID); SELECT SCOPE_IDENTITY()";
						SqlParameter tmpparam = new SqlParameter("@ProjectPOItemID", (object)0);
						tmpcmd.Parameters.Add(tmpparam);
						tmpparam = new SqlParameter("@POAckItemID", DBNull.Value);
						tmpcmd.Parameters.Add(tmpparam);
						tmpparam = new SqlParameter("@InvoiceQty", 1);
						tmpcmd.Parameters.Add(tmpparam);
						tmpparam = new SqlParameter("@CostEach", curRemainingAmt.Value);
						tmpcmd.Parameters.Add(tmpparam);
						tmpparam = new SqlParameter("@AccountID", (object)0);
						tmpcmd.Parameters.Add(tmpparam);
						tmpparam = new SqlParameter("@ProjectPOAcknowledgementID", DBNull.Value);
						tmpcmd.Parameters.Add(tmpparam);
						tmpparam = new SqlParameter("@POID", POID);
						tmpcmd.Parameters.Add(tmpparam);
						tmpparam = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
						tmpcmd.Parameters.Add(tmpparam);
						tmpcmd.ExecuteNonQuery();
						tmpconn.Close();
						FigureAppliednoFocusChange();
					}
					ImWorkingOnIt = false;
				} else {
					// Unchecking reverses the fill: applied rows lose their saved items and their
					// applied flag.
					ImWorkingOnIt = true;
					for (int i = 0, loopTo1 = POItemsGrid.Rows.Count - 1; i <= loopTo1; i++) {
						UltraGridRow aRow = POItemsGrid.Rows[i];
						if (aRow.IsDataRow) {
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["ApplyToInvoice"].Value, true, false))) {
								if (aRow.Cells["POInvoiceItemID"].Value != DBNull.Value) {
									RemoveItemsFromInvoice(ref aRow);
								}
								//once all the row cells have been updated remove it from the database
								aRow.Cells["ApplyToInvoice"].Value = false;
							}
						}
					}
					SqlConnection tmpconn = new SqlConnection(Functions.ADONet);
					SqlCommand tmpcmd = new SqlCommand("", tmpconn);
					tmpconn.Open();
					// AccountID 0 identifies the balancing item added when the box was checked.
					// Only this user's uninvoiced one for this PO is deleted.
					tmpcmd.CommandText = "Delete from POInvoiceItems where POID = " + POID.ToString() + " and AccountID = 0 and userid = " + em7User.CurrentUser.UserID.ToString() + " and POInvoiceID is null";
					tmpcmd.ExecuteNonQuery();
					tmpconn.Close();
					FigureAppliednoFocusChange();
				}
			}
        }

        private void cboGSTPST_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
			// An index of -1 means no template is chosen, which goes to the reset and message at
			// the end.
			if (cboGSTPST.SelectedIndex > -1) {
				SqlConnection conn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", conn);
				conn.Open();
				cmd.CommandText = "Select * from GSTPSTTemplates where gstPSTTemplateID = @TemplateID";
				cmd.Parameters.AddWithValue("@TemplateID", cboGSTPST.Value ?? DBNull.Value);
				SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.SingleRow);
				if (rs.Read()) {
					// Template rates are whole percentages, so they are turned into fractions; for
					// example 5 becomes 0.05.
					GST = Conversions.ToDecimal(Operators.DivideObject(rs["GST"], 100));
					PST = Conversions.ToDecimal(Operators.DivideObject(rs["PST"], 100));
					// A null account column leaves gstAccountID (or pstAccountID below) at its
					// earlier value rather than zeroing it.
					if (rs["GSTHSTTaxAccountID"] != DBNull.Value) {
						gstAccountID = Conversions.ToInteger(rs["GSTHSTTaxAccountID"]);
					}
					if (rs["PSTQSTTaxAccountID"] != DBNull.Value) {
						pstAccountID = Conversions.ToInteger(rs["PSTQSTTaxAccountID"]);
					}
				} else {
					// If the template row is not found, both rates and both account IDs are
					// cleared, so the updates below are skipped.
					GST = default;
					PST = default;
					gstAccountID = 0;
					pstAccountID = 0;
				}
				rs.Close();
				// A rate is written only when both the rate and its tax account are positive.
				if (GST > 0 & gstAccountID > 0) {
					if (POInvoiceID == 0) {
						//no invoice has been created yet used to set it on all the po items for bill creation purposes only
						cmd.CommandText = "Update POInvoiceItems set GSTTaxRate = @GSTTaxRate, GSTHSTTaxAccountID = " + gstAccountID.ToString() + " where POID = " + POID.ToString() + " and POInvoiceID is null";
					} else {
						//this is an existing invoice that we need to add the gsts to
						cmd.CommandText = "Update POInvoiceItems set GSTTaxRate = @GSTTaxRate, GSTHSTTaxAccountID = " + gstAccountID.ToString() + " where POInvoiceID = " + POInvoiceID.ToString();
					}
					// The rate goes in as a parameter, while the account and invoice IDs are
					// concatenated integers.
					cmd.Parameters.AddWithValue("@GSTTaxRate", GST);
					cmd.ExecuteNonQuery();
				}
				if (PST > 0 & pstAccountID > 0) {
					if (POInvoiceID == 0) {
						//no invoice has been created yet used to set it on all the po items for bill creation purposes only
						cmd.CommandText = "Update POInvoiceItems set PSTTaxRate = @PSTTaxRate, PSTQSTTaxAccountID = " + pstAccountID.ToString() + " where POID = " + POID.ToString() + " and POInvoiceID is null";
					} else {
						//this is an existing invoice that we need to add the gsts to
						cmd.CommandText = "Update POInvoiceItems set PSTTaxRate = @PSTTaxRate, PSTQSTTaxAccountID = " + pstAccountID.ToString() + " where POInvoiceID = " + POInvoiceID.ToString();
					}
					cmd.Parameters.AddWithValue("@PSTTaxRate", PST);
					cmd.ExecuteNonQuery();
				}
				conn.Close();
				// The applied figures are refreshed after the rates change.
				FigureAppliednoFocusChange();
			} else {
				GST = default;
				PST = default;
				gstAccountID = 0;
				pstAccountID = 0;
				Interaction.MsgBox("Please choose a template to use before clicking the apply button", MsgBoxStyle.OkOnly, null);
			}
        }

		private void WindowClosed(object sender, EventArgs e)
		{
			// this basically cleans up the db for this po items that haven't been used yet by
			// removing them all
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", conn);
			conn.Open();
			// The filter limits the delete to this user's items for this PO that are not yet tied
			// to an invoice. Saved invoice items and other users' pending items are kept.
			cmd.CommandText = "Delete from POInvoiceItems where POID = " + POID.ToString() + " and userid = " + em7User.CurrentUser.UserID.ToString() + " and POInvoiceID is null";
			cmd.ExecuteNonQuery();
			conn.Close();
		}

    }
}
