/*
 * Writes a chosen drop-down field value into the rows selected in an analysis grid, issuing one
 * SQL UPDATE per row. When Project rows are edited, it can also write the chosen corporate
 * division to the same record. Choosing a division in TextComboBox1 enables AxAeEntrybox1.
 * Activating an item in ListView1 then loads that field's values for the division into the entry
 * box. Replace builds each statement from ListView1.Tag, the text of the selected list item and
 * the row's key cell, and binds the entry box text as the new value. Anal must be set, with a
 * GridTemplate as the first control of its pnlGrid, before Replace is pressed.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class Rep : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Fills the division combo once at construction, after the designer code has created it.
        /// Until the user picks an entry its SelectedIndex stays at -1, which keeps the entry box
        /// disabled and blocks loading list items.
        /// </summary>
        public Rep()
        {
            InitializeComponent();
            // TextComboBox1.Value is later converted to an integer and bound as @DivisionID, so
            // the items this call loads must carry numeric values.
            subs.LoadCorporateDivisionsInfra(TextComboBox1);
        }

        /// <summary>
        /// Set from outside before the Replace button is used. If it is null, or
        /// pnlGrid.Controls[0] is not a GridTemplate, the loop below throws and lands in the catch,
        /// which shows the missing-column message.
        /// </summary>
        public Analysis Anal;
        /// <summary>
        /// Runs the replace for every selected grid row with no transaction. Each row's UPDATE
        /// commits on its own, so a failure partway through leaves the earlier rows changed. This
        /// is the reason for the no-undo warning.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            short dialogResult;
            // MsgBox returns a MsgBoxResult, which is narrowed to short here and compared against
            // the short value of Yes. Any answer other than Yes leaves before a connection is
            // opened.
            dialogResult = (short)Interaction.MsgBox("The replace operation does not have an undo option.  Are you sure you want to replace values for selected rows?", MsgBoxStyle.YesNo, "Confirm Replace");
            if ((dialogResult != (short)MsgBoxResult.Yes))
            {
                return;
            }

            // cmd carries the field update and is reused for every row. Only its text and
            // parameters change on each pass, so conn is opened once for the whole loop.
            var conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            // conn2 serves only the corporate-division update. It is opened only when the checkbox
            // is ticked, and cmd2 is executed only under that same check, so cmd2 never runs on a
            // closed connection.
            var conn2 = new SqlConnection(Functions.ADONet);
            var cmd2 = new SqlCommand("", conn2);
            if (UltraCheckEditor1.Checked == true)
                conn2.Open();
            // Only the Replace handler sets the wait cursor, and it is reset to Default after the
            // try/catch whether or not the loop failed.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The grid's current selection is read when the loop starts. If Tag matches no
                // case, or the selected item matches no field under it, every row falls through
                // with an empty CommandText and nothing is written.
                foreach (UltraGridRow row in ((GridTemplate)Anal.pnlGrid.Controls[0]).grid.Selected.Rows)
                {
                    // Skips rows that are not data rows. Such rows do not hold the ProjectID,
                    // CompanyID or other key cells read below.
                    if (row.IsDataRow)
                    {
                        // AddWithValue appends to the collection. Without this clear, the second
                        // row would add another @Value and @ID next to the first pair. Clearing
                        // also drops an @Salesperson left over from the previous row.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Value", AxAeEntrybox1.Text);
                        cmd2.Parameters.Clear();
                        // When no division is chosen, Value is null and DBNull is bound instead.
                        // With the checkbox ticked, that writes NULL into CorporateDivisionID.
                        cmd2.Parameters.AddWithValue("@DivisionID", TextComboBox1.Value ?? DBNull.Value);
                        // Tag is an object and must be a string equal to one of these labels, such
                        // as "Project" or "Company". Any other value, including null, selects no
                        // statement.
                        switch (ListView1.Tag)
                        {
                            case "Project":
                                {
                                    // SelectedItems[0] throws when nothing is selected in the
                                    // list. The catch then reports it as a missing column and
                                    // stops the loop before any row is written.
                                    switch ((ListView1.SelectedItems[0].Text.ToString() ?? ""))
                                    {
                                        case "Contract Types":
                                            {
                                                cmd.CommandText = "Update Projects set ContractType = @Value where projectid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["ProjectID"].Value);
                                                // Only four Project fields (Contract Types, Market
                                                // Types, Number of Employees, Order Types) set cmd2,
                                                // and each targets the same table and key as its
                                                // cmd. Example: ProjectID 42, division value 3,
                                                // entry "Blanket", field Order Types, box ticked.
                                                // cmd2 first sets CorporateDivisionID 3 on project
                                                // 42, then cmd sets OrderType to 'Blanket' on
                                                // project 42.
                                                cmd2.CommandText = "Update Projects set CorporateDivisionID = @DivisionID where projectid = @ID";
                                                cmd2.Parameters.AddWithValue("@ID", row.Cells["ProjectID"].Value);
                                                break;
                                            }

                                        case "Market Types":
                                            {
                                                cmd.CommandText = "Update Companies set MarketType = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                cmd2.CommandText = "Update Companies set CorporateDivisionID = @DivisionID where CompanyID = @ID";
                                                cmd2.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Number of Employees":
                                            {
                                                cmd.CommandText = "Update Companies set Number_of_Employees = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                cmd2.CommandText = "Update Companies set CorporateDivisionID = @DivisionID where Companyid = @ID";
                                                cmd2.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Order Types":
                                            {
                                                cmd.CommandText = "Update Projects set OrderType = @Value where projectid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["ProjectID"].Value);
                                                cmd2.CommandText = "Update Projects set CorporateDivisionID = @DivisionID where Projectid = @ID";
                                                cmd2.Parameters.AddWithValue("@ID", row.Cells["ProjectID"].Value);
                                                break;
                                            }

                                        // From here to the end of the Project switch, no case sets
                                        // cmd2, so a ticked checkbox has no effect for these
                                        // fields.
                                        case "Project Probabilities":
                                            {
                                                cmd.CommandText = "Update Projects set Probability = @Value where projectid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["ProjectID"].Value);
                                                break;
                                            }

                                        case "Project Statuses":
                                            {
                                                cmd.CommandText = "Update Projects set ProjectStatus = @Value where projectid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["ProjectID"].Value);
                                                break;
                                            }

                                        case "Project Types":
                                            {
                                                cmd.CommandText = "Update Projects set ProjectType = @Value where projectid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["ProjectID"].Value);
                                                break;
                                            }

                                        case "Referred By":
                                            {
                                                cmd.CommandText = "Update Companies set ReferredBy = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Company Types":
                                            {
                                                cmd.CommandText = "Update Companies set CompanyType = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Sales Divisions":
                                            {
                                                // Sales Divisions and Salespeople key on
                                                // ProjectSalespersonID instead of ProjectID. The
                                                // grid must show that column, or the cell lookup
                                                // throws into the catch.
                                                cmd.CommandText = "Update ProjectSalespeople set Division = @Value where ProjectSalespersonID = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["ProjectSalespersonID"].Value);
                                                break;
                                            }

                                        case "Sales Territories":
                                            {
                                                cmd.CommandText = "Update Companies set SalesTerritory = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Salespeople":
                                            {
                                                cmd.CommandText = "Update ProjectSalespeople set Salesperson = @Value where ProjectSalespersonID = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["ProjectSalespersonID"].Value);
                                                break;
                                            }

                                        case "Ship Via":
                                            {
                                                cmd.CommandText = "Update Projects set ShipVia = @Value where projectid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["ProjectID"].Value);
                                                break;
                                            }

                                        case "Terms of Sale":
                                            {
                                                cmd.CommandText = "Update Projects set TermsOfSale = @Value where projectid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["ProjectID"].Value);
                                                break;
                                            }
                                    }

                                    // The division update runs before the field update and only
                                    // under the Project tag. An empty CommandText means the
                                    // selected field set no division statement.
                                    if (UltraCheckEditor1.Checked == true && cmd2.CommandText != "")
                                    {
                                        cmd2.ExecuteNonQuery();
                                        // The statement text is blanked after running, so cmd2
                                        // runs again on the next row only if a case sets it again
                                        // for that row.
                                        cmd2.CommandText = "";
                                    }

                                    break;
                                }

                            // No case under Company, Contacts, Leads or Events sets cmd2, so the
                            // checkbox is ignored for these views.
                            case "Company":
                                {
                                    switch ((ListView1.SelectedItems[0].Text.ToString() ?? ""))
                                    {
                                        case "Market Types":
                                            {
                                                cmd.CommandText = "Update Companies set MarketType = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Number of Employees":
                                            {
                                                cmd.CommandText = "Update Companies set Number_of_Employees = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Referred By":
                                            {
                                                cmd.CommandText = "Update Companies set ReferredBy = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Sales Territories":
                                            {
                                                cmd.CommandText = "Update Companies set SalesTerritory = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Company Types":
                                            {
                                                cmd.CommandText = "Update Companies set CompanyType = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Salespeople":
                                            {
                                                // This statement also matches on the row's current
                                                // salesperson. Only the CompanySalespeople row
                                                // holding that name for the company is renamed, not
                                                // every salesperson linked to the company.
                                                cmd.CommandText = "Update CompanySalespeople set Salesperson = @Value where companyID = @ID and salesperson = @Salesperson";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                // A null cell becomes an empty string. That matches
                                                // only a CompanySalespeople row whose salesperson is
                                                // empty.
                                                cmd.Parameters.AddWithValue("@Salesperson", Conversions.ToString(row.Cells["Salesperson"].Value) ?? "");
                                                break;
                                            }

                                        case "Company Statuses":
                                            {
                                                cmd.CommandText = "Update Companies set Status = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }
                                    }

                                    break;
                                }

                            // Under Contacts, the company-level fields are still written to
                            // Companies by CompanyID, so the contact grid must carry a CompanyID
                            // column.
                            case "Contacts":
                                {
                                    switch ((ListView1.SelectedItems[0].Text.ToString() ?? ""))
                                    {
                                        case "Contact Types":
                                            {
                                                cmd.CommandText = "Update Contacts set ContactType = @Value where Contactid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["ContactID"].Value);
                                                break;
                                            }

                                        case "Market Types":
                                            {
                                                cmd.CommandText = "Update Companies set MarketType = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Company Types":
                                            {
                                                cmd.CommandText = "Update Companies set CompanyType = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Number of Employees":
                                            {
                                                cmd.CommandText = "Update Companies set Number_of_Employees = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Referred By":
                                            {
                                                cmd.CommandText = "Update Companies set ReferredBy = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Sales Territories":
                                            {
                                                cmd.CommandText = "Update Companies set SalesTerritory = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }

                                        case "Salespeople":
                                            {
                                                cmd.CommandText = "Update CompanySalespeople set Salesperson = @Value where companyID = @ID and salesperson = @Salesperson";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                cmd.Parameters.AddWithValue("@Salesperson", Conversions.ToString(row.Cells["Salesperson"].Value) ?? "");
                                                break;
                                            }
                                    }

                                    break;
                                }

                            // Leads offers only two fields. Market Types here updates the linked
                            // company through the row's CompanyID.
                            case "Leads":
                                {
                                    switch ((ListView1.SelectedItems[0].Text.ToString() ?? ""))
                                    {
                                        case "Sales Lead Types":
                                            {
                                                cmd.CommandText = "Update SalesLeads set Type = @Value where SalesLeadID = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["SalesLeadID"].Value);
                                                break;
                                            }

                                        case "Market Types":
                                            {
                                                cmd.CommandText = "Update Companies set MarketType = @Value where Companyid = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["CompanyID"].Value);
                                                break;
                                            }
                                    }

                                    break;
                                }

                            case "Events":
                                {
                                    switch ((ListView1.SelectedItems[0].Text.ToString() ?? ""))
                                    {
                                        case "Event Types":
                                            {
                                                cmd.CommandText = "Update Events set EventType = @Value where EventID = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["EventID"].Value);
                                                break;
                                            }

                                        // Unlike the other views, Market Types under Events writes
                                        // to the Events table itself, keyed by EventID.
                                        case "Market Types":
                                            {
                                                cmd.CommandText = "Update Events set MarketType = @Value where EventID = @ID";
                                                cmd.Parameters.AddWithValue("@ID", row.Cells["EventID"].Value);
                                                break;
                                            }
                                    }

                                    break;
                                }
                        }

                        // Guards against running an empty statement when no case matched the Tag
                        // or the selected field.
                        if (!string.IsNullOrEmpty(cmd.CommandText))
                        {
                            cmd.ExecuteNonQuery();
                        }

                        // Cleared so an unmatched case on a later pass cannot re-run the previous
                        // row's statement.
                        cmd.CommandText = "";
                    }
                }
            }
            catch
            {
                // Every exception from the loop lands here, including a null Anal, an empty list
                // selection and SQL errors. Rows updated before the exception keep their new
                // values.
                Interaction.MsgBox("The column you have selected to replace does not exist in the Grid. Operation aborted.");
            }

            // Both connections are closed here even if conn2 was never opened. Closing an already
            // closed SqlConnection does nothing.
            Cursor.Current = Cursors.Default;
            conn.Close();
            conn2.Close();
        }

        /// <summary>
        /// Loads the replacement choices for the activated field into AxAeEntrybox1. It passes the
        /// chosen division as an integer and the activated item's text. Without a division it only
        /// shows a prompt.
        /// </summary>
        private void ListView1_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
        {
            if (TextComboBox1.SelectedIndex > -1)
            {
                {
                    // A property cannot be passed by ref, so the entry box goes through a local.
                    // The result is then assigned back through the property, which adopts whatever
                    // control the loader leaves in the variable.
                    var entryBox = AxAeEntrybox1;
                    subs.LoadDropDownInfra(Conversions.ToInteger(TextComboBox1.Value), ref entryBox, e.Item.Text);
                    AxAeEntrybox1 = entryBox;
                }
            }
            else
            {
                // A division is required first, because Conversions.ToInteger on the combo's Value
                // would fail or give a meaningless id when nothing is chosen.
                Interaction.MsgBox("Please choose a corporate division to load the correct drop down items");
            }
        }

        /// <summary>
        /// Keeps the replacement entry box usable only while a division is chosen, matching its
        /// designer default of Enabled = false.
        /// </summary>
        private void TextComboBox1_SelectionChanged(object sender, EventArgs e)
        {
            if (TextComboBox1.SelectedIndex > -1)
            {
                // Enabling the box here and requiring a division on item activation together mean
                // values can only be entered after a division has been picked.
                AxAeEntrybox1.Enabled = true;
            }
            else
            {
                AxAeEntrybox1.Enabled = false;
            }
        }
    }
}
