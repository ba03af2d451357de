/*
 * Enters or edits a vendor invoice against one purchase order. The constructor builds two grids:
 * an account distribution grid bound to the in-memory GLList table, and a two-band grid of
 * acknowledgements with their items. A POInvoiceID of 0 means a new invoice throughout, and the
 * save button replaces it with the ID the insert returns. Ticking items in the acknowledgement
 * grid stages POInvoiceItems rows in the database at once and rebuilds GLList from the ticked
 * items' inventory accounts. StartMe or LoadExisting then fill lists, defaults and saved values.
 * Saving writes the header, replaces the account rows, links ticked acknowledgements and attaches
 * staged items; disposing deletes this user's staged items that were never attached.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace mirevik
{
	public partial class ctlInvPOInvoice : UserControl
	{
		/// <summary>
		/// POInvID greater than 0 loads an existing invoice; 0 sets up a new one. The order of
		/// steps matters: GLList must have its columns and be bound before MakeClassDropDown looks
		/// up AccountID and ClassID in band 0, and AfterCellUpdate is subscribed only at the very
		/// end.
		/// </summary>
		public ctlInvPOInvoice(int CorpDivID, int POInvID, int PurchOrdID)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			//Add any initialization after the InitializeComponent() call
			chkQB.Checked = Functions.UseQuickBooks;

			// These are stored first because every query below builds its filter from POID and
			// POInvoiceID.
			CorporateDivisionID = CorpDivID;
			POInvoiceID = POInvID;
			POID = PurchOrdID;

			//DesignCtrl
			RemitLabel = new DropCompanyLabel("Remit To", false);
			// The save button refuses to run while this label's RecordID is 0, and StartMe or
			// LoadExisting fill it in.
			RemitLabel.Dock = DockStyle.Fill;
			RemitLabel.UltraGroupBox1.Text = "Remit To";
			pnlRemitTo.Controls.Add(RemitLabel);


			//'Design our accounts datatable
			GLList = new DataTable();
			// Each GLList row is one account distribution (Amount, AccountID, ClassID).
			// LoadAccounts rebuilds the same three columns if the table is ever null.
			GLList.Columns.Add("Amount", typeof(decimal));
			DataColumnCollection argcols = GLList.Columns;
			DataColumn column = new DataColumn();
			column.ColumnName = "AccountID";
			column.DataType = typeof(int);
			column.ReadOnly = false;
			argcols.Add(column);
			DataColumnCollection argcols1 = GLList.Columns;
			column = new DataColumn();

			column.ColumnName = "ClassID";
			column.DataType = typeof(int);
			column.ReadOnly = false;
			argcols1.Add(column);

			// aList has no initializer, so this branch runs on construction. It creates the
			// account grid once and keeps its inner grid in aListGrid.
			if ((aList == null)) {
				aList = new GridTemplate(null, "", DragRecordType.None);
				aList.Dock = DockStyle.Fill;
				aListGrid = aList.grid;
				Panel2.Controls.Add(aList);
			}
			aListGrid.DataSource = GLList;
			aList.GridName = "New Applied Vendor Accounts";

			// The data source is bound just above, so band 0 already has the AccountID and ClassID
			// columns this needs.
			MakeClassDropDown();

			//'Design our Acknowledgements Grid
			AppliedAcksCTl = new GridTemplate(null, "", DragRecordType.None);
			AppliedAcksCTl.Dock = DockStyle.Fill;
			pnlAckGrid.Controls.Add(AppliedAcksCTl);

			AppliedAcksGrid = AppliedAcksCTl.grid;
			DataSet ds = new DataSet("AcknowledgmentsforInvoicing");

			DataTable tblAck = null;
			DataTable tblItems;
			// For an existing invoice, the acknowledgement query also takes in rows already linked
			// to this invoice. A new invoice sees only acknowledgements of this PO that have no
			// invoice yet.
			if (POInvoiceID > 0)
				// show all including invoiced ones
				tblAck = subs.CreateDataTable("Select * from AcknowledgementView where POID = " + POID + " and POInvoiceID is Null or POInvoiceID = " + POInvoiceID);
			else
				//show only uninvoiced
				tblAck = subs.CreateDataTable("Select * from AcknowledgementView where POID = " + POID + " and POInvoiceID is null");
			tblAck.TableName = "Acknowledgements";
			// Apply exists only in this local table and is never read from the view. Ticking it
			// drives the AfterCellUpdate cascade to the child items.
			tblAck.Columns.Add("Apply", typeof(bool));
			tblAck.Columns["Apply"].DefaultValue = false;

			//Get the items to bill
			if (POInvoiceID > 0)
				tblItems = subs.CreateDataTable("Select * from WIPAPView3 where POInvoiceID = " + POInvoiceID);
			else {
				// For a new invoice, only items with a positive balance are loaded, and only from
				// acknowledgements that still have at least one such item.
				tblItems = subs.CreateDataTable("Select * from InvAPView where POID = " + POID + " And ProjectPOAcknowledgementID In (Select Distinct ProjectPOAcknowledgementID from InvAPView where POID = " + POID + " And balance > 0) And Balance > 0");
			}
			tblItems.TableName = "AckItems";

			// The four working columns exist only for a new invoice, and the edit settings below
			// are applied only in that case too. POInvoiceItemID will hold the ID of the staged
			// row for each ticked item.
			if (POInvoiceID == 0) {
				tblItems.Columns.Add("ApplyToInvoice", typeof(bool));
				tblItems.Columns["ApplyToInvoice"].DefaultValue = false;
				tblItems.Columns.Add("InvoiceThisQty", typeof(decimal));
				tblItems.Columns.Add("InvoiceAmtEach", typeof(double));
				tblItems.Columns.Add("POInvoiceItemID", typeof(int));

				// The columns were added before their DefaultValue was set, so rows already loaded
				// hold DBNull. These loops make them an explicit false.
				foreach (DataRow dr in tblAck.Rows) {
					dr["Apply"] = false;
				}
				foreach (DataRow dr in tblItems.Rows) {
					dr["ApplyToInvoice"] = false;
				}
			}

			ds.Tables.Add(tblAck);
			ds.Tables.Add(tblItems);

			// Passing false creates no constraints, so an item row whose acknowledgement is
			// missing does not raise an error. The relation becomes band 1 of the grid, which
			// FigureApplied and UpdateAccountRows reach through ChildBands[0].
			ds.Relations.Add("InvItems", tblAck.Columns["ProjectPOAcknowledgementID"], tblItems.Columns["ProjectPOAcknowledgementID"], false);

			// Bound to the DataSet, the grid shows the first table, Acknowledgements, as band 0
			// and the InvItems relation as band 1.
			AppliedAcksGrid.DataSource = ds;
			AppliedAcksCTl.GridName = "Apply Acks To PO Invoice";


			// Only a new invoice lets the user tick acknowledgements and items and type the
			// quantity and unit cost to invoice.
			if (POInvoiceID == 0) {
				AppliedAcksGrid.DisplayLayout.Bands[0].Columns["Apply"].CellActivation = Activation.AllowEdit;
				AppliedAcksGrid.DisplayLayout.Bands[0].Columns["Apply"].CellClickAction = CellClickAction.Edit;

				UltraGridBand InvItemBand = AppliedAcksGrid.DisplayLayout.Bands[1];
				InvItemBand.Columns["ApplyToInvoice"].CellActivation = Activation.AllowEdit;
				InvItemBand.Columns["ApplyToInvoice"].CellClickAction = CellClickAction.Edit;

				InvItemBand.Columns["InvoiceThisQty"].CellActivation = Activation.AllowEdit;
				InvItemBand.Columns["InvoiceThisQty"].CellClickAction = CellClickAction.EditAndSelectText;

				InvItemBand.Columns["InvoiceAmtEach"].CellActivation = Activation.AllowEdit;
				InvItemBand.Columns["InvoiceAmtEach"].CellClickAction = CellClickAction.EditAndSelectText;
			}

			//when updating datasource, need to have the check box items unchecked, might be a bug in infragistics
			UltraGridRow gr;
			// This runs before AfterCellUpdate is subscribed, so these writes neither stage items
			// nor rebuild account rows.
			foreach (UltraGridRow tempLoopVar_gr in AppliedAcksGrid.Rows) {
				gr = tempLoopVar_gr;
				gr.Cells["Apply"].Value = false;
				gr.Update();
			}
			//need to find any selected items if already invoiced.
			if ((POInvoiceID > 0)) {
				// The comparison uses VB object semantics, so the cell's boxed ID matches the
				// integer field whenever the two values are equal.
				foreach (UltraGridRow tempLoopVar_gr in AppliedAcksGrid.Rows) {
					gr = tempLoopVar_gr;
					if (!(gr.Cells["POInvoiceID"].Value == DBNull.Value)) {
						if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(gr.Cells["POInvoiceID"].Value, POInvoiceID, false))) {
							gr.Cells["Apply"].Value = true;
							gr.Update();
						}
					}

				}
			}
			// Fills curAckAmt and curRemainingAmt from whatever ticks exist now.
			FigureApplied();

			// Subscribed last so that none of the setup writes above reach the handler.
			AppliedAcksGrid.AfterCellUpdate += AppliedAcksGrid_AfterCellUpdate;
		}
		/// <summary>
		/// Maps an inventory account ID to the decimal total charged to it. UpdateAccountRows
		/// clears and rebuilds it on every call.
		/// </summary>
		private Hashtable accountList = new Hashtable();
		private GridTemplate AppliedAcksCTl;
		internal virtual UltraGrid AppliedAcksGrid {
			get { return _AppliedAcksGrid; }
			set { _AppliedAcksGrid = value; }
		}

		internal virtual UltraGrid aListGrid {
			get { return _aListGrid; }
			set { _aListGrid = value; }
		}
		public int POID {
			get { return _POID; }
			set { _POID = value; }
		}

		/// <summary>
		/// When disposing, this deletes the POInvoiceItems rows this user staged for this PO that
		/// still have no POInvoiceID. A completed save has already attached its items, so this only
		/// removes leftovers from a form closed without saving.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				SqlConnection acnn1 = new SqlConnection(Functions.ADONet);
				SqlCommand acmd1 = new SqlCommand("", acnn1);
				acnn1.Open();
				acmd1.CommandText = "Delete from POInvoiceItems where POID = " + POID + " and userid = " + em7User.CurrentUser.UserID + " and POInvoiceID is null";
				acmd1.ExecuteNonQuery();
				acnn1.Close();

				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Puts the cursor in the invoice number box when the control first shows.
		/// </summary>
		private void POInvoice_Load(object sender, EventArgs e)
		{
			AxAeEntryBox1.Select();
		}

		/// <summary>
		/// LoadQBAccountList runs first so glAccount has its items before its Value is set below.
		/// The method then sets remit-to and the default account from the vendor of this PO's
		/// purchase order.
		/// </summary>
		public void StartMe()
		{
			LoadQBAccountList();
			glTotalAmount.Value = 0M;
			SqlConnection anConnection = new SqlConnection(Functions.ADONet);
			SqlCommand anCommand = new SqlCommand("", anConnection);
			anConnection.Open();

			anCommand.CommandText = "Select DefaultBillToRemitTo, DefaultBillToAttention, CompanyID from companies where companyid = (Select VendorID from ProjectPurchaseOrders where POID = " + POID + ")";
			SqlDataReader arReader = anCommand.ExecuteReader();
			// A vendor default remit-to is used with its attention text. Without one, the vendor
			// company itself becomes the remit-to.
			if (arReader.Read()) {
				if (!(arReader["DefaultBillToRemitTo"] is DBNull)) {
					RemitLabel.RecordID = Convert.ToInt32(arReader["DefaultBillToRemitTo"]);
					RemitLabel.Text = Strings.RTrim(Convert.ToString(arReader["DefaultbillToAttention"] + ""));
				} else {
					RemitLabel.RecordID = Convert.ToInt32(arReader["CompanyID"]);
				}
			}

			arReader.Close();

			anCommand.CommandText = "Select DefaultAPAccount, DefaultWIPAccount, CompanyID from Companies Where CompanyID = (Select VendorID from ProjectPurchaseOrders where POID = " + POID + ")";
			arReader = anCommand.ExecuteReader();
			if (arReader.Read()) {
				VendorID = Convert.ToInt32(arReader["CompanyID"]);
				// A default is kept only when it is non-null and greater than zero. Otherwise the
				// field stays null and the account choice below skips it.
				if ((arReader[0] != DBNull.Value) && Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(arReader[0], 0, false)))
					DefaultAPAccount = arReader[0];
				if ((arReader[1] != DBNull.Value) && Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(arReader[1], 0, false)))
					DefaultWIPAccount = arReader[1];
			}
			arReader.Close();

			anCommand.CommandText = "Select Count(ProjectOrderID) from PNLV72 where ProjectOrderID = (Select ProjectOrderID from ProjectPurchaseOrders where POID = " + POID + ")  and Sale - Invoices - Discounts > 0.50";

			// UseWIP counts the project order's rows where sale minus invoices minus discounts
			// exceeds 0.50. For example, a count of 2 prefers the WIP default and falls back to
			// the AP default; a count of 0 uses only the AP default.
			UseWIP = Convert.ToInt16(anCommand.ExecuteScalar());

			if ((UseWIP > 0)) {
				if ((DefaultWIPAccount != null))
					glAccount.Value = Convert.ToInt32(DefaultWIPAccount);
				else if ((DefaultAPAccount != null))
					glAccount.Value = Convert.ToInt32(DefaultAPAccount);
			} else if ((UseWIP == 0)) {
				if ((DefaultAPAccount != null))
					glAccount.Value = Convert.ToInt32(DefaultAPAccount);
			}

			anConnection.Close();
		}

		/// <summary>
		/// Remaining is amount plus tax minus applied, for example 1000 + 80 − 600 = 480. The same
		/// figure goes into glAmount, so the next posting defaults to the unapplied rest.
		/// </summary>
		public void ReCalcRemaining()
		{
			glTotalAmount.Value = AxAeEntryBox3.Value + AxAeEntryBox4.Value - glAppliedAmount.Value;
			glAmount.Value = glTotalAmount.Value;
		}

		/// <summary>
		/// Reads the saved header through the LoadOnePOInvoice procedure into the entry fields,
		/// then the flags and linked acknowledgements. It ends with LoadAccounts, which rebuilds
		/// the distribution grid and the remaining figures.
		/// </summary>
		public void LoadExisting()
		{
			RemitLabel.ParentID = POInvoiceID;
			SqlConnection anConnection = new SqlConnection(Functions.ADONet);
			SqlCommand anCommand = new SqlCommand("", anConnection);
			anConnection.Open();
			anCommand.CommandText = "LoadOnePOInvoice " + POInvoiceID;
			SqlDataReader arReader = anCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (arReader.Read()) {
				AxAeEntryBox1.Text = Strings.RTrim(Convert.ToString(arReader["InvoiceNumber"]));
				AxAeEntrybox2.Text = Strings.FormatDateTime(Convert.ToDateTime(arReader["InvDate"]), DateFormat.ShortDate);
				AxAeEntryBox3.Text = Convert.ToString(arReader["Amount"]);
				AxAeEntryBox4.Text = Convert.ToString(arReader["Tax"]);
				if (arReader["DueDate"] is DBNull) {
					AxAeEntrybox6.Text = "";
				} else {
					AxAeEntrybox6.Text = Strings.FormatDateTime(Convert.ToDateTime(arReader["DueDate"]), DateFormat.ShortDate);
				}
				if (!(arReader["QBInvoice"] == DBNull.Value))
				    chkQB.Checked = Convert.ToBoolean(arReader["QBInvoice"]);
				// This amount-plus-tax total is only provisional. LoadAccounts at the end replaces
				// it through ReCalcRemaining with the applied sum taken off.
				glTotalAmount.Text = Convert.ToString(Operators.AddObject(arReader["Amount"], arReader["Tax"]));
				if ((!(arReader["RemitTo"] is DBNull))) {
					RemitLabel.RecordID = Convert.ToInt32(arReader["RemitTo"]);
					RemitLabel.txtBillToAttention.Text = Strings.RTrim(Convert.ToString(arReader["RemitToAttention"] + ""));
				}
				
				if (!(arReader["Freight"] == DBNull.Value)){
					txtFreight.Value = Convert.ToDecimal(arReader["Freight"]);
				}
					if (!(arReader["InventoryMethod"] == DBNull.Value)){
				UltraOptionSet1.Value = arReader["InventoryMethod"];
					}
				
			}
			arReader.Close();
			anCommand.CommandText = "Select DefaultAPAccount from Companies Where CompanyID = " + RemitLabel.RecordID;
			// When the remit-to company has a default AP account, the second ExecuteScalar call
			// fetches it again and its name is shown in glAccount.
			if (anCommand.ExecuteScalar() == DBNull.Value) {
			} else {
				glAccount.Text = subs.LoadAccountName(Convert.ToInt32(anCommand.ExecuteScalar()));
			}

			//Added because of conceptual change on completion/paid
			anCommand.CommandText = "Select isnull(SendToAccounting,0), QBInvoice from POInvoices where POInvoiceID = " + POInvoiceID;
			arReader = anCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (arReader.Read()) {
				// The handlers are detached so that writing the saved flags does not send them
				// straight back to POInvoices through the update queries.
				this.chkQB.CheckedChanged -= CheckBoxEx1_CheckedChanged;
				this.CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged_1;
				// isnull makes the value 0 or 1, which casts to CheckState.Unchecked or
				// CheckState.Checked.
				CheckBoxEx1.CheckState = (CheckState)Convert.ToInt32(arReader[0]);
				chkQB.Checked = Convert.ToBoolean(arReader["QBInvoice"]);
				this.chkQB.CheckedChanged += CheckBoxEx1_CheckedChanged;
				this.CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged_1;
			}
			arReader.Close();

			//Added because of conceptual change on completion/paid
			anCommand.CommandText = "Select ProjectPOAcknowledgementID from ProjectPurchaseOrderAcknowledgements where POINvoiceID = " + POInvoiceID;
			arReader = anCommand.ExecuteReader();
			while (arReader.Read()) {
				foreach (UltraGridRow gr in AppliedAcksGrid.Rows) {
					// Each linked acknowledgement ID is compared against every grid row.
					// AfterCellUpdate is already subscribed at this point, so this write goes
					// through that handler.
					if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(gr.Cells["ProjectPOAcknowledgementID"].Value, arReader[0], false))) {
						gr.Cells["Apply"].Value = 1;
						gr.Update();
					}
				}
			}
			arReader.Close();

			anConnection.Close();
			LoadAccounts();
		}

		/// <summary>
		/// Replaces GLList's rows with the saved distribution rows for this invoice and totals
		/// them. For example, rows of 300 and 200 give an applied amount of 500. Rows are cleared
		/// rather than the table replaced, so the grid's binding stays on the same table.
		/// </summary>
		private void LoadAccounts()
		{
			SqlConnection anConnection = new SqlConnection(Functions.ADONet);
			SqlCommand anCommand = new SqlCommand("");
			anConnection.Open();
			anCommand.Connection = anConnection;
			anCommand.CommandText = "SELECT * From ProjectVendorInvoiceItemAccountView WHERE VendorInvoiceID = " + POInvoiceID;
			SqlDataReader anReader = anCommand.ExecuteReader();
			if ((GLList == null)) {
				GLList = new DataTable();
				GLList.Columns.Add("Amount", typeof(decimal));
				DataColumnCollection argcols = GLList.Columns;
				DataColumn column = new DataColumn();
				column.ColumnName = "AccountID";
				column.DataType = typeof(int);
				column.ReadOnly = false;
				argcols.Add(column);
				DataColumnCollection argcols1 = GLList.Columns;
				column = new DataColumn();
				column.ColumnName = "ClassID";
				column.DataType = typeof(int);
				column.ReadOnly = false;
				argcols1.Add(column);
			}

			GLList.Rows.Clear();
			decimal iTotal = 0M;
			while (anReader.Read()) {
				DataRow newr = GLList.NewRow();
				newr["Amount"] = anReader["Amount"];
				newr["AccountID"] = anReader["AccountID"];
				iTotal += Convert.ToDecimal(anReader["Amount"]);
				// ClassID is copied only when set, so the cell stays DBNull and the save writes
				// that row without a class.
				if (!(anReader["ClassID"] is DBNull)) {
					newr["ClassID"] = anReader["ClassID"];
				}
				GLList.Rows.Add(newr);
			}
			anReader.Close();
			anConnection.Close();

			// After rebinding, MakeClassDropDown attaches the combo editors to the AccountID and
			// ClassID cells again.
			aListGrid.DataSource = GLList;
			MakeClassDropDown();
			aList.GridName = "New Applied Vendor Accounts";
			MakeClassDropDown();

			glAppliedAmount.Text = iTotal.ToString();
			ReCalcRemaining();
		}

		/// <summary>
		/// Runs only for users with the named right. It enables the distribution panel, which is
		/// disabled by default, and fills both account combos and both class combos from the same
		/// queries: one combo for entry and one as the grid's cell editor. Without the right, only
		/// CheckBoxEx1 is disabled and the lists stay empty.
		/// </summary>
		public void LoadQBAccountList()
		{
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003")) {
				Panel1.Enabled = true;
				SqlConnection anConnection = new SqlConnection(Functions.ADONet);
				SqlCommand anCommand = new SqlCommand();
				anCommand.Connection = anConnection;
				anConnection.Open();
				// The user's AccountDisplay setting chooses whether entries read number first or
				// name first, and how they are sorted.
				if (em7User.CurrentUser.AccountDisplay) {
					anCommand.CommandText = "Select AccountID, rtrim(AccountNumber) + ' - ' + rtrim(Name) as Account From Accounts WHERE Active = 1 and UseInEmanage = 1 and (InventoryAccount = 1 or Name like '%Freight%') and CorporateDivisionID = " + CorporateDivisionID + " ORDER BY AccountNumber";
				} else {
					anCommand.CommandText = "Select AccountID, rtrim(Name) + ' - ' + rtrim(AccountNumber) as Account From Accounts WHERE Active = 1 and UseInEmanage = 1 and (InventoryAccount = 1 or Name like '%Freight%') and corporatedivisionid = " + CorporateDivisionID + " ORDER BY Name";
				}
				SqlDataReader anReader = anCommand.ExecuteReader();
				glAccount.Items.Clear();
				cboAccount.Items.Clear();
				while (anReader.Read()) {
					glAccount.Items.Add(anReader[0], Convert.ToString(anReader[1]));
					cboAccount.Items.Add(anReader[0], Convert.ToString(anReader[1]));
				}
				cboAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
				glAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
				anReader.Close();

				anCommand.CommandText = "Select isnull(DefaultClass,0) from corporatedivision where CorporateDivisionID = " + CorporateDivisionID;
				// holdClass is the division's default class, or 0 when none is set. Only a value
				// above 0 preselects cboClassList.
				holdClass = Convert.ToInt32(anCommand.ExecuteScalar());

				if (!(Functions.TypeAccount)){
					cboClassList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
					cboClass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
				}

				CheckBoxEx1.Enabled = true;

				cboClassList.Items.Clear();
				cboClass.Items.Clear();
				anCommand.CommandText = "Select ClassID, ClassFullName from AccountingClasses where UseInEmanage = 1 and CorporateDivisionID = " + CorporateDivisionID;
				anReader = anCommand.ExecuteReader();
				while (anReader.Read()) {
					cboClassList.Items.Add(anReader[0], Convert.ToString(anReader[1]));
					cboClass.Items.Add(anReader[0], Convert.ToString(anReader[1]));
				}
				anReader.Close();

				// With more than one class the label gets the same asterisk as the other required
				// fields.
				if ((cboClassList.Items.Count > 1)) {
					UltraLabel14.Text += " *";
				}

				if ((holdClass > 0))
					cboClassList.Value = holdClass;

				anConnection.Close();
			} else {
				CheckBoxEx1.Enabled = false;
			}
		}

		/// <summary>
		/// Groups this PO's item prices by each part's AP account, and item taxes by each part's AP
		/// tax account, then appends one GLList row per account. For example, two parts on account
		/// 12 priced 100 and 50, plus a tax of 8 on tax account 30, give rows of 150 and 8 and an
		/// applied total of 158. Parts with no account mapped are left out.
		/// </summary>
		public void GenerateAccounts()
		{
			SqlConnection anConnection = new SqlConnection(Functions.ADONet);
			SqlCommand anCommand = new SqlCommand("", anConnection);
			SqlDataReader anReader;

			// A second connection is needed because the item reader holds the first one open while
			// the part lookups run.
			SqlConnection cnn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cnn;

			anConnection.Open();
			cnn.Open();

			object account;
			//Added to keep track of hash and not put in duplicate data
			Hashtable duplicatehash = new Hashtable();
			//
			//Get the List of Parts with AP Accounts mapped
			anCommand.CommandText = "SELECT PartNumber, TotalPrice, Tax FROM ProjectPurchaseOrderItems WHERE POID = " + _POID;
			anReader = anCommand.ExecuteReader();
			double total = 0;
			while (anReader.Read()) {
				// Parameters are cleared on each item, and the same @PartNumber serves both the
				// price lookup and the tax lookup.
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("@PartNumber", Convert.ToString(anReader[0]));
				cmd.CommandText = "SELECT APAccountID FROM Parts WHERE PartNumber = @PartNumber";
				account = cmd.ExecuteScalar();
				
				//Duplicate checking mechanism
				if (account != null && account != DBNull.Value){
				if (!duplicatehash.Contains(account)){
				  duplicatehash.Add(account,anReader["TotalPrice"]);
				}else{
				  duplicatehash[account] = Operators.AddObject(duplicatehash[account],anReader["Totalprice"]);	
				}
				}

				
				// The tax account is looked up only when the item's tax is above zero.
				if (Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(anReader["Tax"], 0, false))) {
					cmd.CommandText = "SELECT APTaxAccountID FROM Parts WHERE PartNumber = @PartNumber";
					account = cmd.ExecuteScalar();
					
					//Duplicate checking mechanism
					if (account != null && account != DBNull.Value){
				if (!duplicatehash.Contains(account)){
				  duplicatehash.Add(account,anReader["Tax"]);
				}else{
				  duplicatehash[account] = Operators.AddObject(duplicatehash[account],anReader["Tax"]);	
				}
					}

				}
			}
			anReader.Close();
			foreach (DictionaryEntry de in duplicatehash) {
				DataRow newr = GLList.NewRow();
				newr["AccountID"] = de.Key;
				newr["Amount"] = de.Value;
				GLList.Rows.Add(newr);
				total += Convert.ToDouble(de.Value);
			}
			cnn.Close();
			ReCalcRemaining();
			anConnection.Close();
			// ReCalcRemaining is called again after this line because the earlier call still used
			// the old applied amount.
			glAppliedAmount.Text = Strings.FormatCurrency(total, -1, TriState.False, TriState.False, TriState.UseDefault);
			ReCalcRemaining();
		}

		/// <summary>
		/// Sums acknowledged cost for acknowledgements whose Apply cell is ticked; otherwise it
		/// sums the extended price of the ticked child items. The remaining figure is the invoice
		/// amount minus that sum.
		/// </summary>
		public void FigureApplied()
		{
			appliedAmount = 0M;
			foreach (UltraGridRow gr in AppliedAcksGrid.Rows) {
				// Only acknowledgements ticked to apply count their whole acknowledged cost.
				if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(gr.Cells["Apply"].Value, true, false))) {
					// A ticked acknowledgement counts its whole acknowledged cost, and its items
					// are not added on top of it.
					appliedAmount += (decimal)gr.Cells["AcknowledgedCost"].Value;
				} else {
					// For an unticked acknowledgement, ticked items with extended prices of 40 and
					// 60 add 100.
					foreach (UltraGridRow ir in gr.ChildBands[0].Rows) {
						if (!(ir.Cells["ApplyToInvoice"].Value == DBNull.Value)) {
							if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(ir.Cells["ApplyToInvoice"].Value, true, false))) {
								if (!(ir.Cells["AcknowledgedExtPrice"].Value == DBNull.Value)) {
									appliedAmount += Convert.ToDecimal(ir.Cells["AcknowledgedExtPrice"].Value);
								}
							}
						}
					}
				}

			}
			curAckAmt.Value = appliedAmount;
			// Unlike ReCalcRemaining, this remaining figure leaves tax out. For example, an amount
			// of 1000 with 900 applied shows 100.
			curRemainingAmt.Value = AxAeEntryBox3.Value - appliedAmount;
		}

		/// <summary>
		/// The combos used here are placed off-screen by the designer and serve only as cell
		/// editors. The cells store IDs and show the matching item text. Each DataSource assignment
		/// in this file is followed by a call to this method.
		/// </summary>
		private void MakeClassDropDown()
		{
			UltraGridColumn ac = aListGrid.DisplayLayout.Bands[0].Columns["AccountID"];

			ac.CellActivation = Activation.AllowEdit;
			ac.CellClickAction = CellClickAction.Edit;
			ac.EditorComponent = cboAccount;

			UltraGridColumn cc = aListGrid.DisplayLayout.Bands[0].Columns["ClassID"];

			cc.CellActivation = Activation.AllowEdit;
			cc.CellClickAction = CellClickAction.Edit;
			cc.EditorComponent = cboClass;
		}

		/// <summary>
		/// Needs a chosen account and a non-zero amount, plus a class whenever the class list has
		/// items. For a saved invoice the row goes straight to the database and the grid is
		/// reloaded. For a new invoice the row goes only into GLList, which the save writes out.
		/// </summary>
		private void glApply_Click(object sender, EventArgs e)
		{
			if (glAccount.SelectedIndex > -1 && glAmount.Value != 0) {
				if ((cboClassList.Items.Count > 0 & cboClassList.SelectedIndex == -1)) {
					Interaction.MsgBox("You must Supply a Class For This Vendor Invoice", MsgBoxStyle.OkOnly);
				} else {
					SqlConnection anConnection = new SqlConnection(Functions.ADONet);
					SqlCommand anCommand = new SqlCommand();
					anCommand.Connection = anConnection;
					anConnection.Open();
					if (POInvoiceID > 0) {
						//The list of cost codes associated with this vendor inv
						if (cboClassList.SelectedIndex > -1) {
							anCommand.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (" + POInvoiceID + ","
							+ glAccount.Value + "," + glAmount.Value + "," + cboClassList.Value + ")";
						} else {
							anCommand.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (" + POInvoiceID + ","
							+ glAccount.Value + "," + glAmount.Value + ")";
						}
						anCommand.ExecuteNonQuery();

						//all this is just some cleanup
						glAccount.Text = "";
						glAmount.Value = 0M;
						LoadAccounts();
					} else {
						// The new row's values are filled in only when the account lookup returns
						// a row.
						DataRow newr = GLList.NewRow();
						//get the account name
						anCommand.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = " + glAccount.Value;
						SqlDataReader anReader = anCommand.ExecuteReader(CommandBehavior.SingleRow);
						if (anReader.Read()) {
							newr["AccountID"] = glAccount.Value;
							newr["Amount"] = glAmount.Value;
							if (cboClassList.SelectedIndex > -1) {
								newr["ClassID"] = cboClassList.Value;
							}
						}
						anReader.Close();
						//add our new row!
						GLList.Rows.Add(newr);
						aList.GridName = "New Applied Vendor Accounts";
						MakeClassDropDown();
						double tot = 0;
						//tally the amount applied
						foreach (UltraGridRow ar in aListGrid.Rows) {
							if (ar.IsDataRow) {
								tot += Convert.ToDouble(ar.Cells["Amount"].Value);
							}
						}
						glAccount.SelectedIndex = -1;
						glAmount.Value = 0M;
						glAppliedAmount.Value = (decimal)tot;
						glAccount.Focus();
						ReCalcRemaining();
					}
					anConnection.Close();
					glAccount.Focus();
				}
			} else {
				Interaction.MsgBox("Please supply an account and amount to post.", MsgBoxStyle.OkOnly);
			}
		}

		private void glDelete_Click(object sender, EventArgs e)
		{

			// Rows are removed from the database only for a saved invoice. For a new invoice only
			// the grid rows go.
			if ((aListGrid.Selected.Rows.Count > 0 & Interaction.MsgBox("Are you sure you want to delete these items", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)) {
				//open an SQL connection to delete the items
				SqlConnection anConnection = new SqlConnection(Functions.ADONet);
				SqlCommand anCommand = new SqlCommand();
				anCommand.Connection = anConnection;
				anConnection.Open();

				UltraGridRow gr;
				//for each row we select delete from database
				foreach (UltraGridRow tempLoopVar_gr in aListGrid.Selected.Rows) {
					gr = tempLoopVar_gr;
					if ((gr.IsDataRow)) {
						if (POInvoiceID > 0) {
							//but only actual GVendorInvoiceItems
							if (gr.IsDataRow) {
								// The delete matches on invoice and AccountID, so every saved row
								// with that account is removed, not only the selected one.
								anCommand.CommandText = "DELETE FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " + POInvoiceID + " AND AccountID = " + gr.Cells["AccountID"].Value;
								anCommand.ExecuteNonQuery();
							}
						}
					}
				}
				//delete rows from grid
				aListGrid.DeleteSelectedRows(false);
				//once again add up the applied amount
				double tot = 0;
				foreach (UltraGridRow tempLoopVar_gr in aListGrid.Rows) {
					gr = tempLoopVar_gr;
					tot += Convert.ToDouble(gr.Cells["Amount"].Value);
				}
				// LoadAccounts reloads from the database and resets the applied amount, so it is
				// only used for a saved invoice.
				if (POInvoiceID > 0)
					LoadAccounts();
				//set our applied amount
				glAppliedAmount.Value = (decimal)tot;
				//set the remaining amount to be applied
				ReCalcRemaining();
			}
		}

		/// <summary>
		/// Saves the invoice in order: the checks, the header insert or update, then a full
		/// replacement of the account rows, then freight, acknowledgement links and staged items.
		/// It ends by refreshing the parent's invoice list and closing the form.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			if (RemitLabel.RecordID == 0) {
				Interaction.MsgBox("Remit To is Required.  You may set a default remit to on the vendors company information window or drag and drop a location onto the remit to label.  Save Aborted.", MsgBoxStyle.OkOnly);
				return;
			}

			// A non-zero remaining amount, while there are acknowledgements to apply, needs the
			// user's confirmation before saving.
			if (curRemainingAmt.Value != 0 & ((AppliedAcksGrid.Rows.Count > 0))) {
				if ((Interaction.MsgBox("Are you sure you want to save this Invoice without applying the exact amount of the acknowldgments?", MsgBoxStyle.YesNo, "Confirm Acknowledgment Override") == MsgBoxResult.No)) {
					return;
				}
			}

			SqlConnection anConnection = new SqlConnection(Functions.ADONet);
			SqlCommand anCommand = new SqlCommand("", anConnection);
			anConnection.Open();

			// Requires a non-empty invoice number, a valid invoice date and due date, and numeric
			// amount and tax. Otherwise only the message is shown and nothing is written.
			if ((!string.IsNullOrEmpty(AxAeEntryBox1.Text)) & Information.IsDate(AxAeEntrybox2.Text) & Information.IsNumeric(AxAeEntryBox3.Value) & Information.IsNumeric(AxAeEntryBox4.Value) & Information.IsDate(AxAeEntrybox6.Text)) {
				//insert the new accounts into the vendor inv acct table
				anCommand.Parameters.Clear();
				anCommand.Parameters.AddWithValue("@POID", POID);
				anCommand.Parameters.AddWithValue("@UserID", Functions.UserID);
				anCommand.Parameters.AddWithValue("@InvoiceNumber", AxAeEntryBox1.Text);
				anCommand.Parameters.AddWithValue("@InvDate", AxAeEntrybox2.Text);
				anCommand.Parameters.AddWithValue("@Amount", AxAeEntryBox3.Value);
				anCommand.Parameters.AddWithValue("@Tax", AxAeEntryBox4.Value);
				anCommand.Parameters.AddWithValue("@DueDate", Convert.ToString(AxAeEntrybox6.Value));
				anCommand.Parameters.AddWithValue("@QBInvoice", chkQB.Checked ? 1 : 0);
				anCommand.Parameters.AddWithValue("@PaidOn", txtPaidOn.Text);
				anCommand.Parameters.AddWithValue("@RemitTo", RemitLabel.RecordID);
				anCommand.Parameters.AddWithValue("@RemitToAttention", RemitLabel.txtBillToAttention.Text);
				anCommand.Parameters.AddWithValue("@POInvoiceID", POInvoiceID);
				// A new invoice is first checked for the same invoice number on this PO. The
				// insert procedure returns the new ID, which every later step and later handlers
				// use.
				if (POInvoiceID == 0) {
					anCommand.CommandText = "SELECT Count(POInvoiceID) FROM POInvoices WHERE InvoiceNumber = @InvoiceNumber and POID = @POID";
					if (Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(anCommand.ExecuteScalar(), 0, false))) {
						if (Interaction.MsgBox("This Vendor Invoice Number Already Exists in e-manage. Do you wish to create a duplicate invoice number?", MsgBoxStyle.YesNo) == MsgBoxResult.No) {
							anConnection.Close();
							return;
						}
					}

					// The procedure variant is chosen by whether Paid On has text, because only
					// one variant takes @PaidOn.
					if (!string.IsNullOrEmpty(txtPaidOn.Text)) {
						anCommand.CommandText = "EXEC InsertPOInvoiceQB4 @POID, @UserID, @InvoiceNumber, @InvDate, @Amount, @Tax, @DueDate, @QBInvoice, @PaidOn, @RemitTo, @RemitToAttention";
					} else {
						anCommand.CommandText = "EXEC InsertPOInvoiceQB5 @POID, @UserID, @InvoiceNumber, @InvDate, @Amount, @Tax, @DueDate, @QBInvoice, @RemitTo, @RemitToAttention";
					}
					POInvoiceID = Convert.ToInt32(anCommand.ExecuteScalar());


				} else {
					//Update
					if (!string.IsNullOrEmpty(txtPaidOn.Text)) {
						anCommand.CommandText = "EXEC UpdatePOInvoiceQB3 @POInvoiceID, @InvoiceNumber, @InvDate, @Amount, @Tax, @DueDate, @QBInvoice, @PaidOn, @RemitTo, @RemitToAttention";
					} else {
						anCommand.CommandText = "EXEC UpdatePOInvoiceQB4 @POInvoiceID, @InvoiceNumber, @InvDate, @Amount, @Tax, @DueDate, @QBInvoice, @RemitTo, @RemitToAttention";
					}
					anCommand.ExecuteNonQuery();
				}

				//need to start fresh
				anCommand.Parameters.Clear();
				// The grid is the source of truth: every stored account row for the invoice is
				// deleted and the grid's rows are inserted again.
				anCommand.CommandText = "DELETE FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " + POInvoiceID;
				anCommand.ExecuteNonQuery();

				//update the Freight costs 
				anCommand.CommandText = "Update POInvoices set Freight = @Freight, InventoryMethod = @InventoryMethod, RemoveFromBatch = @RemoveFromBatch where POInvoiceID = @POInvoiceID";
				anCommand.Parameters.AddWithValue("@Freight", txtFreight.Value);
				anCommand.Parameters.AddWithValue("@InventoryMethod", Convert.ToString(UltraOptionSet1.Value));
				// The cast stores the check state as 0, 1 or 2.
				anCommand.Parameters.AddWithValue("@RemoveFromBatch", (int)chkRemoveFromBatch.CheckState);
				anCommand.Parameters.AddWithValue("@POInvoiceID", POInvoiceID);
				anCommand.ExecuteNonQuery();
				anCommand.Parameters.Clear();

				//The list of cost codes associated with this vendor inv
				UltraGridRow gr;
				// Loop Through Accounts
				foreach (UltraGridRow tempLoopVar_gr in aListGrid.Rows) {
					gr = tempLoopVar_gr;
					if (gr.IsDataRow) {
						if (gr.Cells["ClassID"].Value != DBNull.Value) {
							anCommand.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (" + POInvoiceID + "," + gr.Cells["AccountID"].Value + "," + gr.Cells["Amount"].Value + "," + gr.Cells["ClassID"].Value + ")";
						} else {
							anCommand.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (" + POInvoiceID + "," + gr.Cells["AccountID"].Value + "," + gr.Cells["Amount"].Value + ")";
						}
						anCommand.ExecuteNonQuery();
					}
				}


				foreach (UltraGridRow tempLoopVar_gr in AppliedAcksGrid.Rows) {
					gr = tempLoopVar_gr;
					if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(gr.Cells["Apply"].Value, true, false))) {
						// Only ticked acknowledgements that are not already linked to an invoice
						// are updated. Links made on earlier saves stay as they are.
						if (gr.Cells["POInvoiceID"].Value == DBNull.Value) {
							anCommand.CommandText = "Update ProjectPurchaseOrderAcknowledgements set POInvoiceID = " + POInvoiceID + " where ProjectPOAcknowledgementID = " + gr.Cells["ProjectPOAcknowledgementID"].Value;
							anCommand.ExecuteNonQuery();
						}
					}
				}

				//Attach the new invoice items 
				anCommand.CommandText = "Update POInvoiceItems set POInvoiceID = " + POInvoiceID + " where POID = " + POID + " and POInvoiceID is null";
				anCommand.ExecuteNonQuery();

				frmPOShip.ListInvoices(POID);
				subs.OnPOInvoiceListChanged();

				// Once this attach has run, the staged rows carry an invoice ID, so the later
				// cleanup in Dispose leaves them alone.
				this.ParentForm.Close();
			} else {
				Interaction.MsgBox("One or more fields does not have the correct values.  Please check that Invoice date has a date and amounts have at least 0.", MsgBoxStyle.OkOnly);
			}
			anConnection.Close();
		}

		/// <summary>
		/// Only for a new invoice, the due date is set to the invoice date plus the remit-to
		/// company's default terms days. For example, 30 days after March 1 gives March 31. With no
		/// matching row, ExecuteScalar returns null rather than DBNull, so the else branch runs and
		/// the ?? fallback gives 10 days.
		/// </summary>
		private void AxAeEntrybox2_Leave(object sender, EventArgs e)
		{
			if (Information.IsDate(AxAeEntrybox2.Text) & POInvoiceID == 0) {
				SqlConnection acnn = new SqlConnection(Functions.ADONet);
				SqlCommand acmd = new SqlCommand("", acnn);
				acnn.Open();
				acmd.CommandText = "Select isnull(TermsOfSaleDays,10) from CorporateDivisionDropDownListItemView2 where dropdownlistitemtext = (Select DefaultTerms from Companies where CompanyID = " + RemitLabel.RecordID + ") and corporatedivisionid = " + CorporateDivisionID;
				if ((acmd.ExecuteScalar() == DBNull.Value)) {
				} else {
					short TOS = Convert.ToInt16(acmd.ExecuteScalar() ?? 10);
					AxAeEntrybox6.Text = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Day, TOS, Convert.ToDateTime(AxAeEntrybox2.Text)));
				}
				acnn.Close();
			}
		}

		private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
		{
			// Only a saved invoice writes the flag at once. For a new invoice the check state goes
			// in with the save.
			if (POInvoiceID > 0) {
				SqlCommand anCommand = new SqlCommand();
				anCommand.CommandText = "Update POInvoices set QBInvoice = " + (int)chkQB.CheckState + " where POInvoiceID = " + POInvoiceID;
				subs.PerformUpdateQry(anCommand);
			}
		}

		private void cboClass_SelectionChanged(object sender, EventArgs e)
		{
			// Applies the chosen class to every selected data row of the distribution grid, and
			// also in the database for a saved invoice. Resetting the selection afterwards fires
			// this handler again, which the index guard then skips, and lets the same class be
			// chosen for the next rows.
			if (cboClass.SelectedIndex > -1) {
				SqlCommand an_cmd = new SqlCommand();
				foreach (UltraGridRow gr in aListGrid.Selected.Rows) {
					if (gr.IsDataRow) {
						if (POInvoiceID > 0) {
							//apply this class to the selected rows if any
							an_cmd.CommandText = "UPdate ProjectVendorInvoiceItemAccount set classid = " + cboClass.Value + " where VendorInvoiceID = " + POInvoiceID + " and AccountID = " + gr.Cells["AccountID"].Value;
							subs.PerformUpdateQry(an_cmd);
						}
						gr.Cells["ClassID"].Value = cboClass.Value;
						if (gr.Band.Columns.Exists("ClassName"))
							gr.Cells["ClassName"].Value = cboClass.Text;
						gr.Update();
					}
				}
				cboClass.SelectedIndex = -1;
			}
		}

		private void glAmount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {
				// Pressing Enter posts only positive amounts; negative ones need the Apply button.
				if ((glAmount.Value > 0)) {
					glApply.PerformClick();
				}
			}
		}

		private void AxAeEntryBox3_ValueChanged(object sender, EventArgs e)
		{
			//don't forget to calc remaining if user changes the Invoice Amount
			ReCalcRemaining();
			// Both remaining figures depend on the amount: ReCalcRemaining for the account side
			// and FigureApplied for the acknowledgement side.
			FigureApplied();
		}

		private void CheckBoxEx1_CheckedChanged_1(object sender, EventArgs e)
		{
			// As with chkQB, the flag is written at once only for a saved invoice.
			if (POInvoiceID > 0) {
				SqlCommand anCommand = new SqlCommand();
				anCommand.CommandText = "Update POInvoices set SendToAccounting = " + (int)CheckBoxEx1.CheckState + " where POInvoiceID = " + POInvoiceID;
				subs.PerformUpdateQry(anCommand);
			}
		}

		private void AppliedAcksGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			//If user has checked or unchecked the apply key, make all the child items the same
			if (e.Cell.Column.Key == "Apply") {
				// Ticking or unticking an acknowledgement sets every child item's ApplyToInvoice to
				// match; each change fires this handler again for the
				// "ApplyToInvoice" column.
				foreach (UltraGridRow cRow in e.Cell.Row.ChildBands[0].Rows)
					cRow.Cells["ApplyToInvoice"].Value = e.Cell.Value;
			}

			// When an item is ticked and no quantity was entered, the whole balance is invoiced at
			// the acknowledged price. For example, a balance of 5 and a price of 12.50 give a
			// quantity of 5, 12.50 each, and a balance of 0. An entered quantity of 3 against a
			// balance of 5 leaves 2. Each of these cell writes raises this handler again for its
			// own column.
			if (e.Cell.Column.Key == "ApplyToInvoice") {


				object balance = Interaction.IIf(e.Cell.Row.Cells["Balance"].Value == DBNull.Value, 0, e.Cell.Row.Cells["Balance"].Value);
				object InvQty = Interaction.IIf(e.Cell.Row.Cells["InvoiceThisQty"].Value == DBNull.Value, 0, e.Cell.Row.Cells["InvoiceThisQty"].Value);
				object InvCst = Interaction.IIf(e.Cell.Row.Cells["InvoiceAmtEach"].Value == DBNull.Value, 0, e.Cell.Row.Cells["InvoiceAmtEach"].Value);

				object pric = Interaction.IIf(e.Cell.Row.Cells["AcknowledgedPrice"].Value == DBNull.Value, 0, e.Cell.Row.Cells["AcknowledgedPrice"].Value);

				//set the balance qty and the invoice qty
				if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false))) {
					if (Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(balance, 0, false))) {
						if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(InvQty, 0, false))) {
							e.Cell.Row.Cells["InvoiceThisQty"].Value = balance;
							if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(InvCst, 0, false))) {
								e.Cell.Row.Cells["InvoiceAmtEach"].Value = pric;
							}
							e.Cell.Row.Cells["Balance"].Value = 0;
							e.Cell.Row.Cells["BalanceToInvoice"].Value = 0;
						} else if (Convert.ToBoolean(Operators.ConditionalCompareObjectGreater(InvQty, 0, false))) {
							e.Cell.Row.Cells["Balance"].Value = Operators.SubtractObject(balance, InvQty);
						}
					} else {
						// With no balance left, the quantity is set to 0 and the cost falls back
						// to the acknowledged price.
						e.Cell.Row.Cells["InvoiceThisQty"].Value = 0;
						e.Cell.Row.Cells["InvoiceAmtEach"].Value = e.Cell.Row.Cells["AcknowledgedPrice"].Value;
					}

					//save on db
					UltraGridRow nr = e.Cell.Row;
					// Each item ticked is saved right away as a staged POInvoiceItems row; a row
					// staged for it before is removed first.
					DeleteStagedItem(nr);
					int newItemID = SaveItemToDatabase(ref nr);
					// The new ID is kept in the row so that a later untick can delete the staged
					// row. A result of 0 means the save was aborted for a missing inventory
					// account, and the cell stays empty.
					if (newItemID > 0 && nr.Band.Columns.Exists("POInvoiceItemID"))
						nr.Cells["POInvoiceItemID"].Value = newItemID;
				} else {

					// Unticking clears the amounts to invoice, restores the balance to the full
					// acknowledged quantity and removes the staged row.
					e.Cell.Row.Cells["InvoiceThisQty"].Value = DBNull.Value;
					e.Cell.Row.Cells["InvoiceAmtEach"].Value = DBNull.Value;
					e.Cell.Row.Cells["Balance"].Value = e.Cell.Row.Cells["AcknowledgedQty"].Value;
					DeleteStagedItem(e.Cell.Row);

				}
				//regenerate the account grid
				UpdateAccountRows();
			}
			if (e.Cell.Column.Key == "InvoiceThisQty") {
				object actualQty = Interaction.IIf(e.Cell.Row.Cells["AcknowledgedQty"].Value == DBNull.Value, 0, e.Cell.Row.Cells["AcknowledgedQty"].Value);
				object invoicedQty = Interaction.IIf(e.Cell.Row.Cells["InvoiceThisQty"].Value == DBNull.Value, 0, e.Cell.Row.Cells["InvoiceThisQty"].Value);

				// For example, an acknowledged quantity of 10 with 4 invoiced leaves a balance of
				// 6.
				e.Cell.Row.Cells["Balance"].Value = Operators.SubtractObject(actualQty, invoicedQty);
				UpdateAccountRows();
			}

			if (e.Cell.Column.Key == "InvoiceAmtEach") {
				UpdateAccountRows();
			}
			// Runs for every cell edit, including nested calls raised by the cascades above.
			FigureApplied();
		}

		private void DeleteStagedItem(UltraGridRow r)
		{
			// Returns without doing anything for existing invoices, which have no such column, or
			// when nothing was staged for the row.
			if (!r.Band.Columns.Exists("POInvoiceItemID") || r.Cells["POInvoiceItemID"].Value == null || r.Cells["POInvoiceItemID"].Value == DBNull.Value)
				return;
			SqlCommand anCommand = new SqlCommand();
			// The POInvoiceID-is-null condition restricts the delete to rows that no save has
			// attached yet.
			anCommand.CommandText = "Delete from POInvoiceItems where POInvoiceItemID = @POInvoiceItemID and POInvoiceID is null";
			anCommand.Parameters.AddWithValue("@POInvoiceItemID", r.Cells["POInvoiceItemID"].Value);
			subs.PerformUpdateQry(anCommand);
			r.Cells["POInvoiceItemID"].Value = DBNull.Value;
		}

		/// <summary>
		/// Inserts one staged row, with no POInvoiceID, for the item using its inventory account,
		/// and returns the new identity from SCOPE_IDENTITY. When the item has no inventory account
		/// it shows a message and returns 0 without inserting. The row parameter is read but never
		/// reassigned.
		/// </summary>
		public int SaveItemToDatabase(ref UltraGridRow r)
		{
			int POInvoiceItemID = 0;
			SqlConnection anConnection = new SqlConnection(Functions.ADONet);
			SqlCommand anCommand = new SqlCommand("", anConnection);
			anConnection.Open();




			int InventoryAccountID = Convert.ToInt32(Interaction.IIf(r.Cells["InventoryAccountID"].Value == DBNull.Value, 0, r.Cells["InventoryAccountID"].Value));

			if (InventoryAccountID == 0) {
				//err out
				anConnection.Close();
				Interaction.MsgBox("There are item(s) that you are trying To apply that Do Not have the appropriate account mapping for Inventory. Please correct this In the administrator In the Product Type drop down list", MsgBoxStyle.Critical, "Save Aborted");
				return 0;
			}
			//use parametrized command since the data may have a "'"single quote) in it, just in case we must protect ourselves from SQL injections
			anCommand.CommandText = "Insert POInvoiceItems(ProjectPOItemID,POAckItemID,InvoiceQty,CostEach,AccountID,ProjectPOAcknowledgementID,POID,Userid) VALUES(" + "@ProjectPOItemID,@POAckItemID,@InvoiceQty,@CostEach,@AccountID,@ProjectPOAcknowledgementID,@POID,@UserID); Select SCOPE_IDENTITY()";
			List<SqlParameter> paramlist = new List<SqlParameter> {
				new SqlParameter("@ProjectPOItemID", r.Cells["ProjectPOItemID"].Value),
				new SqlParameter("@POAckItemID", r.Cells["POAckItemID"].Value),
				new SqlParameter("@InvoiceQty", r.Cells["InvoiceThisQty"].Value),
				new SqlParameter("@CostEach", r.Cells["InvoiceAmtEach"].Value),
				new SqlParameter("@ProjectPOAcknowledgementID", r.Cells["ProjectPOAcknowledgementID"].Value),
				new SqlParameter("@AccountID", InventoryAccountID),
				new SqlParameter("@POID", POID),
				new SqlParameter("@UserID", em7User.CurrentUser.UserID)
			};
			SqlParameter[] anArrayOfSqlParameters = paramlist.ToArray();
			anCommand.Parameters.AddRange(anArrayOfSqlParameters);

			// The batch ends with SELECT SCOPE_IDENTITY(), so ExecuteScalar returns the identity
			// created by this insert.
			POInvoiceItemID = Convert.ToInt32(anCommand.ExecuteScalar());

			anConnection.Close();
			FigureApplied();
			return POInvoiceItemID;
		}

		/// <summary>
		/// Rebuilds GLList from scratch: for each ticked item, quantity times unit cost is added to
		/// its inventory account. For example, 4 × 12.50 and 2 × 10 on account 7 give one row of
		/// 70. Hashtable keys are the boxed cell values, which compare by value.
		/// </summary>
		private void UpdateAccountRows()
		{
			//first clear the hastable accout grid
			accountList.Clear();
			//accounts list hash table datasource has int of account and decemimal of balance to give to credited account
			foreach (UltraGridRow gr in AppliedAcksGrid.Rows) {
				foreach (UltraGridRow childgr in gr.ChildBands[0].Rows) {
					if ((childgr.Cells["ApplyToInvoice"].Value != DBNull.Value)) {
						//then it is not null so we check it
						if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(childgr.Cells["ApplyToInvoice"].Value, true, false))) {
							object accountID = childgr.Cells["InventoryAccountId"].Value;
							decimal qty = childgr.Cells["InvoiceThisQty"].Value == DBNull.Value ? 0M : Convert.ToDecimal(childgr.Cells["InvoiceThisQty"].Value);
							decimal prc = childgr.Cells["InvoiceAmtEach"].Value == DBNull.Value ? 0M : Convert.ToDecimal(childgr.Cells["InvoiceAmtEach"].Value);
							decimal total = qty * prc;
							if (accountList.ContainsKey(accountID)) {
								accountList[accountID] = (decimal)(accountList[accountID]) + total;
							} else {
								accountList.Add(accountID, total);
							}
						}
					}

				}
			}
			// Clear removes every GLList row, including rows added through glApply, before the
			// computed rows go in.
			GLList.Clear();
			foreach (object an in accountList.Keys) {
				// Accounts that total zero get no row.
				if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(accountList[an], 0, false)))
					continue;
				DataRow newr = GLList.NewRow();
				newr["Amount"] = accountList[an];
				newr["AccountID"] = an;
				// The class is set to 0 rather than left empty, so the save takes the insert
				// branch that includes a class.
				newr["ClassID"] = 0;

				GLList.Rows.Add(newr);
			}
		}

		/// <summary>
		/// Writes FreightCost on stock items. It works on the ticked acknowledgements when there
		/// are any, and on the whole PO otherwise. Only the "Price" method changes data; with the
		/// other options the success message still appears without any update.
		/// </summary>
		private void btnApplyFreight_Click(object sender, EventArgs e)
		{
			string ProjectPOAcknowledgementID = null;
			if (txtFreight.Value == 0 && Interaction.MsgBox("You have Freight Cost set to Zero. This will Zero out any freight costs applied. Are you sure", MsgBoxStyle.YesNo, "Confirm Zero Freight Cost") == MsgBoxResult.No)

			{
				return;
			} else {
				DataTable dt;
				DataRow dr;
				//Check if there are items on this invoice, if so we would work in invoice mode
				if (AppliedAcksGrid.Rows.Count > 0) {
					//Check if there are items that will be applied and use it
					foreach (UltraGridRow gr in AppliedAcksGrid.Rows) {
						if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(gr.Cells["Apply"].Value, true, false))) {
							// Ticked IDs build a list such as "12,15,", and the trailing comma is
							// trimmed below to give "12,15".
							ProjectPOAcknowledgementID += gr.Cells["ProjectPOAcknowledgementID"].Value + ",";
						}
					}
					if (string.IsNullOrEmpty(ProjectPOAcknowledgementID) && Interaction.MsgBox("You have not chosen an acknowledgment to apply this freight amount to. Are you sure you want to continue without choosing an acknowledgment?", MsgBoxStyle.YesNo, "Continue Without Acknoweldgment") == MsgBoxResult.No) {
						Interaction.MsgBox("Aborted");
						return;
					}
					//take off ending ,
					ProjectPOAcknowledgementID = (ProjectPOAcknowledgementID ?? "").TrimEnd(',');
				}
				SqlConnection cnn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", cnn);
				cnn.Open();

				// VB string comparison treats null as equal to "", so with no ticked
				// acknowledgement, or no acknowledgements at all, the PO-wide branch runs.
				if ((Operators.CompareString(ProjectPOAcknowledgementID, "", false) > 0)) {
					if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.CheckedItem.DataValue, "Price", false))) {
						dt = subs.CreateDataTable("Select * from AckFreightDistributionView where ProjectPOAcknowledgementID in (" + ProjectPOAcknowledgementID + ")");

						foreach (DataRow tmpLoopVar_dr in dt.Rows) {
							dr = tmpLoopVar_dr;
							// Each stock item gets the freight divided by the product of two
							// columns of the view. For example, a freight of 100 over a product of
							// 400 gives 0.25.
							cmd.CommandText = "Update InventoryStockItems set FreightCost = " + Operators.DivideObject(txtFreight.Value, Operators.MultiplyObject(dr[0], dr[6])) + " where AcknowledgementID = " + dr[2] + " and ProjectPOItemID = " + dr[3];
							cmd.ExecuteNonQuery();
						}
					}
				} else {
					if (Convert.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.CheckedItem.DataValue, "Price", false))) {
						dt = subs.CreateDataTable("Select * from POFreightDistributionView where POID = " + POID);

						foreach (DataRow tmpLoopVar_dr in dt.Rows) {
							dr = tmpLoopVar_dr;
							cmd.CommandText = "Update InventoryStockItems set FreightCost = " + Operators.DivideObject(txtFreight.Value, Operators.MultiplyObject(dr[6], dr[5])) + " where POID = " + dr[1] + " and ProjectPOItemID = " + dr[0];
							cmd.ExecuteNonQuery();
						}
					}
				}
				cnn.Close();
				Interaction.MsgBox("Application of Freight Charges Completed Successfully", MsgBoxStyle.OkOnly);
			}
		}
		/// <summary>
		/// Set only by FigureApplied, as the total shown in curAckAmt.
		/// </summary>
		private decimal appliedAmount;
		private int CorporateDivisionID;
		private int holdClass;
		/// <summary>
		/// Shared by the constructor, LoadAccounts, glApply_Click, GenerateAccounts and
		/// UpdateAccountRows, and written to the database by the save.
		/// </summary>
		private DataTable GLList;
		private GridTemplate aList;
		private int _POID;
		private int VendorID;
		private object DefaultAPAccount;
		private object DefaultWIPAccount;
		private short UseWIP;
		private DropCompanyLabel RemitLabel;
		/// <summary>
		/// 0 while the invoice is new, and replaced by the insert's returned ID on save.
		/// </summary>
		private int POInvoiceID;
		/// <summary>
		/// The save calls ListInvoices on this form, so it has to be assigned before a save.
		/// </summary>
		public ViewInvPOs frmPOShip;
		private UltraGrid _AppliedAcksGrid;
		private UltraGrid _aListGrid;
	}
}
