/*
 * Lets the user split a vendor invoice for a purchase order across GL accounts and classes, and
 * keeps the applied and remaining amounts in step. Setting POID reads the PO's acknowledgement and
 * quantity-calculation state and shows or hides controls to match. GL lines go straight to
 * ProjectVendorInvoiceItemAccount once the invoice has an ID (POInvoiceID > 0) and are then
 * reloaded by LoadAccounts. Before that they live only in the in-memory GLList table. Every path
 * that changes the lines ends in ReCalcRemaining, which derives the remaining amount from the
 * invoice amount box. LoadQBAccountList must fill the account and class combos before the apply
 * handler can use them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using System.Linq;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraEditors;
namespace mirevik
{
	public partial class POInvoice : UserControl
	{
		/// <summary>
		/// Setter removes the handlers from the old grid before storing the new one and attaching
		/// them, so reassigning never leaves a grid subscribed twice or keeps a replaced grid
		/// firing; assigning null just detaches. Both accessors lock on the instance.
		/// </summary>
		internal virtual UltraGrid AppliedAcksGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _AppliedAcksGrid; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_AppliedAcksGrid != null)
				{
					_AppliedAcksGrid.AfterEnterEditMode -= AppliedAcksGrid_AfterEnterEditMode;
					_AppliedAcksGrid.AfterExitEditMode -= AppliedAcksGrid_AfterExitEditMode;
					_AppliedAcksGrid.KeyDown -= AppliedAcksGrid_KeyDown;
				}

				_AppliedAcksGrid = value;
				if (_AppliedAcksGrid != null)
				{
					_AppliedAcksGrid.AfterEnterEditMode += AppliedAcksGrid_AfterEnterEditMode;
					_AppliedAcksGrid.AfterExitEditMode += AppliedAcksGrid_AfterExitEditMode;
					_AppliedAcksGrid.KeyDown += AppliedAcksGrid_KeyDown;
				}
			}
		}

		/// <summary>
		/// Same detach-then-attach pattern as AppliedAcksGrid, for the PO items grid.
		/// </summary>
		internal virtual UltraGrid POItemsGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _POItemsGrid; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_POItemsGrid != null)
				{
					_POItemsGrid.AfterEnterEditMode -= POItemsGrid_AfterEnterEditMode;
					_POItemsGrid.AfterExitEditMode -= POItemsGrid_AfterExitEditMode;
					_POItemsGrid.KeyDown -= POItemsGrid_KeyDown;
				}

				_POItemsGrid = value;
				if (_POItemsGrid != null)
				{
					_POItemsGrid.AfterEnterEditMode += POItemsGrid_AfterEnterEditMode;
					_POItemsGrid.AfterExitEditMode += POItemsGrid_AfterExitEditMode;
					_POItemsGrid.KeyDown += POItemsGrid_KeyDown;
				}
			}
		}

		/// <summary>
		/// Wires only the two edit-mode handlers; this grid gets no KeyDown handler.
		/// </summary>
		internal virtual UltraGrid aListGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get { return _aListGrid; }

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_aListGrid != null)
				{
					_aListGrid.AfterEnterEditMode -= aListGrid_AfterEnterEditMode;
					_aListGrid.AfterExitEditMode -= aListGrid_AfterExitEditMode;
				}

				_aListGrid = value;
				if (_aListGrid != null)
				{
					_aListGrid.AfterEnterEditMode += aListGrid_AfterEnterEditMode;
					_aListGrid.AfterExitEditMode += aListGrid_AfterExitEditMode;
				}
			}
		}

		/// <summary>
		/// The setter hits the database on every assignment. POInvoiceID is read at that moment, so
		/// its value when POID is assigned decides whether the balance and quantity-calculation
		/// state for a new invoice are computed.
		/// </summary>
		public int POID
		{
			get
			{
				return _POID;
			}
			set
			{
				_POID = value;

				SqlConnection sqlCon = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCmd = new SqlCommand();
				sqlCmd.Connection = sqlCon;
				sqlCon.Open();

				sqlCmd.CommandText = "Select count(ProjectPOAcknowledgementID) from ProjectPurchaseOrderAcknowledgements where POID = " + value.ToString();
				short Counter = System.Convert.ToInt16(sqlCmd.ExecuteScalar());
				// Any acknowledgement on the PO switches to acknowledgement mode, which turns off
				// quantity calculation and hides the final-invoice checkbox.
				if (Counter > 0)
				{
					UseAcks = 1;
					QtyCalc = false;
					chkIsFinalInvoice.Visible = false;
				}
				else
				{
					UseAcks = 0;

					if (POInvoiceID == 0)
					{
						sqlCmd.CommandText = "Select isnull(Sum(round(TotalPrice,2)),0) from ProjectPurchaseOrderItems where POID = " + value.ToString();
						TotalPOAmount = System.Convert.ToDouble(sqlCmd.ExecuteScalar());

						sqlCmd.CommandText = "Select isnull(Sum(round(TotalCost,2)),0) from POInvoiceItems where POID = " + value.ToString();
						totalAlreadyInvoiced = System.Convert.ToDouble(sqlCmd.ExecuteScalar());

						// Example: PO items summing 1000.00 with 400.00 already invoiced gives
						// autoQtyBalance 600.00. Each line is rounded to 2 places before summing,
						// and isnull turns an empty set into 0.
						autoQtyBalance = TotalPOAmount - totalAlreadyInvoiced;

						sqlCmd.CommandText = "Select isnull(QtyCalculated,0) from ProjectPurchaseOrders where poid = " + value.ToString();
						// A null or zero QtyCalculated flag on the PO turns quantity calculation
						// off and hides the final-invoice option.
						if (Convert.ToInt32(sqlCmd.ExecuteScalar()) == 0)
						{
							chkIsFinalInvoice.Visible = false;
							QtyCalc = false;
						}
						else
						{
							chkIsFinalInvoice.Visible = true;
							QtyCalc = true;
						}
					}

				}

				if (POInvoiceID == 0)
				{
					if (UseAcks == 1)
					{
						btnCalcQty.Visible = false;
						chkIsFinalInvoice.Visible = false;
						QtyCalc = false;
					}
					else
					{
						btnCalcQty.Visible = true;
					}
				}

				sqlCon.Close();

				// The handler is detached while the checkbox is synced so the programmatic change
				// does not run chkUseAcknowledgments_CheckedChanged. UseAcks 0 maps to Unchecked
				// and 1 to Checked.
				chkUseAcknowledgments.CheckedChanged -= chkUseAcknowledgments_CheckedChanged;
				chkUseAcknowledgments.CheckState = (CheckState)UseAcks;
				chkUseAcknowledgments.CheckedChanged += chkUseAcknowledgments_CheckedChanged;
			}
		}

		/// <summary>
		/// Needs a selected account and a non-zero amount. When the class list holds real classes
		/// beyond its blank first entry, a class other than that blank entry is required.
		/// </summary>
		private void glApply_Click(System.Object sender, System.EventArgs e)
		{
			if (glAccount.SelectedIndex > -1 & glAmount.Value != 0)
			{
				if (cboClassList.Items.Count > 1)
				{
					if (cboClassList.SelectedIndex == 0)
					{
						Interaction.MsgBox("You must Supply a Class For This Vendor Invoice");
						return;
					}
				}
				SqlConnection sqlCon = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCmd = new SqlCommand();
				sqlCmd.Connection = sqlCon;
				sqlCon.Open();
				if (POInvoiceID > 0)
				{
					// Index 0 is the blank entry added in LoadQBAccountList, so ClassID is only
					// written when a real class is picked. Otherwise the column is left out of the
					// insert.
					if (cboClassList.SelectedIndex > 0)
					{
						sqlCmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (" + POInvoiceID + ",@AccountID,@Amount,@ClassID)";
						sqlCmd.Parameters.AddWithValue("@ClassID", cboClassList.Value ?? DBNull.Value);
					}
					else
					{
						sqlCmd.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (" + POInvoiceID + ",@AccountID,@Amount)";
					}
					sqlCmd.Parameters.AddWithValue("@AccountID", glAccount.Value ?? DBNull.Value);
					sqlCmd.Parameters.AddWithValue("@Amount", glAmount.Value);
					sqlCmd.ExecuteNonQuery();
					glAccount.Text = "";
					glAmount.Value = 0;
					// Reloading from the view refreshes the grid, the applied total and the
					// remaining amount in one step.
					LoadAccounts();
				}
				else
				{
					// The Accounts lookup only gates whether the row's fields are filled. The row
					// is added to GLList whether or not the lookup returns a match.
					DataRow dr = GLList.NewRow();
					sqlCmd.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = @AccountID";
					sqlCmd.Parameters.AddWithValue("@AccountID", glAccount.Value ?? DBNull.Value);
					SqlDataReader sqlRdr = sqlCmd.ExecuteReader(CommandBehavior.SingleRow);
					if (sqlRdr.Read())
					{
						dr["AccountID"] = glAccount.Value;
						dr["Amount"] = glAmount.Value;
						if (cboClassList.SelectedIndex > 0)
						{
							dr["ClassID"] = cboClassList.Value;
						}
					}
					sqlRdr.Close();

					GLList.Rows.Add(dr);
					aListGrid.DataSource = GLList;

					aList.GridName = "New Applied Vendor Accounts";
					MakeClassDropDown();
					// Applied total is re-summed from the grid's data rows. Example: lines of 250
					// and 100 give 350, which goes to both the applied and the acknowledged amount
					// boxes before the remaining amount is recalculated.
					double glAppliedAmt = 0;
					foreach (UltraGridRow ssrow in aListGrid.Rows)
					{
						if (ssrow.IsDataRow == true)
						{
							glAppliedAmt += Convert.ToDouble(ssrow.Cells["Amount"].Value);
						}
					}
					glAccount.SelectedIndex = -1;
					glAmount.Value = 0;
					glAppliedAmount.Value = Convert.ToDecimal(glAppliedAmt);
					curAckAmt.Value = Convert.ToDecimal(glAppliedAmt);
					glAccount.Focus();
					ReCalcRemaining();
				}

				sqlCon.Close();
				glAccount.Focus();
			}
			else
			{
				Interaction.MsgBox("Please supply an account and amount to post.");
				return;
			}
		}

		private void glDelete_Click(System.Object sender, System.EventArgs e)
		{
			// Nothing happens unless rows are selected and the user confirms with Yes.
			if (aListGrid.Selected.Rows.Count > 0 & Interaction.MsgBox("Are you sure you want to delete these items", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
			{
				SqlConnection sqlCon = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCmd = new SqlCommand();
				sqlCmd.Connection = sqlCon;
				sqlCon.Open();
				UltraGridRow row;
				foreach (UltraGridRow row_loopVariable in aListGrid.Selected.Rows)
				{
					row = row_loopVariable;
					if (row.IsDataRow == true)
					{
						if (POInvoiceID > 0)
						{
							if (row.IsDataRow == true)
							{
								// Deletion is keyed by invoice and AccountID, so every line for
								// that account on the invoice is removed, not only the selected
								// one.
								sqlCmd.CommandText = "DELETE FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " + POInvoiceID + " AND AccountID = " + row.Cells["AccountID"].Value;
								sqlCmd.ExecuteNonQuery();
							}
						}

					}
				}
				sqlCon.Close();
				// Passing false stops the grid from asking again, since the user has already
				// confirmed.
				aListGrid.DeleteSelectedRows(false);
				double appliedTotal = 0;
				foreach (UltraGridRow row_loopVariable in aListGrid.Rows)
				{
					row = row_loopVariable;
					appliedTotal += Convert.ToDouble(row.Cells["Amount"].Value);
				}
				// For a saved invoice, the rows are reloaded from the database, which recalculates
				// the totals again.
				if (POInvoiceID > 0)
					LoadAccounts();
				glAppliedAmount.Value = Convert.ToDecimal(appliedTotal);
				ReCalcRemaining();

			}
		}


		/// <summary>
		/// Remaining = invoice amount (AxAeEntryBox3) minus the absolute applied total rounded to 2
		/// places. Example: 1000 and an applied -350.456 give 1000 - 350.46 = 649.54. The result
		/// also pre-fills glAmount as the default for the next line.
		/// </summary>
		public void ReCalcRemaining()
		{
			glTotalAmount.Value = AxAeEntryBox3.Value - Math.Abs(Math.Round(glAppliedAmount.Value, 2));
			glAmount.Value = glTotalAmount.Value;
			curRemainingAmt.Value = glTotalAmount.Value;
		}

		/// <summary>
		/// Reads the invoice header through the LoadOnePOInvoice procedure, then the accounting
		/// flags, then loads the GL lines. RemitLabel gets its parent ID first, before its record
		/// is set from RemitTo.
		/// </summary>
		public void LoadExisting()
		{
			RemitLabel.ParentID = POInvoiceID;
			SqlConnection sqlCon = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCmd = new SqlCommand(null, sqlCon);
			sqlCon.Open();
			sqlCmd.CommandText = "LoadOnePOInvoice " + POInvoiceID;
			SqlDataReader sqlRdr = sqlCmd.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlRdr.Read())
			{
				AxAeEntryBox1.Text = Convert.ToString(sqlRdr["InvoiceNumber"]).TrimEnd();
				AxAeEntrybox2.Text = Strings.FormatDateTime(Convert.ToDateTime(sqlRdr["InvDate"]), DateFormat.ShortDate);
				AxAeEntryBox3.Value = Convert.ToDecimal(sqlRdr["Amount"]);
				AxAeEntryBox4.Text = sqlRdr["Tax"].ToString();
				// The GST/PST template is only applied when the current user works with GST and
				// the column is not null.
				if (em7User.CurrentUser.UseGST == true)
				{
					if (!(sqlRdr["PayableGSTPSTTemplateID"] == DBNull.Value))
					{
						cboGSTPST.Value = sqlRdr["PayableGSTPSTTemplateID"];
					}
				}
				if (!(sqlRdr["DueDate"] is System.DBNull))
				{
					AxAeEntrybox6.Text = Strings.FormatDateTime(Convert.ToDateTime(sqlRdr["DueDate"]), DateFormat.ShortDate);
				}
				else
				{
					AxAeEntrybox6.Text = "";
				}
				if (!(sqlRdr["QBInvoice"] == DBNull.Value))
					chkQB.Checked = Convert.ToBoolean(sqlRdr["QBInvoice"]);

				// LoadAccounts runs at the end of this method, and its ReCalcRemaining call
				// replaces this amount-plus-tax value with the remaining amount.
				glTotalAmount.Text = Convert.ToString(Convert.ToDecimal(sqlRdr["Amount"]) + Convert.ToDecimal(sqlRdr["Tax"]));

				if (!(sqlRdr["RemitTo"] is System.DBNull))
				{
					RemitLabel.RecordID = Convert.ToInt32(sqlRdr["RemitTo"]);
					RemitLabel.txtBillToAttention.Text = Convert.ToString(sqlRdr["RemitToAttention"] + "").TrimEnd();
				}
			}
			sqlRdr.Close();

			sqlCmd.CommandText = "Select isnull(SendToAccounting,0), QBInvoice from POInvoices where POInvoiceID = " + POInvoiceID;
			sqlRdr = sqlCmd.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlRdr.Read())
			{
				// Both change handlers are detached while the checkboxes are set from stored
				// values, so loading does not trigger their side effects. isnull makes a missing
				// SendToAccounting read as 0, which is Unchecked.
				chkQB.CheckedChanged -= chkQB_CheckedChanged;
				CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged_1;
				CheckBoxEx1.CheckState = (CheckState)Convert.ToInt32(sqlRdr[0]);
				if (!(sqlRdr["QBInvoice"] == DBNull.Value))
					chkQB.Checked = Convert.ToBoolean(sqlRdr["QBInvoice"]);

				chkQB.CheckedChanged += chkQB_CheckedChanged;
				CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged_1;
			}
			sqlRdr.Close();
			sqlCon.Close();
			LoadAccounts();
		}

		/// <summary>
		/// Rebuilds GLList from the view for the current POInvoiceID and rebinds the grid. The
		/// table is created with its three columns only once, then cleared on each call so it
		/// mirrors the database.
		/// </summary>
		private void LoadAccounts()
		{
			SqlConnection sqlCon = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCmd = new SqlCommand(null, sqlCon);
			sqlCon.Open();
			sqlCmd.CommandText = "SELECT * From ProjectVendorInvoiceItemAccountView WHERE VendorInvoiceID = " + POInvoiceID;
			SqlDataReader sqlRdr = sqlCmd.ExecuteReader(CommandBehavior.Default);
			if (GLList == null)
			{
				GLList = new DataTable();
				GLList.Columns.Add("Amount", typeof(decimal));
				GLList.Columns.Add("AccountID", typeof(int));
				GLList.Columns.Add("ClassID", typeof(int));
			}
			GLList.Rows.Clear();
			decimal x = 0;
			while (sqlRdr.Read())
			{
				DataRow newRow = GLList.NewRow();
				newRow["Amount"] = sqlRdr["Amount"];
				newRow["AccountID"] = sqlRdr["AccountID"];
				// Running sum of the loaded amounts becomes the applied total shown before the
				// remaining amount is recalculated.
				x = x + Convert.ToDecimal(sqlRdr["Amount"]);
				// A null ClassID leaves the row's ClassID as DBNull.
				if (!(sqlRdr["ClassID"] is System.DBNull))
				{
					newRow["ClassID"] = sqlRdr["ClassID"];
				}
				GLList.Rows.Add(newRow);
			}
			sqlRdr.Close();
			sqlCon.Close();
			aListGrid.DataSource = GLList;

			aList.GridName = "New Applied Vendor Accounts";
			MakeClassDropDown();

			glAppliedAmount.Text = x.ToString();
			ReCalcRemaining();
		}

		public void LoadQBAccountList()
		{
			// Without this right the whole account setup is skipped and only the accounting
			// checkbox is disabled.
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003") == true)
			{
				Panel1.Enabled = true;
				SqlConnection sqlCon = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCmd = new SqlCommand();
				sqlCmd.Connection = sqlCon;
				sqlCon.Open();
				using (var dctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
				{
					var accountRepository = new EMAccountRepository(dctx);
					List<EMAccount> accounts = accountRepository.GetAllActivePayableAccounts(CorporateDivisionID);

					glAccount.Items.Clear();
					cboAccount.Items.Clear();
					string displayPattern;

					// The user setting picks both sort and layout. Example: account 5000
					// "Materials" in division "Main" shows as "Materials - 5000 - Main" sorted by
					// name, or as "5000 - Materials - Main" sorted by number. A missing division
					// leaves the last part empty.
					if (em7User.CurrentUser.AccountDisplay)
					{
						displayPattern = "{1} - {0} - {2}";
						accounts = accounts.OrderBy(a => a.Name).ToList();
					}
					else
					{
						displayPattern = "{0} - {1} - {2}";
						accounts = accounts.OrderBy(a => a.AccountNumber).ToList();
					}

					// Populate the account dropdowns
					foreach (var account in accounts)
					{
						glAccount.Items.Add(
							account.ID,
							string.Format(displayPattern, account.AccountNumber, account.Name, account.CorporateDivision?.Name)
						);
						cboAccount.Items.Add(
							account.ID,
							string.Format(displayPattern, account.AccountNumber, account.Name, account.CorporateDivision?.Name)
						);
					}
				}

				sqlCmd.CommandText = "Select isnull(DefaultClass,0) from corporatedivision where CorporateDivisionID = " + CorporateDivisionID;
				// A null default class on the division reads as 0, which means no preselected
				// class.
				holdClass = Convert.ToInt32(sqlCmd.ExecuteScalar());

				// When typed entry is off, the combos only accept picks from their lists.
				if (Functions.TypeAccount == false)
				{
					glAccount.DropDownStyle = DropDownStyle.DropDownList;
					cboClassList.DropDownStyle = DropDownStyle.DropDownList;
					cboClass.DropDownStyle = DropDownStyle.DropDownList;
				}
				CheckBoxEx1.Enabled = true;
				cboClassList.Items.Clear();
				cboClass.Items.Clear();
				// The blank first item makes index 0 mean "no class", which glApply_Click relies
				// on.
				cboClass.Items.Add("");
				cboClassList.Items.Add("");
				sqlCmd.CommandText = "Select ClassID, ClassFullName from AccountingClasses where UseInEmanage = 1 and CorporateDivisionID = " + CorporateDivisionID;
				SqlDataReader sqlRdr = sqlCmd.ExecuteReader();
				while (sqlRdr.Read())
				{
					cboClassList.Items.Add(sqlRdr[0], Convert.ToString(sqlRdr[1]));
					cboClass.Items.Add(sqlRdr[0], Convert.ToString(sqlRdr[1]));
				}
				sqlRdr.Close();
				sqlCon.Close();

				// The asterisk marks the class as required. The Contains check keeps repeated
				// loads from appending it again.
				if (cboClassList.Items.Count > 1 & !UltraLabel14.Text.Contains("*"))
				{
					UltraLabel14.Text += " *";
				}
				if (holdClass > 0)
				{
					cboClassList.Value = holdClass;
				}
				else
				{
					cboClassList.SelectedIndex = 0;
				}
			}
			else
			{
				CheckBoxEx1.Enabled = false;
			}
		}


		/// <summary>
		/// For each PO item, looks up the part's AP account and, when tax is positive, its AP tax
		/// account, summing TotalPrice or Tax per account ID in accountTotals. A second connection
		/// runs the part lookups while the first is still held by the open reader.
		/// </summary>
		public void GenerateAccounts()
		{
			SqlConnection sqlCon = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCmd = new SqlCommand(null, sqlCon);
			SqlConnection sqlCon2 = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCmd2 = new SqlCommand();
			sqlCmd2.Connection = sqlCon2;
			sqlCon.Open();
			sqlCon2.Open();
			object accountId;
			Hashtable accountTotals = new Hashtable();
			sqlCmd.CommandText = "SELECT PartNumber, TotalPrice, Tax FROM ProjectPurchaseOrderItems WHERE POID = " + _POID;
			SqlDataReader sqlRdr = sqlCmd.ExecuteReader(CommandBehavior.Default);
			double x = 0;
			while (sqlRdr.Read())
			{
				sqlCmd2.Parameters.Clear();
				sqlCmd2.Parameters.AddWithValue("@PartNumber", sqlRdr[0]);
				sqlCmd2.CommandText = "SELECT APAccountID FROM Parts WHERE PartNumber = @PartNumber";
				accountId = sqlCmd2.ExecuteScalar();
				// Parts with no AP account, or no matching part, add nothing for that line.
				if (accountId != null && !(accountId == DBNull.Value))
				{
					// N - GL Postings: we need to accumulate these now.  Holding in a HashTable of AccountID/AccumAmount
					if (!accountTotals.Contains(accountId))
					{
						// The first amount for an account is stored as the raw reader value. Later
						// amounts convert both sides to decimal before adding. Example: two lines
						// of 100 and 50 for account 12 give 150.
						accountTotals.Add(accountId, sqlRdr["TotalPrice"]);
					}
					else
					{
						accountTotals[accountId] = Convert.ToDecimal(accountTotals[accountId]) + Convert.ToDecimal(sqlRdr["TotalPrice"]);
					}

				}
				if (Convert.ToDouble(sqlRdr["Tax"]) > 0)
				{
					sqlCmd2.CommandText = "SELECT APTaxAccountID FROM Parts WHERE PartNumber = @PartNumber";
					accountId = sqlCmd2.ExecuteScalar();
					if (accountId != null && !(accountId == DBNull.Value))
					{
						// N - GL Postings: Hold in a HashTable of AccountID/AccumAmount
						if (!accountTotals.Contains(accountId))
						{
							accountTotals.Add(accountId, sqlRdr["Tax"]);
						}
						else
						{
							accountTotals[accountId] = Convert.ToDecimal(accountTotals[accountId]) + Convert.ToDecimal(sqlRdr["Tax"]);
						}
					}
				}
				// N - GL Postings End
			}
			sqlRdr.Close();
			sqlCon2.Close();
			ReCalcRemaining();

			sqlCon.Close();
			glAppliedAmount.Text = Strings.FormatCurrency(x, -1, TriState.False, TriState.False, TriState.UseDefault);
			ReCalcRemaining();
		}

		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			SaveClose(true);


		}

		/// <summary>
		/// Returns 1 as soon as any top-level Apply or any child ApplyToInvoice is checked,
		/// otherwise 0, so the result is a yes/no flag rather than a count. Child rows are only
		/// scanned when their parent is not applied.
		/// </summary>
		private Int16 CountCheckedItemsInAcksGrid()
		{
			Int16 result = 0;

			foreach (UltraGridRow band0Row in AppliedAcksGrid.Rows)
			{
				//Top Level Rows
				if (band0Row.Cells["Apply"].Value != DBNull.Value && Convert.ToBoolean(band0Row.Cells["Apply"].Value) == true)
				{
					result = 1;
					break;
				}
				else
				{
					//Child Rows

					foreach (UltraGridRow band1Row in band0Row.ChildBands[0].Rows)
					{
						if (Convert.ToBoolean(band1Row.Cells["ApplyToInvoice"].Value) == true)
						{
							result = 1;
							return result;
						}
					}

				}
			}

			return result;
		}



		/// <summary>
		/// Same 1-or-0 check as the acknowledgements grid, over the top-level PO item rows only.
		/// </summary>
		private Int16 CountCheckedItemsInPOGrid()
		{
			Int16 result = 0;

			foreach (UltraGridRow band1Row in POItemsGrid.Rows)
			{
				if (Convert.ToBoolean(band1Row.Cells["ApplyToInvoice"].Value) == true)
				{
					result = 1;
					break;
				}
			}


			return result;
		}
	}

}
