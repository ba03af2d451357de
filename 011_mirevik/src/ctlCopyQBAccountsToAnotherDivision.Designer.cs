using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace mirevik
{
	public partial class ctlCopyQBAccountsToAnotherDivision
	{
		public ctlCopyQBAccountsToAnotherDivision()
		{
			InitializeComponent();
			subs.LoadCorporateDivisionsInfraWithAll(cboSource);
		}

		private void cboSource_SelectionChanged(object sender, System.EventArgs e)
		{
			if (cboSource.SelectedIndex > -1)
			{
				subs.LoadCorporateDivisionsExcluding(cboDestination, Conversions.ToInteger(cboSource.Value));
			}
		}

		private void UltraButton1_Click(object sender, System.EventArgs e)
		{
			DataTable dt = subs.CreateDataTable("Select * from corporatedivisiondropdown where corporatedivisionid = " + Conversions.ToInteger(cboSource.Value).ToString() + " and listid = (Select dropdownlistid from dropdownlists where dropdownlisttext = 'Product Types')");

			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cm = new SqlCommand("", cn);
			cn.Open();
			foreach (DataRow dr in dt.Rows)
			{
				cm.CommandText = "Update CorporateDivisionDropDown set AccountID = @AccountID, TaxAccountID = @TaxAccountID, COGSAccountID = @COGSAccountID, WIPAccountID = @WIPAccountID where DropdownListItemID = @DropdownListItemID and CorporateDivisionID = @CorporateDivisionID";
				SqlParameter param = new SqlParameter("@AccountID", dr["AccountID"]);
				cm.Parameters.Add(param);
				param = new SqlParameter("@TaxAccountID", dr["TaxAccountID"]);
				cm.Parameters.Add(param);
				param = new SqlParameter("@COGSAccountID", dr["COGSAccountID"]);
				cm.Parameters.Add(param);
				param = new SqlParameter("@WIPAccountID", dr["WIPAccountID"]);
				cm.Parameters.Add(param);
				param = new SqlParameter("@DropdownListItemID", dr["DropDownListItemID"]);
				cm.Parameters.Add(param);
				param = new SqlParameter("@CorporateDivisionID", cboDestination.Value ?? DBNull.Value);
				cm.Parameters.Add(param);
				cm.ExecuteNonQuery();
				cm.Parameters.Clear();

			}
			Interaction.MsgBox("Done", MsgBoxStyle.OkOnly);
			cn.Close();
		}
	}
}
