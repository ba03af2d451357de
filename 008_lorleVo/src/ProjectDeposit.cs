/*
 * Edits one deposit for a project order. The constructor fills cboAccount with the division's
 * 'OtherCurrentLiability' accounts and cboPaidBy with its paid-by choices, then loads the stored
 * deposit when given a deposit id. Save needs every starred field and an account, finds any
 * deposit already tied to the order, inserts or updates it, refreshes the ProjectPayments view
 * passed in and closes the parent form.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace lorleVo
{
	public partial class ProjectDeposit
	{
		/// <summary>
		/// OrderID, DepositID and ProjID stay zero unless the constructor gets a positive value;
		/// CDivID is copied as given.
		/// </summary>
		int OrderID = 0;
		int DepositID = 0;
		int CDivID = 0;
		int ProjID = 0;
		ProjectPayments pPay;

		public ProjectDeposit(int ProjectOrderID, int DepID, int corpDivID, int PID, ProjectPayments pay)
		{
			InitializeComponent();

			SqlConnection conn = new SqlConnection(Functions.ADONet);
			SqlCommand Qry = new SqlCommand("", conn);

			if (ProjectOrderID > 0)
			{
				OrderID = ProjectOrderID;
			}

			if (DepID > 0)
			{
				DepositID = DepID;
			}
			else
			{
				// A new deposit starts ticked; an existing one takes its state from
				// ShowAsQBDeposit in LoadExisting.
				chkQB.Checked = true;
			}

			if (PID > 0)
			{
				ProjID = PID;
			}

			CDivID = corpDivID;

			if (pay != null)
			{
				pPay = pay;
			}

			conn.Open();
			Qry.CommandText = "Select * from Accounts where corporatedivisionid = " + CDivID + " and AccountType = 'OtherCurrentLiability' order by name";

			SqlDataReader dr = Qry.ExecuteReader();

			while (dr.Read())
				this.cboAccount.Items.Add(dr["AccountID"], dr["Name"].ToString().TrimEnd(' '));
			dr.Close();
			conn.Close();

			Subs.LoadDropDownInfra(CDivID, cboPaidBy, "Project Payment Paid By");

			// Runs after both lists are filled so the stored AccountID can match an item.
			if (DepID > 0)
			{
				LoadExisting();
			}
		}

		public void LoadExisting()
		{
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			SqlCommand Qry = new SqlCommand("", conn);
			conn.Open();
			Qry.CommandText = "Select * from Deposits where DepositID = " + DepositID;

			SqlDataReader dr = Qry.ExecuteReader(System.Data.CommandBehavior.SingleRow);
			if (dr.Read())
			{
				cboAccount.Value = dr["AccountID"];
				nuAmount.Value = Convert.ToDecimal(dr["DepositAmount"]);
				dtReceived.Value = dr["TxnDate"];
				txtRefNumber.Text = dr["ReferenceNumber"].ToString();
				cboPaidBy.Text = dr["PaidBy"].ToString();

				// Any value other than 1 clears the checkbox.
				if (Convert.ToInt32(dr["ShowAsQBDeposit"]) == 1)
				{
					chkQB.Checked = true;
				}
				else
				{
					chkQB.Checked = false;
				}
			}

			dr.Close();
			conn.Close();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Otherwise the click does nothing; CompareTo("") > 0 holds only for non-empty text.
			if (cboAccount.SelectedIndex > -1 && nuAmount.Value > 0 && dtReceived.Value is object && txtRefNumber.TextLength > 0 && cboPaidBy.Text.CompareTo("") > 0)
			{
				SqlCommand Qry = new SqlCommand();
				// The id is looked up by order, so an order that already has a deposit updates
				// that row even if the form opened as new.
				Qry.CommandText = "select isnull(depositid, 0) from deposits where projectorderid = " + OrderID;
				DepositID = Convert.ToInt32(Subs.PerformScalarQry(Qry));

				if (DepositID == 0)
				{
					// (int)CheckState writes 1 when checked, 0 when not; select @@Identity returns
					// the new row's id.
					Qry.CommandText = "Insert Deposits(DepositAmount, TxnDate, ReferenceNumber, PaidBy, AccountID, ShowAsQBDeposit," + "UserID, ProjectID, ProjectOrderID) VALUES(@DepositAmount, @TxnDate, @ReferenceNumber, @PaidBy, @AccountID," + (int)chkQB.CheckState + "," + em7User.CurrentUser.UserID + ", " + ProjID + "," + OrderID + "); select @@Identity";
					AddDepositParameters(Qry);
				}
				else if (nuAmount.Value > 0)
				{
					Qry.CommandText = "Update Deposits set DepositAmount = @DepositAmount, TxnDate = @TxnDate, ReferenceNumber = @ReferenceNumber, PaidBy = @PaidBy, AccountID = @AccountID, ShowAsQBDeposit = " + (int)chkQB.CheckState + " where depositID = " + DepositID;
					AddDepositParameters(Qry);
				}
				else
				{
					Qry.CommandText = "Delete from Deposits where depositID = " + DepositID;
				}

				// Only the insert needs a scalar result, which becomes DepositID.
				if (DepositID == 0)
				{
					DepositID = Convert.ToInt32(Subs.PerformScalarQry(Qry));
				}
				else
				{
					Subs.PerformUpdateQry(Qry);
				}

				if (pPay != null)
				{
					pPay.LoadProjectInformation();
				}

				this.ParentForm.Close();
			}
		}

		/// <summary>
		/// Binds the five values shared by insert and update; add them once per command.
		/// </summary>
		private void AddDepositParameters(SqlCommand Qry)
		{
			Qry.Parameters.AddWithValue("@DepositAmount", nuAmount.Value);
			Qry.Parameters.AddWithValue("@TxnDate", dtReceived.Value);
			Qry.Parameters.AddWithValue("@ReferenceNumber", txtRefNumber.Text);
			Qry.Parameters.AddWithValue("@PaidBy", cboPaidBy.Text);
			Qry.Parameters.AddWithValue("@AccountID", cboAccount.Value);
		}
	}
}
