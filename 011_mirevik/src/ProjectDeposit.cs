/*
 * Edits one deposit for a project order: an existing row is loaded by DepositID when it is above
 * 0, and a new one is prefilled from the constructor arguments. On Load, LoadDropDowns runs first
 * and fills the Accounts and Classes lists, which LoadExisting then uses to turn stored IDs back
 * into lookup selections. Picking terms reads that term's required percent, and the percent
 * handler then recomputes the deposit amount from the order amount. Save looks up any deposit
 * already stored for the order, then inserts or updates it, or deletes it when an existing deposit
 * is saved with a zero amount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
namespace mirevik
{
	public partial class ProjectDeposit : UserControl
	{
		int OrderID;
		/// <summary>
		/// 0 means no deposit yet; btnSave_Click replaces it with the stored or newly inserted ID.
		/// </summary>
		int DepositID;
		int CDivID;
		int ProjID;
		int appliedTo;
		/// <summary>
		/// Order total, shown in the read-only order amount editor only when creating a new
		/// deposit.
		/// </summary>
		double fullAmount;
		string TermsOfSale;

        /// <summary>
        /// Both stay null until LoadDropDowns finishes; LoadExisting searches them by ID.
        /// </summary>
        List<EMAccount> Accounts;
        List<EMAccountingClasses> Classes;
		
		/// <summary>
		/// Only stores the arguments; no data is read until the Load event.
		/// </summary>
		public ProjectDeposit(int ProjectOrderID, int DepID, int corpDivID, int PID, string terms, double FullAmount)
		{
			InitializeComponent();

			this.OrderID = ProjectOrderID;
			this.DepositID = DepID;
			this.ProjID = PID;
			this.CDivID = corpDivID;
			this.fullAmount = FullAmount;
            this.TermsOfSale = terms;

		}

        async private void ProjectDeposit_Load(object sender, EventArgs e)
        {
            // Awaited before anything else because LoadExisting needs the Accounts and Classes
            // lists this fills.
            await LoadDropDowns();

            if (DepositID > 0)
            {
                // For a saved deposit, terms and percent are locked so user edits can't trigger
                // the terms to percent to amount recompute over the stored amount.
                cboTermsOfSale.Enabled = false;
                txtDepositPercent.Enabled = false;
                this.LoadExisting();
                btnDelete.Visible = true;
            }
            else // creating new
            {
                // setting default if none exists //
                chkSendToQB.Checked = Functions.UseQuickBooks;
                // Set before the terms: assigning terms fires cboTermsOfSale_EditValueChanged,
                // which sets the percent, whose handler needs a positive order amount. For
                // example, order 10,000 with a 25 percent term gives an amount of 2,500.
                txtOrderAmount.Value = Convert.ToDecimal(this.fullAmount);
                cboTermsOfSale.EditValue = this.TermsOfSale;
                btnDelete.Visible = false;
            }
        }

		
		/// <summary>
		/// Reads the single Deposits row for DepositID on its own connection and copies each column
		/// into its editor.
		/// </summary>
		public void LoadExisting()
		{
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			SqlCommand comm = new SqlCommand("", conn);
			conn.Open();

			comm.CommandText = "Select * from Deposits where DepositID = " + this.DepositID.ToString();
			SqlDataReader rdr = comm.ExecuteReader(CommandBehavior.SingleRow);
			if (rdr.Read() == true)
            {
				// Load data into fields, set pre-existing values on the form, combos
				if (!(rdr["AccountID"] == System.DBNull.Value) && !(rdr["AccountID"] == null))
                {
                    int actId = Convert.ToInt32(rdr["AccountID"]);
                    cboAccount.EditValue = Accounts.Where(a => a.ID == actId).FirstOrDefault();
                }
				if (!(rdr["ClassID"] == System.DBNull.Value) && !(rdr["ClassID"] == null))
				{
					int classId = Convert.ToInt32(rdr["ClassID"]);
					cboClass.EditValue = Classes.Where(c => c.ID == classId).FirstOrDefault();
				}
				
				if (!(rdr["ProjectPaymentID"] == System.DBNull.Value) && !(rdr["ProjectPaymentID"] == null))
				{
					// Kept in a field only; nothing else in this control reads it.
					appliedTo = Convert.ToInt32(rdr["ProjectPaymentID"]);
				}
				else
				{
					appliedTo = 0;
				}
				
				// The unboxing cast needs a non-null decimal column, otherwise it throws. For
				// example, 123.456 is shown as 123.46.
				txtAmount.Value = Convert.ToDecimal(Math.Round((decimal)rdr["DepositAmount"], 2));
				this.dtReceived.EditValue = rdr["TxnDate"];
				// A DBNull column gives an empty string here, because DBNull.ToString returns "".
				this.txtRefNumber.EditValue = rdr["ReferenceNumber"]?.ToString();
				cboPaidBy.EditValue = rdr["PaidBy"]?.ToString();

				if (!(rdr["ShowAsQBDeposit"] == System.DBNull.Value))
				{
					// The flags are stored as integers, and only 1 counts as checked.
					this.chkSendToQB.Checked = Convert.ToInt32(rdr["ShowAsQBDeposit"]) == 1;
				}
                else
                {
                    this.chkSendToQB.Checked = false;
                }
                // The sent flag is only shown for deposits marked to send.
                this.chkSentToQB.Visible = this.chkSendToQB.Checked;

				if (!(rdr["SentToQB"] == System.DBNull.Value))
				{
					this.chkSentToQB.Checked = Convert.ToInt32(rdr["SentToQB"]) == 1;
				}
                else
                {
                    this.chkSentToQB.Checked = false;
                }
			}
			
			rdr.Close();
			conn.Close();
		}
		
		private async Task LoadDropDowns()
        {
            // One data context is shared by every lookup query and is disposed after all editors
            // are filled.
            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {

                // ----- Accounts -----
                EMAccountRepository AccountsRepo = new EMAccountRepository(context);
                Accounts = await AccountsRepo.GetDepositAccountsForDropDownAsync(CDivID);

                EMAccount defAccount = await AccountsRepo.GetDefaultDepositAccountForCorpDivAsync(CDivID);

                LookUpColumnInfo[] AccountList = new LookUpColumnInfo[] {
                        new LookUpColumnInfo("ID"),
                        new LookUpColumnInfo("Name") };
                subs.LoadDevExpressDropDown(cboAccount, Accounts, AccountList, "ID", "Name", 1);
                // Preselects the division's default deposit account. LoadExisting may replace it
                // later.
                if (!(defAccount == null))
                {
                    cboAccount.EditValue = defAccount;
                }

                // ----- Classes -----
                EMAccountingClassesRepository ClassesRepo = new EMAccountingClassesRepository(context);
                Classes = await ClassesRepo.GetAllAccountingClassesForDropDownAsync(CDivID);

                var defClass = await ClassesRepo.GetDefaultClassForCorpDivAsync(CDivID);

                LookUpColumnInfo[] ClassList = new LookUpColumnInfo[] {
                        new LookUpColumnInfo("ID"),
                        new LookUpColumnInfo("ClassFullName") };
                subs.LoadDevExpressDropDown(cboClass, Classes, ClassList, "ID", "ClassFullName", 1);
                if (defClass != null)
                {
                    // Uses the object from Classes that has the default's ID, and falls back to
                    // the returned default when the list has no such ID.
                    cboClass.EditValue = Classes.FirstOrDefault(c => c.ID == defClass.ID) ?? defClass;
                }

                // ----- Dropdown datasources -----
                EMDropDownValues dropRepo = new EMDropDownValues(context);
                string[] listNames = new[] { "Project Payment Paid By", "Terms of Sale" };
                // Both lists come back from one call, keyed by list name, and each editor takes
                // its own entry.
                var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, CDivID);
                getGridDropDownList(cboTermsOfSale, "Terms of Sale", CDivID, dropDownDataDict);
                getGridDropDownList(cboPaidBy, "Project Payment Paid By", CDivID, dropDownDataDict);
            }
        }

        /// <summary>
        /// A list name missing from the dictionary leaves the editor unchanged. IsFreeForm 1 allows
        /// typed text, and any other value allows picking only.
        /// </summary>
        private void getGridDropDownList(LookUpEdit cbo, string listName, int CDivID, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            dropDownDataDict.TryGetValue(listName, out var listData);

            if (listData != null)
            {
                if (listData.IsFreeForm == 1)
                {
                    //Is free-form:  Allow edits:
                    cbo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                }
                else
                {
                    //Only use dropdownlist:
                    cbo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                }
            }

            // An empty or missing item list leaves the existing data source in place.
            if (listData?.Items?.Count > 0)
            {
                cbo.Properties.DataSource = listData.Items;
            }
        }
		
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Date, reference number and paid-by text are required. Without them nothing is
			// written and the form stays open.
			if (!(this.dtReceived.EditValue == null) && 
				!string.IsNullOrEmpty(this.txtRefNumber.Text) && 
				!string.IsNullOrEmpty(cboPaidBy.Text))
			{
				// An account is required only when the account list has entries.
				int datasourceCount = (cboAccount.Properties.DataSource as System.Collections.IList).Count;
				if (datasourceCount > 0 && (cboAccount.EditValue == null))
				{
					XtraMessageBox.Show("A QuickBooks Account is Required. Please try again.");
					return;
				}

                object ClassId;
                if (cboClass.EditValue is EMAccountingClasses selectedClass)
                {
                    ClassId = selectedClass.ID;
                }
                else
                {
                    // With no class chosen, the ClassID column is written as NULL.
                    ClassId = DBNull.Value;
                }

				SqlCommand comm = new SqlCommand();
				
				// Runs with no parameters, before they are added. It picks up the deposit already
				// stored for this order, so a new form updates that row instead of adding another.
				// A result of 0 leads to the insert branch.
				comm.CommandText = "select isnull(depositid, 0) from deposits where projectorderid = " + this.OrderID.ToString();
				this.DepositID = Convert.ToInt32(subs.PerformScalarQry(comm));

				// These parameters are shared by the insert and update statements below. The
				// amount is rounded to cents.
				comm.Parameters.AddWithValue("@DepositAmount", Math.Round(this.txtAmount.Value, 2));
				comm.Parameters.AddWithValue("@TxnDate", this.dtReceived.EditValue);
				comm.Parameters.AddWithValue("@ReferenceNumber", this.txtRefNumber.Text);
				comm.Parameters.AddWithValue("@PaidBy", cboPaidBy.Text);
				comm.Parameters.AddWithValue("@ShowAsQBDeposit", Convert.ToInt32(chkSendToQB.Checked));
				comm.Parameters.AddWithValue("@SentToQB", Convert.ToInt32(chkSentToQB.Checked));
				comm.Parameters.AddWithValue("@ClassID", ClassId);

				if (this.DepositID == 0)
				{
					comm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
					comm.Parameters.AddWithValue("@ProjectID", this.ProjID);
					comm.Parameters.AddWithValue("@ProjectOrderID", this.OrderID);

					// With no account selected, the statements leave out AccountID: an insert
					// leaves it to the table, and an update keeps the stored value.
					if (cboAccount.EditValue == null)
                    {
						comm.CommandText = @"INSERT Deposits (DepositAmount, TxnDate, ReferenceNumber, PaidBy, ShowAsQBDeposit, UserID, ProjectID, ProjectOrderID, SentToQB, ClassID)
												VALUES (@DepositAmount,
														@TxnDate,
														@ReferenceNumber,
														@PaidBy,
														@ShowAsQBDeposit,
														@UserID,
														@ProjectID,
														@ProjectOrderID,
														@SentToQB,
														@ClassID);
												SELECT @@Identity";
					}
					else
                    {
						comm.Parameters.AddWithValue("@AccountID", (cboAccount.EditValue as EMAccount).ID);
						comm.CommandText = @"INSERT Deposits (DepositAmount, TxnDate, ReferenceNumber, PaidBy, AccountID, ShowAsQBDeposit, UserID, ProjectID, ProjectOrderID, SentToQB, ClassID)
												VALUES (@DepositAmount,
														@TxnDate,
														@ReferenceNumber,
														@PaidBy,
														@AccountID,
														@ShowAsQBDeposit,
														@UserID,
														@ProjectID,
														@ProjectOrderID,
														@SentToQB,
														@ClassID);
												SELECT @@Identity";
					}

					// SELECT @@Identity returns the new row's ID, which becomes the current
					// DepositID.
					this.DepositID = Convert.ToInt32(subs.PerformScalarQry(comm));
				}
				else
				{
					// A zero or negative amount on an existing deposit deletes it instead of
					// saving it.
					if (txtAmount.Value > 0m)
					{
						comm.Parameters.AddWithValue("@DepositID", this.DepositID);

						if (cboAccount.EditValue == null)
                        {
							comm.CommandText = @"UPDATE Deposits SET DepositAmount = @DepositAmount,
																		TxnDate = @TxnDate,
																		ReferenceNumber = @ReferenceNumber,
																		PaidBy = @PaidBy,
																		ShowAsQBDeposit = @ShowAsQBDeposit,
																		SentToQB = @SentToQB,
																		ClassID = @ClassID
															WHERE DepositID = @DepositID";
						}
						else
                        {
							comm.Parameters.AddWithValue("@AccountID", (cboAccount.EditValue as EMAccount).ID);
							comm.CommandText = @"UPDATE Deposits SET DepositAmount = @DepositAmount,
																		TxnDate = @TxnDate,
																		ReferenceNumber = @ReferenceNumber,
																		PaidBy = @PaidBy,
																		AccountID = @AccountID,
																		ShowAsQBDeposit = @ShowAsQBDeposit,
																		SentToQB = @SentToQB,
																		ClassID = @ClassID
															WHERE DepositID = @DepositID";
						}

						subs.PerformUpdateQry(comm);
					}
					else
					{
						DeleteDeposit();
						// Returns because DeleteDeposit closes the form itself. If the user
						// declines, the form stays open and nothing is saved.
						return;
					}
				}
			}
			else
			{
				XtraMessageBox.Show("Please ensure all required fields have been filled in.");
				return;
			}

			// Reached only after a successful insert or update.
			this.ParentForm.Close();
		}

        /// <summary>
        /// Looks up the required deposit percent for the chosen term text in this division. With no
        /// matching row, ExecuteScalar returns null and Convert.ToDecimal makes it 0. The percent
        /// handler then leaves the amount unchanged.
        /// </summary>
        private void cboTermsOfSale_EditValueChanged(object sender, EventArgs e)
        {
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			SqlCommand comm = new SqlCommand("", conn);
			conn.Open();

			comm.CommandText = "Select isnull(DepositRequiredPercent,0) from CorporateDivisionDropdownlistitemview2 where DropDownListText = 'Terms of Sale' and DropDownListItemText = @ItemText and corporatedivisionID = @CDivID";
			comm.Parameters.AddWithValue("@ItemText", Convert.ToString(cboTermsOfSale.EditValue));
			comm.Parameters.AddWithValue("@CDivID", CDivID);
			
			decimal reqPercent = Convert.ToDecimal(comm.ExecuteScalar());

            this.txtDepositPercent.Value = reqPercent;

            conn.Close();
        }

        private void txtDepositPercent_EditValueChanged(object sender, EventArgs e)
        {
            // The percent is a whole number, so it is divided by 100. For example, 8,000 at 50
            // gives 4,000. If either value is 0 or less, the amount keeps its previous value.
            if ((txtDepositPercent.Value > 0m) && (txtOrderAmount.Value > 0m))
            {
                txtAmount.Value = txtOrderAmount.Value * (this.txtDepositPercent.Value / 100m);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
			DeleteDeposit();
        }

        /// <summary>
        /// Used by the Delete button and by saving an existing deposit with a zero amount. It needs
        /// a stored DepositID.
        /// </summary>
        private void DeleteDeposit()
        {
            if (DepositID > 0)
            {
                using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    EMDepositsRepository DepositRepo = new EMDepositsRepository(context);

                    // A deposit flagged as sent asks for Yes/No confirmation first. No returns
                    // without deleting and leaves the form open.
                    if (chkSentToQB.Checked)//this Deposit has been sent to QB
                    {
                        var result = XtraMessageBox.Show("This Deposit has been sent to QB, are you sure you'd like to delete it?", "Confirm Deposit Delete", MessageBoxButtons.YesNo);

                        if (result == DialogResult.Yes)
                        {
                            DepositRepo.DeleteDeposit(this.DepositID);
                            XtraMessageBox.Show("Deposit has been succesfully deleted.");
                            this.ParentForm.Close();
                        }
                        else if (result == DialogResult.No)
                        {
                            return;
                        }

                    }
                    else
                    {
                        DepositRepo.DeleteDeposit(this.DepositID);
                        XtraMessageBox.Show("Deposit has been succesfully deleted.");
                        this.ParentForm.Close();

                    }
                }

            }
            else
            {
                XtraMessageBox.Show("There is no deposit to delete.");
            }
        }
    }

}
