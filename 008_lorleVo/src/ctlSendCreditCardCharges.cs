/*
 * Lists a corporate division's pending credit card charges with their detail lines, and sends
 * selected charges to QuickBooks or marks them as sent. The constructor sets up the grid, fills
 * the division combo with the user's default, and subscribes LoadOrders to
 * Subs.InvoiceListChanged. LoadOrders reads the charges and their details into one DataSet and
 * binds it to the grid. Toolbar clicks route to sending, refreshing or marking rows. Sending and
 * marking end by calling LoadOrders, and so does picking a division.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Button = System.Windows.Forms.Button;
using Control = System.Windows.Forms.Control;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;
using QBPIntegration;

namespace lorleVo;

public partial class ctlSendCreditCardCharges
{
    public ctlSendCreditCardCharges()
    {
        InitializeComponent();
        // The grid template fills the panel's client area. Its inner grid becomes QBGrid, which
        // all later loading and row selection use.
        QBControl = new GridTemplate(null, "", DragRecordType.None)
        {
            Dock = DockStyle.Fill
        };
        UltraPanel1.ClientArea.Controls.Add(QBControl);
        QBGrid = QBControl.grid;
        // The key "Corporate Division" must match the tool key added to the toolbars manager, or
        // the cast lookup fails.
        cboCorp = (ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
        Subs.FillQBDivisionDropDown(cboCorp);
        cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(em7User.CurrentUser.DefaultCorporateDivisionID);
        // Other code can reload this list by raising InvoiceListChanged.
        Subs.InvoiceListChanged += LoadOrders;
    }

    /// <summary>
    ///     Creates the control with a specific corporate division and hides the corporate division
    ///     It is expected this constructor is not used on the main interface.
    /// </summary>
    /// <param name="corpDiv"></param>
    public ctlSendCreditCardCharges(CorporateDivision corpDiv) : this()
    {
        // this() has already run, so cboCorp exists and the user's default is replaced by this
        // division. Hiding the combo keeps the list fixed to it.
        cboCorp.SelectedItem = cboCorp.ValueList.FindByDataValue(corpDiv.CorporateDivisionID);
        cboCorp.SharedProps.Visible = false;
    }

    /// <summary>
    ///     Load the credit card charges pending for QuickBooks.
    /// </summary>
    public void LoadOrders()
    {
        Cursor = Cursors.WaitCursor;
        // A missing or non-integer division value stops the load with a message. The cursor is
        // reset because it was just set to wait.
        if (cboCorp?.Value == null || !int.TryParse(cboCorp.Value.ToString(), out var corpDiv))
        {
            MessageBox.Show("Please supply a corporate division to view the listing of Credit Card Charges to send to QuickBooks.");
            Cursor = Cursors.Default;
        }
        else
        {
            // Create a parent table from the credit card charges table
            var datatable1 = new DataTable();
            datatable1 = Subs.CreateDataTable(
                $"SELECT * FROM QBPendingCreditCardCharges where corporateDivisionID = {corpDiv}");

            // "Charges" is the DataMember bound below and the parent side of the relation.
            // Renaming it means changing both.
            datatable1.TableName = "Charges";

            // Null IDs are dropped and duplicates removed. For example, IDs 5, 7, 5 and null give
            // the list "5,7".
            var creditCardChargeIDs = datatable1.AsEnumerable()
                .Select(r => r.Field<int?>("CreditCardChargeID"))
                .Where(id => id.HasValue)
                .Select(id => id.Value)
                .Distinct()
                .ToArray();

            var idList = string.Join(",", creditCardChargeIDs);

            // With no charge IDs the clause becomes "IN (NULL)", which matches no rows. The
            // details table still gets its columns, so the relation below can be built.
            var query = @"
SELECT 
    CD.Amount, 
    CD.ProjectID, 
    CD.CreditCardChargeID, 
    CD.Note, 
    A.ExternalAccountNumber, 
    A.ExternalAccountNumberQBO, 
    A.Name AS Account, 
    A.AccountType, 
    A.AccountNumber,
    AC.ClassFullName,
    AC.ClassName,
    AC.ClassListID,
    AC.ClassListIDQBO
FROM 
    CreditCardChargeDetails CD
LEFT OUTER JOIN 
    Accounts A ON CD.AccountID = A.AccountID
LEFT OUTER JOIN 
    AccountingClasses AC ON CD.ClassID = AC.ClassID
WHERE 
    CD.CreditCardChargeID IN (" + (idList.Length > 0 ? idList : "NULL") + ")";


            // Create a child table from the credit card charge details
            var datatable2 = new DataTable();
            datatable2 = Subs.CreateDataTable(query);

            datatable2.TableName = "Details";

            // Add the tables to the dataset
            var dataset1 = new DataSet();
            // Both tables must be in the same DataSet before the relation is added. Passing false
            // creates no constraints, so duplicate charge IDs in the parent do not throw.
            dataset1.Tables.Add(datatable1);
            dataset1.Tables.Add(datatable2);

            // Create the relationship for the parent/child
            dataset1.Relations.Add("ChargeDetails", datatable1.Columns["CreditCardChargeID"],
                datatable2.Columns["CreditCardChargeID"], false);

            // Fill the grid with the orders
            QBGrid.DataSource = dataset1;
            // Binding the DataSet with the "Charges" member shows charges as parent rows, with
            // details nested through the ChargeDetails relation.
            QBGrid.DataMember = "Charges";

            // Set the grid name
            QBControl.GridName = "QB Send Credit Card Entries";
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    ///     Send the selected credit card charges to QuickBooks.
    /// </summary>
    private async System.Threading.Tasks.Task SendSelectedReceivables()
    {
        if (cboCorp?.Value == null || !int.TryParse(cboCorp.Value.ToString(), out var corpDiv))
        {
            MessageBox.Show("Please select a valid Corporate Division before sending Credit Card Charges to QuickBooks.");
            Cursor = Cursors.Default;
        }
        else
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Awaited for the chosen division before any QuickBooks object is created or any
                // charge is sent.
                await Subs.GetQBPath(corpDiv);
                var QBCreditCharge = new CreditCharge();
                var ErrMsg = new ResaleNumError();
                using var context = new jalvoTec.EMDataContext();
                var repo = new jalvoTec.Repositories.EMCreditCardChargesRepository(context);
                // Charges are read once per send and matched to grid rows by ID. A row whose ID is
                // missing makes First throw inside that row's try, so only that row fails.
                var charges = await repo.GetCreditCardChargesForQBAsync(corpDiv);
                // A set, so a charge counted twice is still marked only once.
                var sent = new System.Collections.Generic.HashSet<int>();

                // Loop through all the selected charges and add them to QB
                foreach (UltraGridRow dr in QBGrid.Selected.Rows)
                {
                    // The charge ID, not a vendor ID, picks the charge AddChargeAsync and AddCreditAsync receive.
                    var VendorID = Convert.ToInt32(dr.Cells["CreditCardChargeID"].Value);
                    var qbVendor = new Vendor();
                    // Called with the row's VendorID cell for every selected row, before that
                    // row's charge or credit is sent.
                    await qbVendor.VExistsAsync(Convert.ToInt32(dr.Cells["VendorID"].Value), corpDiv);

                    // PurchaseCharge wins when both flags are 1. A row with neither flag is
                    // skipped and never marked as sent.
                    if (Convert.ToInt32(dr.Cells["PurchaseCharge"].Value) == 1)
                    {
                        try
                        {
                            if (await QBCreditCharge.AddChargeAsync(charges.First(c => c.ID == VendorID), ErrMsg)) sent.Add(VendorID);
                        }
                        catch (Exception ex)
                        {
                            // A failing row shows its error and the loop continues with the next
                            // selected row.
                            Cursor = Cursors.Default;
                            Console.WriteLine(@"Error received from QB during AddCharge:" + Environment.NewLine + ex.Message);
                            MessageBox.Show(@"Error received from QB during AddCharge:" + Environment.NewLine + ex.Message);
                        }
                    }
                    else if (Convert.ToInt32(dr.Cells["RefundCredit"].Value) == 1)
                    {
                        try
                        {
                            if (await QBCreditCharge.AddCreditAsync(charges.First(c => c.ID == VendorID), ErrMsg)) sent.Add(VendorID);
                        }
                        catch (Exception ex)
                        {
                            Cursor = Cursors.Default;
                            Console.WriteLine(@"Error received from QB during AddCredit:" + Environment.NewLine + ex.Message);
                            MessageBox.Show(@"Error received from QB during AddCredit:" + Environment.NewLine + ex.Message);
                        }
                    }
                }

                // The charges QuickBooks took leave the list.
                if (sent.Count > 0) await repo.MarkAsSentAsync(sent);
                // ErrMsg is shared across all rows, so any messages AddChargeAsync or AddCreditAsync write
                // to it are shown once after the loop.
                if (!string.IsNullOrEmpty(ErrMsg.ErrorMsg)) MessageBox.Show(ErrMsg.ErrorMsg);
            }
            catch (Exception ex)
            {
                // Reached by errors outside the per-row catches, such as path lookup or
                // MarkAsSentAsync. In the latter case no charges are marked.
                Cursor = Cursors.Default;
                MessageBox.Show(@"An error occured during SendSelectedReceivables in Credit Card Charges:" + Environment.NewLine + ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the grid is rebuilt and the selection is
                // cleared either way.
                LoadOrders();
            }

            Cursor = Cursors.Default;
        }
    }


    /// <summary>
    ///     When someone clicks on a toolbar tool.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
    {
        // A null key becomes "", which matches no case, so nothing happens.
        switch (e.Tool.Key ?? "")
        {
            case "Send To QuickBooks":
                await SendSelectedReceivables();
                break;
            case "btnRefresh":
                LoadOrders();
                break;
            case "btnMarkAsSent":
                // With no selected rows the button does nothing and asks nothing.
                if (QBGrid.Selected.Rows.Count > 0)
                {
                    if (MessageBox.Show("Are you sure you want to mark the selected credit card charges a sent to QuickBooks?", "Confirm Override",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                    // This path writes the flag with direct SQL, one update per selected row, and
                    // sends nothing to QuickBooks.
                    var conn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", conn);

                    conn.Open();
                    foreach (UltraGridRow dr in QBGrid.Selected.Rows)
                    {
                        cmd.CommandText = "Update CreditCardCharges set senttoQB = 1 where CreditCardChargeID = @CreditCardChargeID";
                        // The command is reused across rows, so clearing stops a second
                        // @CreditCardChargeID parameter from being added.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@CreditCardChargeID", dr.Cells["CreditCardChargeID"].Value.ToString());
                        cmd.ExecuteNonQuery();
                    }

                    conn.Close();

                    // Reloads so the grid reflects the updated flags.
                    LoadOrders();
                }

                break;
        }
    }

    /// <summary>
    ///     When someone changes the corporate division needed to filter by
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
    {
        switch (e.Tool.Key ?? "")
        {
            case "Corporate Division":
                // Only a real selection reloads. A cleared selection (index -1) would otherwise
                // trigger LoadOrders' missing-division message.
                if (((ComboBoxTool)e.Tool).SelectedIndex > -1) LoadOrders();
                break;
        }
    }
}
