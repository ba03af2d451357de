/*
 * Event handlers of the service agreement window. Picking a division loads that division's
 * drop-down lists. Contacts, covered serviceable items, PM items, proposals and help desk
 * incidents are added, changed or removed through their grids and drag-and-drop, and each change
 * is followed by a reload of the affected lists. A tax button computes the agreement tax and
 * spreads it evenly over the covered items. The SQL here is keyed on ServiceAgreementID and
 * CorpDivID, which the division and agreement loading set.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ServiceAgreements : UserControl
    {
        /// <summary>
        /// A valid division index sets CorpDivID and fills four combos from that division's lists.
        /// Each combo is copied to a local so it can be passed by ref and assigned back. With no
        /// division, three combos are emptied and disabled, and the contact-type combo is left as
        /// it is.
        /// </summary>
        private void cboDivision_SelectedIndexChanged(
          object sender,
          EventArgs e)
        {

            if (this.cboDivision.SelectedIndex > -1)
            {
                this.CorpDivID = Conversions.ToInteger(this.cboDivision.Value);
                UltraComboEditor cboAgreementType = this.cboAgreementType;
                subs.LoadDropDownInfra(this.CorpDivID, ref cboAgreementType, "Service Agreement Types");
                this.cboAgreementType = cboAgreementType;
                UltraComboEditor cboAgreementStatus = this.cboAgreementStatus;
                subs.LoadDropDownInfra(this.CorpDivID, ref cboAgreementStatus, "Service Agreement Statuses");
                this.cboAgreementStatus = cboAgreementStatus;
                UltraComboEditor cboSalesperson = this.cboSalesperson;
                subs.LoadDropDownInfra(this.CorpDivID, ref cboSalesperson, "Salespeople");
                this.cboSalesperson = cboSalesperson;
                UltraComboEditor cboProjectContactTypes = this.cboProjectContactTypes;
                subs.LoadDropDownInfra(this.CorpDivID, ref cboProjectContactTypes, "Service Agreement Contact Types");
                this.cboProjectContactTypes = cboProjectContactTypes;
                this.cboAgreementStatus.Enabled = true;
                this.cboAgreementType.Enabled = true;
                this.cboSalesperson.Enabled = true;
                this.psales.CorpDivID = this.CorpDivID;
            }
            else
            {
                this.cboAgreementStatus.Items.Clear();
                this.cboAgreementType.Items.Clear();
                this.cboSalesperson.Items.Clear();
                this.cboAgreementStatus.Enabled = false;
                this.cboAgreementType.Enabled = false;
                this.cboSalesperson.Enabled = false;
            }
        }

        /// <summary>
        /// The contact action links are enabled only when the active row is a data row. When there
        /// is no active row, they keep their current state.
        /// </summary>
        private void ContactGrid_AfterSelectChange(
          object sender,
          AfterSelectChangeEventArgs e)
        {
            if (this.ContactGrid.ActiveRow != null)
            {
                if (this.ContactGrid.ActiveRow.IsDataRow)
                {
                    this.LinkLabel3.Enabled = true;
                    this.lnkDeleteContacts.Enabled = true;
                }
                else
                {
                    this.LinkLabel3.Enabled = false;
                    this.lnkDeleteContacts.Enabled = false;
                }
            }
        }

        private void ContactGrid_BeforeRowsDeleted(
          object sender,
          BeforeRowsDeletedEventArgs e)
        {
            // The grid's own delete prompt is turned off; lnkDeleteContacts_Click removes rows
            // with DeleteSelectedRows(false) after its database deletes.
            e.DisplayPromptMsg = false;
        }

        /// <summary>
        /// Accepts two payloads. One is a tree selection, where only ContactNode nodes count and
        /// their Tag is the contact ID. The other is Functions.RecordArray, whose keys are contact
        /// IDs, used only for Contact or Lead drags. A contact is inserted only when the count
        /// query returns 0, so contacts already on the agreement are skipped. Contacts are reloaded
        /// afterwards.
        /// </summary>
        private void ContactGrid_DragDrop(object sender, DragEventArgs e)
        {
             SqlConnection activeConnection = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand = new SqlCommand("", activeConnection);
            activeConnection.Open();

            if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
            {
                SelectedNodesCollection data = (SelectedNodesCollection)e.Data.GetData("Infragistics.Win.UltraWinTree.SelectedNodesCollection");
                foreach (UltraTreeNode node in data)
                {
                    if (node.GetType() == typeof(ContactNode))
                    {
                        ContactNode tn = (ContactNode)node;
                        sqlCommand.CommandText = "Select Count(ServiceAgreementContactID) from ServiceAgreementcontacts where ServiceAgreementid = " + this.ServiceAgreementID.ToString() + " and contactID = " + tn.Tag;
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sqlCommand.ExecuteScalar(), 0, false)))
                        {
                            sqlCommand.CommandText = "InsertServiceAgreementContact " + this.ServiceAgreementID.ToString() + "," + tn.Tag;
                            sqlCommand.ExecuteNonQuery();
                        }
                    }
                }
            }
            else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                if (Functions.PublicDragType == DragRecordType.Contact | Functions.PublicDragType == DragRecordType.Lead)
                {
                    IDictionaryEnumerator enumerator = Functions.RecordArray.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        sqlCommand.CommandText = "Select Count(ServiceAgreementContactID) from ServiceAgreementcontacts where ServiceAgreementid = " + this.ServiceAgreementID.ToString() + " and contactID = " + Conversions.ToString(enumerator.Key);
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sqlCommand.ExecuteScalar(), 0, false)))
                        {
                            sqlCommand.CommandText = "InsertServiceAgreementContact " + this.ServiceAgreementID.ToString() + "," + Conversions.ToString(enumerator.Key);
                            sqlCommand.ExecuteNonQuery();
                        }
                    }
                }
            }
            activeConnection.Close();
            this.LoadSAGContacts();
        }

        private void ContactGrid_DragEnter(object sender, DragEventArgs e)
        {
                    // Drags that start in this same grid, where DragSource equals
                    // pContList.GridName, are refused. Null names count as "", so two null names
                    // also match. Other sources get Copy only for tree selections or record
                    // arrays.
                    if ((Functions.DragSource ?? "") != (pContList.GridName ?? ""))
                    {
                        if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
                        {
                            e.Effect = DragDropEffects.Copy;
                        }
                        else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
                        {
                            e.Effect = DragDropEffects.Copy;
                        }
                        else
                        {
                            e.Effect = DragDropEffects.None;
                        }
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
        }

        private void ContactGrid_DragOver(object sender, DragEventArgs e)
        {
            // Unlike DragEnter, this checks only the source, so any data from another grid shows
            // Copy. ContactGrid_DragDrop then ignores payloads it does not handle.
            string dragSource = Functions.DragSource;
            if (dragSource == null)
            {
                dragSource = "";
            }

            if (dragSource == (pContList.GridName ?? ""))
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// When no column is current, the contact links and the contact-type combo are enabled only
        /// while the grid has an active row.
        /// </summary>
        private void ContactGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (pContList.currentColumn == null)
            {
                if (ContactGrid.ActiveRow == null)
                {
                    LinkLabel3.Enabled = false;
                    LinkLabel7.Enabled = false;
                    cboProjectContactTypes.Enabled = false;
                    lnkDeleteContacts.Enabled = false;
                }
                else
                {
                    LinkLabel3.Enabled = true;
                    LinkLabel7.Enabled = true;
                    lnkDeleteContacts.Enabled = true;
                    cboProjectContactTypes.Enabled = true;
                }
            }
        }

        private void ContactGrid_MouseLeave(object sender, EventArgs e)
        {
            // Turns dropping back on after SelectionDrag turned it off, so the grid accepts drops
            // again once the pointer has left it.
            ContactGrid.AllowDrop = true;
        }

        private void ContactGrid_SelectionDrag(
          object sender,
          CancelEventArgs e)
        {
            // Starting a drag records this agreement in Functions.ProjectDrop and turns off
            // AllowDrop, so a row cannot be dropped back onto this grid.
            Functions.ProjectDrop = ServiceAgreementID;
            this.ContactGrid.AllowDrop = false;
        }

        private void ItemsCoveredGrid_BeforeRowsDeleted(
          object sender,
          BeforeRowsDeletedEventArgs e)
        {
            // Runs RemoveEquipment for each selected EquipmentID, then reloads the values and
            // service tickets. On No, the grid deletion is cancelled.
            if (Interaction.MsgBox("Are you sure you want to remove the selected covered items from this service agreement?", MsgBoxStyle.YesNo, "Confirm Removal") == MsgBoxResult.Yes)
            {
                SqlCommand cmd = new SqlCommand();
                foreach (UltraGridRow selectedRow in (IEnumerable)this.ItemsCoveredGrid.Selected.Rows)
                {
                    cmd.CommandText = "RemoveEquipment " + Conversions.ToString(selectedRow.Cells["EquipmentID"].Value);
                    subs.PerformUpdateQry(cmd);
                }

                LoadValues();
                LoadServiceTickets();
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void LinkLabel2_Click(object sender, EventArgs e)
        {
            // The saved-contact handler is hooked after the window is added; each saved quick
            // contact is passed to InsertSAGContact for this agreement.
            QuickContact tb = new QuickContact(euLabel.RecordID, CorpDivID);
            subs.AddV7ToolWindow(tb, "Add Quick Contact", null);
            tb.ContactSaved += new QuickContact.ContactSavedHandler(InsertSAGContact);
        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
            subs.CheckServiceAgreementChildNotes(ServiceAgreementID);
            subs.CheckChildCompanyNotes(euLabel.RecordID);
            subs.ServiceableItem(0, euLabel.RecordID, 0, ServiceAgreementID);
        }

        /// <summary>
        /// For each ServiceableItemNode or record key, CheckExistingServiceAgreement returns a
        /// non-null value when the item already belongs to an agreement. The user is then asked
        /// before it is moved here, and on No it stays where it is. With no result, the item is
        /// attached at once. Six lists are reloaded afterwards.
        /// </summary>
        private void ItemsCoveredGrid_DragDrop(object sender, DragEventArgs e)
        {
             SqlCommand sqlCommand = new SqlCommand();
            if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
            {
                SelectedNodesCollection data = (SelectedNodesCollection)e.Data.GetData("Infragistics.Win.UltraWinTree.SelectedNodesCollection");
                foreach (UltraTreeNode node in data)
                {
                    if (node.GetType() == typeof(ServiceableItemNode))
                    {
                        ServiceableItemNode tn = (ServiceableItemNode)node;
                        sqlCommand.CommandText = "CheckExistingServiceAgreement " + Conversions.ToString(tn.Tag);

                        object SAG = subs.PerformScalarQry(sqlCommand);
                        if ((SAG != null) && (SAG != DBNull.Value))
                        {
                            if (Interaction.MsgBox("This Serviceable Item appears to be attached to another service agreement.  Would you like to move it to this service agreement, removing it from the other?", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
                            {
                                sqlCommand.CommandText = "UpdateEquipmentServiceAgreement " + Conversions.ToString(tn.Tag) + "," + ServiceAgreementID;
                                subs.PerformUpdateQry(sqlCommand);
                            }
                        }

                        else
                        {
                            sqlCommand.CommandText = "UpdateEquipmentServiceAgreement " + Conversions.ToString(tn.Tag) + "," + ServiceAgreementID;
                            subs.PerformUpdateQry(sqlCommand);
                        }
                    }
                }
            }
            else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                IDictionaryEnumerator enumerator = Functions.RecordArray.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    sqlCommand.CommandText = "CheckExistingServiceAgreement " + Conversions.ToString(enumerator.Key);
                    object SAG = subs.PerformScalarQry(sqlCommand);
                    if ((SAG != null) && (SAG != DBNull.Value))
                    {
                        if (Interaction.MsgBox("This Serviceable Item appears to be attached to another service agreement.  Would you like to move it to this service agreement, removing it from the other?", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
                        {
                            sqlCommand.CommandText = "UpdateEquipmentServiceAgreement " + Conversions.ToString(enumerator.Key) + "," + ServiceAgreementID;
                            subs.PerformUpdateQry(sqlCommand);
                        }
                    }
                    else
                    {
                        sqlCommand.CommandText = "UpdateEquipmentServiceAgreement " + Conversions.ToString(enumerator.Key) + "," + ServiceAgreementID;
                        subs.PerformUpdateQry(sqlCommand);
                    }
                }
            }

            LoadEquipment();
            LoadValues();
            LoadServiceTickets();
            LoadPM();
            LoadSAGContacts();
            LoadHelpDeskIncidents();
        }

        public void LoadHelpDeskIncidents()
        {
            // Lists only incidents attached with Type 'Service Agreement' and this agreement's ID
            // as the reference.
            HDGrid.DataSource = subs.CreateDataTable("Select * from HelpDeskNodeBuilderView where HelpDeskIncidentID in (Select HelpDeskIncidentID from HelpDeskIncidentAttachments where ReferenceID = " + ServiceAgreementID.ToString() + " and Type = 'Service Agreement')");
            HDCTL.GridName = "Main HD Search";
        }

        private void btnNewPM_Click(object sender, EventArgs e)
        {
            // A new PM opens only for a saved agreement (ID greater than 0) that has at least one
            // covered item; x gives the PM window a reference back to this window.
            if (this.ServiceAgreementID > 0 && this.ItemsCoveredGrid.Rows.Count > 0)
            {
                PreventativeMaintenance NewPM = new PreventativeMaintenance(this.CorpDivID, this.ServiceAgreementID);
                subs.AddV7ToolWindow(NewPM, "Preventative Maintenance", null);
                NewPM.x = this;
            }

        }

        private void ItemsCoveredGrid_DragEnter(object sender, DragEventArgs e)
        {
                    // Only serviceable item drags, judged by Functions.PublicDragType, may drop on
                    // the covered items grid.
                    if (Functions.PublicDragType == DragRecordType.ServiceableItem)
                    {
                        e.Effect = DragDropEffects.Copy;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
        }

        private void PMGrid_DoubleClickRow(
          object sender,
          DoubleClickRowEventArgs e)
        {
            // Group and other non-data rows are ignored. The PM window uses the row's own
            // ServiceAgreementID and loads the existing PM before it is shown.
            if (!e.Row.IsDataRow)
                return;

             PreventativeMaintenance ppmc = new PreventativeMaintenance(this.CorpDivID, Conversions.ToInteger(e.Row.Cells["ServiceAgreementID"].Value));
            ppmc.x = this;
            ppmc.LoadExisting(Conversions.ToInteger(e.Row.Cells["PreventativeMaintenanceID"].Value));
            subs.AddV7ToolWindow(ppmc, "Preventative Maintenance", null);
        }

        private void cboProjectContactTypes_SelectionChanged(object sender, EventArgs e)
        {
            // Needs at least one selected contact and a chosen type. Each contact's new type is
            // written with its quotes doubled, and the cell is set to match, so the grid shows the
            // change without a reload.
            if (Conversions.ToDouble(this.ContactGrid.Selected.Rows.Count) > 0.0 & this.cboProjectContactTypes.SelectedIndex > -1)
            {
                SqlCommand cmd = new SqlCommand();
                foreach (object contactRow in this.ContactGrid.Selected.Rows)
                {
                    cmd.CommandText = "Update ServiceAgreementContacts set SAGContactType = '" + this.cboProjectContactTypes.Text.Replace("'", "''") + "' where ServiceAgreementContactID = " + Conversions.ToString(((UltraGridRow)contactRow).Cells["ServiceAgreementContactID"].Value);
                    subs.PerformUpdateQry(cmd);
                    ((UltraGridRow)contactRow).Cells["SAGContactType"].Value = this.cboProjectContactTypes.Text;
                }
            }
        }

        private void LinkLabel3_Click(object sender, EventArgs e)
        {
             // Schedules an event for the active row's contact only; selected rows that are not
             // active are not included.
             if (ContactGrid.ActiveRow != null)
                ContactMenu.EventSchedule(Conversions.ToInteger(ContactGrid.ActiveRow.Cells["ContactID"].Value), 0, 0);
        }

        private void LinkLabel7_Click(object sender, EventArgs e)
        {
            // Every selected contact goes into the new mail merge with its own ServiceAgreementID
            // from the row.
            MailMerge.ctlMailMerge ctl = ContactMenu.WriteALetter();
            foreach (UltraGridRow selectedRow in ContactGrid.Selected.Rows)
                ctl.AddContact(Conversions.ToInteger(selectedRow.Cells["ContactID"].Value), Conversions.ToInteger(selectedRow.Cells["ServiceAgreementID"].Value), "ServiceAgreement");
        }

        private void lnkDeleteContacts_Click(object sender, EventArgs e)
        {
             // Deletes each selected contact link from the database first, then removes the rows
             // from the grid without a prompt.
             if ((double)ContactGrid.Selected.Rows.Count > 0.0)
            {
                SqlCommand cmd = new SqlCommand();
                foreach (UltraGridRow selectedRow in ContactGrid.Selected.Rows)
                {
                    cmd.CommandText = "Delete from ServiceAgreementContacts where ServiceAgreementContactID = " + Conversions.ToString(selectedRow.Cells["ServiceAgreementContactID"].Value);
                    subs.PerformUpdateQry(cmd);
                }
                ContactGrid.DeleteSelectedRows(false);
            }
        }

        private void EndUserChanged(int CID)
        {
            // Copies the sales tax rate from euLabel.zCode into TaxRate and passes the new ID to
            // psales.
            this.TaxRate = this.euLabel.zCode.SalesTaxRate;
            this.psales.ComID = CID;
        }

        /// <summary>
        /// For state FL, the full rate applies to the first 5000 and the state-only rate to the
        /// rest. For example, 8000 at 7 and 6 gives 5000 × 0.07 = 350 plus 3000 × 0.06 = 180, so
        /// 530. For other states, see the range loop below. The total is written to covered items
        /// only when there is at least one.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
             decimal agtax = new decimal();
            decimal taxamount = new decimal();
            decimal agamount = new decimal();
            decimal stateTaxRate = new decimal();
            decimal fullTaxRate = new decimal();
            decimal minIncomeCounted = new decimal();
            SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
            sqlConnection.Open();
            if (this.euLabel.State == "FL")
            {
                sqlCommand.CommandText = "GetTaxRateFullCompany " + this.euLabel.RecordID.ToString();
                fullTaxRate = Conversions.ToDecimal(sqlCommand.ExecuteScalar());
                sqlCommand.CommandText = "GetTaxRateStateOnlyCompany " + this.euLabel.RecordID.ToString();
                stateTaxRate = Conversions.ToDecimal(sqlCommand.ExecuteScalar());
                agamount = this.txtAgreementAmount.Value;
                if (agamount > new decimal(5000))
                {
                    taxamount = new decimal(5000) * (fullTaxRate / new decimal(100));
                    agtax = (agamount - new decimal(5000)) * (stateTaxRate / new decimal(100));
                }
                else
                    taxamount = agamount * (fullTaxRate / new decimal(100));
            }
            else
            {
                agamount = this.txtAgreementAmount.Value;
                // A TaxRate above 1 is read as a percent and divided by 100 (7 gives 0.07); a rate
                // of 1 or less is used as a fraction. This base tax is then increased by the range
                // amounts below.
                taxamount = Conversions.ToDecimal(Operators.MultiplyObject(agamount, Interaction.IIf(this.TaxRate > decimal.One, this.TaxRate / new decimal(100), this.TaxRate)));
                sqlCommand.CommandText = "Select * from SalesTaxRanges where State = @State order by TaxableIncomeLow";
                sqlCommand.Parameters.AddWithValue("@State", (object)this.euLabel.State ?? DBNull.Value);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                // Ranges come in ascending low bounds, and their TaxRate is multiplied without
                // dividing by 100. A range counts once the amount passes its low bound. A fully
                // passed range adds (high − minIncomeCounted) × rate and moves minIncomeCounted to
                // its high bound; the range holding the amount adds (amount − minIncomeCounted) ×
                // rate. For example, 1500 over 0–1000 at 0.01 and 1000–2000 at 0.02 adds 10 + 10 =
                // 20.
                while (sqlDataReader.Read())
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(agamount, sqlDataReader["TaxableIncomeLow"], false)))
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(agamount, sqlDataReader["TaxableIncomeHigh"], false)))
                        {
                            taxamount += Conversions.ToDecimal(Operators.MultiplyObject(Operators.SubtractObject(sqlDataReader["TaxableIncomeHigh"], minIncomeCounted), sqlDataReader["TaxRate"]));
                            minIncomeCounted = Conversions.ToDecimal(sqlDataReader["TaxableIncomeHigh"]);
                        }
                        else
                            taxamount += Conversions.ToDecimal(Operators.MultiplyObject(agamount - minIncomeCounted, sqlDataReader["TaxRate"]));
                    }
                }
                sqlDataReader.Close();
            }
            if (this.ItemsCoveredGrid.Rows.Count > 0)
            {
                // The tax is split evenly over the grid's rows, for example 530 over 4 items gives
                // 132.5 each. It is written to every Equipment row whose ServiceAgreementID equals
                // the ID text box.
                double zserTaxAmount = (double)((taxamount + agtax) / (decimal)this.ItemsCoveredGrid.Rows.Count);
                sqlCommand.Parameters.Clear();
                sqlCommand.CommandText = "Update Equipment set Tax = @Tax where ServiceAgreementID = @ServiceAgreementID";
                sqlCommand.Parameters.AddWithValue("@Tax", zserTaxAmount);
                sqlCommand.Parameters.AddWithValue("@ServiceAgreementID", (object)this.txtAgreementID.Text ?? DBNull.Value);
                sqlCommand.ExecuteNonQuery();
                this.txtAgreementTax.Value = taxamount + agtax;
            }
            sqlConnection.Close();
        }

        ~ServiceAgreements()
        {
        }

        private void UltraButton3_Click(object sender, EventArgs e)
        {
            // Only unlinks the items by setting their ServiceAgreementID to null, so the equipment
            // rows stay with the customer. The grid rows are then removed without another prompt.
            if (Interaction.MsgBox("Are you sure you want to remove the selected serviceable item(s) from this agreement? This WILL NOT delete the serviceable item from the customer.", MsgBoxStyle.YesNo, "Confirm Removal") == MsgBoxResult.Yes)
            {
                SqlCommand cmd = new SqlCommand();
                foreach (UltraGridRow selectedRow in (IEnumerable)ItemsCoveredGrid.Selected.Rows)
                {
                    cmd.CommandText = "Update Equipment set ServiceAgreementID = null where EquipmentID = " + Conversions.ToString(selectedRow.Cells["EquipmentID"].Value);
                    subs.PerformUpdateQry(cmd);
                }
                ItemsCoveredGrid.DeleteSelectedRows(false);
            }
        }

        private void btnDeletePM_Click(object sender, EventArgs e)
        {
            // Runs DeletePM for each selected PM item after confirmation.
            if (Interaction.MsgBox("Are you sure you want to delete the selected PM Item(s)", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.No)
                return;

            SqlCommand cmd = new SqlCommand();
            foreach (UltraGridRow selectedRow in PMGrid.Selected.Rows)
            {
                cmd.CommandText = "DeletePM " + Conversions.ToString(selectedRow.Cells["PreventativeMaintenanceID"].Value);
                subs.PerformUpdateQry(cmd);
            }
        }

        private void pnlTab_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
        {
            // Loads only the list of the tab being activated, matched by caption text. A tab whose
            // caption differs from these strings loads nothing.
            string tabText = e.Tab.Text;
            if (tabText == "Items Covered")
                LoadEquipment();
            else if (tabText == "Contacts")
                LoadSAGContacts();
            else if (tabText == "Service Tickets")
                LoadServiceTickets();
            else if (tabText == "PM")
                LoadPM();
            else if (tabText == "Help Desk")
                LoadHelpDeskIncidents();
            else if (tabText == "Proposals")
                LoadProposals();
        }

        private void UltraButton6_Click(object sender, EventArgs e)
        {
            // Opens a new proposal with ID 0 and passes this window, so saving it inserts a row
            // and reloads the proposals list.
            ServiceAgreementProposal tb = new ServiceAgreementProposal(this.ServiceAgreementID, 0, Conversions.ToInteger(this.cboDivision.Value), this);
            subs.AddV7ToolWindow(tb, "New Service Agreement Proposal", null);
        }

        private void UltraButton5_Click(object sender, EventArgs e)
        {
            // Needs a selection and a Yes. It deletes each selected proposal over one connection,
            // then drops the rows from the grid without prompting.
            if (this.ProposalsGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to delete the selected proposal(s)?", MsgBoxStyle.YesNo, "Confirm Deletion") == MsgBoxResult.Yes)
            {
                SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
                SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
                sqlConnection.Open();
                foreach (UltraGridRow selectedRow in (IEnumerable)this.ProposalsGrid.Selected.Rows)
                {
                    sqlCommand.CommandText = "Delete from ServiceAgreementProposals where ServiceAgreementProposalID = " + Conversions.ToString(selectedRow.Cells["ServiceAgreementProposalID"].Value);
                    sqlCommand.ExecuteNonQuery();
                }
                sqlConnection.Close();
                this.ProposalsGrid.DeleteSelectedRows(false);
            }
        }

        private void UltraButton4_Click(object sender, EventArgs e)
        {
            // Opens one ServiceAgreementProposal report per selected row, titled with that
            // proposal's ID.
            foreach (UltraGridRow selectedRow in (IEnumerable)this.ProposalsGrid.Selected.Rows)
            {
                string proposalId = Conversions.ToString(selectedRow.Cells["ServiceAgreementProposalID"].Value);
                subs.OpenReport("ServiceAgreementProposal", em7User.CurrentUser.UserID.ToString(), proposalId, this.ServiceAgreementID.ToString(), "Service Proposal " + proposalId, "Service Proposal " + proposalId);
            }
        }

        private void ProposalsGrid_DoubleClickRow(
          object sender,
          DoubleClickRowEventArgs e)
        {
            // Non-data rows are ignored. The editor gets the existing proposal ID and a null
            // window, so its Save does not reload this window's proposals.
            if (!e.Row.IsDataRow)
                return;
            ServiceAgreementProposal tb = new ServiceAgreementProposal(this.ServiceAgreementID, Conversions.ToInteger(e.Row.Cells["ServiceAgreementProposalID"].Value), Conversions.ToInteger(this.cboDivision.Value), (ServiceAgreements)null);
            subs.AddV7ToolWindow(tb, "New Service Agreement Proposal", null);
        }
    }
}
