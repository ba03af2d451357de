/*
 * Shows one service agreement's profit figures, its salespeople and its scheduled commission
 * payments, and lets the user add, edit, delete or un-pay those payments. The constructor puts a
 * GridTemplate into Panel1, hooks its grid through the SchedCommGrid setter, fills the salesperson
 * list, then sets ServAgreementID (which loads the profit figures) before loading the payments
 * grid. SAGID and CorporateDivisionID are shared by every handler and passed on to SAGCommDetails,
 * which gets this control back through frmCo. Rows with a PaidDate cannot be edited or deleted,
 * and no row can be marked unpaid once it has been sent to accounting.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using jalvoTec;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class SAGCommissions
    {
        /// <summary>
        /// Agreement id behind every query here; assign it through ServAgreementID so the profit
        /// figures reload.
        /// </summary>
        int SAGID;
        int CorporateDivisionID;

        private UltraGrid _SchedCommGrid;
        /// <summary>
        /// The setter moves the DoubleClickRow and KeyDown handlers from the old grid to the new
        /// one, so only the current grid raises them; assigning null just unhooks them.
        /// </summary>
        internal virtual UltraGrid SchedCommGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => this._SchedCommGrid;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (this._SchedCommGrid != null)
                {
                    this._SchedCommGrid.DoubleClickRow -= this.SchedCommGrid_DoubleClickRow;
                    this._SchedCommGrid.KeyDown -= this.SchedCommGrid_KeyDown;
                }
                this._SchedCommGrid = value;
                if (this._SchedCommGrid != null)
                {
                    this._SchedCommGrid.DoubleClickRow += this.SchedCommGrid_DoubleClickRow;
                    this._SchedCommGrid.KeyDown += this.SchedCommGrid_KeyDown;
                }
            }
        }

        GridTemplate SchedCommCtl;

        /// <summary>
        /// Setting this reloads the profit editors at once, so it must not run before
        /// InitializeComponent has created them.
        /// </summary>
        public int ServAgreementID
        {
            get => this.SAGID;
            set
            {
                this.SAGID = value;
                this.LoadProfits();
            }
        }
        /// <summary>
        /// Order matters: the grid must be assigned before LoadPayments binds to it, and
        /// ServAgreementID must set SAGID before LoadPayments builds its query from it.
        /// </summary>
        public SAGCommissions(int AGID, int CorpDivID)
            : base()
        {
            this.InitializeComponent();
            SchedCommCtl = new GridTemplate(null, "", DragRecordType.None);
            SchedCommCtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Controls.Add(SchedCommCtl);
            SchedCommGrid = SchedCommCtl.grid;

            subs.LoadSAGSalespeopleInfra(ListView2, AGID);
            CorporateDivisionID = CorpDivID;
            ServAgreementID = AGID; this.Dock = System.Windows.Forms.DockStyle.Fill;
            LoadPayments();
        }

        /// <summary>
        /// Fills the editors from one row of the profit view; if no row comes back, the editors
        /// keep their previous values. Example: sale price 2000, invoices 1500, payments 500 gives
        /// 75.00 % invoiced and 25.00 % paid.
        /// </summary>
        public void LoadProfits()
        {
            var Cnn = new SqlConnection(Functions.ADONet);
            var Cmd = new SqlCommand();
            Cmd.Connection = Cnn;
            Cnn.Open();
            Cmd.CommandText = "Select * from PNLServiceAgreementV7 where ServiceAgreementID = @ServiceAgreementID";
            Cmd.Parameters.AddWithValue("@ServiceAgreementID", SAGID);
            SqlDataReader rstAgreement = Cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow);
            if (rstAgreement.Read())
            {
                AxAeEntryBox3.Value = Conversions.ToDecimal(rstAgreement["Saleprice"]);
                AxAeEntryBox5.Value = Conversions.ToDecimal(rstAgreement["Invoices"]);
                AxAeEntryBox8.Value = Conversions.ToDecimal(rstAgreement["Payments"]);
                // A sale price of zero or less sets both percentages to 0 and skips the divisions.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rstAgreement["Saleprice"], 0, false)))
                {
                    // The paid figure is computed from the reader's values; the invoiced figure is
                    // computed from the editor values just assigned above.
                    AxAeEntryBox7.Value = Math.Round(Conversions.ToDecimal(Operators.DivideObject(rstAgreement["payments"], rstAgreement["Saleprice"])) * 100, 2);
                    AxAeEntryBox6.Value = Math.Round(AxAeEntryBox5.Value / AxAeEntryBox3.Value * 100, 2);
                }
                else
                {
                    AxAeEntryBox7.Value = 0;
                    AxAeEntryBox6.Value = 0;
                }
            }
            rstAgreement.Close();
            Cnn.Close();
        }

        public void LoadPayments()
        {
            // The procedure call is built by appending SAGID's text to the procedure name.
            SchedCommGrid.DataSource = subs.CreateDataTable("LoadScheduledServiceAgreementCommissions " + SAGID.ToString());
            SchedCommCtl.GridName = "Scheduled Comm V7";
        }

        /// <summary>
        /// Schedule Payment starts disabled; activating an item enables it, and nothing here
        /// disables it again.
        /// </summary>
        private void ListView2_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            Button3.Enabled = true;
        }

        /// <summary>
        /// Activates the first selected item and then clicks Schedule Payment for it.
        /// </summary>
        private void ListView2_ItemDoubleClick(object sender, ItemDoubleClickEventArgs e)
        {
            if (ListView2.SelectedItems.Count > 0)
            {
                ListView2.SelectedItems[0].Activate();
                Button3.PerformClick();
            }
        }

        /// <summary>
        /// Opens the edit form for the first selected row's ProjectCommissionID unless that row has
        /// a PaidDate. The percentages are passed as fractions, so editor text 75.00 becomes 0.75.
        /// </summary>
        private void SchedCommGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (SchedCommGrid.Selected.Rows.Count > 0)
            {
                if (SchedCommGrid.Selected.Rows[0].Cells["PaidDate"].Value != DBNull.Value)
                {
                    Interaction.MsgBox("You may not edit a commission after it has been paid.", MsgBoxStyle.OkOnly);
                }
                else
                {
                    var frm = new SAGCommDetails(Conversions.ToInteger(SchedCommGrid.Selected.Rows[0].Cells["ProjectCommissionID"].Value), CorporateDivisionID, SAGID);
                    frm.frmCo = this;
                    subs.AddV7ToolWindow(frm, "Update Commission Payment");
                    frm.Button3.Text = "Update Commission Payment";
                    frm.PayBasedOnInvoiced = Conversions.ToDouble(AxAeEntryBox6.Text) / 100d;
                    frm.PayBasedOnPaid = Conversions.ToDouble(AxAeEntryBox7.Text) / 100d;
                }
            }
        }

        /// <summary>
        /// Only the Delete key is handled, and only the first selected row. Paid rows are refused.
        /// After confirmation, the row is deleted in the database and then removed from the grid,
        /// so no reload is needed.
        /// </summary>
        private void SchedCommGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Delete:
                    {
                        if (SchedCommGrid.Selected.Rows.Count > 0)
                        {
                            if (SchedCommGrid.Selected.Rows[0].Cells["PaidDate"].Value != DBNull.Value)
                            {
                                Interaction.MsgBox("You may not deleted a commission after it has been paid.", MsgBoxStyle.OkOnly);
                            }
                            else
                            {
                                if (Interaction.MsgBox("Are you sure you want to delete this scheduled commission payment?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                                {
                                    var Cmd = new SqlCommand();
                                    Cmd.CommandText = "DeleteScheduledCommission @ProjectCommissionID";
                                    Cmd.Parameters.AddWithValue("@ProjectCommissionID", SchedCommGrid.Selected.Rows[0].Cells["ProjectCommissionID"].Value);
                                    subs.PerformUpdateQry(Cmd);
                                    SchedCommGrid.Selected.Rows[0].Delete();
                                }
                            }
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the form with id 0 for a new payment. The salesperson is preselected from the
        /// item's Tag only when exactly one item is selected.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            var frm = new SAGCommDetails(0, CorporateDivisionID, SAGID);
            frm.Dock = System.Windows.Forms.DockStyle.Fill;
            frm.frmCo = this;
            if (ListView2.SelectedItems.Count == 1)
                frm.cboSalesperson.Value = ListView2.SelectedItems[0].Tag;
            subs.AddV7ToolWindow(frm, "Pay Commissions");
        }

        /// <summary>
        /// Takes the ids of all selected rows. If any of them is flagged as sent to accounting, the
        /// whole batch is refused and nothing changes.
        /// </summary>
        private void MarkCommUnPaid_Click(object sender, EventArgs e)
        {
            UltraGrid SchedGrid = SchedCommGrid;

            using (var ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                var Ids = new System.Collections.Generic.List<int>();
                foreach (UltraGridRow row in SchedGrid.Selected.Rows)
                    Ids.Add(int.Parse(Conversions.ToString(row.Cells["ProjectCommissionID"].Value)));

                var sentComm = ctx.ProjectCommissions
                    .Where(comm => Ids.Contains(comm.ProjectCommissionId) && comm.SentToAccounting == 1)
                    .ToList();

                if (sentComm.Count != 0)
                {
                    Interaction.MsgBox("Cannot Mark as Unpaid.  This Commission has already been sent to Accounting.", MsgBoxStyle.OkOnly);
                    return;
                }

                // Clears PaidDate and AmountPaid one id at a time, saving after each, so rows
                // saved before a failure stay saved. With no rows selected, nothing is changed.
                foreach (int id in Ids)
                {
                    var pjCom = ctx.ProjectCommissions.Where(comm => comm.ProjectCommissionId == id).FirstOrDefault();
                    pjCom.PaidDate = null;
                    pjCom.AmountPaid = 0M;
                    ctx.SaveChanges();
                }
            }
            // Reloads the grid after the context has been disposed, so it shows the cleared
            // payments.
            LoadPayments();
        }

        /// <summary>
        /// Reloads only the payments grid; the profit figures are not refreshed.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e)
        {
            LoadPayments();
        }
    }
}
