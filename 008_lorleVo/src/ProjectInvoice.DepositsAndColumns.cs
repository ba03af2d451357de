/*
 * Sets up and updates the account list grid for a project invoice. RemovedColumns shows or hides
 * the class, account-number and tax columns of the AccountList band. It decides this from whether
 * cboClass has items and from the HideAccountNumber and qbTax flags. Toggling the apply-deposit
 * box adds or removes the deposit account's line in the in-memory GLList table. When _InvoiceID is
 * positive, that change is also written to ProjectInvoiceItemAccount. The grid is then rebound,
 * RemovedColumns reapplies the column settings, and UpdateBalance runs. The account button uses
 * _InvoiceID to look up a ProjectOrderID and opens a vendor account viewer for it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Data.SqlClient;
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabbedMdi;

namespace lorleVo
{
    public partial class ProjectInvoice : UserControl
    {
        /// <summary>
        /// The deposit toggle calls this again after rebinding aListGrid, so the column choices
        /// stay in force for the new binding.
        /// </summary>
        public void RemovedColumns()
        {
            // Items in the class combo turn the class columns on and make them selectable in the
            // column chooser. The label text gets " *" appended.
            if (cboClass.Items.Count > 0)
            {
                UltraLabel14.Text += " *";
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].Hidden = false;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.False;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].Hidden = false;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.False;
            }
            else
            {
                // With no classes, the class label, the combo, the "Set QB Class" toolbar tool and
                // both class columns are hidden.
                UltraLabel14.Visible = false;
                TextComboBox1.Visible = false;
                UltraToolbarsManager1.Tools["Set QB Class"].SharedProps.Visible = false;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].Hidden = true;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"
                    ].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].Hidden = true;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"
                    ].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                // AccountNum is hidden only in this no-class branch. When classes exist, its
                // current state is left unchanged.
                if (HideAccountNumber)
                {
                    aListGrid.DisplayLayout.Bands["AccountList"].Columns["AccountNum"].Hidden = true;
                    aListGrid.DisplayLayout.Bands["AccountList"
                        ].Columns["AccountNum"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
            }

            // When qbTax is false, the Taxable and TaxCode columns are hidden and removed from the
            // chooser. When it is true, they are shown.
            if (!qbTax)
            {
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["Taxable"].Hidden = true;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["Taxable"
                    ].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].Hidden = true;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"
                    ].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            }
            else
            {
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["Taxable"].Hidden = false;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["Taxable"
                    ].ExcludeFromColumnChooser = ExcludeFromColumnChooser.False;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].Hidden = false;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"
                    ].ExcludeFromColumnChooser = ExcludeFromColumnChooser.False;
                // TaxCode cells become editable through the cboTaxCode editor, and a click enters
                // edit mode directly.
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].CellActivation
                    = Activation.AllowEdit;
                aListGrid.DisplayLayout.Bands["AccountList"
                    ].Columns["TaxCode"].CellClickAction = CellClickAction.Edit;
                aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"
                    ].EditorComponent = cboTaxCode;

            }

        }


        /// <summary>
        /// Unchecking removes the deposit line and checking adds one. Both paths end by rebinding
        /// the grid and recomputing the balance.
        /// </summary>
        private void chkApplyDeposit_CheckedChanged(object sender, EventArgs e)
        {
            double nonDepositTotal;
            if (chkApplyDeposit.CheckState == CheckState.Unchecked)
            {
                foreach (DataRow dataRow in GLList.Rows)
                {
                    // Only the first row on DepositAccountID is handled. The break stops the loop
                    // before it continues over a collection that has just changed.
                    if (Conversions.ToInteger(dataRow["AccountID"]) == DepositAccountID)
                    {
                        // When _InvoiceID is positive, the stored lines for this account are
                        // deleted as well. Otherwise only the in-memory row is removed.
                        if (_InvoiceID > 0)
                        {
                            SqlCommand sqlCommand = new SqlCommand();
                            sqlCommand.CommandText = "Delete from ProjectInvoiceItemAccount where InvoiceID = @InvoiceID and AccountID = @AccountID";
                            sqlCommand.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                            sqlCommand.Parameters.AddWithValue("@AccountID", dataRow["AccountID"]);
                            Subs.PerformUpdateQry(sqlCommand);
                        }
                        // Delete followed by AcceptChanges takes the row out of GLList at once,
                        // instead of leaving it marked as deleted.
                        dataRow.Delete();
                        GLList.AcceptChanges();
                        break;
                    }
                }
            }
            else
            {
                // A new row is filled from the first InvoiceDepositV7 record for
                // _PendingInvoiceID.
                SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
                SqlCommand command = new SqlCommand("", sqlConnection);
                sqlConnection.Open();
                DataRow dataRow = GLList.NewRow();
                command.CommandText = "Select * from InvoiceDepositV7 where ProjectOrderID = @ProjectOrderID";
                command.Parameters.AddWithValue("@ProjectOrderID", _PendingInvoiceID);
                SqlDataReader sqlDataReader = command.ExecuteReader();
                // If the query returns no record, no row is added to the grid.
                if (sqlDataReader.Read())
                {
                    dataRow["AccountID"] = sqlDataReader["AccountID"];
                    dataRow["AccountNum"] = sqlDataReader["AccountNumber"];
                    dataRow["Name"] = sqlDataReader["AccountName"];
                    dataRow["AccountType"] = sqlDataReader["AccountType"];
                    // The deposit is negated, so a deposit of 500 enters the list as -500.
                    dataRow["Amount"] = -Conversions.ToDecimal(sqlDataReader["depositAmount"]);
                    // The class and tax fields are set to blank or zero, so the row has values for
                    // every column the grid may show.
                    dataRow["ClassName"] = "";
                    dataRow["ClassID"] = DBNull.Value;
                    dataRow["Taxable"] = 0;
                    dataRow["TaxCode"] = "";
                    GLList.Rows.Add(dataRow);
                }
                sqlDataReader.Close();
                // The insert uses DepositAccountID and -_deposits, not the values just read. It
                // runs whether or not a record was found.
                if (_InvoiceID > 0)
                {
                    // The command object is reused, so the reader's parameter is cleared before
                    // the insert parameters are added.
                    command.Parameters.Clear();
                    command.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (@InvoiceID, @AccountID, @Amount, 0, '')";
                    command.Parameters.AddWithValue("@InvoiceID", _InvoiceID);
                    command.Parameters.AddWithValue("@AccountID", DepositAccountID);
                    command.Parameters.AddWithValue("@Amount", -_deposits);
                    command.ExecuteNonQuery();
                }
                sqlConnection.Close();
            }
            // This sums Amount over every data row not on the deposit account. For example, rows
            // of 100 and 250 plus a -500 deposit row give 350.
            nonDepositTotal = 0.0;
            foreach (UltraGridRow ultraGridRow in aListGrid.Rows)
            {
                // Non-data grid rows, such as group rows, have no account cells to read and are
                // skipped.
                if (!ultraGridRow.IsDataRow)
                {
                    continue;
                }
                if (!(Conversions.ToInteger(ultraGridRow.Cells["AccountID"].Value) == DepositAccountID))
                {
                    nonDepositTotal += Conversions.ToDouble(ultraGridRow.Cells["Amount"].Value);
                }
            }
            // Clearing DataSource before reassigning GLList makes the grid bind afresh to the
            // changed table.
            aListGrid.DataSource = null;
            aListGrid.DataSource = GLList;
            aList.GridName = "New Applied Accounts";
            RemovedColumns();
            UpdateBalance();
        }

        private void btnAcct_Click(object sender, EventArgs e)
        {
            // A lookup runs only for a positive _InvoiceID, which is passed as the
            // ProjectPaymentID.
            if (_InvoiceID > 0)
            {
                int projectOrderId;
                SqlCommand sqlCommand2 = new SqlCommand();
                // isnull turns a missing ProjectOrderID into 0.
                sqlCommand2.CommandText = "Select isnull(ProjectOrderID,0) from ProjectPayments where ProjectPaymentID = @ProjectPaymentID";
                sqlCommand2.Parameters.AddWithValue("@ProjectPaymentID", _InvoiceID);
                projectOrderId = Conversions.ToInteger(Subs.PerformScalarQry(sqlCommand2));
                // A zero result opens no window.
                if (projectOrderId > 0)
                {
                    VendorAccountViewer contents = new VendorAccountViewer(projectOrderId);
                    Subs.AddV7ToolWindow(contents, "Vendor QB Payable Account Postings");
                }
            }
        }

        /// <summary>
        /// Both paint handlers are empty, so the panels use default painting only.
        /// </summary>
        private void Panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Panel1_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
