/*
 * Routes clicks and value changes from the form's Infragistics toolbars manager to actions picked
 * by each tool's Key, most of which apply to every entry of Functions.RecordArray, a shared
 * collection whose keys identify records and whose values may be grid rows. Clicks are sorted
 * first by the exact runtime type of the tool and then by Key fragments, so the order of those Key
 * checks decides which action a key matching several fragments gets. Value changes are sorted only
 * by Key, and each case writes the chosen value through subs helpers and, where the matching
 * column exists, back into the grid row. The small handlers at the end open tool windows or load
 * search items.
 */
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
namespace mirevik
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Compares e.Tool.GetType() with typeof for exact equality, so a subclass never matches
        /// its base type's branch; a StateButtonTool, for example, never reaches the ButtonTool
        /// block further down, which is a separate if that runs after the first chain.
        /// </summary>
        public void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {

            // MDI window lists, combo boxes and progress bars are matched here but do nothing;
            // combo box choices are acted on in UltraToolbarsManager1_ToolValueChanged instead.
            if (e.Tool.GetType() == typeof(Infragistics.Win.UltraWinToolbars.MdiWindowListTool))
            {
            }
            else if (e.Tool.GetType() == typeof(Infragistics.Win.UltraWinToolbars.PopupControlContainerTool))
            {
                // Leaves the handler at once for popup container tools, so the ButtonTool check
                // below is not evaluated for them.
                return;
            }
            else if (e.Tool.GetType() == typeof(Infragistics.Win.UltraWinToolbars.ComboBoxTool))

            {
            }
            else if (e.Tool.GetType() == typeof(Infragistics.Win.UltraWinToolbars.ProgressBarTool))
            {
            }
            else if (e.Tool.GetType() == typeof(Infragistics.Win.UltraWinToolbars.StateButtonTool))
            {
                // The QBRemote flag follows the button's checked state on every click; the switch
                // below has no case for this key, so nothing is stored in the database for it.
                if (e.Tool.Key.ToString() == "btnQBRemote")
                {
                    Infragistics.Win.UltraWinToolbars.StateButtonTool QBR = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                    em7User.CurrentUser.QBRemote = QBR.Checked;
                }

                var tmpMn = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                // The ?? "" means a null key falls through every case instead of failing the
                // switch.
                switch (tmpMn.Key.ToString() ?? "")
                {
                    case "mnuAccountDisplay":
                        {
                            em7User.CurrentUser.AccountDisplay = ((Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool).Checked;
                            var cmd = new System.Data.SqlClient.SqlCommand();
                            // IIf yields 1 or 0, so with AccountDisplay checked and
                            // Functions.UserID 12 the text becomes " Update Users set
                            // AccountDisplay = 1 where userid = 12"; the command has no connection
                            // of its own and is handed to subs.PerformUpdateQry as it is.
                            cmd.CommandText = " Update Users set AccountDisplay = " + Interaction.IIf(em7User.CurrentUser.AccountDisplay, 1, 0) + " where userid = " + Functions.UserID;
                            subs.PerformUpdateQry(cmd);
                            break;
                        }
                    case "mnuAskExit":
                        {
                            if (tmpMn.Checked)
                            {
                                // The choice is stored as "1" or "0" under application emanage,
                                // section Startup, key AskMe via Interaction.SaveSetting, and
                                // copied into Functions.AskMe for the running session.
                                Interaction.SaveSetting("emanage", "Startup", "AskMe", "1");
                                Functions.AskMe = true;
                            }
                            else
                            {
                                Interaction.SaveSetting("emanage", "Startup", "AskMe", "0");
                                Functions.AskMe = false;
                            }

                            break;

                        }
                }
                //end of stated button section //
            }
            if (e.Tool.GetType() == typeof(Infragistics.Win.UltraWinToolbars.ButtonTool))
            {
                var mnButton = (Infragistics.Win.UltraWinToolbars.ButtonTool)e.Tool;
                // Uses the non-short-circuit | so every Contains runs; a key with any of these
                // fragments goes to NewMenuStuff.ProcessItemClick before the custom-list checks,
                // so a key such as "btnprojlist3" would never reach the projlist branch.
                if (mnButton.Key.Contains("mnu") | mnButton.Key.Contains("btn") | mnButton.Key.Contains("tbi") | mnButton.Key.Contains("MenuItem") | mnButton.Key.Contains("menuItem"))
                {
                    NewMenuStuff.ProcessItemClick(mnButton);
                }
                else if (mnButton.Key.Contains("projlist"))
                {
                    // Opens its own connection from Functions.ADONet; the one command object is
                    // reused for every record, switching its CommandText between the count query
                    // and the insert.
                    var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmd = new System.Data.SqlClient.SqlCommand("", cn);
                    var tmpbtn = (Infragistics.Win.UltraWinToolbars.ButtonTool)e.Tool;
                    cn.Open();
                    // The reason is asked once and shared by all selected records; the clicked
                    // button's caption names the list in the prompt.
                    string tmpTier = Interaction.InputBox("Please enter a reason for adding the selected project(s) to the " + tmpbtn.SharedProps.Caption + " list.", "Enter Custom List Reason");
                    var recordEnum = Functions.RecordArray.GetEnumerator();
                    while (recordEnum.MoveNext())
                    {
                        // Parameters are cleared on each pass because @Note is added only when an
                        // insert happens; without the clear, the next record would add a second
                        // @RecordID, @CustomListID and @UserID to the same collection.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@RecordID", recordEnum.Key);
                        // The list ID is the key with every "projlist" removed, so key
                        // "projlist17" gives "17".
                        cmd.Parameters.AddWithValue("@CustomListID", tmpbtn.Key.Replace("projlist", ""));
                        cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                        cmd.CommandText = "Select count(CustomListItemID) from CustomListItems where RecordID = @RecordID and CustomListID = @CustomListID and userid = @UserID";
                        {
                            // Inserts only when the count is 0, so a record already on this list
                            // for this user is skipped and clicking again adds no duplicate rows.
                            if (Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false))
                            {
                                // An empty or blank reason, which is also what InputBox returns
                                // when cancelled, becomes "No Reason Supplied"; once replaced,
                                // later records reuse that text.
                                if (string.IsNullOrEmpty(Strings.RTrim(tmpTier)))
                                    tmpTier = "No Reason Supplied";
                                cmd.Parameters.AddWithValue("@Note", tmpTier);
                                cmd.CommandText = "Insert CustomListItems(CustomListID, UserID, RecordID, Note) VALUES(@CustomListID, @UserID, @RecordID, @Note)";
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    // Closed only after every selected record has been checked and, where needed,
                    // inserted.
                    cn.Close();
                }
                else if (mnButton.Key.Contains("contlist"))
                {
                    // Same add-to-custom-list steps as the projlist branch, for contact lists; the
                    // list ID is the key with "contlist" removed, so "contlist4" gives "4".
                    var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmd = new System.Data.SqlClient.SqlCommand("", cn);
                    var tmpbtn = (Infragistics.Win.UltraWinToolbars.ButtonTool)e.Tool;
                    cn.Open();
                    string tmpTier = Interaction.InputBox("Please enter a reason for adding the seleted Contact(s) to the " + tmpbtn.SharedProps.Caption + " list.", "Enter Custom List Reason");
                    var recordEnum = Functions.RecordArray.GetEnumerator();
                    while (recordEnum.MoveNext())
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@RecordID", recordEnum.Key);
                        cmd.Parameters.AddWithValue("@CustomListID", tmpbtn.Key.Replace("contlist", ""));
                        cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                        cmd.CommandText = "Select count(CustomListItemID) from CustomListItems where RecordID = @RecordID and CustomListID = @CustomListID and userid = @UserID";
                        {
                            if (Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false))
                            {
                                if (string.IsNullOrEmpty(Strings.RTrim(tmpTier)))
                                    tmpTier = "No Reason Supplied";
                                cmd.Parameters.AddWithValue("@Note", tmpTier);
                                cmd.CommandText = "Insert CustomListItems(CustomListID, UserID, RecordID, Note) VALUES(@CustomListID, @UserID, @RecordID, @Note)";
                                cmd.ExecuteNonQuery();
                            }
                        }

                    }

                    cn.Close();
                }
                else if (mnButton.Key.Contains("SAGList"))
                {
                    // Same add-to-custom-list steps again, for service agreement lists; the list
                    // ID is the key with "SAGList" removed.
                    var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmd = new System.Data.SqlClient.SqlCommand("", cn);
                    var tmpbtn = (Infragistics.Win.UltraWinToolbars.ButtonTool)e.Tool;
                    cn.Open();
                    string tmpTier = Interaction.InputBox("Please enter a reason for adding the seleted Service Agreement(s) to the " + tmpbtn.SharedProps.Caption + " list.", "Enter Custom List Reason");
                    var recordEnum = Functions.RecordArray.GetEnumerator();
                    while (recordEnum.MoveNext())
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@RecordID", recordEnum.Key);
                        cmd.Parameters.AddWithValue("@CustomListID", tmpbtn.Key.Replace("SAGList", ""));
                        cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                        cmd.CommandText = "Select count(CustomListItemID) from CustomListItems where RecordID = @RecordID and CustomListID = @CustomListID and userid = @UserID";
                        {
                            if (Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false))
                            {
                                if (string.IsNullOrEmpty(Strings.RTrim(tmpTier)))
                                    tmpTier = "No Reason Supplied";
                                cmd.Parameters.AddWithValue("@Note", tmpTier);
                                cmd.CommandText = "Insert CustomListItems(CustomListID, UserID, RecordID, Note) VALUES(@CustomListID, @UserID, @RecordID, @Note)";
                                cmd.ExecuteNonQuery();
                            }

                        }

                    }

                    cn.Close();
                }
                else if (mnButton.Key.Contains("complist"))
                {
                    // Same add-to-custom-list steps for company lists; the list ID is the key with
                    // "complist" removed.
                    var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmd = new System.Data.SqlClient.SqlCommand("", cn);
                    var tmpbtn = (Infragistics.Win.UltraWinToolbars.ButtonTool)e.Tool;
                    cn.Open();
                    string tmpTier = Interaction.InputBox("Please enter a reason for adding the selected Company to the " + tmpbtn.SharedProps.Caption + " list.", "Enter Custom List Reason");
                    var recordEnum = Functions.RecordArray.GetEnumerator();
                    while (recordEnum.MoveNext())
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@RecordID", recordEnum.Key);
                        cmd.Parameters.AddWithValue("@CustomListID", tmpbtn.Key.Replace("complist", ""));
                        cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                        cmd.CommandText = "Select count(CustomListItemID) from CustomListItems where RecordID = @RecordID and CustomListID = @CustomListID and userid = @UserID";
                        {
                            if (Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false))
                            {
                                if (string.IsNullOrEmpty(Strings.RTrim(tmpTier)))
                                    tmpTier = "No Reason Supplied";
                                cmd.Parameters.AddWithValue("@Note", tmpTier);
                                cmd.CommandText = "Insert CustomListItems(CustomListID, UserID, RecordID, Note) VALUES(@CustomListID, @UserID, @RecordID, @Note)";
                                cmd.ExecuteNonQuery();
                            }

                        }

                    }

                    cn.Close();
                }
                else if (((Infragistics.Win.UltraWinToolbars.ToolEventArgs)e).Tool.Key == "chkCurrentVersion")
                {
                    // Toggles CurrentDocument on each selected row: a value of 0 becomes 1 with
                    // strikeout cleared, and any other value becomes 0 with the row struck
                    // through.
                    var recordEnum = Functions.RecordArray.GetEnumerator();
                    while (recordEnum.MoveNext())
                    {
                        // Here every RecordArray value must be an UltraGridRow, since the cast is
                        // made without a type check.
                        var srow = (Infragistics.Win.UltraWinGrid.UltraGridRow)recordEnum.Value;
                        if (Operators.ConditionalCompareObjectEqual(srow.Cells["CurrentDocument"].Value, 0, false))
                        {
                            srow.Cells["CurrentDocument"].Value = 1;
                            srow.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.False;
                        }
                        else
                        {
                            srow.Cells["CurrentDocument"].Value = 0;
                            srow.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
                        }

                        // Update commits the changed cell to the grid's data source; this branch
                        // runs no SQL of its own.
                        srow.Update();
                    }
                }
                // Tested after the whole chain rather than inside it; this key contains none of
                // the earlier fragments, so no other action runs for it.
                if (mnButton.Key == "AskEMOTool")
                {
                    ToggleChatPopup();
                }
            }
        }

        /// <summary>
        /// Dispatches only on e.Tool.Key; each case casts e.Tool to the tool type it expects for
        /// that key, so the same key on a tool of another type would fail the cast.
        /// </summary>
        public void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            switch (e.Tool.Key ?? "")
            {
                case "txtSearchDelay":
                    {
                        // The CompareString result is turned into the text "True" or "False" and
                        // back into a Boolean, so this is true exactly when the text sorts after
                        // the empty string, that is when it is not empty.
                        if (Conversions.ToBoolean(Strings.RTrim(Conversions.ToString(Operators.CompareString(((Infragistics.Win.UltraWinToolbars.TextBoxTool)e.Tool).Text, "", false) > 0))))
                        {
                            // Seconds become milliseconds: text "3" stores 3000, while "0" or a
                            // negative number falls back to 1000. Empty text leaves
                            // StartSearchAfter as it was, and text that is not a number makes
                            // ToInteger throw.
                            if (Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.TextBoxTool)e.Tool).Text) > 0)
                            {
                                em7User.CurrentUser.StartSearchAfter = Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.TextBoxTool)e.Tool).Text) * 1000;
                            }
                            else
                            {
                                em7User.CurrentUser.StartSearchAfter = 1000;
                            }
                        }

                        break;
                    }

                case "mnuAccountDisplay":
                    {
                        // Reads the checked state from the tool registered on
                        // Functions.ShowExplorer's toolbars manager rather than from e.Tool, and
                        // only sets the in-memory flag; the database write happens in the click
                        // handler.
                        em7User.CurrentUser.AccountDisplay = ((Infragistics.Win.UltraWinToolbars.StateButtonTool)Functions.ShowExplorer.UltraToolbarsManager1.Tools["mnuAccountDisplay"]).Checked;
                        break;
                    }

                case "btnQBRemote":
                    {
                        // Mirrors the click handler's assignment, so the flag also follows
                        // value-change events for this button.
                        var QBR = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                        em7User.CurrentUser.QBRemote = QBR.Checked;
                        break;
                    }

                case "STStatus":
                    {
                        // SelectedIndex is -1 when the text matches no list item, so typed free
                        // text changes nothing and no record is touched.
                        if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            var h = new System.Data.SqlClient.SqlCommand();
                            var recordEnum = Functions.RecordArray.GetEnumerator();
                            while (recordEnum.MoveNext())
                            {
                                {
                                    // Doubling single quotes keeps a status such as O'Hold inside
                                    // the SQL literal as 'O''Hold'; the record key is appended as
                                    // the ServiceTicketID, and no confirmation is asked for.
                                    h.CommandText = "Update ServiceTickets set ServiceTicketStatus = '" + Strings.Replace(Conversions.ToString(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value), "'", "''") + "' where ServiceTicketID = " + recordEnum.Key;
                                    subs.PerformUpdateQry(h);
                                    // The grid row, when the entry holds one, gets the value in
                                    // whichever of the TicketStatus and ServiceTicketStatus
                                    // columns its band has, without calling Update on the row.
                                    if (recordEnum.Value.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridRow))
                                    {
                                        if (((Infragistics.Win.UltraWinGrid.UltraGridRow)recordEnum.Value).Band.Columns.Exists("TicketStatus"))
                                            ((Infragistics.Win.UltraWinGrid.UltraGridRow)recordEnum.Value).Cells["TicketStatus"].Value = ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value;
                                        if (((Infragistics.Win.UltraWinGrid.UltraGridRow)recordEnum.Value).Band.Columns.Exists("ServiceTicketStatus"))
                                            ((Infragistics.Win.UltraWinGrid.UltraGridRow)recordEnum.Value).Cells["ServiceTicketStatus"].Value = ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value;
                                    }
                                }
                            }
                        }

                        break;
                    }

                case "cboTouchType":
                    {
                        var tmpComboBox = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool;
                        // With more than one record selected the user must confirm; with one or
                        // none there is no prompt and only the entry matching Functions.ProjectID
                        // is changed.
                        if (Functions.RecordArray.Count > 1)
                        {
                            if (Interaction.MsgBox("Are you sure you want to change the Next Touch Type for all " + Functions.RecordArray.Count + " selected records.", Microsoft.VisualBasic.MsgBoxStyle.YesNo) == Microsoft.VisualBasic.MsgBoxResult.Yes)
                            {
                                var recordEnum = Functions.RecordArray.GetEnumerator();
                                // The wait cursor is shown only while the loop runs and is reset
                                // after it.
                                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                                while (recordEnum.MoveNext())
                                    subs.changeNextTouchType(Conversions.ToString(tmpComboBox.Value), Conversions.ToInteger(recordEnum.Key.ToString().Replace("prj", "")));
                                System.Windows.Forms.Cursor.Current = Cursors.Default;
                            }
                        }
                        else
                        {
                            var recordEnum = Functions.RecordArray.GetEnumerator();
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            while (recordEnum.MoveNext())
                            {
                                // Compared as Double against Functions.ProjectID, so a selected
                                // record that is not the current project is left alone.
                                if (Conversions.ToDouble(recordEnum.Key.ToString().Replace("prj", "")) == Functions.ProjectID)
                                {
                                    subs.changeNextTouchType(Conversions.ToString(tmpComboBox.Value), Conversions.ToInteger(recordEnum.Key.ToString().Replace("prj", "")));
                                }

                            }

                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }

                        break;
                    }

                case "cboStatusContact":
                    {
                        bool tmpAns;
                        // Unlike the project combos, this asks for confirmation whatever the
                        // selection count, and an entry that matches no list item counts as a No.
                        if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            tmpAns = Interaction.MsgBox("Are you sure you ould like to change the Status for all " + Functions.RecordArray.Count + " selected records.", Microsoft.VisualBasic.MsgBoxStyle.YesNo) == Microsoft.VisualBasic.MsgBoxResult.Yes;
                        }

                        else
                        {
                            tmpAns = false;
                        }

                        if (tmpAns)
                        {
                            var recordEnum = Functions.RecordArray.GetEnumerator();
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            var d = new System.Data.SqlClient.SqlCommand();
                            while (recordEnum.MoveNext())
                            {
                                // Quotes in the status are doubled as for service tickets, and the
                                // record key is appended as the contactid.
                                d.CommandText = "Update Contacts set ContactStatus = '" + Strings.Replace(Conversions.ToString(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value), "'", "''") + "' where contactid = " + recordEnum.Key;
                                subs.PerformUpdateQry(d);
                                {
                                    if (recordEnum.Value.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridRow))
                                    {
                                        var sRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)recordEnum.Value;
                                        // Only rows whose band has a ContactStatus column get the
                                        // new value, and Update then commits it to the grid's data
                                        // source.
                                        if (Conversions.ToBoolean(sRow.Band.Columns.Exists("ContactStatus")))
                                        {
                                            sRow.Cells["ContactStatus"].Value = ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value;
                                            sRow.Update();
                                        }
                                    }
                                }
                            }
                        }

                        break;
                    }
                case "cboProbability":
                    {
                        var tmpComboBox = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool;
                        // Follows the same confirm-or-current-project rule as cboTouchType, adding
                        // a write of the new value into the grid row.
                        if (Functions.RecordArray.Count > 1)
                        {
                            if (Interaction.MsgBox("Are you sure you ould like to change the Probability for all " + Functions.RecordArray.Count + " selected records.", Microsoft.VisualBasic.MsgBoxStyle.YesNo) == Microsoft.VisualBasic.MsgBoxResult.Yes)
                            {
                                var recordEnum = Functions.RecordArray.GetEnumerator();
                                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                                while (recordEnum.MoveNext())
                                {
                                    // The "prj" prefix is stripped from the key, so "prj42"
                                    // changes the probability of project 42.
                                    subs.changeProjectProbability(Conversions.ToString(tmpComboBox.Value), Conversions.ToInteger(recordEnum.Key.ToString().Replace("prj", "")));
                                    if (recordEnum.Value.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridRow))
                                    {
                                        var probRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)recordEnum.Value;
                                        // Checks Cells.Exists on the row itself rather than the
                                        // band's columns; the row is written and updated only when
                                        // it has a Probability cell.
                                        if (probRow.Cells.Exists("Probability"))
                                        {
                                            probRow.Cells["Probability"].Value = tmpComboBox.Value;
                                            probRow.Update();
                                        }
                                    }
                                }
                                System.Windows.Forms.Cursor.Current = Cursors.Default;
                            }
                        }
                        else
                        {
                            var recordEnum = Functions.RecordArray.GetEnumerator();
                            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                            while (recordEnum.MoveNext())
                            {
                                // Without a confirmation prompt, only the entry whose number
                                // equals Functions.ProjectID is changed.
                                if (Conversions.ToDouble(recordEnum.Key.ToString().Replace("prj", "")) == Functions.ProjectID)
                                {
                                    subs.changeProjectProbability(Conversions.ToString(tmpComboBox.Value), Conversions.ToInteger(recordEnum.Key.ToString().Replace("prj", "")));
                                    if (recordEnum.Value.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridRow))
                                    {
                                        var probRow = (Infragistics.Win.UltraWinGrid.UltraGridRow)recordEnum.Value;
                                        if (probRow.Cells.Exists("Probability"))
                                        {
                                            probRow.Cells["Probability"].Value = tmpComboBox.Value;
                                            probRow.Update();
                                        }
                                    }

                                }

                            }

                            System.Windows.Forms.Cursor.Current = Cursors.Default;
                        }

                        break;
                    }
                    // end SwitchOf e.tool
            }
        }

        private void UltraButton14_Click(object sender, System.EventArgs e)
        {
            // NoteAlertsControl1 is an existing member of the form, so each click hands the same
            // control instance to subs.AddV7ToolWindowFromMain with this caption.
            subs.AddV7ToolWindowFromMain(NoteAlertsControl1, "Notes / Tasks");
        }

        private void UltraButton17_Click(object sender, System.EventArgs e)
        {
            // Passes the existing snipCTL instance, as the notes button does with its control.
            subs.AddV7ToolWindowFromMain(snipCTL, "Saved Snippet Listing");
        }

        private void btnLaunchpadBreakout_Click(object sender, System.EventArgs e)
        {
            // Builds a new ctlLaunchingPad on every click, unlike the two buttons above, which
            // pass controls the form already holds.
            subs.AddV7ToolWindowFromMain(new ctlLaunchingPad(), "Launch Pad");
        }

        private void cboOrderSearch_Enter(object sender, System.EventArgs e)
        {
            // Runs each time the combo gains focus, asking subs.LoadSearchItems to fill
            // cboOrderSearch for the "Orders" category.
            subs.LoadSearchItems(cboOrderSearch, "Orders");
        }
    }
}
