/*
 * Event handlers for the CorporateDivisions control that edit per-division drop-down list items
 * and user grants directly in SQL Server. Selecting a division row sets DivisionID, and selecting
 * a list row sets CurrentDropDownListID and reloads that list's items through
 * LoadDropDownListItems. Item deletes, priority renumbering, cell edits and salesperson check
 * boxes then write to CorporateDivisionDropDown and related tables, keyed by that division and
 * list. Every handler that touches the database opens its own SqlConnection from
 * AdminFunctions.AdoNet, runs its statements and closes it. State shared across handlers is
 * CurrentListItemID (0 means no saved item), DivisionID/_divisionID, oldvalue and TextBoxEx2.Text,
 * which holds the current item's text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinCalcManager.FormulaBuilder;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{
    public partial class CorporateDivisions : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Puts the editor into new-item mode. It clears the item text, PIN and key code fields,
        /// sets defaults for the deposit percent and the sales performance check, and moves focus
        /// to the text box for typing.
        /// </summary>
        private void Button8_Click(object sender, System.EventArgs e)
        {
            // New Button
            TextBoxEx2.Text = "";
            // Zero marks that no saved item is being edited. Button10_Click and both ListView
            // check handlers test for a value above 0 and do nothing while it is 0.
            CurrentListItemID = 0;
            // Deleting is disabled because there is no saved item to remove yet.
            Button10.Enabled = false;
            numRequiredDepositPercent.Value = 0;
            TextBoxEx2.Enabled = true;
            chkSalesPerformance.Checked = true;
            // Clears the remembered previous text so a later comparison starts from empty.
            oldvalue = "";
            TextBoxEx2.Focus();
            txtIxrelinPIN.Text = "";
            _txtGlobalFGKeyCode.Text = "";
            // Reloads through LoadDivisions with 0, the same value just given to
            // CurrentListItemID.
            LoadDivisions(0);
        }

        /// <summary>
        /// Swapping the grid moves the three event subscriptions from the old instance to the new
        /// one. The old grid stops calling into this control, and assigning the same setter does
        /// not leave handlers attached to a discarded grid.
        /// </summary>
        internal virtual UltraGrid PaymentScheduleGrid
        {
            // Synchronized locks on this instance, so a get cannot run at the same time as a set
            // that is rewiring events.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PaymentScheduleGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The null check lets the field start unassigned and lets null be assigned to
                // detach the grid without a NullReferenceException.
                if (_PaymentScheduleGrid != null)
                {
                    _PaymentScheduleGrid.KeyDown -= PaymentScheduleGrid_KeyDown;
                    _PaymentScheduleGrid.AfterCellUpdate -= PaymentScheduleGrid_AfterCellUpdate;
                    _PaymentScheduleGrid.BeforeCellUpdate -= PaymentScheduleGrid_BeforeCellUpdate;
                }

                _PaymentScheduleGrid = value;
                if (_PaymentScheduleGrid != null)
                {
                    _PaymentScheduleGrid.KeyDown += PaymentScheduleGrid_KeyDown;
                    _PaymentScheduleGrid.AfterCellUpdate += PaymentScheduleGrid_AfterCellUpdate;
                    _PaymentScheduleGrid.BeforeCellUpdate += PaymentScheduleGrid_BeforeCellUpdate;
                }
            }
        }

        /// <summary>
        /// Renumbers the Priority of every item in the active list for the current division in
        /// alphabetical order of item text. For example, items "Beta", "Alpha" and "Gamma" get
        /// priorities 1, 0 and 2.
        /// </summary>
        private void Button3_Click(object sender, System.EventArgs e)
        {
            SqlConnection cn1 = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand cmd1 = new SqlCommand("", cn1);
            cn1.Open();
            SqlDataReader dr1;
            int i = 0;
            // A second connection is needed because cn1 stays busy with the open reader while
            // updates run. SqlClient will not run another command on a connection that has an open
            // reader unless multiple active result sets are enabled.
            SqlConnection cn2 = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand cmd2 = new SqlCommand("", cn2);
            cn2.Open();
            // Requires DropDownListGrid.ActiveRow to be set. With no active row, reading Cells
            // throws before any update runs.
            cmd1.CommandText = "Select * from CorporateDivisionDropDownListItemView2 where dropdownlistid = " + DropDownListGrid.ActiveRow.Cells["DropDownListID"].Value + " and corporatedivisionid = " + DivisionID + " order by dropdownlistitemtext";
            dr1 = cmd1.ExecuteReader();
            while (dr1.Read())
            {
                cmd2.CommandText = "Update CorporateDivisionDropDown set priority = " + i + " where DropDownListItemID = " + dr1["DropDownListItemID"] + " and CorporateDivisionID = " + DivisionID;
                cmd2.ExecuteNonQuery();
                // The counter starts at 0 and follows the ORDER BY, so priorities are dense and
                // zero-based.
                i += 1;
            }

            cn2.Close();
            dr1.Close();
            cn1.Close();
            // Reloads the item grid so the new priorities show. Until then the grid still holds
            // the old values.
            LoadDropDownListItems();
        }

        /// <summary>
        /// Deletes the item in CurrentListItemID after two checks: it refuses items flagged as
        /// required, and it asks the user to confirm. It then cleans up data that depends on the
        /// list type, and removes the selected rows from the item grid.
        /// </summary>
        private void Button10_Click(object sender, System.EventArgs e)
        {
            // Delete Drop Down List Item
            if (CurrentListItemID > 0)
            {
                SqlConnection cn1 = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand cmd1 = new SqlCommand("", cn1);
                // @ItemText is bound once to the text box contents. The duplicate count and the
                // tax and payment-term deletes below all reuse it, so those statements match by
                // item text and not by id.
                cmd1.Parameters.AddWithValue("@ItemText", TextBoxEx2.Text);
                cn1.Open();
                SqlDataReader dr1;
                short ii = 0;
                // Requires at least one selected row in DropDownListGrid. The count must run
                // before the delete, because after the delete the duplicates being counted would
                // already be partly gone.
                if (Strings.RTrim(DropDownListGrid.Selected.Rows[0].Cells["DropDownListText"].Value.ToString()) == "Parts Categories")
                {
                    cmd1.CommandText = "Select Count(DropDownListText) from CorporateDivisionDropDownListItemView2 where corporatedivisionID = " + DivisionID + " and DropDownListText = 'Parts Categories' and DropDownListItemText = @ItemText";
                    ii = Conversions.ToShort(cmd1.ExecuteScalar());
                }

                cmd1.CommandText = "Select Required, DropDownListItemText from DropDownListItems where Dropdownlistitemid = " + CurrentListItemID;
                // SingleRow reads at most one row. If no item matches the id, the required check
                // is skipped and the delete prompt still follows.
                dr1 = cmd1.ExecuteReader(CommandBehavior.SingleRow);
                if (dr1.Read())
                {
                    // Required = 1 blocks the delete. The reader and connection are closed before
                    // the early return because nothing else closes them on this path.
                    if (Conversions.ToInteger(dr1["Required"]) == 1)
                    {
                        Interaction.MsgBox(Strings.Trim(dr1["DropDownListItemText"].ToString()) + " is a required drop down list item... you may not edit or delete it.", MsgBoxStyle.OkOnly, null);
                        dr1.Close();
                        cn1.Close();
                        return;
                    }
                }

                // The reader must be closed before cmd1 runs the delete commands on the same
                // connection.
                dr1.Close();
                if (Interaction.MsgBox("Are you sure you want to permanently remove this list item?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    // Runs DeleteListItem2 with the item id. The next statement then removes the
                    // item's CorporateDivisionDropDown rows for every division, since its WHERE
                    // has no division filter.
                    cmd1.CommandText = "DeleteListItem2 " + CurrentListItemID;
                    cmd1.ExecuteNonQuery();
                    cmd1.CommandText = "DELETE FROM CorporateDivisionDropDown WHERE DropDownListItemID = " + CurrentListItemID;
                    cmd1.ExecuteNonQuery();
                    if (Strings.RTrim(DropDownListGrid.Selected.Rows[0].Cells["DropDownListText"].Value.ToString()) == "Parts Categories")
                    {
                        // Removes tax settings for every row whose partscategory equals the item
                        // text, whichever division they belong to.
                        cmd1.CommandText = "delete from TaxableByCategoryAndState where partscategory = @ItemText";
                        cmd1.ExecuteNonQuery();
                        // ii holds the pre-delete count of this text in the division. For example,
                        // ii = 2 means another category with the same text remains, so the user is
                        // advised to delete all copies and re-add one.
                        if (ii > 1)
                        {
                            Interaction.MsgBox("The drop down list item '" + TextBoxEx2.Text + "' has duplicate values.\r\n\r\nIt is recommended that you delete all instances of this parts category, then re-add a new one after all have been deleted to ensure the taxable / Non-taxable settings can be reset", MsgBoxStyle.OkOnly, null);
                        }
                    }

                    // Terms of Sale cleanup runs only when exactly one list row is selected.
                    if (DropDownListGrid.Selected.Rows.Count == 1 && Strings.RTrim(DropDownListGrid.Selected.Rows[0].Cells["DropDownListText"].Value.ToString()) == "Terms of Sale")
                    {
                        cmd1.CommandText = "Select Distinct Count(CorporateDivisionID) from CorporateDivisionDropDownListItemView2 where dropdownlisttext = 'Terms of Sale' and DropDownListItemText = @ItemText";
                        // The count is taken after the deletes above. Only a result of exactly 1
                        // removes the predefined payment terms with this text; a result of 0 or 2
                        // or more keeps them.
                        if (Conversions.ToInteger(cmd1.ExecuteScalar()) == 1)
                        {
                            cmd1.CommandText = "Delete From ProjectQuotePredefinedPaymentTerms where Terms = @ItemText";
                            cmd1.ExecuteNonQuery();
                        }
                    }

                    oldvalue = "";
                    Button10.Enabled = false;
                    // Passing false removes the grid rows without the grid's own confirmation
                    // prompt, since the user has already confirmed.
                    DropDownListItemGrid.DeleteSelectedRows(false);
                }

                cn1.Close();
            }
        }

        private void TextBoxEx2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter in the item text box has the same effect as clicking Button9.
            if (e.KeyCode == Keys.Return)
            {
                Button9.PerformClick();
            }
        }

        /// <summary>
        /// Keeps DivisionID in step with the selected division row. It ignores group-by and other
        /// non-data rows, and a null active row.
        /// </summary>
        private void DivisionGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (DivisionGrid.ActiveRow != null && DivisionGrid.ActiveRow.IsDataRow)
            {
                // Clears the current item, because an item id chosen under one division is not
                // carried over to another.
                CurrentListItemID = 0;
                // DivisionID is assigned only when the id differs, so reselecting the same
                // division leaves it untouched.
                if (DivisionID != Conversions.ToInteger(DivisionGrid.ActiveRow.Cells["CorporateDivisionID"].Value))
                    DivisionID = Conversions.ToInteger(DivisionGrid.ActiveRow.Cells["CorporateDivisionID"].Value);
            }
        }

        private void UserGrantedGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow)
            {
                SqlConnection cn1 = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand cmd1 = new SqlCommand("", cn1);
                if (e.Cell.Column.Key == "Granted")
                {
                    // A checked Granted cell inserts an active link between the user and the
                    // division, and an unchecked one deletes it. Checking a user who is already
                    // linked inserts another row or fails, depending on table constraints.
                    if (Conversions.ToBoolean(e.Cell.Value))
                    {
                        cmd1.CommandText = "INSERT INTO CorporateDivisionUser (CorporateDivisionID, UserID, Active) VALUES (" + _divisionID + "," + e.Cell.Row.Cells["UserID"].Value + ",1)";
                    }
                    else
                    {
                        cmd1.CommandText = "Delete from corporatedivisionuser where userid = " + e.Cell.Row.Cells["UserID"].Value + " And CorporateDivisionID = " + _divisionID;
                    }
                }
                else if (e.Cell.Column.Key == "UserDefault")
                {
                    // This branch filters on DivisionID, while the other branches use the
                    // _divisionID field. The cell value converts to a short, so for example true
                    // becomes -1 under VB conversion rules.
                    cmd1.CommandText = "Update CorporateDivisionUser set UserDefault = " + Conversions.ToShort(e.Cell.Value) + " where userid = " + e.Cell.Row.Cells["UserID"].Value + " and CorporateDivisionID = " + DivisionID;
                }
                else if (e.Cell.Column.Key == "LynxUserID")
                {
                    cmd1.CommandText = "Update CorporateDivisionUser set LynxUserID = @Value where userid = " + e.Cell.Row.Cells["UserID"].Value + " And CorporateDivisionID = " + _divisionID;
                    cmd1.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
                }
                else if (e.Cell.Column.Key == "LynxPassword")
                {
                    cmd1.CommandText = "Update CorporateDivisionUser set LynxPassword = @Value where userid = " + e.Cell.Row.Cells["UserID"].Value + " And CorporateDivisionID = " + _divisionID;
                    cmd1.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
                }
                else if (e.Cell.Column.Key == "OM45Username")
                {
                    cmd1.CommandText = "Update CorporateDivisionUser set OM45Username = @Value where userid = " + e.Cell.Row.Cells["UserID"].Value + " And CorporateDivisionID = " + _divisionID;
                    cmd1.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
                }
                else if (e.Cell.Column.Key == "OM45Password")
                {
                    cmd1.CommandText = "Update CorporateDivisionUser set OM45Password = @Value where userid = " + e.Cell.Row.Cells["UserID"].Value + " And CorporateDivisionID = " + _divisionID;
                    cmd1.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
                }
                else if (e.Cell.Column.Key == "GalteZaToolUsername")
                {
                    cmd1.CommandText = "Update CorporateDivisionUser set GalteZaToolUserName = @Value where userid = " + e.Cell.Row.Cells["UserID"].Value + " And CorporateDivisionID = " + _divisionID;
                    cmd1.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
                }
                else if (e.Cell.Column.Key == "GalteZaToolPassword")
                {
                    // This value is passed through AdminFunctions.strKey.Encrypt and the result is
                    // what gets stored. The other credential columns store the cell text as
                    // entered.
                    var temp = AdminFunctions.strKey.Encrypt(e.Cell.Value.ToString());
                    cmd1.CommandText = "Update CorporateDivisionUser set GalteZaToolPassword = @Value where userid = " + e.Cell.Row.Cells["UserID"].Value + " And CorporateDivisionID = " + _divisionID;
                    cmd1.Parameters.AddWithValue("@Value", temp);
                }

                // CommandText stays empty when the edited column matches no branch. The comparison
                // is then not above 0, and no connection is opened. For example, an edit to UserID
                // alone performs no write.
                if (Operators.CompareString(cmd1.CommandText, "", false) > 0)
                {
                    cn1.Open();
                    cmd1.ExecuteNonQuery();
                    cn1.Close();
                }
            }
        }

        /// <summary>
        /// Saves changes to the list grid. Only FreeForm is handled, and DBNull values are skipped.
        /// Any other column opens and closes a connection without running a command.
        /// </summary>
        private void DropDownListGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow && e.Cell.Value != DBNull.Value)
            {
                SqlConnection cn1 = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand cmd1 = new SqlCommand("", cn1);
                cn1.Open();
                switch (e.Cell.Column.Key)
                {
                    case "FreeForm":
                        {
                            // The same @Value is copied to three tables: the division links for
                            // the list (by ListID), every item of the list, and the list row
                            // itself. This keeps the FreeForm setting consistent across all three.
                            cmd1.Parameters.AddWithValue("@Value", e.Cell.Value);
                            cmd1.CommandText = "Update CorporateDivisionDropDown Set FreeForm = @Value where ListID = " + e.Cell.Row.Cells["DropDownListID"].Value;
                            cmd1.ExecuteNonQuery();
                            cmd1.CommandText = "Update DropdownListItems set FreeForm = @Value where DropDownListID = " + e.Cell.Row.Cells["DropDownListID"].Value;
                            cmd1.ExecuteNonQuery();
                            cmd1.CommandText = "Update DropdownLists set AllowFreeForm = @Value where DropDownListID = " + e.Cell.Row.Cells["DropDownListID"].Value;
                            cmd1.ExecuteNonQuery();
                            break;
                        }
                }

                cn1.Close();
            }
        }

        /// <summary>
        /// Saves one edited item-grid cell to CorporateDivisionDropDown for the current division. A
        /// few columns are also written to DropDownListItems or passed to salesperson procedures.
        /// DBNull values and non-data rows are ignored.
        /// </summary>
        private void DropDownListItemGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow && e.Cell.Value != DBNull.Value)
            {
                SqlConnection cn1 = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand cmd1 = new SqlCommand("", cn1);
                cn1.Open();
                // The null-coalescing operator gives a null key the value "", so the switch falls
                // through to no case and nothing is written.
                switch (e.Cell.Column.Key ?? "")
                {
                    case "Active":
                        {
                            cmd1.CommandText = "Update CorporateDivisionDropDown set Active = @Value where DropDownListItemID = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " And CorporateDivisionID = " + DivisionID;
                            cmd1.Parameters.AddWithValue("@Value", e.Cell.Value);
                            cmd1.ExecuteNonQuery();
                            // After the Active flag is saved, items of the Salespeople list also
                            // go to a stored procedure. A value that converts to 1 calls
                            // InsertSalespeopleToAllSalespeople; any other value calls
                            // RemoveSalespeopleFromAllSalespeople2. Both are called with the item
                            // text.
                            switch (Strings.RTrim(DropDownListGrid.ActiveRow.Cells["DropDownListText"].Value.ToString()) ?? "")
                            {
                                case "Salespeople":
                                    {
                                        // @Value stays on the command from the update above. The
                                        // procedure text references only @Name.
                                        cmd1.Parameters.AddWithValue("@Name", e.Cell.Row.Cells["DropDownListItemText"].Value.ToString());
                                        if (Conversions.ToInteger(e.Cell.Value) == 1)
                                        {
                                            cmd1.CommandText = "InsertSalespeopleToAllSalespeople @Name";
                                            cmd1.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            cmd1.CommandText = "RemoveSalespeopleFromAllSalespeople2 @Name";
                                            cmd1.ExecuteNonQuery();
                                        }

                                        break;
                                    }
                            }

                            break;
                        }

                    case "Priority":
                        {
                            // Priority is written both to the division link and to the item
                            // itself, so the last division to edit it sets the shared item value.
                            cmd1.Parameters.AddWithValue("@Value", e.Cell.Value);
                            cmd1.CommandText = "Update CorporateDivisionDropDown set Priority = @Value where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                            cmd1.ExecuteNonQuery();
                            cmd1.CommandText = "Update DropDownListItems set Priority = @Value where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value;
                            cmd1.ExecuteNonQuery();
                            break;
                        }

                    case "IxrelinPIN":
                        {
                            cmd1.CommandText = "Update CorporateDivisionDropDown set IxrelinPIN = @Value where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                            cmd1.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
                            cmd1.ExecuteNonQuery();
                            break;
                        }

                    case "KnollSellerNumber":
                        {
                            cmd1.CommandText = "Update CorporateDivisionDropDown set KnollSellerNumber = @Value where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                            cmd1.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
                            cmd1.ExecuteNonQuery();
                            break;
                        }

                    case "DealerSellerNumber":
                        {
                            cmd1.CommandText = "Update CorporateDivisionDropDown set DealerSellerNumber = @Value where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                            cmd1.Parameters.AddWithValue("@Value", e.Cell.Value.ToString());
                            cmd1.ExecuteNonQuery();
                            break;
                        }

                    case "Email":
                        {
                            // A blank or whitespace-only email is not saved. The earlier stored
                            // email is left as it was, not cleared.
                            if (!string.IsNullOrEmpty(e.Cell.Value.ToString().Trim()))
                            {
                                if (subs.ValidateEmailAddressBoolean(e.Cell.Value.ToString().Trim()))
                                {
                                    cmd1.CommandText = "Update CorporateDivisionDropDown set Email = @Email where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                                    cmd1.Parameters.AddWithValue("@Email", e.Cell.Value.ToString().Trim());
                                    cmd1.ExecuteNonQuery();
                                }
                                else
                                {
                                    XtraMessageBox.Show("Please ensure your email is a valid format and does not contain special characters: Email@EmailHost.com");
                                    // An invalid address is not written. The cell is cleared in
                                    // the grid only, and the database keeps its earlier value.
                                    e.Cell.Value = null;
                                }
                            }

                            break;
                        }

                    case "COGSAccountID":
                        {
                            if (e.Cell.Value != DBNull.Value)
                            {
                                cmd1.CommandText = "Update CorporateDivisionDropDown set COGSAccountID = @Value where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                                cmd1.Parameters.AddWithValue("@Value", e.Cell.Value);
                            }
                            else
                            {
                                cmd1.CommandText = "Update CorporateDivisionDropDown set COGSAccountID = NULL where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                            }

                            cmd1.ExecuteNonQuery();
                            break;
                        }

                    case "WIPAccountID":
                        {
                            if (e.Cell.Value != DBNull.Value)
                            {
                                cmd1.CommandText = "Update CorporateDivisionDropDown set WIPAccountID = @Value where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                                cmd1.Parameters.AddWithValue("@Value", e.Cell.Value);
                            }
                            else
                            {
                                cmd1.CommandText = "Update CorporateDivisionDropDown set WIPAccountID = NULL where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                            }

                            cmd1.ExecuteNonQuery();
                            break;
                        }

                    case "InventoryAccountID":
                        {
                            if (e.Cell.Value != DBNull.Value)
                            {
                                cmd1.CommandText = "Update CorporateDivisionDropDown set InventoryAccountID = @Value where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                                cmd1.Parameters.AddWithValue("@Value", e.Cell.Value);
                            }
                            else
                            {
                                cmd1.CommandText = "Update CorporateDivisionDropDown set InventoryAccountID = NULL where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                            };
                            cmd1.ExecuteNonQuery();
                            break;
                        }

                    case "UseAsDefCustomerOrder":
                        {
                            // First clears the flag for every item of this list in the division,
                            // then sets it on the edited item. After any edit, at most the edited
                            // item carries a nonzero value. For example, if A had 1 and B is set
                            // to true, A becomes 0 and B becomes the new value; setting B to false
                            // leaves every item at 0.
                            cmd1.CommandText = "Update CorporateDivisionDropDown set UseAsDefCustomerOrder = 0 where listid = " + e.Cell.Row.Cells["DropDownListID"].Value + " and corporatedivisionid = " + DivisionID;
                            cmd1.ExecuteNonQuery();
                            cmd1.CommandText = "Update CorporateDivisionDropDown set UseAsDefCustomerOrder = @Value where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                            cmd1.Parameters.AddWithValue("@Value", e.Cell.Value);
                            cmd1.ExecuteNonQuery();
                            break;
                        }

                    case "AccountID":
                        {
                            cmd1.CommandText = "Update CorporateDivisionDropDown set AccountID = @Value where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                            cmd1.Parameters.AddWithValue("@Value", e.Cell.Value);
                            cmd1.ExecuteNonQuery();
                            break;
                        }

                    case "TaxAccountID":
                        {
                            cmd1.CommandText = "Update CorporateDivisionDropDown set TaxAccountID = @Value where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                            cmd1.Parameters.AddWithValue("@Value", e.Cell.Value);
                            cmd1.ExecuteNonQuery();
                            break;
                        }

                    case "ClassID":
                        {
                            cmd1.CommandText = "Update CorporateDivisionDropDown set ClassID = @Value where dropdownlistitemid = " + e.Cell.Row.Cells["DropDownListItemID"].Value + " and corporatedivisionid = " + DivisionID;
                            cmd1.Parameters.AddWithValue("@Value", e.Cell.Value);
                            cmd1.ExecuteNonQuery();
                            break;
                        }
                }

                cn1.Close();
            }
        }

        /// <summary>
        /// The save handler is attached when editing starts and detached in AfterExitEditMode. Each
        /// enter adds one subscription and each exit removes one, so cell changes made by code
        /// outside an edit are not written by this handler.
        /// </summary>
        private void DropDownListItemGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            DropDownListItemGrid.AfterCellUpdate += DropDownListItemGrid_AfterCellUpdate;
        }

        private void DropDownListItemGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            DropDownListItemGrid.AfterCellUpdate -= DropDownListItemGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Same pairing for the list grid: DropDownListGrid_AfterCellUpdate runs only between
        /// entering and leaving edit mode.
        /// </summary>
        private void DropDownListGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            DropDownListGrid.AfterCellUpdate += DropDownListGrid_AfterCellUpdate;
        }

        private void DropDownListGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            DropDownListGrid.AfterCellUpdate -= DropDownListGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Links or unlinks a user, taken from the list item's Tag, to the salesperson whose name
        /// is in TextBoxEx2. A check calls AddActionSales; an uncheck deletes the matching
        /// UserActionItems rows.
        /// </summary>
        private void ListView1_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            // Skipped while CurrentListItemID is 0, so checks made on an unsaved new item are not
            // written.
            if (CurrentListItemID > 0)
            {
                SqlConnection cn1 = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand cmd1 = new SqlCommand("", cn1);
                cn1.Open();
                if (e.Item.CheckState == CheckState.Checked)
                {
                    cmd1.CommandText = "AddActionSales " + e.Item.Tag + ",@Salesperson";
                }
                else
                {
                    cmd1.CommandText = "Delete from UserActionItems where userid = " + e.Item.Tag + " and Salesperson = @Salesperson";
                }

                // The parameter is added after CommandText is chosen. Both branches reference
                // @Salesperson, so either statement gets it.
                cmd1.Parameters.AddWithValue("@Salesperson", TextBoxEx2.Text);
                cmd1.ExecuteNonQuery();
                cn1.Close();
            }
        }

        /// <summary>
        /// Same pattern as ListView1, but for manager assignments. A check calls
        /// AddManagerOfSalespeople, and an uncheck deletes from UserManagerOf by user id and
        /// salesperson name.
        /// </summary>
        private void ListView2_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if (CurrentListItemID > 0)
            {
                SqlConnection cn1 = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand cmd1 = new SqlCommand("", cn1);
                cn1.Open();
                if (e.Item.CheckState == CheckState.Checked)
                {
                    cmd1.CommandText = "AddManagerOfSalespeople " + e.Item.Tag + ",@Salesperson";
                }
                else
                {
                    cmd1.CommandText = "Delete from UserManagerOf where userid = " + e.Item.Tag + " and Salesperson = @Salesperson";
                }

                cmd1.Parameters.AddWithValue("@Salesperson", TextBoxEx2.Text);
                cmd1.ExecuteNonQuery();
                cn1.Close();
            }
        }

        /// <summary>
        /// Reloads the item grid only when the active data row belongs to a different list than
        /// CurrentDropDownListID. Reselecting the same list keeps the loaded items and the current
        /// item.
        /// </summary>
        private void DropDownListGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (DropDownListGrid.ActiveRow != null && DropDownListGrid.ActiveRow.IsDataRow && Conversions.ToInteger(DropDownListGrid.ActiveRow.Cells["DropDownListID"].Value) != CurrentDropDownListID)
            {
                CurrentListItemID = 0;
                // The new id is read from the first selected row, while the check above uses the
                // active row. At least one row must be selected, or indexing Rows[0] throws.
                CurrentDropDownListID = Conversions.ToInteger(DropDownListGrid.Selected.Rows[0].Cells["DropDownListID"].Value);
                LoadDropDownListItems();
            }
        }
    }
}
