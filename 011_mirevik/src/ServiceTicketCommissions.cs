/*
 * Shows commission figures for one service ticket and lists its scheduled commission payments. The
 * constructor puts a GridTemplate inside Panel1 and loads salespeople into ListView2. It then sets
 * CommissionableCost to zero on the ticket's purchase orders that are not commissionable, deleted
 * or revised, and calls LoadProfits and LoadPayments. LoadProfits fills the read-only editors from
 * one view row and a purchase order count, and LoadPayments binds the grid. Double-clicking a grid
 * row edits an unpaid payment and Delete removes one. Button3 opens a new payment window, with
 * frmCo given a reference back to this control.
 */
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;


namespace mirevik
{
    public partial class ServiceTicketCommissions : UserControl
    {
        #region Construction
        private int STID;
        private int CorporateDivisionID;
        private GridTemplate SchedCommCtl;
        /// <summary>
        /// Setting this reruns LoadProfits only, so the grid keeps the earlier ticket's payments
        /// until LoadPayments is called.
        /// </summary>
        public int ServTickID
        {
            get
            {
                return STID;
            }
            set
            {
                STID = value;
                LoadProfits();
            }
        }
        public ServiceTicketCommissions(int TicketID, int CorpDivID)
        {
            InitializeComponent();

            // Assigning the template's grid through the SchedCommGrid property is what attaches
            // the DoubleClickRow and KeyDown handlers; setting the backing field directly would
            // leave them unhooked.
            SchedCommCtl = new GridTemplate(null, "", DragRecordType.None);
            SchedCommCtl.Dock = DockStyle.Fill;
            Panel1.Controls.Add(SchedCommCtl);
            SchedCommGrid = SchedCommCtl.grid;

            subs.LoadSTSalespeopleInfra(ListView2, TicketID);
            CorporateDivisionID = CorpDivID;
            // The backing field is set directly; LoadProfits runs after the cost updates below.
            STID = TicketID;
            this.Dock = DockStyle.Fill;
            var al = new SqlCommand();
            // Both updates run before LoadProfits, so the view is read only after these purchase
            // orders have their CommissionableCost set to zero.
            al.CommandText = "Update ProjectPurchaseOrders set CommissionableCost = 0 where commissionable = 0 and ServiceTicketid = " + ServTickID.ToString();
            subs.PerformUpdateQry(al);
            al.CommandText = "Update ProjectPurchaseOrders set commissionablecost = 0 where (deleted = 1 or revisedpo is not null) and ServiceTicketID = " + ServTickID.ToString();
            subs.PerformUpdateQry(al);
            LoadProfits();
            LoadPayments();
        }
        #endregion
        #region Loaders
        public void LoadProfits()
        {
            // One connection and command serve two readers in turn; each reader is closed before
            // the next ExecuteReader, since SqlClient allows one open reader per connection by
            // default.
            var cnJEs = new SqlConnection(Functions.ADONet);
            var cmdJEs = new SqlCommand();
            var dbread = default(SqlDataReader);
            cmdJEs.Connection = cnJEs;
            cnJEs.Open();
            
            cmdJEs.CommandText = "Select * from PNLServiceTicketV7 where ServiceTicketID = @ServiceTicketID";
            cmdJEs.Parameters.AddWithValue("@ServiceTicketID", ServTickID);
            dbread = cmdJEs.ExecuteReader(CommandBehavior.SingleRow);
            // When the view has no row for the ticket, every editor keeps whatever it showed
            // before.
            if (dbread.Read())
            {
                AxAeEntryBox3.Value = Conversions.ToDecimal(dbread["Sale"]);
                AxAeEntryBox5.Value = Conversions.ToDecimal(dbread["Invoices"]);
                AxAeEntryBox8.Value = Conversions.ToDecimal(dbread["Payments"]);
                AxAeEntryBox10.Value = Conversions.ToDecimal(dbread["CommissionableCost"]);
                // Comm Profit is income minus cost, with actual labor also subtracted for users
                // with UseLabor. For example, income 8,000, cost 5,000 and labor 1,000 give 3,000,
                // or 2,000 with labor.
                if(!em7User.CurrentUser.UseLabor)
                    AxAeEntryBox12.Value = Conversions.ToDecimal(Operators.SubtractObject(dbread["CommissionableIncome"], dbread["CommissionableCost"]));
                else
                    AxAeEntryBox12.Value = Conversions.ToDecimal(Operators.SubtractObject(Operators.SubtractObject(dbread["CommissionableIncome"], dbread["CommissionableCost"]), dbread["ActualLaborCost"]));
                AxAeEntryBox13.Value = Conversions.ToDecimal(dbread["CommissionableIncome"]);
                // Percentages are computed only when commissionable income is positive; otherwise
                // all four are shown as zero.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dbread["CommissionableIncome"], 0, false)))
                {
                    if (Conversions.ToDecimal(dbread["Sale"]) != 0m)
                    {
                        // Payments as a percent of sale, rounded to two places: 4,000 received on
                        // a 10,000 sale shows 40.
                        AxAeEntryBox7.Value = Math.Round(Conversions.ToDouble(Operators.DivideObject(dbread["payments"], dbread["Sale"])) * 100, 2);
                        // Invoiced as a percent of sale, computed only when the sale is nonzero.
                        // For example, 2,500 invoiced on a 10,000 sale shows 25.
                        AxAeEntryBox6.Value = Math.Round(AxAeEntryBox5.Value / AxAeEntryBox3.Value * 100, 2);
                    }
                    else
                    {
                        AxAeEntryBox7.Value = 0;
                        AxAeEntryBox6.Value = 0;
                    }
                    // Cost as a percent of commissionable income, stored as formatted text: cost
                    // 5,000 on income 8,000 gives "62.50". The margin below is profit over income,
                    // 3,000 / 8,000 giving 37.5.
                    AxAeEntryBox9.Value = Strings.FormatNumber(AxAeEntryBox10.Value / AxAeEntryBox13.Value * 100, 2);
                    if (AxAeEntryBox13.Value > 0)
                        AxAeEntryBox11.Value = AxAeEntryBox12.Value / AxAeEntryBox13.Value * 100;
                }
                else
                {
                    AxAeEntryBox7.Value = 0;
                    AxAeEntryBox6.Value = 0;
                    AxAeEntryBox9.Value = 0;
                    AxAeEntryBox11.Value = 0;
                }
            }
            dbread.Close();
            // The @ServiceTicketID parameter added for the first query is still on the command and
            // is reused here.
            cmdJEs.CommandText = "GetSTPOCount @ServiceTicketID";
            dbread = cmdJEs.ExecuteReader(CommandBehavior.SingleRow);
            if (dbread.Read())
            {
                // Share of purchase orders invoiced: 3 of 4 gives "75.00"; a total of zero shows
                // "0" rather than dividing.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dbread["TotalPO"], 0, false)))
                {
                    AxAeEntryBox14.Text = Strings.FormatNumber(Operators.MultiplyObject(Operators.DivideObject(dbread["InvoicedPO"], dbread["TotalPO"]), 100), 2);
                }
                else
                {
                    AxAeEntryBox14.Text = 0.ToString();
                }
            }
            dbread.Close();
            cnJEs.Close();
        }
            
