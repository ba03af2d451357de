/*
 * Saves the drop-down list item typed in TextBoxEx2 for the drop-down list selected in
 * DropDownListGrid, either inserting a new item or updating the one identified by
 * CurrentListItemID. One SqlConnection and one reused SqlCommand carry the whole sequence. The
 * command switches between stored-procedure and text mode, and its parameters are cleared between
 * steps. After the item row is written, the code links it to corporate divisions and writes the
 * per-division settings from the form's checkboxes and combos, then list-specific extras chosen by
 * the list's display text. On rename it can also rewrite historical records, and it ends by
 * reloading the item list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace evneNix
{
	public partial class CorporateDivisions : UserControl
	{
		/// <summary>
		/// Runs top to bottom on one connection. It validates, checks for duplicates (new items
		/// only), inserts or updates the item, links new items to every division in ListViewEx1,
		/// writes the division settings through a stored procedure, then runs per-list updates
		/// keyed on CurrentListItemID and _divisionID. Each later step relies on CurrentListItemID
		/// being set by the insert or update step, so the order of these blocks cannot be changed
		/// freely.
		/// </summary>
		private void Button9_Click(object sender, EventArgs e)
		{
			// An item with no divisions in ListViewEx1 is rejected before any database work,
			// because new items are linked only to the divisions listed there.
			if (this.ListViewEx1.Items.Count == 0)
			{
				// Passing null as the title leaves the message box with its default caption.
				Interaction.MsgBox("You must assign at least one corporate division to save this dropdown list item", MsgBoxStyle.OkOnly, null);
			}
			else if (!string.IsNullOrEmpty(Strings.RTrim(this.TextBoxEx2.Text)) & this.DivisionID > 0 & this.DropDownListGrid.ActiveRow != null && this.DropDownListGrid.ActiveRow.IsDataRow)
			{
				// Operator precedence groups this as (text & division & row) && IsDataRow. The
				// three non-short-circuit checks are all evaluated, and IsDataRow is read only
				// when ActiveRow is non-null. Text made only of trailing spaces counts as empty
				// after RTrim.
				SqlConnection sqlConnection = new SqlConnection(AdminFunctions.AdoNet);
				SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
				sqlConnection.Open();
				// A CurrentListItemID of 0 marks an item that has not been saved yet. The insert
				// branch below replaces it with the new key, so every later update targets the new
				// row.
				bool isNewItem = false;
				if (this.CurrentListItemID == 0)
				{
					isNewItem = true;
				}
				if (isNewItem)
				{
					// Looks for an item with identical text in the same list. Single quotes are
					// doubled so that text such as O'Brien stays inside the SQL string literal.
					sqlCommand.CommandText = "Select Count(DropDownListItemID) from DropDownListItems where dropdownlistid = " + Conversions.ToString(this.DropDownListGrid.ActiveRow.Cells["DropDownListID"].Value) + " and DropDownListItemText = '" + Strings.Replace(this.TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'";
					bool duplicateExists = Conversions.ToInteger(sqlCommand.ExecuteScalar()) > 0;
					// If the user answers No, the code continues past this block to the insert
					// below.
					if (duplicateExists)
					{
						bool deleteDuplicate = Interaction.MsgBox("There is already a drop down list item with the specified value.  Drop down list items can not be duplicated, as it may cause issues with automated queries.  Would you like to delete the item so you can re-add it properly?", MsgBoxStyle.YesNo, "Save Aborted") == MsgBoxResult.Yes;
						if (deleteDuplicate)
						{
							// Deletes the existing item with the same text in this list so that
							// the user can save again and get a fresh insert.
							sqlCommand.CommandText = "Delete from DropdownListItems where Dropdownlistid = " + Conversions.ToString(this.DropDownListGrid.ActiveRow.Cells["DropDownListID"].Value) + " and DropDownListItemText = '" + Strings.Replace(this.TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'";
							sqlCommand.ExecuteNonQuery();
							bool isPartsCategories = Conversions.ToString(this.DropDownListGrid.Selected.Rows[0].Cells["DropDownListText"].Value) == "Parts Categories";
							// Parts Categories items also own one tax row per state, keyed by the
							// category text, so those rows are removed together with the item.
							if (isPartsCategories)
							{
								sqlCommand.CommandText = "Delete from TaxableByCategoryAndState where PartsCategory = '" + this.TextBoxEx2.Text.Replace("'", "''") + "'";
								sqlCommand.ExecuteNonQuery();
							}
							// The connection is closed before returning because this early exit
							// skips the Close calls at the end of the method.
							sqlConnection.Close();
							Interaction.MsgBox("Inacessible item has been deleted.  Please press the save button again.", MsgBoxStyle.OkOnly, null);
							// The save stops here and the user must press Save again.
							// CurrentListItemID is still 0, so that second attempt takes the
							// new-item path.
							return;
						}
					}
				}
				// A separate connection runs this scalar lookup so that the main command's text
				// and type stay untouched.
				SqlConnection customerConnection = new SqlConnection(AdminFunctions.AdoNet);
				SqlCommand customerCommand = new SqlCommand("", customerConnection);
				customerConnection.Open();
				customerCommand.CommandText = "CheckTellevanCustomer";
				// The query is executed once to test for DBNull and again to read the value. A
				// DBNull result falls back to a flag of 1.
				bool hasCustomerFlag = !(customerCommand.ExecuteScalar() is DBNull);
				short customerFlag;
				if (hasCustomerFlag)
				{
					customerFlag = Conversions.ToShort(customerCommand.ExecuteScalar());
				}
				else
				{
					customerFlag = 1;
				}
				customerConnection.Close();
				// From here the shared command runs stored procedures until the text-mode steps
				// below switch it back.
				sqlCommand.CommandType = CommandType.StoredProcedure;
				if (isNewItem)
				{
					sqlCommand.CommandText = "InsertDropDownListItem";
					SqlParameter parameter = new SqlParameter("@UserID", AdminFunctions.UserID);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@DropDownListID", this.DropDownListGrid.Selected.Rows[0].Cells["DropDownListID"].Value);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@DropDownListItemText", this.TextBoxEx2.Text);
					sqlCommand.Parameters.Add(parameter);
					// InsertDropDownListItem returns the new item's key as a scalar. That key is
					// stored in CurrentListItemID, and every later statement uses it.
					this.CurrentListItemID = Conversions.ToInteger(sqlCommand.ExecuteScalar());
					bool addDeposit;
					// Only the Terms of Sale list carries a required deposit, so for other lists
					// addDeposit stays false whatever the numeric box holds.
					if (Strings.RTrim(Conversions.ToString(this.DropDownListGrid.Selected.Rows[0].Cells["DropDownListText"].Value)) == "Terms of Sale")
					{
						addDeposit = (Conversions.ToDouble(this.numRequiredDepositPercent.Value) > 0.0);
					}
					else
					{
						addDeposit = false;
					}
					if (addDeposit)
					{
						bool hasDeposit = Conversions.ToDouble(this.numRequiredDepositPercent.Value) > 0.0;
						if (hasDeposit)
						{
							// The label is built from the percentage with ".00" stripped. A value
							// shown as "10.00" gives "10% Deposit Due at Signing", while "12.50"
							// stays "12.50% Deposit Due at Signing".
							this.InsertNewPaymentTermsText(Conversions.ToString(this.numRequiredDepositPercent.Value).Replace(".00", "") + "% Deposit Due at Signing", 1, Conversions.ToDecimal(this.numRequiredDepositPercent.Value), 0);
						}
					}
				}
				else
				{
					// For an existing item only the text is rewritten here. The division settings
					// are written by the UpdateCorporateDivisionDropDown3 call further down.
					sqlCommand.CommandText = "UpdateDropDownListItem";
					SqlParameter parameter = new SqlParameter("@DropDownListItemID", this.CurrentListItemID);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@DropDownListItemText", this.TextBoxEx2.Text);
					sqlCommand.Parameters.Add(parameter);
					sqlCommand.ExecuteNonQuery();
					bool isTermsOfSale = Strings.RTrim(Conversions.ToString(this.DropDownListGrid.Selected.Rows[0].Cells["DropDownListText"].Value)) == "Terms of Sale";
					// Editing a Terms of Sale item keeps its deposit term in step with the numeric
					// box: a positive percent inserts a deposit term, and zero or less removes it
					// by the item's text.
					if (isTermsOfSale)
					{
						bool hasDeposit = Conversions.ToDouble(this.numRequiredDepositPercent.Value) > 0.0;
						if (hasDeposit)
						{
							this.InsertNewPaymentTermsText(Conversions.ToString(this.numRequiredDepositPercent.Value).Replace(".00", "") + "% Deposit Due at Signing", 1, Conversions.ToDecimal(this.numRequiredDepositPercent.Value), 0);
						}
						else
						{
							this.RemoveDeposit(this.TextBoxEx2.Text, 1);
						}
					}
				}
				// The stored-procedure parameters must be cleared because the text commands that
				// follow would otherwise be sent with them.
				sqlCommand.Parameters.Clear();
				if (isNewItem)
				{
					// These commands run as text batches. SQL Server treats a batch that begins
					// with a procedure name as a call to that procedure, so the name and its
					// quoted arguments can be sent without EXEC.
					sqlCommand.CommandType = CommandType.Text;
					string selectedListText = Strings.RTrim(Conversions.ToString(this.DropDownListGrid.Selected.Rows[0].Cells["DropDownListText"].Value));
					if (selectedListText == "Salespeople")
					{
						// A new salesperson is added to the all-salespeople set, then linked to
						// each checked manager and each checked action.
						sqlCommand.CommandText = "InsertSalespeopleToAllSalespeople '" + Strings.Replace(this.TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary) + "'";
						sqlCommand.ExecuteScalar();
						// Each checked item's Tag is used as the first procedure argument, and the
						// new salesperson's text, with quotes doubled, is the second.
						foreach (UltraListViewItem managerItem in this.ListView1.CheckedItems)
						{
							sqlCommand.CommandText = string.Concat(new string[]
							{
								"AddManagerOfSalespeople ",
								Conversions.ToString(managerItem.Tag),
								",'",
								Strings.Replace(this.TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary),
								"'"
							});
							sqlCommand.ExecuteNonQuery();
						}
						foreach (UltraListViewItem actionItem in this.ListView2.CheckedItems)
						{
							sqlCommand.CommandText = string.Concat(new string[]
							{
								"AddActionSales ",
								Conversions.ToString(actionItem.Tag),
								",'",
								Strings.Replace(this.TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary),
								"'"
							});
							sqlCommand.ExecuteNonQuery();
						}
					}
					else if (selectedListText == "Parts Categories")
					{
						// Seeds the new parts category with one non-taxable row for every state in
						// DistinctUsStates, so each state starts with Taxable = 0.
						sqlCommand.CommandText = "Insert TaxableByCategoryAndState(PartsCategory, State, Taxable) Select '" + this.TextBoxEx2.Text.Replace("'", "''") + "', State, 0 from DistinctUsStates";
						sqlCommand.ExecuteNonQuery();
					}
					// Creates one active link row per division listed in ListViewEx1. ListID comes
					// from the selected grid row, and Tag holds the division key. Existing items
					// skip this and keep their current links.
					foreach (UltraListViewItem item in this.ListViewEx1.Items)
					{
						sqlCommand.CommandText = "INSERT INTO CorporateDivisionDropDown (CorporateDivisionID, DropDownListItemID, Active, ListID) VALUES (" + Conversions.ToString(item.Tag) + "," + this.CurrentListItemID.ToString() + ",1," + Conversions.ToString(this.DropDownListGrid.Selected.Rows[0].Cells["DropDownListID"].Value) + ")";
						sqlCommand.ExecuteNonQuery();
					}
					// The mode is switched back because the next step calls a stored procedure
					// with named parameters.
					sqlCommand.CommandType = CommandType.StoredProcedure;
				}
				sqlCommand.Parameters.Clear();
				try
				{
					// New items call the variant without @CorporateDivisionID. Existing items call
					// the other variant and pass DivisionID, so that update is scoped to one
					// division.
					if (isNewItem)
					{
						sqlCommand.CommandText = "UpdateCorporateDivisionDropDown4";
					}
					else
					{
						sqlCommand.CommandText = "UpdateCorporateDivisionDropDown3";
						SqlParameter divisionParameter = new SqlParameter("@CorporateDivisionID", this.DivisionID);
						sqlCommand.Parameters.Add(divisionParameter);
					}
					SqlParameter parameter = new SqlParameter("@DropDownListItemID", this.CurrentListItemID);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@AllUsers", 1);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@Division", this.cboDivision.Text);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@Window", "");
					sqlCommand.Parameters.Add(parameter);
					// Casting CheckState to short sends 0 for Unchecked, 1 for Checked and 2 for
					// Indeterminate. Every checkbox parameter below follows this rule.
					parameter = new SqlParameter("@Commissionable", (short)this.chkCommissionable.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@StatusChange", "");
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@Taxable", (short)this.chkTaxable.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@RequireCompanyFields", (short)this.chkDropDownRequired.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@TermsofSaleDays", this.nupTerms.Value);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@AllSalespeopleAccess", (short)this.chkAllSalespeople.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@LocationNameRequired", (short)this.chkLocationRequired.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@ShowOnImplementationCalendar", (object)0);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@User1Required", (short)this.chkUser1Required.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@User2Required", (short)this.chkUser2Required.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@User3Required", (short)this.chkUser3Required.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@User4Required", (short)this.chkUser4Required.CheckState);
					sqlCommand.Parameters.Add(parameter);
					// FreeForm comes from the active grid row, not from a control on the form.
					parameter = new SqlParameter("@FreeForm", this.DropDownListGrid.ActiveRow.Cells["FreeForm"].Value);
					sqlCommand.Parameters.Add(parameter);
					bool isOrderTypes = Strings.RTrim(Conversions.ToString(this.DropDownListGrid.ActiveRow.Cells["Dropdownlisttext"].Value)) == "Order Types";
					// @RedLeads depends on the list. For Order Types it gets the
					// expected-completion value, or NULL when that value is 0 or less. For
					// Salespeople it gets the text box value, or 0 when the text is not numeric.
					// For every other list it gets NULL.
					if (isOrderTypes)
					{
						bool hasExpectedComplete = Conversions.ToInteger(this.nupDefExpComplete.Value) > 0;
						if (hasExpectedComplete)
						{
							parameter = new SqlParameter("@RedLeads", this.nupDefExpComplete.Value);
						}
						else
						{
							parameter = new SqlParameter("@RedLeads", DBNull.Value);
						}
						sqlCommand.Parameters.Add(parameter);
					}
					else
					{
						bool isSalespeople = Strings.RTrim(Conversions.ToString(this.DropDownListGrid.ActiveRow.Cells["Dropdownlisttext"].Value)) == "Salespeople";
						if (isSalespeople)
						{
							// Information.IsNumeric screens the text box so that entries such as
							// blank or "abc" are sent as 0 instead of failing conversion in the
							// procedure call.
							bool redLeadsIsNumeric = Information.IsNumeric(this.txtRedLeads.Value);
							if (redLeadsIsNumeric)
							{
								parameter = new SqlParameter("@RedLeads", this.txtRedLeads.Value);
							}
							else
							{
								parameter = new SqlParameter("@RedLeads", (object)0);
							}
							sqlCommand.Parameters.Add(parameter);
						}
						else
						{
							parameter = new SqlParameter("@RedLeads", DBNull.Value);
							sqlCommand.Parameters.Add(parameter);
						}
					}
					parameter = new SqlParameter("@ShowOnSalesLeadPerformance", (short)this.chkSalesPerformance.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@AddToMailingList", (short)this.chkAddToMailingList.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@Adjustable", (short)this.chkAdjustable.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@ApplyProfit", (short)this.chkDefProf.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@ApplyMarkup", (short)this.chkApplyMarkup.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@ApplyCustomerDiscount", (short)this.chkDefCustDisc.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@RequiresImplementation", (short)this.CheckBoxEx13.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@LeadValue", (object)0);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@SalesTerritoryRequired", (short)this.chkSalesTerritoryRequired.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@MarketTypeRequired", (short)this.chkMarketTypeRequired.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@StatusRequired", (short)this.chkStatusRequired.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@ReferredByRequired", (short)this.chkReferredByRequired.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@NumberOfEmployeesRequired", (short)this.chkNumberOfEmployeesRequired.CheckState);
					sqlCommand.Parameters.Add(parameter);
					parameter = new SqlParameter("@DefaultTermsRequired", (short)this.chkDefaultTermsRequired.CheckState);
					sqlCommand.Parameters.Add(parameter);
					// Any failure in the settings procedure is reported in a message box and the
					// save carries on with the updates below, so partial saves are possible.
					sqlCommand.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
				}
				// Parameters are cleared and the mode is reset to text for the string-built
				// updates that follow.
				sqlCommand.Parameters.Clear();
				sqlCommand.CommandType = CommandType.Text;
				// Deposit settings are written for this item's row in the _divisionID division.
				// Formatting the decimal with InvariantCulture keeps a dot separator, so 12.5 is
				// sent as 12.5 and never as 12,5, which SQL would misread.
				sqlCommand.CommandText = "Update CorporateDivisionDropDown set IsReceivable = " + ((int)this.chkIsReceivable.CheckState).ToString() + ", AllowDeposit = " + ((int)this.chkAllowDeposit.CheckState).ToString() + ", DepositRequiredPercent = " + Conversions.ToDecimal(this.numRequiredDepositPercent.Value).ToString(System.Globalization.CultureInfo.InvariantCulture) + " where DropDownListItemID = " + this.CurrentListItemID.ToString() + " And CorporateDivisionID = " + this._divisionID.ToString();
				sqlCommand.ExecuteNonQuery();
				bool isProductTypes = Strings.RTrim(Conversions.ToString(this.DropDownListGrid.ActiveRow.Cells["DropDownListText"].Value)) == "Product Types";
				if (isProductTypes)
				{
					bool hasAccount;
					// Operators.CompareString(text, "", false) > 0 holds for any non-empty string,
					// so a selected entry with blank text counts as having no account.
					if (this.glAccount.SelectedIndex > -1)
					{
						hasAccount = (Operators.CompareString(Strings.RTrim(this.glAccount.Text), "", false) > 0);
					}
					else
					{
						hasAccount = false;
					}
					// The sales account is written only when one is chosen. Unlike the tax account
					// below, it is never cleared to NULL.
					if (hasAccount)
					{
						sqlCommand.CommandText = string.Concat(new string[]
						{
							"Update CorporateDivisionDropDown Set AccountID = ",
							Conversions.ToString(this.glAccount.Value),
							" where DropDownListItemID = ",
							this.CurrentListItemID.ToString(),
							" And CorporateDivisionID = ",
							this._divisionID.ToString()
						});
						sqlCommand.ExecuteNonQuery();
					}
					bool hasTaxAccount;
					if (this.glTaxAccount.SelectedIndex > -1)
					{
						hasTaxAccount = (Operators.CompareString(Strings.RTrim(this.glTaxAccount.Text), "", false) > 0);
					}
					else
					{
						hasTaxAccount = false;
					}
					// The tax account is set when one is chosen and is otherwise cleared to NULL,
					// so removing the selection also removes the stored account.
					if (hasTaxAccount)
					{
						sqlCommand.CommandText = string.Concat(new string[]
						{
							"Update CorporateDivisionDropDown Set TaxAccountID = ",
							Conversions.ToString(this.glTaxAccount.Value),
							" where DropDownListItemID = ",
							this.CurrentListItemID.ToString(),
							" And CorporateDivisionID = ",
							this._divisionID.ToString()
						});
						sqlCommand.ExecuteNonQuery();
					}
					else
					{
						sqlCommand.CommandText = "Update CorporateDivisionDropDown Set TaxAccountID = Null where DropDownListItemID = " + this.CurrentListItemID.ToString() + " And CorporateDivisionID = " + this._divisionID.ToString();
						sqlCommand.ExecuteNonQuery();
					}
				}
				else
				{
					bool isProjectTypes = Strings.RTrim(Conversions.ToString(this.DropDownListGrid.ActiveRow.Cells["DropDownListText"].Value)) == "Project Types";
					if (isProjectTypes)
					{
						bool hasClass;
						if (this.qbClass.SelectedIndex > -1)
						{
							hasClass = (Operators.CompareString(Strings.RTrim(this.qbClass.Text), "", false) > 0);
						}
						else
						{
							hasClass = false;
						}
						// The class works like the tax account: it is set when one is selected and
						// non-blank, and set to NULL otherwise.
						if (hasClass)
						{
							sqlCommand.CommandText = string.Concat(new string[]
							{
								"Update CorporateDivisionDropDown Set ClassID = ",
								Conversions.ToString(this.qbClass.Value),
								" where DropDownListItemID = ",
								this.CurrentListItemID.ToString(),
								" And CorporateDivisionID = ",
								this._divisionID.ToString()
							});
							sqlCommand.ExecuteNonQuery();
						}
						else
						{
							sqlCommand.CommandText = "Update CorporateDivisionDropDown Set ClassID = Null where DropDownListItemID = " + this.CurrentListItemID.ToString() + " And CorporateDivisionID = " + this._divisionID.ToString();
							sqlCommand.ExecuteNonQuery();
						}
					}
					else
					{
						bool isContactTypes = Strings.RTrim(Conversions.ToString(this.DropDownListGrid.ActiveRow.Cells["DropDownListText"].Value)) == "Contact Types";
						if (isContactTypes)
						{
							// For Contact Types the ApplyFreight column stores the state of
							// chkRequireEmailEntry.
							sqlCommand.CommandText = "Update CorporateDivisionDropDown Set ApplyFreight = " + ((int)this.chkRequireEmailEntry.CheckState).ToString() + " where DropDownListItemID = " + this.CurrentListItemID.ToString() + " And CorporateDivisionID = " + this._divisionID.ToString();
							sqlCommand.ExecuteNonQuery();
						}
					}
				}
				// The credit-hold default is written for every list type, not only the ones
				// handled above.
				sqlCommand.CommandText = "Update CorporateDivisionDropDown Set OnCreditHold = " + ((int)this.chkCreditHoldDefault.CheckState).ToString() + " where DropDownListItemID = " + this.CurrentListItemID.ToString() + " And CorporateDivisionID = " + this._divisionID.ToString();
				sqlCommand.ExecuteNonQuery();
				// Failures in this block are shown in a message box, and the connection is still
				// closed and the list reloaded afterwards.
				try
				{
					bool hasRemitTo;
					if (Strings.RTrim(Conversions.ToString(this.DropDownListGrid.ActiveRow.Cells["DropDownListText"].Value)) == "Salespeople")
					{
						// The remit-to vendor location is written only for Salespeople, and only
						// when the combo has a selection. If nothing is selected the stored value
						// is left unchanged.
						hasRemitTo = (this.cboRemitTo.SelectedIndex > -1);
					}
					else
					{
						hasRemitTo = false;
					}
					if (hasRemitTo)
					{
						sqlCommand.CommandText = string.Concat(new string[]
						{
							"Update CorporateDivisionDropDown Set VendorLocationID = ",
							Conversions.ToString(this.cboRemitTo.Value),
							" where DropDownListItemID = ",
							this.CurrentListItemID.ToString(),
							" And CorporateDivisionID = ",
							this._divisionID.ToString()
						});
						sqlCommand.ExecuteNonQuery();
					}
					bool isSalespeopleList = Strings.RTrim(Conversions.ToString(this.DropDownListGrid.ActiveRow.Cells["DropDownListText"].Value)) == "Salespeople";
					if (isSalespeopleList)
					{
						// This update uses named parameters, so the text needs no quote escaping.
						// The parameters are cleared after it runs so that later text commands are
						// not sent with them.
						sqlCommand.CommandText = "UPDATE CorporateDivisionDropDown SET IxrelinPIN = @IxrelinPIN, GlobalFGKeyCode = @GlobalFGKeyCode, DealerSellerNumber = @DealerSellerNumber WHERE DropDownListItemID = @DropDownListItemID AND CorporateDivisionID = @CorporateDivisionID";
						sqlCommand.Parameters.AddWithValue("@IxrelinPIN", this.txtIxrelinPIN.Text);
						sqlCommand.Parameters.AddWithValue("@GlobalFGKeyCode", this._txtGlobalFGKeyCode.Text);
						sqlCommand.Parameters.AddWithValue("@DealerSellerNumber", this.txtDealerSellerNumber.Text);
						sqlCommand.Parameters.AddWithValue("@DropDownListItemID", this.CurrentListItemID);
						sqlCommand.Parameters.AddWithValue("@CorporateDivisionID", this._divisionID);
						sqlCommand.ExecuteNonQuery();
						sqlCommand.Parameters.Clear();
					}
					bool isPartsCategoriesList = Strings.RTrim(Conversions.ToString(this.DropDownListGrid.ActiveRow.Cells["DropDownListText"].Value)) == "Parts Categories";
					if (isPartsCategoriesList)
					{
						// GST and PST flags are stored per division for Parts Categories, using
						// the same 0/1/2 CheckState encoding.
						sqlCommand.CommandText = "Update CorporateDivisionDropDown Set GST = " + ((int)this.chkGST.CheckState).ToString() + ", PST = " + ((int)this.chkPST.CheckState).ToString() + " where DropDownListItemID = " + this.CurrentListItemID.ToString() + " and CorporateDivisionID = " + this._divisionID.ToString();
						sqlCommand.ExecuteNonQuery();
					}
					// A rename is detected only when a previous value was recorded and it differs
					// from the current text. The non-short-circuit & evaluates both sides, and an
					// empty oldvalue means no rename.
					bool itemRenamed = this.oldvalue != this.TextBoxEx2.Text & !string.IsNullOrEmpty(this.oldvalue);
					if (itemRenamed)
					{
						bool isTermsOfSaleList = Strings.RTrim(Conversions.ToString(this.DropDownListGrid.ActiveRow.Cells["DropDownListText"].Value)) == "Terms of Sale";
						if (isTermsOfSaleList)
						{
							// Predefined payment terms hold the term text itself, so they are
							// renamed by matching the old text. The payment schedule is then
							// reloaded to show the new name.
							sqlCommand.CommandText = "Update ProjectQuotePreDefinedPaymentTerms set Terms = '" + this.TextBoxEx2.Text.Replace("'", "''") + "' where Terms = '" + this.oldvalue.Replace("'", "''") + "'";
							sqlCommand.ExecuteNonQuery();
							this.ReloadPaymentSchedule();
						}
						// The null-conditional chain yields null when any link is missing. The
						// switch below maps that null to "", which falls into the default case.
						string listText = this.DropDownListGrid?.ActiveRow?.Cells["DropDownListText"]?.Value?.ToString()?.TrimEnd();
						// Rewriting history is optional. Answering No leaves historical records
						// with the old text, while the item itself is already renamed.
						bool renameHistory = DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to change all occurrences of " + this.oldvalue + " to " + this.TextBoxEx2.Text + "?" + Environment.NewLine + "This will change all historical records.", "Rename Drop Down List Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
						if (renameHistory)
						{
							string listName;
							// Maps the list's display text to the suffix of an AdminUpdate
							// procedure. For example, "Units of Measure" maps to "UOM", which
							// calls AdminUpdateUOM 'old','new'. Lists not named here get an empty
							// suffix.
							switch (listText ?? "")
							{
							case "Salespeople":
								listName = "Salesperson2";
								break;
							case "Product Types":
								listName = "ProductType";
								break;
							case "Parts Categories":
								listName = "PartsCategory";
								break;
							case "Company Types":
								listName = "CompanyType";
								break;
							case "Referred By":
								listName = "ReferredBy";
								break;
							case "Sales Territories":
								listName = "SalesTerritory";
								break;
							case "Company Statuses":
								listName = "CompanyStatus";
								break;
							case "Project Types":
								listName = "ProjectType";
								break;
							case "Company Asset Types":
								listName = "CompanyAssetType";
								break;
							case "Company Document Types":
								listName = "CompanyDocumentType";
								break;
							case "Company Note Type":
								listName = "CompanyNoteType";
								break;
							case "Contact Types":
								listName = "ContactType";
								break;
							case "Follow-Up Types":
								listName = "FollowUpType";
								break;
							case "Number of Employees":
								listName = "NumEmployees";
								break;
							case "Installers":
								listName = "Installer";
								break;
							case "Employee Categories":
								listName = "EmployeeCategory";
								break;
							case "Contact Note Type":
								listName = "ContactNoteType";
								break;
							case "Market Types":
								listName = "MarketType";
								break;
							case "Order Types":
								listName = "OrderType";
								break;
							case "Project Note Types":
								listName = "ProjectNoteType";
								break;
							case "Project Probabilities":
								listName = "ProjectProbability";
								break;
							case "Event Types":
								listName = "EventType";
								break;
							case "Units of Measure":
								listName = "UOM";
								break;
							case "Terms of Sale":
								listName = "TOS";
								break;
							case "Ship Via":
								listName = "ShipVia";
								break;
							case "Service Technicians":
								listName = "ServiceTech";
								break;
							case "Sales Divisions":
								listName = "SalesDivision";
								break;
							case "Sales Credit Types":
								listName = "SalesCreditType";
								break;
							case "Project Statuses":
								listName = "ProjectStatus";
								break;
							case "Installer Divisions":
								listName = "InstallerDivision";
								break;
							case "Web Categories":
								listName = "WebCategory";
								break;
							case "Contract Types":
								listName = "ContractType";
								break;
							case "Sales Lead Types":
								listName = "SalesLeadType";
								break;
							case "Contact Document Types":
								listName = "ContactDocumentType";
								break;
							case "Project Document Types":
								listName = "ProjectDocumentType";
								break;
							case "Employee Document Types":
								listName = "EmployeeDocumentType";
								break;
							case "Service Agreement Document Types":
								listName = "ServiceAgreementDocumentType";
								break;
							case "Service Ticket Document Types":
								listName = "ServiceTicketDocumentType";
								break;
							case "Serviceable Item Document Types":
								listName = "ServiceableItemDocumentType";
								break;
							case "Project Bid Competitors":
								listName = "ProjectBidCompetitor";
								break;
							case "Project Bid Product Types":
								listName = "ProjectBidProductType";
								break;
							case "Employee Ethnicity":
								listName = "Ethnicity";
								break;
							case "Company Asset Divisions":
								listName = "AssetDivision";
								break;
							case "Company Asset Statuses":
								listName = "AssetStatus";
								break;
							case "Employee Note Types":
								listName = "EmployeeNoteType";
								break;
							case "Employee Emergency Contact Relationships":
								listName = "EmergencyContactRelationship";
								break;
							case "Project Billing Types":
								listName = "ProjectBillingType";
								break;
							case "Project Payment Paid By":
								listName = "ProjectPaymentPaidBy";
								break;
							case "Contact Salutation":
								listName = "Salutation";
								break;
							case "Installation Types":
								listName = "InstallationType";
								break;
							case "Installation Schedule Divisions":
								listName = "InstallationScheduleDivision";
								break;
							case "Installation Product Types":
								listName = "InstallationProductType";
								break;
							case "Commission Payment Types":
								listName = "CommissionPaymentType";
								break;
							case "Service Agreement Statuses":
								listName = "ServiceAgreementStatus";
								break;
							case "Service Agreement Types":
								listName = "AgreementType";
								break;
							case "Service Agreement Billing Type":
								listName = "ServiceAgreementBillingType";
								break;
							case "Serviceable Item Types":
								listName = "ServiceableItemType";
								break;
							case "Serviceable Item Product Types":
								listName = "ServiceableItemProductType";
								break;
							case "Serviceable Item Model":
								listName = "ServiceableItemModel";
								break;
							case "Serviceable Item Colors":
								listName = "ServiceableItemColor";
								break;
							case "Serviceable Item Note Types":
								listName = "ServiceableItemNoteType";
								break;
							case "Service Agreement Note Types":
								listName = "ServiceAgreementNoteType";
								break;
							case "Service Ticket Types":
								listName = "ServiceTicketType";
								break;
							case "Service Ticket Priorities":
								listName = "ServiceTicketPriority";
								break;
							case "Service Ticket Status":
								listName = "ServiceTicketStatus";
								break;
							case "Service Ticket Note Types":
								listName = "ServiceTicketNoteType";
								break;
							case "Company Asset Note Types":
								listName = "AssetNoteType";
								break;
							case "Company Asset Document Types":
								listName = "AssetDocumentType";
								break;
							case "Service Schedule Divisions":
								listName = "ServiceScheduleDivision";
								break;
							case "Service Types":
								listName = "ServiceType";
								break;
							case "Service Agreement Paid By":
								listName = "ServiceAgreementPaidBy";
								break;
							case "Service Ticket Billing Type":
								listName = "ServiceTicketBillingType";
								break;
							case "Service Ticket Paid By":
								listName = "ServiceTicketPaidBy";
								break;
							case "Project Contact Types":
								listName = "ProjectContactType";
								break;
							default:
								listName = "";
								break;
							}
							// An empty suffix means no history procedure exists for this list, and
							// the user is told so instead of a call being made.
							bool listSupported = !string.IsNullOrEmpty(listName);
							if (listSupported)
							{
								// The procedure receives the old and new text as quoted arguments,
								// with single quotes doubled in each.
								sqlCommand.CommandText = string.Concat(new string[]
								{
									"AdminUpdate",
									listName,
									" '",
									Strings.Replace(this.oldvalue, "'", "''", 1, -1, CompareMethod.Binary),
									"','",
									Strings.Replace(this.TextBoxEx2.Text, "'", "''", 1, -1, CompareMethod.Binary),
									"'"
								});
								sqlCommand.ExecuteNonQuery();
								// After a Parts Categories rename, if tax rows already exist under
								// the new name, the rows still keyed by the old name are deleted.
								// This leaves one set of state rows for the category.
								bool renamedPartsCategory = listText == "Parts Categories";
								if (renamedPartsCategory)
								{
									sqlCommand.CommandText = "Select Count(CategoryTaxableByStateID) from TaxableByCategoryAndState where PartsCategory = '" + this.TextBoxEx2.Text.Replace("'", "''") + "'";
									int taxableRowCount = Conversions.ToInteger(sqlCommand.ExecuteScalar());
									bool newCategoryHasRows = taxableRowCount > 0;
									if (newCategoryHasRows)
									{
										sqlCommand.CommandText = "Delete from TaxableByCategoryAndState where PartsCategory = '" + this.oldvalue.Replace("'", "''") + "'";
										sqlCommand.ExecuteNonQuery();
									}
								}
							}
							else
							{
								DevExpress.XtraEditors.XtraMessageBox.Show("The Drop Down List: " + listText + Environment.NewLine + "Does not support updating historical data.", "Drop Down List Not Supported");
							}
						}
						// Closing here ends the rename branch. Closing a SqlConnection that is
						// already closed has no effect, so the Close call below is harmless.
						sqlConnection.Close();
					}
				}
				catch (Exception ex)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
				}
				sqlConnection.Close();
				// The item list is reloaded so that the grid shows the saved text and settings.
				this.LoadDropDownListItems();
			}
			else
			{
				// Shown when any entry check fails: blank text, no division selected, or no data
				// row active in the drop-down list grid.
				DevExpress.XtraEditors.XtraMessageBox.Show("Item cannot be saved because either the item has no text, there is no selected corporate division or no drop down list is selected to add this item to. Please try again", "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}
