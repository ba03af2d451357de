/*
 * Reloads the item editor for the drop-down list selected in DropDownListGrid. It first resets the
 * editor: the type-specific panels are hidden, the text boxes are cleared, the buttons are reset
 * and every list-view check is removed. Then, only when a division is loaded and exactly one data
 * row is selected, it queries that list's items for the division and binds them to
 * DropDownListItemGrid. It picks which columns are visible and editable, and which panel is
 * docked, from the trimmed text of the list. AfterSelectChange is detached for the whole reload
 * and AfterCellUpdate while the grid is rebound and laid out, so the grid's handlers do not react
 * to the method's own changes.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;

namespace evneNix
{
    public partial class CorporateDivisions
    {

        /// <summary>
        /// Can be called with nothing selected; in that case only the reset part runs, and the grid
        /// keeps whatever data source it had before.
        /// </summary>
        public void LoadDropDownListItems()
        {
            // Detached here and re-attached only at the very end, after the rebind and after
            // Button8's click. Any new early return between these points would leave the handler
            // off.
            DropDownListItemGrid.AfterSelectChange -= DropDownListItemGrid_AfterSelectChange;
            // All panels start hidden so that only the panel chosen by the switch below shows.
            // pnlProbability is hidden but, unlike the others, its Dock is not reset here.
            pnlCompanies.Visible = false;
            pnlPartsCategories.Visible = false;
            pnlProductType.Visible = false;
            pnlSalesperson.Visible = false;
            pnlTerms.Visible = false;
            pnlProjectType.Visible = false;
            pnlOrderTypes.Visible = false;
            pnlContactTypes.Visible = false;
            pnlProbability.Visible = false;
            // Undocking matters because several panels are set to Fill later. A panel still docked
            // from the previous list would compete for the same space even while hidden.
            pnlCompanies.Dock = DockStyle.None;
            pnlPartsCategories.Dock = DockStyle.None;
            pnlProductType.Dock = DockStyle.None;
            pnlSalesperson.Dock = DockStyle.None;
            pnlTerms.Dock = DockStyle.None;
            pnlProjectType.Dock = DockStyle.None;
            pnlOrderTypes.Dock = DockStyle.None;
            pnlContactTypes.Dock = DockStyle.None;
            // Clears the item detail fields. TextBoxEx2 stays disabled unless a valid list row is
            // selected below.
            this.TextBoxEx2.Text = "";
            this.txtDealerSellerNumber.Text = "";
            this.TextBoxEx2.Enabled = false;
            this.ListViewEx1.Items.Clear();
            // Sets the current item ID back to 0 whenever the list changes, because no item from
            // the new list has been picked yet.
            this.CurrentListItemID = 0;
            // Button8 and Button9 are enabled again only inside the guarded branch, while Button3
            // is enabled in every case.
            this.Button8.Enabled = false;
            this.Button9.Enabled = false;
            this.Button3.Enabled = true;
            this.nupTerms.Enabled = false;
            // Clears the checks in ListView1 and ListView2 so that checks from an item of the
            // previous list don't carry over to the new one.
            foreach (var listItem in ListView1.Items)
                listItem.CheckState = CheckState.Unchecked;
            foreach (var listItem in ListView2.Items)
                listItem.CheckState = CheckState.Unchecked;
            foreach (var listItem in this.ListViewEx1.Items)
                listItem.CheckState = CheckState.Unchecked;
            // The guard needs a loaded division (DivisionID above 0) and exactly one selected row
            // that is a data row, not a group-by or other non-data row. All later lookups read the
            // list ID and text from ActiveRow, not from Selected.Rows[0].
            if (this.DivisionID > 0 && DropDownListGrid.Selected.Rows.Count == 1 && DropDownListGrid.Selected.Rows[0].IsDataRow)
            {
                this.Button8.Enabled = true;
                this.Button9.Enabled = true;
                this.TextBoxEx2.Enabled = true;
                // Removed while the new DataTable is bound and its columns are reconfigured, and
                // re-added just before the panel switch.
                DropDownListItemGrid.AfterCellUpdate -= DropDownListItemGrid_AfterCellUpdate;
                // The wait cursor is restored near the end of this branch, so it is only set while
                // the query and layout work run.
                this.Cursor = Cursors.WaitCursor;
                // The filter is built by concatenating the active row's DropDownListID and the
                // DivisionID. For example, list 5 in division 12 gives "... where DropDownListID =
                // 5 and CorporateDivisionID = 12". The same text is repeated for
                // DropDownListItemCTL below, so the two must be kept in step.
                var dtDropDownListItems = AdminFunctions.CreateDataTable("SELECT * from CorporateDivisionDropDownListItemView3 where DropDownListID = " + DropDownListGrid.ActiveRow.Cells["DropDownListID"].Value + " and CorporateDivisionID = " + this.DivisionID);
                // The grid names its band after the bound DataTable, and every
                // Bands["Dropdownlistitems"] lookup below depends on this name. That is why it is
                // set before the table is assigned as DataSource.
                dtDropDownListItems.TableName = "Dropdownlistitems";
                DropDownListItemGrid.DataSource = dtDropDownListItems;
                // Active and Priority are made writable so that edits in those grid cells can be
                // stored in the bound table.
                dtDropDownListItems.Columns["Active"].ReadOnly = false;
                dtDropDownListItems.Columns["Priority"].ReadOnly = false;
                // The companion control gets the grid name and the same SQL as its criteria text.
                this.DropDownListItemCTL.GridName = "Drop Down List Items V7";
                this.DropDownListItemCTL.txtCriteria.Text = "SELECT * from CorporateDivisionDropDownListItemView3 where DropDownListID = " + DropDownListGrid.ActiveRow.Cells["DropDownListID"].Value + " and CorporateDivisionID = " + this.DivisionID;
                // The seller, account, tax, dealer and email columns start hidden here. The
                // list-specific branches below show only the ones their list uses.
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["KnollSellerNumber"].Hidden = true;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["IxrelinPIN"].Hidden = true;
                // Active, Priority and UseAsDefCustomerOrder are editable by a click for every
                // list.
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Active"].CellActivation = Activation.AllowEdit;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Active"].CellClickAction = CellClickAction.Edit;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Priority"].CellActivation = Activation.AllowEdit;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Priority"].CellClickAction = CellClickAction.Edit;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["UseAsDefCustomerOrder"].CellActivation = Activation.AllowEdit;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["UseAsDefCustomerOrder"].CellClickAction = CellClickAction.Edit;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["WIPAccountID"].Hidden = true;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["COGSAccountID"].Hidden = true;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["InventoryAccountID"].Hidden = true;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["GST"].Hidden = true;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["PST"].Hidden = true;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["IxrelinPin"].Hidden = true;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["DealerSellerNumber"].Hidden = true;
                DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Email"].Hidden = true;
                // Every list-name test trims only trailing spaces, so a padded value such as
                // "Parts Categories   " still matches, but a value with leading spaces does not.
                // This block shows GST and PST. The panel itself is shown again by the switch
                // below.
                if (Strings.RTrim(DropDownListGrid.ActiveRow.Cells["Dropdownlisttext"].Value.ToString()) == "Parts Categories")
                {
                    pnlPartsCategories.Visible = true;
                    pnlPartsCategories.BringToFront();
                    pnlPartsCategories.Dock = DockStyle.Fill;
                    this.DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["GST"].Hidden = false;
                    this.DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["PST"].Hidden = false;
                }

                // LoadQBDropDowns runs in two cases: Product Types with chkUseProjectTypes
                // unchecked, or Project Types with it checked. These are the same combinations
                // that show account columns below. The & and | operators evaluate both sides.
                if (Strings.RTrim(DropDownListGrid.ActiveRow.Cells["Dropdownlisttext"].Value.ToString()) == "Product Types" & this.chkUseProjectTypes.Checked == false)
                    this.LoadQBDropDowns();
                else if (Strings.RTrim(DropDownListGrid.ActiveRow.Cells["Dropdownlisttext"].Value.ToString()) == "Project Types" & this.chkUseProjectTypes.Checked == true)
                    this.LoadQBDropDowns();
                // For Product Types, the account columns are shown only when project types are not
                // in use. When they are in use, this branch changes nothing.
                if (Strings.RTrim(DropDownListGrid.ActiveRow.Cells["Dropdownlisttext"].Value.ToString()) == "Product Types")
                {
                    if (this.chkUseProjectTypes.Checked == false)
                    {
                        // Each account column is unhidden, made editable on click and given its
                        // own drop-down editor below. Inventory is shown only in the Product Types
                        // case.
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["AccountID"].Hidden = false;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["AccountID"].CellActivation = Activation.AllowEdit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["AccountID"].CellClickAction = CellClickAction.Edit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["COGSAccountID"].Hidden = false;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["COGSAccountID"].CellActivation = Activation.AllowEdit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["COGSAccountID"].CellClickAction = CellClickAction.Edit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["WIPAccountID"].Hidden = false;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["WIPAccountID"].CellActivation = Activation.AllowEdit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["WIPAccountID"].CellClickAction = CellClickAction.Edit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["InventoryAccountID"].Hidden = false;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["InventoryAccountID"].CellActivation = Activation.AllowEdit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["InventoryAccountID"].CellClickAction = CellClickAction.Edit;
                        // TaxAccountID is shown and given gridglTaxAccount as its editor only when
                        // chkUseQBTax is unchecked. Otherwise it keeps its current layout.
                        if (!this.chkUseQBTax.Checked)
                        {
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["TaxAccountID"].Hidden = false;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["TaxAccountID"].CellActivation = Activation.AllowEdit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["TaxAccountID"].CellClickAction = CellClickAction.Edit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["TaxAccountID"].EditorComponent = this.gridglTaxAccount;
                        }

                        // Editors are assigned to the grid columns after they are unhidden, so a
                        // cell click edits through the matching account combo.
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["AccountID"].EditorComponent = this.gridglAccount;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["COGSAccountID"].EditorComponent = this.cboGridCOGS;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["WIPAccountID"].EditorComponent = this.cboWipAccount;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["InventoryAccountID"].EditorComponent = this.cboInventoryAccount;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["ClassID"].Hidden = true;
                    }
                }
                else if (Strings.RTrim(DropDownListGrid.ActiveRow.Cells["Dropdownlisttext"].Value.ToString()) == "Project Types" | Strings.RTrim(DropDownListGrid.ActiveRow.Cells["Dropdownlisttext"].Value.ToString()) == "Service Ticket Types")
                {
                    // Project Types and Service Ticket Types share this branch. With project types
                    // in use, they get Account, COGS, WIP and optional Tax columns, but no
                    // Inventory column.
                    if (this.chkUseProjectTypes.Checked == true)
                    {
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["ClassID"].Hidden = true;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["AccountID"].Hidden = false;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["AccountID"].CellActivation = Activation.AllowEdit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["AccountID"].CellClickAction = CellClickAction.Edit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["COGSAccountID"].Hidden = false;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["COGSAccountID"].CellActivation = Activation.AllowEdit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["COGSAccountID"].CellClickAction = CellClickAction.Edit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["WIPAccountID"].Hidden = false;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["WIPAccountID"].CellActivation = Activation.AllowEdit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["WIPAccountID"].CellClickAction = CellClickAction.Edit;
                        if (!this.chkUseQBTax.Checked)
                        {
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["TaxAccountID"].Hidden = false;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["TaxAccountID"].CellActivation = Activation.AllowEdit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["TaxAccountID"].CellClickAction = CellClickAction.Edit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["TaxAccountID"].EditorComponent = this.gridglTaxAccount;
                        }

                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["AccountID"].EditorComponent = this.gridglAccount;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["ClassID"].Hidden = true;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["WIPAccountID"].EditorComponent = this.cboWipAccount;
                    }
                    else
                    {
                        // Without project types, these lists show only ClassID, which is edited
                        // through gridQBClass.
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["ClassID"].Hidden = false;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["ClassID"].CellActivation = Activation.AllowEdit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["ClassID"].CellClickAction = CellClickAction.Edit;
                        DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["ClassID"].EditorComponent = this.gridQBClass;
                    }
                }
                else
                {
                    // Any other list hides the class, account, tax, WIP and COGS columns.
                    DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["ClassID"].Hidden = true;
                    DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["AccountID"].Hidden = true;
                    DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["TaxAccountID"].Hidden = true;
                    DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["WIPAccountID"].Hidden = true;
                    DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["COGSAccountID"].Hidden = true;
                }

                // cboDivision is reloaded on every list change. Installers and Service Technicians
                // get "Installer Divisions", and every other list gets "Sales Divisions".
                if (Strings.RTrim(DropDownListGrid.ActiveRow.Cells["Dropdownlisttext"].Value.ToString()) == "Installers" | Strings.RTrim(DropDownListGrid.ActiveRow.Cells["Dropdownlisttext"].Value.ToString()) == "Service Technicians")
                    PublicSubs.LoadDropDown(this.cboDivision, "Installer Divisions");
                else
                    PublicSubs.LoadDropDown(this.cboDivision, "Sales Divisions");
                // Re-attached before the switch. The switch changes only column layout and panel
                // state, not cell values.
                DropDownListItemGrid.AfterCellUpdate += DropDownListItemGrid_AfterCellUpdate;
                // Picks the panel for the trimmed list text. A text that matches no case leaves
                // every panel hidden from the reset above.
                switch (Strings.RTrim(DropDownListGrid.ActiveRow.Cells["Dropdownlisttext"].Value.ToString()) ?? "")
                {
                    case "Company Types":
                        {
                            // Each matching panel is made visible and docked to Fill so that it
                            // takes up the editor area.
                            pnlCompanies.Visible = true;
                            pnlCompanies.Dock = DockStyle.Fill;
                            break;
                        }

                    case "Parts Categories":
                        {
                            pnlPartsCategories.Visible = true;
                            pnlPartsCategories.Dock = DockStyle.Fill;
                            break;
                        }

                    case "Product Types":
                        {
                            pnlProductType.Visible = true;
                            pnlProductType.Dock = DockStyle.Fill;
                            // When CustomizationType is 2, the panel is given a fixed 299 by 146
                            // size after docking.
                            if (AdminFunctions.CustomizationType == 2)
                            {
                                pnlProductType.Size = new Size(299, 146);
                            }

                            break;
                        }

                    case "Project Probabilities":
                        {
                            pnlProbability.Visible = true;
                            pnlProbability.Dock = DockStyle.Fill;
                            break;
                        }

                    // Salespeople show the dealer seller field, both list views with their labels,
                    // and editable IxrelinPin, KnollSellerNumber, DealerSellerNumber and Email
                    // columns.
                    case "Salespeople":
                        {
                            pnlSalesperson.Visible = true;
                            pnlSalesperson.Dock = DockStyle.Fill;
                            this.lblDealerSellerNumber.Visible = true;
                            this.txtDealerSellerNumber.Visible = true;
                            Label20.Visible = true;
                            ListView2.Visible = true;
                            Label26.Visible = true;
                            ListView1.Visible = true;
                            Label27.Visible = true;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["IxrelinPin"].Hidden = false;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["IxrelinPin"].CellActivation = Activation.AllowEdit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["IxrelinPin"].CellClickAction = CellClickAction.Edit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["KnollSellerNumber"].Hidden = false;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["KnollSellerNumber"].CellActivation = Activation.AllowEdit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["KnollSellerNumber"].CellClickAction = CellClickAction.Edit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["DealerSellerNumber"].Hidden = false;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["DealerSellerNumber"].CellActivation = Activation.AllowEdit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["DealerSellerNumber"].CellClickAction = CellClickAction.Edit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Email"].Hidden = false;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Email"].CellActivation = Activation.AllowEdit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Email"].CellClickAction = CellClickAction.Edit;
                            break;
                        }

                    // Installers and Service Technicians reuse pnlSalesperson but hide the
                    // seller-only controls. These controls are set visible or hidden explicitly in
                    // both branches because the reset at the top does not touch them, so their
                    // state would otherwise carry over from the previous list.
                    case "Installers":
                    case "Service Technicians":
                        {
                            pnlSalesperson.Visible = true;
                            pnlSalesperson.Dock = DockStyle.Fill;
                            Label20.Visible = false;
                            ListView2.Visible = false;
                            Label26.Visible = false;
                            ListView1.Visible = false;
                            Label27.Visible = false;
                            this.lblDealerSellerNumber.Visible = false;
                            this.txtDealerSellerNumber.Visible = false;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Email"].Hidden = false;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Email"].CellActivation = Activation.AllowEdit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Email"].CellClickAction = CellClickAction.Edit;
                            break;
                        }

                    // Terms of Sale enables nupTerms, which the reset disabled, and reloads the
                    // payment schedule for the new selection.
                    case "Terms of Sale":
                        {
                            pnlTerms.Visible = true;
                            pnlTerms.Dock = DockStyle.Fill;
                            pnlTerms.Enabled = true;
                            this.nupTerms.Enabled = true;
                            this.ReloadPaymentSchedule();
                            break;
                        }

                    case "Contact Types":
                        {
                            pnlContactTypes.Visible = true;
                            pnlContactTypes.Dock = DockStyle.Fill;
                            break;
                        }

                    case "Project Types":
                    case "Service Ticket Types":
                        {
                            pnlProjectType.Visible = true;
                            pnlProjectType.Dock = DockStyle.Fill;
                            break;
                        }

                    // Order Types is the only panel docked to Top rather than Fill.
                    case "Order Types":
                        {
                            pnlOrderTypes.Visible = true;
                            pnlOrderTypes.Dock = DockStyle.Top;
                            break;
                        }

                    // Project Designers and Project Managers get no panel; they only make Email
                    // visible and editable.
                    case "Project Designers":
                    case "Project Managers":
                        {
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Email"].Hidden = false;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Email"].CellActivation = Activation.AllowEdit;
                            DropDownListItemGrid.DisplayLayout.Bands["Dropdownlistitems"].Columns["Email"].CellClickAction = CellClickAction.Edit;
                            break;
                        }
                }

                // Restores the cursor set at the start of this branch.
                this.Cursor = Cursors.Default;
            }

            // Button.PerformClick raises Click only when the button is enabled and visible.
            // Button8 is enabled only when the guarded branch ran, so the click takes effect only
            // after a valid list was loaded.
            this.Button8.PerformClick();
            // Re-attached last, so neither the rebind nor Button8's click handler triggers the
            // selection handler.
            DropDownListItemGrid.AfterSelectChange += DropDownListItemGrid_AfterSelectChange;
        }
    }
}
