/*
 * Lets the user manage named sets of project services that can be reused between budgets. There
 * are no template records: a template exists only as a TemplateName value on ProjectServices rows.
 * Saving tags every service row of the current budget with a name. Deleting clears that name from
 * the rows. Using one passes the budget, the name and the tax rate to a stored procedure. Each
 * change raises TemplatesUpdated so the host can refresh.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using System.Linq;
using System.Dynamic;
using System.Security.Cryptography;

namespace mirevik
{
	public partial class BillingBudgetTemplate : UserControl
	{
		/// <summary>
		/// Picks which budget's service rows a new template is made from, and which budget a chosen
		/// template is applied to.
		/// </summary>
		private int BudgetID;
		/// <summary>
		/// Used only as a parameter for the template-applying procedure.
		/// </summary>
		private float TaxRate;
		
		public BillingBudgetTemplate(int _BudgetID, float _TaxRate)
		{
			InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            BudgetID = _BudgetID;
            TaxRate = _TaxRate;

            // The list is filled straight away, so the database must be reachable when the control
            // is constructed.
            LoadTemplates();
		}

        #region " Events "

        /// <summary>
        /// Raised after any save, delete or use, before this control reloads its own list.
        /// </summary>
        public event TemplatesUpdatedEventHandler TemplatesUpdated;
        public delegate void TemplatesUpdatedEventHandler();

        #endregion

        #region " Code "

        private void Button1_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string when cancelled, so Cancel lands in the else branch
            // and shows the warning too.
            string tmpName = Interaction.InputBox("Enter Name for New Template of Services", "", "");
            if (!string.IsNullOrEmpty(tmpName))
            {
                using (SqlConnection tmpConn = new SqlConnection(Functions.ADONet))
                using (SqlCommand tmpCmd = new SqlCommand())
                {
                    tmpCmd.Connection = tmpConn;
                    tmpConn.Open();
                    // If the name is already in use on other budgets' rows, those rows keep it as
                    // well. The template then covers both sets, but the list still shows the name
                    // once.
                    tmpCmd.CommandText = "Update ProjectServices set templatename = @TemplateName where ProjectBudgetID = @BudgetID";
                    tmpCmd.Parameters.AddWithValue("@TemplateName", tmpName);
                    tmpCmd.Parameters.AddWithValue("@BudgetID", BudgetID);
                    tmpCmd.ExecuteNonQuery();
                    tmpConn.Close();

                    if (TemplatesUpdated != null) TemplatesUpdated();
                    LoadTemplates();
                }
            }
            else
            {
                Interaction.MsgBox("You must supply a name for the template to save.", MsgBoxStyle.OkOnly, null);
            }
        }

        public void LoadTemplates()
        {
            // Clearing first means each call rebuilds the list from the database rather than
            // adding to it.
            lvwTemplates.Items.Clear();

            using (SqlConnection tmpConn = new SqlConnection(Functions.ADONet))
            using (SqlCommand tmpCmd = new SqlCommand())
            {
                tmpCmd.Connection = tmpConn;
                tmpConn.Open();
                // Excluding NULL and empty names keeps the string cast below from failing and
                // leaves out blank entries. Distinct means each name is added as a key only once.
                tmpCmd.CommandText = "Select Distinct TemplateName from ProjectServices where templatename is not null and templatename <> '' order by TemplateName";

                using (SqlDataReader tmpReader = tmpCmd.ExecuteReader())
                {
                    while (tmpReader.Read())
                        lvwTemplates.Items.Add((string)tmpReader[0], tmpReader[0]);

                    tmpReader.Close();
                }
                tmpConn.Close();
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // The && stops the confirmation from appearing when nothing is selected. Only the
            // first selected item is acted on.
            if (lvwTemplates.SelectedItems.Count > 0 && Interaction.MsgBox("Are you sure you want to delete " + lvwTemplates.SelectedItems[0].Text + " from your list of templates?", MsgBoxStyle.YesNo, "Confirm Template Deletion") == MsgBoxResult.Yes)
            {
                using (SqlConnection tmpConn = new SqlConnection(Functions.ADONet))
                using (SqlCommand tmpCmd = new SqlCommand())
                {
                    tmpCmd.Connection = tmpConn;
                    tmpConn.Open();
                    // There is no budget filter, so the name is removed from matching rows on
                    // every budget at once.
                    tmpCmd.CommandText = "Update ProjectServices set templatename = null where templatename = @TemplateName";
                    tmpCmd.Parameters.AddWithValue("@TemplateName", lvwTemplates.SelectedItems[0].Text);
                    tmpCmd.ExecuteNonQuery();
                    tmpConn.Close();

                    if (TemplatesUpdated != null) TemplatesUpdated();
                    LoadTemplates();
                }
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            if (lvwTemplates.SelectedItems.Count > 0)
            {
                using (SqlConnection tmpConn = new SqlConnection(Functions.ADONet))
                using (SqlCommand tmpCmd = new SqlCommand())
                {
                    tmpCmd.Connection = tmpConn;
                    tmpConn.Open();
                    // The procedure's arguments are given by position, so the order of the three
                    // placeholders must match its parameter list.
                    tmpCmd.CommandText = "UseTimeBillingTemplate4 @BudgetID, @TemplateName, @TaxRate";
                    tmpCmd.Parameters.AddWithValue("@BudgetID", BudgetID);
                    tmpCmd.Parameters.AddWithValue("@TemplateName", lvwTemplates.SelectedItems[0].Text);
                    tmpCmd.Parameters.AddWithValue("@TaxRate", TaxRate);
                    tmpCmd.ExecuteNonQuery();
                    tmpConn.Close();

                    if (TemplatesUpdated != null) TemplatesUpdated();
                    // The host form is closed after a template is applied, so the list is not
                    // reloaded here.
                    ParentForm.Close();
                }
            }
        }

        #endregion
    }
}