        public void LoadPayments()
        {
            
            // Each call binds a newly built table, replacing any rows the grid showed before.
            SchedCommGrid.DataSource = subs.CreateDataTable("LoadScheduledServiceTicketCommissions " + ServTickID.ToString());
            SchedCommCtl.GridName = "Scheduled Comm V7";
        }
        #endregion

        #region Controls
        private void ListView2_ItemActivating(object sender, Infragistics.Win.UltraWinListView.ItemActivatingEventArgs e)
        {
            // Button3 starts disabled, so a salesperson item must be activated before a payment
            // can be scheduled.
            Button3.Enabled = true;
        }

        private void ListView2_ItemDoubleClick(object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e)
        {
            if (ListView2.SelectedItems.Count > 0)
            {
                // Activating the item raises ItemActivating, which enables Button3 before
                // PerformClick.
                ListView2.SelectedItems[0].Activate();
                Button3.PerformClick();
            }

        }

        #endregion

        #region Scheduled Commissions
        private void SchedCommGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (SchedCommGrid.Selected.Rows.Count > 0)
            {
                // Only the first selected row is checked; a row with any PaidDate cannot be
                // edited.
                if (SchedCommGrid.Selected.Rows[0].Cells["PaidDate"].Value != DBNull.Value)
                {
                    Interaction.MsgBox("You may not edit a commission after it has been paid.", MsgBoxStyle.OkOnly);
                    return;
                }

                var box = new STCommDetails(Conversions.ToInteger(SchedCommGrid.Selected.Rows[0].Cells["ProjectCommissionID"].Value), CorporateDivisionID, ServTickID);
                box.frmCo = this;
                subs.AddV7ToolWindow(box, "Update Commission Payment", null);
                box.Button3.Text = "Update Commission Payment";
                // The percent editors are passed as fractions, so 25 becomes 0.25.
                box.PayBasedOnInvoiced = Conversions.ToDouble(AxAeEntryBox6.Text) / 100d;
                box.PayBasedOnPaid = Conversions.ToDouble(AxAeEntryBox7.Text) / 100d;
            }

        }

        private void SchedCommGrid_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        if (SchedCommGrid.Selected.Rows.Count > 0)
                        {
                            // Paid rows are blocked from deletion the same way they are blocked
                            // from editing.
                            if (SchedCommGrid.Selected.Rows[0].Cells["PaidDate"].Value != DBNull.Value)
                            {
                                Interaction.MsgBox("You may not deleted a commission after it has been paid.", MsgBoxStyle.OkOnly);
                                return;
                            }
                            if (Interaction.MsgBox("Are you sure you want to delete this scheduled commission payment?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                            {
                                var cmdJEs = new SqlCommand();
                                // The row is removed from the database first and then from the
                                // grid; answering No leaves both in place.
                                cmdJEs.CommandText = "DeleteScheduledCommission " + SchedCommGrid.Selected.Rows[0].Cells["ProjectCommissionID"].Value;
                                subs.PerformUpdateQry(cmdJEs);
                                SchedCommGrid.Selected.Rows[0].Delete();
                            }
                        }
                    }

                    break;
            }
        }
        #endregion

        private void Button3_Click(object sender, EventArgs e)
        {
            // An ID of 0 opens the window for a new payment; a salesperson is preselected from the
            // item's Tag only when exactly one item is selected.
            var box = new STCommDetails(0, CorporateDivisionID, STID);
            box.Dock = DockStyle.Fill;
            box.frmCo = this;
            if (ListView2.SelectedItems.Count == 1)
            {
                box.cboSalesperson.Value = ListView2.SelectedItems[0].Tag;
            }
            subs.AddV7ToolWindow(box, "Pay Commissions", null);
        }

    }
}
