/*
 * Enters a vendor invoice against a project purchase order and splits its amount and tax across
 * general-ledger accounts and classes. Setting POID reads the order's startup data and
 * acknowledgement count to pick defaults: the remit-to company, the WIP flag, acknowledgement mode
 * or quantity-calculated mode, and which buttons show. For a saved invoice (POInvoiceID above 0),
 * LoadExisting fills the header fields and LoadAccounts reloads the account lines from the
 * database. For a new invoice the lines live only in the in-memory GLList table. Each add or
 * delete of a line ends in ReCalcRemaining, which keeps the remaining amount equal to amount plus
 * tax minus the applied lines.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using jalvoTec;
using jalvoTec.Repositories;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class ctlBatchProjectVendorInvoice2 : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Builds the remit-to label and creates GLList with a decimal Amount, an int AccountID and
		/// an int ClassID column to back the applied-accounts grid. The handler attached to
		/// Disposed runs WindowClosed.
		/// </summary>
		public ctlBatchProjectVendorInvoice2()
		{
			InitializeComponent();
			chkQB.Checked = Functions.UseQuickBooks;
            subs.LoadBatchPOSearchItems(this.cboOrder, "Orders");
			RemitLabel = new DropCompanyLabel("Remit To", false);
			RemitLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            RemitLabel.UltraGroupBox1.Text = "Remit To";
			pnlRemitTo.Controls.Add(RemitLabel);

			GLList = new System.Data.DataTable();
			GLList.Columns.Add("Amount", Type.GetType("System.Decimal"));
			GLList.Columns.Add("AccountID", Type.GetType("System.Int32"));
			GLList.Columns.Add("ClassID", Type.GetType("System.Int32"));

			// The grid template is built only when aList is null; otherwise the existing one and
			// its grid are reused.
			if (aList == null)
			{
				aList = new GridTemplate(null, "", DragRecordType.None);
				aList.Dock = System.Windows.Forms.DockStyle.Fill;
				aListGrid = aList.grid;
				Panel4.Controls.Add(aList);
			}

			// GLList has to be bound before MakeClassDropDown, because that method looks up the
			// AccountID and ClassID columns by name in band 0.
			aListGrid.DataSource = GLList;
			aList.GridName = "New Applied Vendor Accounts";
			MakeClassDropDown();
            if (em7User.CurrentUser.UseGST)
            {
                this.cboGSTPST.Visible = true;
                this.lblGSTPST.Visible = true;
            }
            this.Disposed += this.WindowClosed;
		}

		/// <summary>
		/// The setter moves the edit-mode and KeyDown handlers from the old grid to the new one, so
		/// only the grid currently assigned raises them. Both accessors are synchronized on the
		/// instance.
		/// </summary>
		internal virtual UltraGrid AppliedAcksGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AppliedAcksGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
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

		public int POID
		{
			get
			{
				return _POID;
			}
			set
			{
                this._POID = value;
				var cn = new SqlConnection(Functions.ADONet);
				var sqlcmd = new SqlCommand("", cn);
				cn.Open();
				sqlcmd.Parameters.AddWithValue("@POID", value);

                sqlcmd.CommandText = "Select * from POInvoiceStartupView where POID = @POID";
				SqlDataReader rdr = sqlcmd.ExecuteReader();
				if (rdr.Read())
				{

                    this.CurrentPONum = Conversions.ToString(rdr["AssignedPO"]);
                    // The handler is detached while the stored qbMapping integer is cast to a
                    // CheckState (0 unchecked, 1 checked, 2 indeterminate), so loading does not
                    // fire chkQBMapping_CheckedChanged.
                    chkQBMapping.CheckedChanged -= this.chkQBMapping_CheckedChanged;
                    chkQBMapping.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(rdr["qbMapping"]);
                    chkQBMapping.CheckedChanged += this.chkQBMapping_CheckedChanged;
                    this.projectOrderId = Convert.ToInt32(rdr["ProjectOrderID"]);
                    this.vendorId = Convert.ToInt32(rdr["CompanyID"]);
                    // When TermsOfSaleDays is NULL, tosDays keeps whatever value it held before.
                    if (rdr["TermsOfSaleDays"] != DBNull.Value)
                    {
                        this.tosDays = Conversions.ToShort(rdr["TermsOfSaleDays"]);
                    }

                    //'Use This Bill To From User Profile Company by Default because user will be doing this.
                    if (rdr["DefaultBillToRemitTo"] != DBNull.Value)
                    {
                        // The default bill-to remit-to from the startup view wins; otherwise the
                        // vendor company itself is the remit-to record.
                        this.RemitLabel.RecordID = Conversions.ToInteger(rdr["DefaultBillToRemitTo"]);
                        this.RemitLabel.Text = Strings.RTrim(Conversions.ToString(rdr["DefaultbillToAttention"] + ""));
                    }
                    else
                    {
                        this.RemitLabel.RecordID = Conversions.ToInteger(rdr["CompanyID"]);
                    }


					//'Default to a WIP for normal project orders (all their customer invoices are not final).
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr["Backlog"], 0, false)))
					{
						UseWIP = 1;
					}
					else
					{
						UseWIP = 0;
					}

                    if (em7User.CurrentUser.UseGST)
                    {
                        if (rdr["PayableGSTPSTTemplateID"] != DBNull.Value)
                        {
                            this.cboGSTPST.Value = rdr["PayableGSTPSTTemplateID"];
                        }
                    
                    }

                    // UseWIP is decided again from the order repository, and this result replaces
                    // the one set from Backlog. It is 0 when any final customer invoice exists or
                    // the estimated sale total is zero; for example, 0 final invoices and an
                    // estimated sale of 1500 give 1.
                    var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                    var orderRepository = new EMOrderRepository(context);
                    int finalInvoiceCount = orderRepository.GetFinalCustomerInvoiceCount(this.projectOrderId);
                    decimal estimatedSale = orderRepository.GetTotalEstimatedSale(this.projectOrderId);
                    if (finalInvoiceCount > 0 || estimatedSale == 0)
                    {
                        UseWIP = 0;
                    }
                    else
                    {
                        UseWIP = 1;
                    }
				}
				// The reader is closed before the same command runs again, since a connection here
				// holds one open reader at a time.
				rdr.Close();

                sqlcmd.CommandText = "Select count(ProjectPOAcknowledgementID) from ProjectPurchaseOrderAcknowledgements where POID = @POID";
				AckCount = Conversions.ToShort(sqlcmd.ExecuteScalar());
				//'If this is 0, you can't use acknowledgements.
				if (AckCount > 0)
				{
					// With acknowledgements on the order, quantity calculation is switched off and
					// the final-invoice box is hidden.
					UseAcks = 1;
					QtyCalc = false;
					//'You can not calc qty when you do this way.
                    this.chkIsFinalInvoice.Visible = false;

				}
				else
				{
					UseAcks = 0;
                    if (this.POInvoiceID == 0)
                    {
                        // An order whose QtyCalculated flag is 0 or NULL gets no quantity
                        // calculation and no final-invoice box.
                        sqlcmd.CommandText = "Select isnull(QtyCalculated,0) from ProjectPurchaseOrders where poid = @POID";
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sqlcmd.ExecuteScalar(), 0, false)))
                        {
                            this.chkIsFinalInvoice.Visible = false;

                            this.QtyCalc = false;
                        }
                        else
                        {
                            //'Check for Qty Calc
                            sqlcmd.CommandText = "Select isnull(Sum(round(TotalPrice,2)),0) from ProjectPurchaseOrderItems where POID = @POID";
                            // Each line is rounded to 2 places before summing. For example, PO
                            // items totalling 1000.00 with 400.00 already invoiced give an
                            // autoQtyBalance of 600.00.
                            this.TotalPOAmount = Conversions.ToDouble(sqlcmd.ExecuteScalar());
                            sqlcmd.CommandText = "Select isnull(Sum(round(TotalCost,2)),0) from POInvoiceItems where POID = @POID";
                            this.totalAlreadyInvoiced = Conversions.ToDouble(sqlcmd.ExecuteScalar());
                            this.autoQtyBalance = this.TotalPOAmount - this.totalAlreadyInvoiced;
                            this.chkIsFinalInvoice.Visible = true;
                            this.QtyCalc = true;
                        }
                    }
				}

                // The calculate-quantity button is set only for a new invoice: hidden when
                // acknowledgements are used, shown otherwise.
                if (this.POInvoiceID == 0)
                {
				if (this.UseAcks == 1)
				{
					this.btnCalcQty.Visible = false;
				}
				else
				{
					this.btnCalcQty.Visible = true;
                        }
                }
				cn.Close();
				// UseAcks 0 or 1 maps directly to Unchecked or Checked. The handler is detached so
				// this load does not count as a user change.
				chkUseAcknowledgments.CheckedChanged -= this.chkUseAcknowledgments_CheckedChanged;
				chkUseAcknowledgments.CheckState = (System.Windows.Forms.CheckState)this.UseAcks;
				chkUseAcknowledgments.CheckedChanged += this.chkUseAcknowledgments_CheckedChanged;

			}

		}

		/// <summary>
		/// Makes the AccountID and ClassID cells editable on click and uses cboAccount and cboClass
		/// as their editors, so the cells pick from those lists. Every place that reassigns the
		/// grid's DataSource calls this again afterwards.
		/// </summary>
		private void MakeClassDropDown()
		{
			aListGrid.DisplayLayout.Bands[0].Columns["AccountID"].CellActivation = Activation.AllowEdit;
			aListGrid.DisplayLayout.Bands[0].Columns["AccountID"].CellClickAction = CellClickAction.Edit;

			aListGrid.DisplayLayout.Bands[0].Columns["ClassID"].CellActivation = Activation.AllowEdit;
			aListGrid.DisplayLayout.Bands[0].Columns["ClassID"].CellClickAction = CellClickAction.Edit;

			aListGrid.DisplayLayout.Bands[0].Columns["AccountID"].EditorComponent = cboAccount;
			aListGrid.DisplayLayout.Bands[0].Columns["ClassID"].EditorComponent = cboClass;
		}

		/// <summary>
		/// With GST in use, the setter clears the template list and reloads it only for a division
		/// ID above 0. Zero or a negative ID leaves the list empty.
		/// </summary>
		private int CorpDivID
		{
			get { return this.cDivID; }
			set
			{
                this.cDivID = value;

                if (em7User.CurrentUser.UseGST)
                {
                    cboGSTPST.Items.Clear();
                    if (this.cDivID > 0)
                    {
                        subs.LoadGSTTemplates(this.cboGSTPST, value);
                    }
			}
		}
        }

        /// <summary>
        /// Needs a selected account and a nonzero amount. A class is required when UltraLabel14
        /// carries the "*" that LoadQBAccountList adds; index 0 of cboClassList is its blank entry,
        /// so choosing it is refused. A saved invoice gets a row inserted at once and then
        /// reloaded; a new invoice only gets a row added to GLList.
        /// </summary>
        private void glApply_Click(Object eventSender, EventArgs eventArgs)
		{
			if (glAccount.SelectedIndex > -1 && glAmount.Value != 0)
			{
				if (UltraLabel14.Text.Contains("*") && cboClassList.SelectedIndex == 0)
				{
					Interaction.MsgBox("You must Supply a Class For This Vendor Invoice");
				}
				else
				{

					var cn = new SqlConnection(Functions.ADONet);
					var sqlcmd = new SqlCommand {Connection = cn};
					cn.Open();

					if (this.POInvoiceID > 0)
					{
						sqlcmd.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
						sqlcmd.Parameters.AddWithValue("@AccountID", glAccount.Value);
						sqlcmd.Parameters.AddWithValue("@Amount", glAmount.Value);
						// Only an index above 0 is a real class. Otherwise the insert leaves
						// ClassID NULL.
						if (cboClassList.SelectedIndex > 0)
						{
							sqlcmd.Parameters.AddWithValue("@ClassID", cboClassList.Value);
							sqlcmd.CommandText =
								"INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (@VendorInvoiceID, @AccountID, @Amount, @ClassID)";
						}
						else
						{
							sqlcmd.CommandText =
								"INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (@VendorInvoiceID, @AccountID, @Amount)";
						}
						sqlcmd.ExecuteNonQuery();
						glAccount.Text = "";
						glAmount.Value = 0;
						LoadAccounts();
					}
					else
					{
						var glNewRow = GLList.NewRow();
						// The account row is read only to confirm it exists. The grid values are
						// copied only when it is found.
						sqlcmd.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = @AccountID";
						sqlcmd.Parameters.AddWithValue("@AccountID", glAccount.Value);
						var rdr = sqlcmd.ExecuteReader(CommandBehavior.SingleRow);
						if (rdr.Read())
						{
							glNewRow["AccountID"] = glAccount.Value;
							glNewRow["Amount"] = glAmount.Value;
							if (cboClassList.SelectedIndex > 0) glNewRow["ClassID"] = cboClassList.Value;
						}
						rdr.Close();

						GLList.Rows.Add(glNewRow);

						aListGrid.DataSource = GLList;
						aList.GridName = "New Applied Vendor Accounts";
						MakeClassDropDown();

						// The applied total is summed again from every data row in the grid. For
						// example, lines of 250 and 100.50 give 350.50.
						double amt = 0;
						foreach (UltraGridRow r in aListGrid.Rows)
						{
							if (r.IsDataRow)
							{
								amt += Conversions.ToDouble(r.Cells["Amount"].Value);
							}
						}

						glAccount.SelectedIndex = -1;
						glAmount.Value = 0;
						glAppliedAmount.Value = (decimal)amt;
						glAccount.Focus();
                        this.ReCalcRemaining();
					}
					cn.Close();
					glAccount.Focus();
				}
			}
			else
			{
				Interaction.MsgBox("Please supply an account and amount to post.");
			}
		}

		/// <summary>
		/// Deletes the selected lines after a yes/no prompt. For a saved invoice each selected row
		/// also deletes the database lines that match its account and class.
		/// DeleteSelectedRows(false) then removes the rows from the grid without the grid's own
		/// prompt.
		/// </summary>
		private void glDelete_Click(Object eventSender, EventArgs eventArgs)
		{
			if (aListGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to delete these items", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
			{
				var cn = new SqlConnection(Functions.ADONet);
				var sqlcmd = new SqlCommand {Connection = cn};
				cn.Open();

				foreach (UltraGridRow r in this.aListGrid.Selected.Rows)
				{
					var dr = r;
					if (dr.IsDataRow)
					{
						if (this.POInvoiceID > 0)
						{
							if (dr.IsDataRow)
							{
								// This removes the lines on this invoice with the selected account
								// and class, whatever their amount.
								sqlcmd.CommandText = "DELETE FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = @VendorInvoiceID AND AccountID = @AccountID AND (ClassID = @ClassID OR (ClassID IS NULL AND @ClassID IS NULL))";
								// Parameters are cleared on each pass, because AddWithValue would
								// otherwise add the same names again.
								sqlcmd.Parameters.Clear();
								sqlcmd.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
								sqlcmd.Parameters.AddWithValue("@AccountID", dr.Cells["AccountID"].Value ?? DBNull.Value);
								// A null ClassID is sent as DBNull, so the IS NULL branch of the
								// WHERE clause matches class-less lines.
								sqlcmd.Parameters.AddWithValue("@ClassID", dr.Cells["ClassID"].Value ?? DBNull.Value);
								sqlcmd.ExecuteNonQuery();
							}
						}
					}
				}

				aListGrid.DeleteSelectedRows(false);
				cn.Close();

				// The total comes from the rows left in the grid. For a saved invoice,
				// LoadAccounts reloads from the database before this total is written to
				// glAppliedAmount.
				double amt = 0;
				foreach (UltraGridRow r in aListGrid.Rows)
				{
					var dr = r;
					amt += Conversions.ToDouble(dr.Cells["Amount"].Value);
				}
				if (this.POInvoiceID > 0)
					LoadAccounts();
				glAppliedAmount.Value = (decimal)amt;
				this.ReCalcRemaining();
			}
		}

		/// <summary>
		/// Remaining is amount plus tax minus applied, e.g. 1000 + 50 − 350.50 = 699.50. It is also
		/// copied into glAmount, so by default the next apply posts the rest.
		/// </summary>
		public void ReCalcRemaining()
		{
			glTotalAmount.Value = this.AxAeEntryBox3.Value + this.AxAeEntryBox4.Value - glAppliedAmount.Value;
			glAmount.Value = glTotalAmount.Value;
		}

		/// <summary>
		/// Needs POInvoiceID set first. The header comes from the LoadOnePOInvoice procedure. The
		/// default AP account is looked up for the remit-to company, the accounting and QuickBooks
		/// flags are set with their handlers detached, and LoadAccounts runs last.
		/// </summary>
		public void LoadExisting()
		{
			SqlDataReader rdr;

			RemitLabel.ParentID = POInvoiceID;

			var cn = new SqlConnection(Functions.ADONet);
			var sqlcmd = new SqlCommand("", cn);
			cn.Open();
			sqlcmd.Parameters.AddWithValue("@POInvoiceID", POInvoiceID);

			sqlcmd.CommandText = "LoadOnePOInvoice @POInvoiceID";
			rdr = sqlcmd.ExecuteReader(CommandBehavior.SingleRow);
			if (rdr.Read())
			{
				AxAeEntryBox1.Text = Strings.RTrim(Conversions.ToString(rdr["InvoiceNumber"]));
				AxAeEntrybox2.Text = Strings.FormatDateTime(Conversions.ToDate(rdr["InvDate"]), DateFormat.ShortDate);
				AxAeEntryBox3.Text = Conversions.ToString(rdr["Amount"]);
				AxAeEntryBox4.Text = Conversions.ToString(rdr["Tax"]);
				if (rdr["DueDate"] is DBNull)
				{
					AxAeEntrybox6.Text = "";
				}
				else
				{
					AxAeEntrybox6.Text = Strings.FormatDateTime(Conversions.ToDate(rdr["DueDate"]), DateFormat.ShortDate);
				}
				if (rdr["QBInvoice"] != DBNull.Value)
					chkQB.Checked = Conversions.ToBoolean(rdr["QBInvoice"]);
				// The total is amount plus tax, added as objects through Operators.AddObject.
				glTotalAmount.Text = Conversions.ToString(Operators.AddObject(rdr["Amount"], rdr["Tax"]));

				if (!(rdr["RemitTo"] is DBNull))
				{
					RemitLabel.RecordID = Conversions.ToInteger(rdr["RemitTo"]);
					RemitLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(rdr["RemitToAttention"] + ""));
				}

			}
			rdr.Close();

			//'Put the accounts default value in here.
			sqlcmd.CommandText = "Select DefaultAPAccount from Companies Where CompanyID = @CompanyID";
			// The company here is the remit-to record, which is the saved RemitTo when the header
			// had one and otherwise whatever the label held before this call.
			sqlcmd.Parameters.AddWithValue("@CompanyID", RemitLabel.RecordID);
			if (sqlcmd.ExecuteScalar() == DBNull.Value)
			{
			}
			else
			{
				glAccount.Text = subs.LoadAccountName(Conversions.ToInteger(sqlcmd.ExecuteScalar()));
			}
			// A NULL SendToAccounting is read as 0, giving an unchecked CheckBoxEx1.
			sqlcmd.CommandText = "Select isnull(SendToAccounting,0), QBInvoice from POInvoices where POInvoiceID = @POInvoiceID";
			rdr = sqlcmd.ExecuteReader(CommandBehavior.SingleRow);
			if (rdr.Read())
			{
				this.chkQB.CheckedChanged -= this.chkQB_CheckedChanged;
				this.CheckBoxEx1.CheckedChanged -= this.CheckBoxEx1_CheckedChanged_1;
				this.CheckBoxEx1.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(rdr[0]);
				if (rdr["QBInvoice"] != DBNull.Value)
					this.chkQB.Checked = Conversions.ToBoolean(rdr["QBInvoice"]);
				this.chkQB.CheckedChanged += this.chkQB_CheckedChanged;
				this.CheckBoxEx1.CheckedChanged += this.CheckBoxEx1_CheckedChanged_1;
			}
			rdr.Close();
			cn.Close();
			LoadAccounts();
		}

		/// <summary>
		/// Rebuilds GLList from the view for the current POInvoiceID while summing the amounts. The
		/// table is recreated with the same three columns only if it is null. Rows.Clear keeps the
		/// same table object, which is then bound again, its editors are applied again, and the
		/// remaining amount is recalculated.
		/// </summary>
		private void LoadAccounts()
		{
			var cn = new SqlConnection(Functions.ADONet);
			var sqlcmd = new SqlCommand("", cn);
			cn.Open();

			sqlcmd.CommandText = "SELECT * From ProjectVendorInvoiceItemAccountView WHERE VendorInvoiceID = @VendorInvoiceID";
			sqlcmd.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
			SqlDataReader rdr = sqlcmd.ExecuteReader();

			if (GLList == null)
			{
				GLList = new System.Data.DataTable();
				GLList.Columns.Add("Amount", Type.GetType("System.Decimal"));
				GLList.Columns.Add("AccountID", Type.GetType("System.Int32"));
				GLList.Columns.Add("ClassID", Type.GetType("System.Int32"));
			}
			GLList.Rows.Clear();

			decimal appliedTotal = 0;
			while (rdr.Read())
			{
				var glRow = GLList.NewRow();
				glRow["Amount"] = rdr["Amount"];
				glRow["AccountID"] = rdr["AccountID"];
				appliedTotal += Conversions.ToDecimal(rdr["Amount"]);
				// A DBNull class leaves the ClassID cell unset.
				if (!(rdr["ClassID"] is DBNull))
				{
					glRow["ClassID"] = rdr["ClassID"];
				}
				GLList.Rows.Add(glRow);
			}
			rdr.Close();
			cn.Close();

			aListGrid.DataSource = GLList;
			aList.GridName = "New Applied Vendor Accounts";
			MakeClassDropDown();
			glAppliedAmount.Text = appliedTotal.ToString();
			ReCalcRemaining();
		}

		/// <summary>
		/// Same handler-moving pattern as AppliedAcksGrid. The constructor's assignment from
		/// aList.grid is what attaches the edit-mode handlers.
		/// </summary>
		internal virtual UltraGrid aListGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _aListGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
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
		/// Runs only for users with the named right; otherwise it just disables CheckBoxEx1. It
		/// fills glAccount and cboAccount with the division's active payable accounts, ordered by
		/// number or by name according to AccountDisplay.
		/// </summary>
		public void LoadQBAccountList()
		{
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003"))
			{

				Panel4.Enabled = true;

				var cn = new SqlConnection(Functions.ADONet);
				var sqlcmd = new SqlCommand();
				sqlcmd.Connection = cn;
				cn.Open();
				sqlcmd.Parameters.AddWithValue("@CorporateDivisionID", CorporateDivisionID);

                if (em7User.CurrentUser.AccountDisplay)
				{
					sqlcmd.CommandText =
						"Select AccountID, rtrim(AccountNumber) + ' - ' + rtrim(Name) as Account From Accounts WHERE Active = 1 and UseInEmanage = 1 and PayableAccount = 1 and CorporateDivisionID = @CorporateDivisionID ORDER BY AccountNumber";
				}
				else
				{
					sqlcmd.CommandText =
						"Select AccountID, rtrim(Name) + ' - ' + rtrim(AccountNumber) as Account From Accounts WHERE Active = 1 and UseInEmanage = 1 and PayableAccount = 1 and corporatedivisionid = @CorporateDivisionID ORDER BY Name";
				}
				var rdr = sqlcmd.ExecuteReader();

				glAccount.Items.Clear();
				cboAccount.Items.Clear();

				while (rdr.Read())
				{
					glAccount.Items.Add(rdr[0], Conversions.ToString(rdr[1]));
					cboAccount.Items.Add(rdr[0], Conversions.ToString(rdr[1]));
				}
				rdr.Close();

				//'Get the setting for Default Class from Corporatedivision table.

				sqlcmd.CommandText = "Select isnull(DefaultClass,0) from corporatedivision where CorporateDivisionID = @CorporateDivisionID";
				// A NULL DefaultClass reads as 0, and only a class above 0 is preselected further
				// down.
				this.holdClass = Conversions.ToInteger(sqlcmd.ExecuteScalar());

				// When TypeAccount is false, the account and class pickers only accept entries
				// from their lists.
				if (!Functions.TypeAccount)
				{
					glAccount.DropDownStyle = DropDownStyle.DropDownList;
					cboClassList.DropDownStyle = DropDownStyle.DropDownList;
					cboClass.DropDownStyle = DropDownStyle.DropDownList;
				}
				CheckBoxEx1.Enabled = true;

				// cboClassList gets a blank first entry and cboClass does not, so the same class
				// sits one index higher in cboClassList.
				cboClassList.Items.Clear();
				cboClass.Items.Clear();
				cboClassList.Items.Add("");
				sqlcmd.CommandText = "Select ClassID, ClassFullName from AccountingClasses where UseInEmanage = 1 and CorporateDivisionID = @CorporateDivisionID";
				rdr = sqlcmd.ExecuteReader();

				while (rdr.Read())
				{
					cboClassList.Items.Add(rdr[0], Conversions.ToString(rdr[1]));
					cboClass.Items.Add(rdr[0], Conversions.ToString(rdr[1]));
				}
				rdr.Close();


				//'Check to see if it has been set....if not make sure they know it
				if (cboClassList.Items.Count > 1 && !UltraLabel14.Text.Contains("*"))
				{
					this.UltraLabel14.Text += " *";
				}

				if (this.holdClass > 0)
					this.cboClassList.Value = this.holdClass;

				cn.Close();

			}
			else
			{
				CheckBoxEx1.Enabled = false;

			}
	}
	}
}
