/*
 * Lists pending credit card charges for one corporate division in a grid and lets the user send
 * the selected ones to QuickBooks or flag them as already sent. The constructor hosts a
 * GridTemplate in the panel, takes its inner grid as QBGrid and fills the division combo. Every
 * action first parses the combo's value as an integer. LoadOrders builds a two-table DataSet of
 * charges and their detail lines, linked by CreditCardChargeID, and binds it. The toolbar buttons,
 * a division change and the shared InvoiceListChanged event all lead back to LoadOrders.
 */
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using QBPIntegration;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace lorleVo
{
    public partial class ctlSendCreditCardChargesOLD
    {
        /// <summary>
        /// InitializeComponent must run first so that UltraPanel1 and the toolbar tools exist
        /// before the grid host is added and the combo is looked up by its key.
        /// </summary>
        public ctlSendCreditCardChargesOLD()
        {
            InitializeComponent();
            // The GridTemplate starts with no data; QBGrid is pointed at its inner grid so
            // LoadOrders can bind to it later.
            this.QBControl = new GridTemplate((DataSet)null, "", DragRecordType.None) { Dock = System.Windows.Forms.DockStyle.Fill };
            this.UltraPanel1.ClientArea.Controls.Add(this.QBControl);
            this.QBGrid = this.QBControl.grid;

            // The combo is fetched from the manager's Tools collection by the key "Corporate
            // Division", then filled and preset to the current user's default division, matched by
            // data value.
            this.cboCorp = (ComboBoxTool)this.UltraToolbarsManager1.Tools["Corporate Division"];
            Subs.FillQBDivisionDropDown(this.cboCorp);
            this.cboCorp.SelectedItem = this.cboCorp.ValueList.FindByDataValue(em7User.CurrentUser.DefaultCorporateDivisionID);

            // Each raise of Subs.InvoiceListChanged reloads this listing for the division
            // currently selected.
            Subs.InvoiceListChanged += LoadOrders;
        }

        /// <summary>
        /// Chains to the default constructor, then replaces the user's default division with the
        /// given one and hides the combo, so the view stays fixed to that division.
        /// </summary>
        public ctlSendCreditCardChargesOLD(CorporateDivision corpDiv) : this()
        {
            this.cboCorp.SelectedItem = this.cboCorp.ValueList.FindByDataValue(corpDiv.CorporateDivisionID);
            this.cboCorp.SharedProps.Visible = false;
        }

        public void LoadOrders()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // A missing or non-integer division value stops the load; the cursor is reset here
            // because the method returns before the reset at its end.
            if (this.cboCorp?.Value == null || !int.TryParse(this.cboCorp.Value.ToString(), out int intCorp))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please supply a corporate division to view the listing of Credit Card Charges to send to QuickBooks.");
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            DataTable dtOrders = new DataTable();
            DataTable dtDetails = new DataTable();
            DataSet ds = new DataSet();

            dtOrders = Subs.CreateDataTable($"SELECT * FROM QBPendingCreditCardCharges where corporateDivisionID = {intCorp}");
            dtOrders.TableName = "Charges";

            // Collects the distinct non-null charge IDs: rows with IDs 5, null, 5 and 8 yield
            // "5,8". With no IDs the list becomes NULL, so IN (NULL) matches nothing and Details
            // comes back empty but with its columns, which keeps the relation below valid.
            int[] ids = dtOrders.AsEnumerable().Select(r => r.Field<int?>("CreditCardChargeID")).Where(id => id.HasValue).Select(id => id.Value).Distinct().ToArray();
            string oidList = ids.Length > 0 ? string.Join(",", ids) : "NULL";

            string sql = @"SELECT 
CD.Amount, CD.ProjectID, CD.CreditCardChargeID, CD.Note, 
A.ExternalAccountNumber, A.ExternalAccountNumberQBO, A.Name AS Account, A.AccountType, A.AccountNumber, 
AC.ClassFullName, AC.ClassName, AC.ClassListID, AC.ClassListIDQBO 
FROM CreditCardChargeDetails CD LEFT OUTER JOIN 
Accounts A ON CD.AccountID = A.AccountID LEFT OUTER JOIN 
AccountingClasses AC ON CD.ClassID = AC.ClassID 
WHERE CD.CreditCardChargeID IN (" + oidList + ")";
            dtDetails = Subs.CreateDataTable(sql);
            dtDetails.TableName = "Details";

            ds.Tables.Add(dtOrders);
            ds.Tables.Add(dtDetails);
            // The relation is created without constraints, so duplicate charge IDs in Charges or
            // detail rows with no matching charge do not throw.
            ds.Relations.Add("ChargeDetails", dtOrders.Columns["CreditCardChargeID"], dtDetails.Columns["CreditCardChargeID"], false);

            // DataMember selects Charges as the root band; binding the whole DataSet lets the grid
            // follow ChargeDetails to the Details table.
            this.QBGrid.DataSource = ds;
            this.QBGrid.DataMember = "Charges";

            this.QBControl.GridName = "QB Send Credit Card Entries";

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// An invalid division returns before the inner try, so no reload happens in that case;
        /// otherwise the finally block reloads the listing whether the send succeeded or failed.
        /// </summary>
        private async System.Threading.Tasks.Task SendSelectedReceivables()
        {
            try
            {
                if ((cboCorp?.Value == null) || !int.TryParse(cboCorp.Value.ToString(), out int intCorp))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select a valid Corporate Division before sending Credit Card Charges to QuickBooks.");
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
                else
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                }

                try
                {
                    // Runs once per send, before any selected row is processed.
                    await Subs.GetQBPath(intCorp);

                    CreditCharge aCharNote = new CreditCharge();
                    ResaleNumError err = new ResaleNumError();

                    foreach (UltraGridRow dr in this.QBGrid.Selected.Rows)
                    {
                        int intCharNoteID = Convert.ToInt32(dr.Cells["CreditCardChargeID"].Value);
                        Vendor vend = new Vendor();
                        // Each selected row needs integer VendorID and CreditCardChargeID cells;
                        // Convert.ToInt32 throws on a DBNull or non-numeric value, which is caught
                        // below and skips the remaining rows.
                        await vend.VExistsAsync(Convert.ToInt32(dr.Cells["VendorID"].Value), intCorp);

                        // PurchaseCharge is checked first, so a row flagged both ways takes the
                        // charge branch; a row with neither flag only gets the vendor check.
                        if (Convert.ToInt32(dr.Cells["PurchaseCharge"].Value) == 1)
                        {
                            try
                            {
                            }
                            catch (Exception exQB)
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                System.Console.WriteLine("Error received from QB during AddCharge:" + System.Environment.NewLine + exQB.Message);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Error received from QB during AddCharge:" + System.Environment.NewLine + exQB.Message);
                            }
                        }
                        else if (Convert.ToInt32(dr.Cells["RefundCredit"].Value) == 1)
                        {
                            try
                            {
                            }
                            catch (Exception exQB)
                            {
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                System.Console.WriteLine("Error received from QB during AddCredit:" + System.Environment.NewLine + exQB.Message);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Error received from QB during AddCredit:" + System.Environment.NewLine + exQB.Message);
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(err.ErrorMsg))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(err.ErrorMsg);
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occured during SendSelectedReceivables in Credit Card Charges:" + System.Environment.NewLine + ex.Message);
                }
                finally
                {
                    LoadOrders();
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception)
            {
                throw;
            }            
        }

        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // A null key becomes an empty string, which matches no case, so the click does
            // nothing.
            switch (e.Tool.Key ?? "")
            {
                case "Send To QuickBooks":
                    // The send is handed to AsyncButtonHelper together with the clicked tool's
                    // shared properties and the text "Processing...".
                    AsyncButtonHelper.RunAsync(e.Tool.SharedProps, async () => 
                    { 
                        await this.SendSelectedReceivables();
                    }, "Processing...");
                    break;

                case "btnRefresh":
                    LoadOrders();
                    break;
                case "btnMarkAsSent":
                    // With no rows selected the button does nothing, not even a prompt.
                    if (QBGrid.Selected.Rows.Count > 0)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to mark the selected credit card charges a sent to QuickBooks?",
                                                                       "Confirm Override", System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                       System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }

                        // One connection and one command serve every selected row; clearing
                        // Parameters on each pass keeps exactly one @CreditCardChargeID bound to
                        // the current row's ID.
                        SqlConnection conn = new SqlConnection(Functions.ADONet);
                        SqlCommand cmd = new SqlCommand("", conn);
                        conn.Open();
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in this.QBGrid.Selected.Rows)
                        {
                            cmd.CommandText = "Update CreditCardCharges set senttoQB = 1 where CreditCardChargeID = @CreditCardChargeID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@CreditCardChargeID", dr.Cells["CreditCardChargeID"].Value);
                            cmd.ExecuteNonQuery();
                        }

                        conn.Close();
                        // Reloads after all rows are updated, so the grid reflects the new sent
                        // flags.
                        LoadOrders();
                    }
                    break;
            }
        }
        private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "Corporate Division":
                    // SelectedIndex stays -1 when no list item is chosen, so a cleared or
                    // unmatched entry neither reloads nor triggers the message in LoadOrders.
                    if (((ComboBoxTool)e.Tool).SelectedIndex > -1) this.LoadOrders();
                    break;
            }
        }
    }
}
