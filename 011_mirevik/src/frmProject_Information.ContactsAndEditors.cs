/*
 * Manages the contacts grid on a project information control and reacts to edits in the project
 * editors around it. Contacts become ProjectContacts rows in two ways: a drop-down selection goes
 * through InsertProjectContact, and drag-and-drop of tree nodes or the shared record array repeats
 * the same check-then-insert steps inline. In both, the code looks for an open sales lead for the
 * contact and chooses between two stored procedures. Grid handlers delete rows, set the primary
 * contact, and change the contact type or installation flag, each on its own connection. The
 * project ID is read as text from AxAeEntryBox2 throughout.
 */
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    public partial class frmProject_Information : UserControl
    {
        /// <summary>
        /// Adds contact CID only when parentID equals the numeric value of AxAeEntryBox2,
        /// parentType is Project, and that value is positive; otherwise nothing happens.
        /// Conversion.Val reads the leading number, so a blank box gives 0 and blocks the insert.
        /// The &amp; operators evaluate all three tests. Example: parentID 42, box "42", Project
        /// passes; box "" fails.
        /// </summary>
        public void InsertProjectContact(int CID, int parentID, HistoryType parentType)
        {
            if (
                parentID == Conversion.Val(AxAeEntryBox2.Text) & parentType == HistoryType.Project & Conversion.Val(AxAeEntryBox2.Text) > 0.0)
            {
                var mySQLConnection = new SqlConnection(Functions.ADONet);
                var mySQLCommand = new SqlCommand("", mySQLConnection);
                SqlDataReader mySQLReader;
                int mySLID = 0;
                int mcID = 0;
                mySQLConnection.Open();

                //Check to see if they exist in ProjectContacts already, if so don't insert
                mySQLCommand.CommandText = "Select ContactID FROM ProjectContacts WHERE ProjectID = " + parentID + " and ContactID = " + CID;

                // Only the first ContactID is read. mcID stays 0 when the contact is not on the
                // project, so the comparison below treats any match as a duplicate; a CID of 0
                // would also equal the default and take the message branch.
                mySQLReader = mySQLCommand.ExecuteReader(CommandBehavior.SingleResult);
                if (mySQLReader.Read())
                    mcID = Conversions.ToInteger(mySQLReader[0]);

                mySQLReader.Close();

                if (mcID != CID)
                {
                    // Finds a sales lead for the contact that has no project yet and no delete
                    // date; only the first row is used, and mySLID stays 0 when there is none.
                    mySQLCommand.CommandText = "Select SalesLeadID from SalesLeads where contactid = " + CID + " and projectid is null and deletedate is null";
                    mySQLReader = mySQLCommand.ExecuteReader(CommandBehavior.SingleResult);
                    if (mySQLReader.Read())
                        mySLID = Conversions.ToInteger(mySQLReader[0]);
                    mySQLReader.Close();
                    // ProjectID is bound from the box text rather than from parentID; the guard
                    // above has already required the two to be numerically equal.
                    mySQLCommand.Parameters.AddWithValue("@ProjectID", AxAeEntryBox2.Text);
                    // A positive lead ID selects InsertProjectContact2, which also receives the
                    // lead ID; without a lead the two-argument procedure is called.
                    if (mySLID > 0)
                    {
                        mySQLCommand.CommandText = "InsertProjectContact2 @ProjectID," + CID + "," + mySLID;
                    }
                    else
                    {
                        mySQLCommand.CommandText = "InsertProjectContact @ProjectID," + CID;
                    }

                    mySQLCommand.ExecuteNonQuery();
                    mySQLConnection.Close();
                    // Reloads the grid so the new contact appears.
                    ProjectContacts();
                }
                else
                {
                    MessageBox.Show("This contact is already in the Project, please select another contact.");
                }
            }
        }

        private void LinkLabel2_Click(object sender, EventArgs e)
        {
            // Opens a quick-contact window seeded with the company record, the project ID rounded
            // from the box text and the division ID; the division combo must hold an
            // EMCorporateDivision or the ID read fails.
            var myQAD = new QuickContact(pCompanyLabel.RecordID, (int)Math.Round(Conversion.Val(AxAeEntryBox2.Text)), HistoryType.Project, (_cboCorpDiv.EditValue as EMCorporateDivision).ID, null);
            subs.AddDXToolWindow(myQAD, "Add Quick Contact");
        }

        private void LinkLabel3_Click(object sender, EventArgs e)
        {
            if (ContactGrid.ActiveRow != null)
            {
                // Passes the active row's ContactID and the project ID; Conversions.ToInteger
                // throws if the box is blank or not numeric.
                ContactMenu.EventSchedule(Conversions.ToInteger(ContactGrid.ActiveRow.Cells["ContactID"].Value), Conversions.ToInteger(AxAeEntryBox2.Text), 0);
            }
        }

        private void lnkDeleteContacts_Click(object sender, EventArgs e)
        {
            // Database rows are deleted first, then the same rows are removed from the grid and
            // the grid is reloaded, so both views stay in step.
            if (ContactGrid.Selected.Rows.Count > 0)
            {
                var mySQLConnection = new SqlConnection(Functions.ADONet);
                var mySQLCommand = new SqlCommand("", mySQLConnection);

                mySQLConnection.Open();
                foreach (UltraGridRow myRow in ContactGrid.Selected.Rows)
                {
                    // The command is reused across rows, so parameters are cleared each pass to
                    // avoid adding @ProjectContactID twice.
                    mySQLCommand.Parameters.Clear();
                    mySQLCommand.Parameters.AddWithValue("@ProjectContactID", myRow.Cells["ProjectContactID"].Value);
                    mySQLCommand.CommandText = "Delete from ProjectContacts where projectcontactID = @ProjectContactID";
                    mySQLCommand.ExecuteNonQuery();
                }

                mySQLConnection.Close();
                // Passing false removes the rows without the grid's own confirmation prompt.
                ContactGrid.DeleteSelectedRows(false);
                ProjectContacts();
            }
        }

        private void UltraLabel9_Click(object sender, EventArgs e)
        {
            // Setting a primary contact takes two statements in a fixed order: clear the flag on
            // every contact of the project, then set it for the chosen contact. Reversed, the
            // second update would wipe the new flag.
            if (pContList.grid.ActiveRow != null)
            {
                var mySQLConnection = new SqlConnection(Functions.ADONet);
                var mySQLCommand = new SqlCommand("", mySQLConnection);

                mySQLConnection.Open();
                mySQLCommand.Parameters.AddWithValue("@ProjectID", AxAeEntryBox2.Text);
                mySQLCommand.CommandText = "Update ProjectContacts set primarycontact = 0 where projectid = @ProjectID";
                mySQLCommand.ExecuteNonQuery();
                // @ProjectID is still bound from the first statement, so only @ContactID is added
                // here.
                mySQLCommand.Parameters.AddWithValue("@ContactID", ContactGrid.ActiveRow.Cells["ContactID"].Value);
                mySQLCommand.CommandText = "Update ProjectContacts set PrimaryContact = 1 where ContactID = @ContactID and projectid = @ProjectID";
                mySQLCommand.ExecuteNonQuery();
                mySQLConnection.Close();
                ProjectContacts();
            }
            else
            {
                Interaction.MsgBox("You must select a contact from the project contact list in ordr to set a primary contact.  Please try again.");
            }
        }

        private void LinkLabel7_Click(object sender, EventArgs e)
        {
            // Builds a mail merge from the selected rows, skipping rows that are not data rows
            // such as group-by rows; the window opens even when nothing is selected.
            var mWriteLetters = new WriteLetters();
            foreach (UltraGridRow mRow in ContactGrid.Selected.Rows)
            {
                if (mRow.IsDataRow)
                {
                    mWriteLetters.AddUniqueProjectContact(Conversions.ToInteger(mRow.Cells["contactID"].Value), Conversions.ToInteger(mRow.Cells["projectID"].Value));
                }
            }

            subs.AddDXToolWindow(mWriteLetters, "Project Contact Mail Merge");
        }

        /// <summary>
        /// For each selected row the new type is written to the database, then copied into the grid
        /// cell and committed with Update so the grid matches without a reload. Any exception ends
        /// the loop silently; rows processed before it keep the new type.
        /// </summary>
        private void cboProjectContactTypes_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (_cboProjectContactTypes.EditValue != null)
                {
                    if (ContactGrid.DataSource != null)
                    {
                        if (ContactGrid.Selected.Rows.Count > 0)
                        {
                            var mySQLConnection = new SqlConnection(Functions.ADONet);
                            var mySQLCommand = new SqlCommand("", mySQLConnection);
                            mySQLConnection.Open();
                            foreach (UltraGridRow myRow in ContactGrid.Selected.Rows)
                            {
                                mySQLCommand.Parameters.Clear();
                                mySQLCommand.Parameters.AddWithValue("@ProjectContactType", Conversions.ToString(_cboProjectContactTypes.EditValue));
                                mySQLCommand.Parameters.AddWithValue("@ProjectContactID", myRow.Cells["ProjectContactID"].Value);
                                mySQLCommand.CommandText = "Update ProjectContacts set ProjectContactType = @ProjectContactType where projectcontactID = @ProjectContactID";
                                mySQLCommand.ExecuteNonQuery();
                                myRow.Cells["ProjectContactType"].Value = _cboProjectContactTypes.EditValue;
                                myRow.Update();
                            }

                            mySQLConnection.Close();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enables the primary-contact, schedule and delete links only for a data row; with no
        /// active row nothing changes.
        /// </summary>
        private void ContactGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            if (ContactGrid.ActiveRow != null)
            {
                if (ContactGrid.ActiveRow.IsDataRow)
                {
                    UltraLabel9.Enabled = true;
                    LinkLabel3.Enabled = true;
                    lnkDeleteContacts.Enabled = true;
                }
                else
                {
                    UltraLabel9.Enabled = false;
                    LinkLabel3.Enabled = false;
                    lnkDeleteContacts.Enabled = false;
                }
            }
        }
        private void ContactGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Suppresses the grid's confirmation, since the delete link has already removed the
            // rows from the database.
            e.DisplayPromptMsg = false;
        }

        /// <summary>
        /// Writes the installation flag of the edited row. Both parameters are bound once from
        /// e.Cell.Row, not from the loop variable, so the loop runs the same update once per
        /// selected row; with three rows selected the same statement runs three times. With no
        /// selection nothing is written.
        /// </summary>
        private void ContactGrid_InstColUpdate(object sender, CellEventArgs e)
        {
            UltraGridColumn cIC = ContactGrid.DisplayLayout.Bands[0].Columns["IsInstallationContact"];
            try
            {
                if (ContactGrid.DataSource != null)
                {
                    if (ContactGrid.Selected.Rows.Count > 0)
                    {
                        var mySQLConnection = new SqlConnection(Functions.ADONet);
                        var mySQLCommand = new SqlCommand("", mySQLConnection);
                        mySQLConnection.Open();
                        mySQLCommand.Parameters.AddWithValue("@ProjectID", AxAeEntryBox2.Text);
                        mySQLCommand.Parameters.AddWithValue("@ProjectContactID", e.Cell.Row.Cells["ProjectContactID"].Value);
                        foreach (UltraGridRow myRow in ContactGrid.Selected.Rows)
                        {
                            // The flag becomes 1 only when the IsInstallationContact column exists
                            // in band 0 and the edited row's cell in it is checked.
                            if (cIC == null || !Conversions.ToBoolean(e.Cell.Row.Cells["IsInstallationContact"].Value))
                            {
                                mySQLCommand.CommandText = "Update ProjectContacts SET IsInstallationContact = 0 WHERE ProjectID = @ProjectID and ProjectContactID = @ProjectContactID";
                            }
                            else
                            {
                                mySQLCommand.CommandText = "Update ProjectContacts SET IsInstallationContact = 1 WHERE ProjectID = @ProjectID and ProjectContactID = @ProjectContactID";
                            }

                            if (Operators.CompareString(mySQLCommand.CommandText, "", false) > 0)
                            {
                                mySQLCommand.ExecuteNonQuery();
                            }
                        }

                        mySQLConnection.Close();
                    }
                }
            }
            catch (Exception e1)
            {
            }
        }

        /// <summary>
        /// The selected contact is inserted only when its ID is nonzero, and only if prID matches
        /// the project in the box, as InsertProjectContact requires; the grid reloads either way.
        /// </summary>
        private void cboAddContactDrop_SelectionChanged(object sender, EventArgs e)
        {
            int myCID = Conversions.ToInteger(cboAddContactDrop.GetColumnValue("ID"));
            if (myCID != 0)
                InsertProjectContact(myCID, prID, HistoryType.Project);
            ProjectContacts();
        }

        /// <summary>
        /// Accepts two drag payloads: tree node selections and the shared record array. For each
        /// contact not yet on the project, the same lead lookup and procedure choice as
        /// InsertProjectContact is made, all on one connection opened up front.
        /// </summary>
        private void ContactGrid_DragDrop(object sender, DragEventArgs e)
        {
            var mySQLConnection = new SqlConnection(Functions.ADONet);
            var mySQLCommand = new SqlCommand("", mySQLConnection);
            SqlDataReader mySQLReader;
            int mySLID = 0;

            mySQLConnection.Open();

            if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
            {
                Infragistics.Win.UltraWinTree.SelectedNodesCollection mySnodes = (Infragistics.Win.UltraWinTree.SelectedNodesCollection)e.Data.GetData("Infragistics.Win.UltraWinTree.SelectedNodesCollection");
                ContactNode myContactNode;
                var loopTo = mySnodes.Count - 1;
                for (int i1 = 0; i1 <= loopTo; i1++)
                {
                    // Only ContactNode entries are handled; their Tag supplies the contact ID and
                    // other node types are skipped.
                    if (mySnodes[i1].GetType() == typeof(ContactNode))
                    {
                        myContactNode = (ContactNode)mySnodes[i1];

                        mySQLCommand.Parameters.Clear();
                        mySQLCommand.Parameters.AddWithValue("@ProjectID", AxAeEntryBox2.Text);
                        mySQLCommand.Parameters.AddWithValue("@ContactID", myContactNode.Tag);
                        mySQLCommand.CommandText = "Select Count(ProjectContactID) from Projectcontacts where projectid = @ProjectID and contactID = @ContactID";
                        // ExecuteScalar returns the count boxed as an int, so Equals(0) is true
                        // only when the contact is not yet on the project.
                        if (mySQLCommand.ExecuteScalar().Equals(0))
                        {
                            mySQLCommand.CommandText = "Select SalesLeadID from SalesLeads where contactid = @ContactID and projectid is null and deletedate is null";
                            mySQLReader = mySQLCommand.ExecuteReader(CommandBehavior.SingleResult);
                            // mySLID is reset to 0 when no lead exists so a lead found for an
                            // earlier contact in the loop is not reused.
                            if (mySQLReader.Read())
                                mySLID = Conversions.ToInteger(mySQLReader[0]);
                            else
                                mySLID = 0;
                            mySQLReader.Close();
                            if (mySLID == 0)
                            {
                                mySQLCommand.CommandText = "InsertProjectContact @ProjectID,@ContactID";
                                mySQLCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                mySQLCommand.CommandText = "InsertProjectContact2 @ProjectID,@ContactID," + mySLID;
                                mySQLCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                // Record arrays are used only when the drag type is Contact or Lead; each key of
                // the enumerator is taken as a contact ID.
                if (Functions.PublicDragType == DragRecordType.Contact | Functions.PublicDragType == DragRecordType.Lead)
                {
                    var mKeyEnum = Functions.RecordArray.GetEnumerator();
                    while (mKeyEnum.MoveNext())
                    {
                        mySQLCommand.Parameters.Clear();
                        mySQLCommand.Parameters.AddWithValue("@ProjectID", AxAeEntryBox2.Text);
                        mySQLCommand.Parameters.AddWithValue("@ContactID", mKeyEnum.Key);
                        mySQLCommand.CommandText = "Select Count(ProjectContactID) from Projectcontacts where projectid = @ProjectID and contactID = @ContactID";
                        if (mySQLCommand.ExecuteScalar().Equals(0))
                        {
                            mySQLCommand.CommandText = "Select SalesLeadID from SalesLeads where contactid = @ContactID and projectid is null and deletedate is null";
                            mySQLReader = mySQLCommand.ExecuteReader(CommandBehavior.SingleResult);
                            if (mySQLReader.Read())
                            {
                                mySLID = Conversions.ToInteger(mySQLReader[0]);
                            }
                            else
                            {
                                mySLID = 0;
                            }

                            mySQLReader.Close();
                            if (mySLID == 0)
                            {
                                mySQLCommand.CommandText = "InsertProjectContact @ProjectID,@ContactID";
                                mySQLCommand.ExecuteNonQuery();
                            }
                            else
                            {
                                mySQLCommand.CommandText = "InsertProjectContact2 @ProjectID,@ContactID," + mySLID;
                                mySQLCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }

            mySQLConnection.Close();
            ProjectContacts();
            // After the reload the project's contact count is taken from the grid's row count.
            MainProjWind.ThisProject.ContactCount = ContactGrid.Rows.Count;
        }

        private void ContactGrid_DragEnter(object sender, DragEventArgs e)
        {
            // Drops are refused when the drag came from the contact list itself (null names
            // compared as empty strings); otherwise Copy is offered only for the two payload
            // formats the drop handler reads.
            if ((Functions.DragSource ?? "") != (pContList.GridName ?? "") && (object)((Control)pContList).FindForm() != this)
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
            // While dragging, only the source is checked: anything not from the contact list shows
            // Copy.
            if ((Functions.DragSource ?? "") == (pContList.GridName ?? ""))
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.Copy;
            }
        }
        
        private void ContactGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (pContList.currentColumn == null) // only do this if the current position isn't on the header.
            {
                // Toggles the row-dependent controls by whether a row is active; unlike
                // AfterSelectChange it also covers the mail merge link and type combo and does not
                // test IsDataRow.
                if (ContactGrid.ActiveRow is null)
                {
                    LinkLabel3.Enabled = false;
                    LinkLabel7.Enabled = false;
                    _cboProjectContactTypes.Enabled = false;
                    lnkDeleteContacts.Enabled = false;
                }
                else
                {
                    LinkLabel3.Enabled = true;
                    LinkLabel7.Enabled = true;
                    lnkDeleteContacts.Enabled = true;
                    _cboProjectContactTypes.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Restores dropping once the pointer leaves, undoing the switch made when a drag starts
        /// from this grid.
        /// </summary>
        private void ContactGrid_MouseLeave(object sender, EventArgs e)
        {
            ((Control)ContactGrid).AllowDrop = true;
        }

        private void ContactGrid_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Records the project ID for the drop target and stops the grid from accepting its own
            // drag until the mouse leaves.
            Functions.ProjectDrop = Conversions.ToInteger(AxAeEntryBox2.Text);
            ((Control)ContactGrid).AllowDrop = false;
        }

        private void _cboProjectType_EditValueChanged(object sender, EventArgs e)
        {
            if (_cboProjectType.EditValue != null)
            {
                // Proceeds only when the combo text is non-empty; concatenating with "" lets a
                // null text compare as empty.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(_cboProjectType.Text, ""), "", false)))
                {
                    // Loads the settings row for this division's "Project Types" list item.
                    // RequiresImplementation is cast to CheckState, so 0 gives Unchecked, 1
                    // Checked and 2 Indeterminate; a null value unchecks, and a missing row leaves
                    // the box unchanged.
                    DataRow sSettings = subs.LoadDropDownListItemSettings((_cboCorpDiv.EditValue as EMCorporateDivision).ID, "Project Types", Conversions.ToString(_cboProjectType.Text));

                    if (sSettings is object)
                    {
                        if (sSettings["RequiresImplementation"] != DBNull.Value)
                        {
                            CheckBoxEx1.CheckState = (CheckState)Conversions.ToInteger(sSettings["RequiresImplementation"]);
                        }
                        else
                        {
                            CheckBoxEx1.CheckState = CheckState.Unchecked;
                        }
                    }
                }
            }
        }

        private void _cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            if (_cboCorpDiv.EditValue != null)
            {
                // CorpDivID changes only for a positive ID, but the editors are enabled and the
                // drop-downs reloaded with the current CorpDivID either way, so a zero ID reloads
                // the previous division's lists. The currency value is reset to zero on every
                // change.
                if ((_cboCorpDiv.EditValue as EMCorporateDivision).ID > 0)
                    CorpDivID = (_cboCorpDiv.EditValue as EMCorporateDivision).ID;

                projectNameTextEdit.Enabled = true;
                _cboProjectType.Enabled = true;
                _cboProjectStatus.Enabled = true;
                _cboProbability.Enabled = true;
                _dtDecisionDate.Enabled = true;
                UltraCurrencyEditor1.Value = decimal.Zero;
                _cboProjectManager.Enabled = true;
                _txtScope.Enabled = true;
                DevExpressDropDowns_Load(CorpDivID);
                if (psales != null)
                {
                    psales.CorpDivID = CorpDivID;
                }
            }
        }

        private void textEdit1_TextChanged(object sender, EventArgs e)
        {
            // The name is saved straight to the database with the colon removed, but only for an
            // existing project (non-blank ID). The text has the colon removed in both cases.
            if (projectNameTextEdit.Text.Contains(":"))
            {
                // Setting Text below raises this handler again, but the new text has no colon, so
                // the second call does nothing.
                subs.GenerateShowInfo("Illegal Character Entry Detected", "You may not use ':' in the name of a project as it will interfere with integrating with QuickBooks.  Your Project Name has been updated automatically with the ':' removed", true);
                if (AxAeEntryBox2.Text.Trim().Length > 0)
                {
                    var cn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", cn);
                    cn.Open();
                    cmd.Parameters.AddWithValue("@ProjectName", projectNameTextEdit.Text.Trim().Replace(":", ""));
                    cmd.Parameters.AddWithValue("@ProjectID", AxAeEntryBox2.Text);
                    cmd.CommandText = "Update Projects set ProjectName = @ProjectName where projectid = @ProjectID";
                    cmd.ExecuteNonQuery();
                    cn.Close();
                }
                projectNameTextEdit.Text = projectNameTextEdit.Text.Replace(":", "");
            }
        }

        private void _cboProjectStatus_Leave(object sender, EventArgs e)
        {
            // A status change is pushed only when the project ID, the combo text and the main
            // window status are all non-blank and the right-trimmed values differ. Copying the new
            // status to the main window afterwards makes a later Leave with no edit a no-op.
            if (!string.IsNullOrEmpty(AxAeEntryBox2.Text))
            {
                if (_cboProjectStatus.Text != "" && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(MainProjWind.ComboBoxStatus.EditValue, "", false)))
                {
                    if ((Strings.RTrim(Conversions.ToString(_cboProjectStatus.Text)) ?? "") != (Strings.RTrim(Conversions.ToString(MainProjWind.ComboBoxStatus.EditValue)) ?? ""))
                    {
                        subs.changeProjectStatus(Conversions.ToString(_cboProjectStatus.Text), Conversions.ToInteger(AxAeEntryBox2.Text));
                        MainProjWind.ComboBoxStatus.EditValue = Strings.RTrim(Conversions.ToString(_cboProjectStatus.Text));
                    }
                }
            }
        }
        
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only for an existing project when the box is enabled and being checked. The
            // main window's Exempt is set only if the project was not already tax exempt and the
            // user answers Yes; unchecking does nothing here.
            if (Operators.CompareString(AxAeEntryBox2.Text, "", false) > 0 && CheckBox1.Enabled && CheckBox1.Checked)
            {
                if (CheckBox1.Checked && !MainProjWind.ThisProject.TaxExempt && Interaction.MsgBox("Would you like to update any previously created quotes with the new exempt status?", MsgBoxStyle.YesNo, "Update Existing Quotes") == MsgBoxResult.Yes)
                {
                    MainProjWind.Exempt = CheckBox1.Checked;
                }
            }
        }
        
        private void _cboFurn_EditValueChanged(object sender, EventArgs e)
        {
            // The combo must hold an EMCompany; the `as` cast yields null otherwise and reading ID
            // throws.
            FurnDealerID = (_cboFurn.EditValue as EMCompany).ID;
        }
        
        private void _cboArch_EditValueChanged(object sender, EventArgs e)
        {
            ArchitectID = (_cboArch.EditValue as EMCompany).ID;
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // The scope builder is given the scope text editor itself.
            var newwin = new NewScopeBuilder(_txtScope, "", "ProjectScope");
            subs.AddDXToolWindow(newwin, "Project Scope Builder");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the "ProjectInfo" report for the current user and project prID; the
            // description labels the window with the project ID.
            var irepocriteria = new NewReport("ProjectInfo", Functions.UserID.ToString(), null, prID.ToString());

            irepocriteria.AccessibleDescription = "Project Information: " + prID;
            subs.AddNewMDIWindow(irepocriteria);
        }

        private void UltraTabControl1_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            // Loads a tab's content as it is being selected, matched on its exact caption; other
            // tabs and a null caption, turned into "", load nothing.
            switch (e.Tab.Text ?? "")
            {
                case "Team Members / Activity":
                    {
                        LoadOtherProjectinformation();
                        break;
                    }

                case "Order Status":
                    {
                        BuildOrderStatus();
                        break;
                    }

                case "Overview":
                    {
                        Overview();
                        break;
                    }
            }
        }
    }
}
