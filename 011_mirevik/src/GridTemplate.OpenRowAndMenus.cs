/*
 * Opens the record behind a double-clicked grid row and prepares the grid's menus and shared state
 * on mouse input. The double-click handler chooses what to open from the grid's RecordType, not
 * from the row itself. It reads key columns from the clicked row by name, stores some of them in
 * shared Functions fields, and then opens a sub window or a tool window. The mouse-down handler
 * does several things: it adjusts row selection, builds the column-options context menu, records
 * the drag type and loads the explorer's document-type list, and the double-click's Document
 * branch relies on that drag type. UpdateGridMenuProps copies the grid's layout settings into the
 * toolbar tools. The mouse-element handlers track the item under the pointer in CurrentGridElement
 * unless NoElementCheck is set.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class GridTemplate
    {
        /// <summary>
        /// The row's band must have every column key that the chosen branch reads. Several branches
        /// do nothing while Functions.RecordArray is empty. Whatever branch runs, and even when
        /// nothing opens, the explorer activation after the switch still runs.
        /// </summary>
        public void UltraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            switch (RecordType)
            {
                case DragRecordType.Project:
                    {
                        // An empty RecordArray makes a project double-click open nothing.
                        if (Functions.RecordArray.Count > 0)
                        {
                            // In an aging window the project id comes from the row's ParentID
                            // column instead of ProjectID. The service agreement and service
                            // ticket branches below follow the same rule.
                            if (!isAgingWindow)
                                Functions.ProjectID = Conversions.ToInteger(e.Row.Cells["ProjectID"].Value);
                            else
                                Functions.ProjectID = Conversions.ToInteger(e.Row.Cells["ParentID"].Value);
                            // OpenWithBasedOnValue takes no id, so Functions.ProjectID must
                            // already be set, as it is just above.
                            subs.OpenWithBasedOnValue();
                        }

                        break;
                    }

                case DragRecordType.Quote:
                    {
                        // Quotes open the project sub window on its "NewBOM" view, keyed by the
                        // row's ProjectID, with no RecordArray check.
                        subs.OpenProjectSubWindow(Conversions.ToInteger(e.Row.Cells["ProjectID"].Value), "NewBOM");
                        break;
                    }
                case DragRecordType.ServiceAgreementProposal:
                    {
                        // The proposal editor is built from three ids read from the row, and its
                        // last argument is passed as null.
                        var sap = new ServiceAgreementProposal(
                            Conversions.ToInteger(e.Row.Cells["ServiceAgreementID"].Value),
                            Conversions.ToInteger(e.Row.Cells["ServiceAgreementProposalID"].Value),
                            Conversions.ToInteger(e.Row.Cells["CorporateDivisionID"].Value),
                            null);
                        subs.AddV7ToolWindow(sap, "Service Agreement Proposal");
                        break;
                    }
                case DragRecordType.EventCalendarItem:
                    {
                        Appointment existingApp = null;
                        Appointment newlyAddedApp;
                        bool foundIt = false;

                        // Looks for an appointment already loaded in the explorer calendar whose
                        // DataKey equals the row's EventID. The comparison uses Visual Basic
                        // object-equality rules with binary text comparison.
                        foreach (Appointment currentApp in Functions.ShowExplorer.UltraCalendarInfo1.Appointments)
                        {
                            // When the loop breaks on a match, existingApp is left pointing at the
                            // matching appointment, and the found branch below uses it.
                            existingApp = currentApp;
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(existingApp.DataKey, e.Row.Cells["EventID"].Value, false)))
                            {
                                foundIt = true;
                                newlyAddedApp = currentApp;
                                break;
                            }
                        }

                        if (foundIt)
                        {
                            // The appointment's Tag is cast to AppointmenV7, so each calendar
                            // appointment must carry that object in its Tag.
                            var E = new mirevik.ctlEventItem(existingApp, (AppointmenV7)existingApp.Tag);
                            subs.AddV7ToolWindow(E, "New / Edit e-manage User Event Item");
                        }
                        else
                        {
                            // If the event is not in the calendar yet, it is added first and the
                            // result is used. A null result means no editor opens.
                            object newApp = subs.AddOneAppointmentToUltraCalendarInfo(Conversions.ToInteger(e.Row.Cells["EventID"].Value));
                            if (newApp is not null)
                            {
                                var E = new mirevik.ctlEventItem((Appointment)newApp, (AppointmenV7)((Appointment)newApp).Tag);
                                subs.AddV7ToolWindow(E, "New / Edit e-manage User Event Item");
                            }
                        }

                        break;
                    }

                case DragRecordType.ZipCode:
                    {
                        // The editor takes both NewZipCodeID and ZipCodeID from the row, plus a
                        // null third argument.
                        var ZC = new ZipCodeEditor(Conversions.ToInteger(e.Row.Cells["NewZipCodeID"].Value), Conversions.ToInteger(e.Row.Cells["ZipCodeID"].Value), null);
                        subs.AddV7ToolWindow(ZC, "Edit Zip Code");
                        break;
                    }

                case DragRecordType.KBArticle:
                    {
                        subs.OpenKBArticleViewer(Conversions.ToInteger(e.Row.Cells["KBArticleID"].Value));
                        break;
                    }

                case DragRecordType.Lead:
                    {
                        if (Functions.RecordArray.Count > 0)
                        {
                            // The lead editor receives the division, contact and lead ids. The raw
                            // ContactID cell value is also kept in its Tag, and the editor opens
                            // as a DX tool window rather than a V7 one.
                            var T = new ctlNewLead(Conversions.ToInteger(e.Row.Cells["CorporateDivisionID"].Value), Conversions.ToInteger(e.Row.Cells["ContactID"].Value), Conversions.ToInteger(e.Row.Cells["SalesLeadID"].Value));
                            T.Tag = e.Row.Cells["ContactID"].Value;
                            subs.AddDXToolWindow(T, "Add / Edit Lead Record");
                        }

                        break;
                    }

                case DragRecordType.Company:
                    {
                        if (Functions.RecordArray.Count > 0)
                        {
                            // The company id and name are written to the shared Functions fields
                            // before the window opens, so other code that reads them sees the
                            // selected company.
                            Functions.CompanyID = Conversions.ToInteger(e.Row.Cells["CompanyID"].Value);
                            Functions.CompName = Conversions.ToString(e.Row.Cells["CompanyName"].Value);
                            subs.OpenCompanySubWindow(Functions.CompanyID, "CompanyInformation");
                        }

                        break;
                    }

                case DragRecordType.Message:
                    {
                        var M = new ctlMessage(Conversions.ToInteger(e.Row.Cells["PhoneMessageID"].Value));
                        subs.AddV7ToolWindow(M, "Phone Message");
                        break;
                    }

                case DragRecordType.Contact:
                    {
                        if (Functions.RecordArray.Count > 0)
                        {
                            Functions.ContactID = Conversions.ToInteger(e.Row.Cells["ContactID"].Value);
                            // The contact window also needs the owning company, which
                            // GetCompanyIDFromContact derives from the stored contact id.
                            subs.OpenContactWindow(Functions.ContactID, subs.GetCompanyIDFromContact(Functions.ContactID));
                        }

                        break;
                    }

                case DragRecordType.ServiceAgreement:
                    {
                        // An aging window supplies the id through ParentID, as in the project
                        // branch.
                        if (!isAgingWindow)
                            Functions.ServiceAgreementID = Conversions.ToInteger(e.Row.Cells["ServiceAgreementID"].Value);
                        else
                            Functions.ServiceAgreementID = Conversions.ToInteger(e.Row.Cells["ParentID"].Value);
                        subs.ServiceAgreement(Functions.ServiceAgreementID);
                        break;
                    }

                case DragRecordType.UnattachedPart:
                    {
                        // Only a user holding the "Manage Parts" right gets the part editor; for
                        // anyone else the double-click opens nothing.
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Parts"))
                        {
                            int corpDivision;
                            // The division falls back to the user's default when the band has no
                            // CorporateDivisionID column or the cell holds DBNull. For example, a
                            // row whose CorporateDivisionID is DBNull uses
                            // DefaultCorporateDivisionID.
                            if (e.Row.Band.Columns.Exists("CorporateDivisionID") && e.Row.Cells["CorporateDivisionID"].Value != DBNull.Value)
                                corpDivision = Conversions.ToInteger(e.Row.Cells["CorporateDivisionID"].Value);
                            else
                                corpDivision = em7User.CurrentUser.DefaultCorporateDivisionID;
                            var P = new ctlNewEditPart(corpDivision, null);
                            // PartID is assigned after construction but before the control is
                            // handed to the tool window.
                            P.PartID = Conversions.ToInteger(e.Row.Cells["PartID"].Value);
                            subs.AddV7ToolWindow(P, "Edit Master Part Listing");
                        }

                        break;
                    }

                case DragRecordType.ServiceTicket:
                    {
                        if (Functions.RecordArray.Count > 0)
                        {
                            if (!isAgingWindow)
                                Functions.ServiceTicketID = Conversions.ToInteger(e.Row.Cells["ServiceTicketID"].Value);
                            else
                                Functions.ServiceTicketID = Conversions.ToInteger(e.Row.Cells["ParentID"].Value);
                            // An empty view name is passed, unlike the help desk branch, which
                            // asks for "Threads".
                            subs.OpenTicketSubWindow(Functions.ServiceTicketID, "");
                        }

                        break;
                    }

                case DragRecordType.ServiceableItem:
                    {
                        if (Functions.RecordArray.Count > 0)
                        {
                            subs.OpenItemSubWindow(Conversions.ToInteger(e.Row.Cells["EquipmentID"].Value), "");
                        }

                        break;
                    }

                case DragRecordType.HelpDesk:
                    {
                        // Help desk incidents open straight onto their "Threads" view.
                        subs.OpenHDSubWindow(Conversions.ToInteger(e.Row.Cells["HelpDeskIncidentID"].Value), "Threads");
                        break;
                    }

                case DragRecordType.Document:
                    {
                        // UltraGrid1_MouseDown sets PublicDragType to this grid's RecordType, so
                        // this test depends on the mouse-down handler running first. When
                        // RecordArray is empty or the drag type differs, the message box is shown
                        // instead.
                        if (Functions.RecordArray.Count > 0 && Functions.PublicDragType == DragRecordType.Document)
                        {
                            subs.OpenDocument();
                        }
                        else
                        {
                            Interaction.MsgBox("Please open documents by double clicking on the row header (at the far left of the grid row where the row numbers are), or by right clicking and choosing open document.", MsgBoxStyle.OkOnly);
                        }

                        break;
                    }
                case DragRecordType.FollowUp:
                    {
                        // JoinField falls back to 0 only when the cell reference itself is null.
                        // FollowUpRecipientID is unboxed with a direct (int) cast, so that cell
                        // must hold a boxed int.
                        int joinField = e.Row.Cells["JoinField"] is not null ? Convert.ToInt32(e.Row.Cells["JoinField"].Value) : 0;
                        var followUp = new ctlFollowUp(HistoryType.Empty,
                                                                                 Conversions.ToInteger(e.Row.Cells["FollowUpID"].Value),
                                                                                 joinField,
                                                                                 (int)e.Row.Cells["FollowUpRecipientID"].Value);
                        subs.AddDXToolWindow(followUp, "e-manage Follow-Up Window");
                        break;
                    }
            }

            // When ActivateExplorer is set, the explorer is activated whatever branch ran. If it
            // is minimized, it is restored as maximized rather than to normal size.
            if (this.ActivateExplorer)
            {
                Functions.ShowExplorer.Activate();

                if (Functions.ShowExplorer.WindowState == FormWindowState.Minimized)
                {
                    Functions.ShowExplorer.WindowState = FormWindowState.Maximized;
                }

                Functions.ShowExplorer.BringToFront();
            }
        }

        /// <summary>
        /// The row handling runs only while currentColumn is null. The right-click column menu
        /// needs currentColumn to be set, so on a right click the row handling and the column menu
        /// never both run. The drag type and the document-type list are updated on every button
        /// press.
        /// </summary>
        private void UltraGrid1_MouseDown(object sender, MouseEventArgs e)
        {
            if (currentColumn is null)
            {
                if (currentRow is not null && currentRow.IsDataRow)
                {
                    // cMode skips activation and selection but still clears the context menus.
                    // Activation is also skipped when CellClickAction is RowSelect.
                    if (!cMode)
                    {
                        if(UltraGrid1.DisplayLayout.Override.CellClickAction != CellClickAction.RowSelect)
                        {
                            currentRow.Activate();

                            // If two or more rows are selected, a right click keeps that
                            // selection. With zero or one selected, the selection is replaced by
                            // the clicked row alone.
                            if (e.Button == MouseButtons.Right && UltraGrid1.Selected.Rows.Count <= 1)
                            {
                                UltraGrid1.Selected.Rows.Clear();
                                currentRow.Selected = true;
                            }
                        }
                    }

                    // Both the standard ContextMenu and the toolbar manager's menu are cleared for
                    // data rows. The empty key attaches no toolbar menu.
                    UltraGrid1.ContextMenu = null;
                    UltraToolbarsManager1.SetContextMenuUltra(UltraGrid1, "");
                }
            }

            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // A left click clears currentColumn and turns element tracking back on.
                        // Each leave handler is removed before it is added, so it stays attached
                        // once however many left clicks occur; removing a delegate that is not
                        // attached does nothing.
                        currentColumn = null;
                        NoElementCheck = false;
                        UltraGrid1.MouseLeaveElement -= new UIElementEventHandler(UltraGrid1_MouseLeaveElement);
                        UltraGrid1.MouseLeave -= new EventHandler(UltraGrid1_MouseLeave);
                        UltraGrid1.MouseLeaveElement += new UIElementEventHandler(UltraGrid1_MouseLeaveElement);
                        UltraGrid1.MouseLeave += new EventHandler(UltraGrid1_MouseLeave);
                        break;
                    }

                case MouseButtons.Right:
                    {
                        // ToolClick and ToolValueChanged are detached while the column menu's
                        // tools are filled, so these programmatic changes do not reach the
                        // handlers. Both are reattached at the end of this block.
                        if (currentColumn is not null)
                        {
                            UltraToolbarsManager1.ToolClick -= new ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
                            UltraToolbarsManager1.ToolValueChanged -= new ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
                            ((TextBoxTool)UltraToolbarsManager1.Tools["ColumnCaption"]).Text = currentColumn.Header.Caption;
                            ((TextBoxTool)UltraToolbarsManager1.Tools["lblDatabaseField"]).Text = currentColumn.Key;
                            UltraToolbarsManager1.Tools["GroupByType"].SharedProps.Visible = currentColumn.IsGroupByColumn;
                            UltraToolbarsManager1.SetContextMenuUltra(UltraGrid1, "Grid Column Options");
                            ((StateButtonTool)UltraToolbarsManager1.Tools["chkPreviewRow"]).Checked = Conversions.ToBoolean(Interaction.IIf(Operators.CompareString(currentColumn.Band.AutoPreviewField ?? "", currentColumn.Key ?? "", false) == 0, true, false));

                            if (currentColumn.IsGroupByColumn)
                            {
                                // The group-by mode list is rebuilt from the column's data type
                                // every time. DateTime columns get Default plus five date modes,
                                // string columns get Default plus Text and 1–4 leading characters,
                                // and any other type gets Default plus Value.
                                cboGBT.ValueList.ValueListItems.Clear();
                                cboGBT.ValueList.ValueListItems.Add(GroupByMode.Default, "Default");
                                if (currentColumn.DataType == typeof(DateTime))
                                {
                                    cboGBT.ValueList.ValueListItems.Add(GroupByMode.Date, "Date");
                                    cboGBT.ValueList.ValueListItems.Add(GroupByMode.Year, "Year");
                                    cboGBT.ValueList.ValueListItems.Add(GroupByMode.Quarter, "Quarter");
                                    cboGBT.ValueList.ValueListItems.Add(GroupByMode.Month, "Month");
                                    cboGBT.ValueList.ValueListItems.Add(GroupByMode.Hour, "Hour");
                                }
                                else if (currentColumn.DataType == typeof(string))
                                {
                                    cboGBT.ValueList.ValueListItems.Add(GroupByMode.Text, "Text");
                                    cboGBT.ValueList.ValueListItems.Add(GroupByMode.FirstCharacter, "First Character");
                                    cboGBT.ValueList.ValueListItems.Add(GroupByMode.FirstTwoCharacters, "First 2 Characters");
                                    cboGBT.ValueList.ValueListItems.Add(GroupByMode.FirstThreeCharacters, "First 3 Characters");
                                    cboGBT.ValueList.ValueListItems.Add(GroupByMode.FirstFourCharacters, "First 4 Characters");
                                }
                                else
                                {
                                    cboGBT.ValueList.ValueListItems.Add(GroupByMode.Value, "Value");
                                }

                                // Preselects the column's current GroupByMode in the list just
                                // built.
                                cboGBT.Value = currentColumn.GroupByMode;
                            }

                            UltraToolbarsManager1.ToolClick += new ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
                            UltraToolbarsManager1.ToolValueChanged += new ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
                        }

                        break;
                    }
            }

            // Records this grid's RecordType as the shared drag type on every mouse-down; the
            // Document branch of the double-click handler checks it.
            Functions.PublicDragType = this.RecordType;

            // A null DocumentType becomes "" and matches no case. For an unmatched type,
            // CurrentHistoryType and the dropdown stay as they were, but CurrentDocumentType is
            // still overwritten below.
            switch (DocumentType ?? "")
            {
                case "Company":
                    {
                        LoadDocumentTypes(HistoryType.Company, "Company Document Types");
                        break;
                    }
                case "Project":
                    {
                        LoadDocumentTypes(HistoryType.Project, "Project Document Types");
                        break;
                    }
                case "Contact":
                    {
                        LoadDocumentTypes(HistoryType.Contact, "Contact Document Types");
                        break;
                    }
                case "ServiceAgreement":
                    {
                        LoadDocumentTypes(HistoryType.ServiceAgreement, "Service Agreement Document Types");
                        break;
                    }
                case "ServiceTicket":
                    {
                        LoadDocumentTypes(HistoryType.ServiceTicket, "Service Ticket Document Types");
                        break;
                    }
                case "Equipment":
                    {
                        LoadDocumentTypes(HistoryType.ServiceableItem, "Serviceable Item Document Types");
                        break;
                    }
                case "HelpDeskIncident":
                    {
                        LoadDocumentTypes(HistoryType.HelpDesk, "Help Desk Incident Document Types");
                        break;
                    }
                case "Employee":
                    {
                        LoadDocumentTypes(HistoryType.Employee, "Employee Document Types");
                        break;
                    }
                case "CompanyAsset":
                    {
                        LoadDocumentTypes(HistoryType.Asset, "Company Asset Document Types");
                        break;
                    }
                case "KB Article":
                    {
                        LoadDocumentTypes(HistoryType.KBArticle, "Knowledge Base Document Types");
                        break;
                    }
            }

            Functions.CurrentDocumentType = this.DocumentType;

            // Sets the shared history type, then loads the named list into the explorer's
            // document-type combo. The combo is copied to a local, passed by ref, and written
            // back, so any instance that LoadDropDownInfra assigns reaches the explorer.
            void LoadDocumentTypes(HistoryType historyType, string listName)
            {
                Functions.CurrentHistoryType = historyType;
                UltraComboEditor documentTypes = Functions.ShowExplorer.cboDocumentTypes;
                subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref documentTypes, listName);
                Functions.ShowExplorer.cboDocumentTypes = documentTypes;
            }
        }

        /// <summary>
        /// Makes each toolbar tool's Checked or Text match the grid's current layout setting.
        /// ToolClick and ToolValueChanged are detached throughout, so these assignments do not
        /// trigger the handlers that change the layout.
        /// </summary>
        public void UpdateGridMenuProps()
        {
            // Disable these events whilst we update the value of the corresponding toolbar tool
            UltraToolbarsManager1.ToolClick -= new ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            UltraToolbarsManager1.ToolValueChanged -= new ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);

            // Update the checked state of the "Freeze Rows" row properties toolbar tool
            if (UltraGrid1.DisplayLayout.Override.FixedRowIndicator == FixedRowIndicator.Button)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["RowFreezing"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["RowFreezing"]).Checked = false;
            }

            // The multi-column sorting and caption checks read their layout through grid, while
            // the other checks in this method read UltraGrid1.
            if (grid.DisplayLayout.Override.HeaderClickAction == HeaderClickAction.SortMulti)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["btnMultiColumnSorting"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["btnMultiColumnSorting"]).Checked = false;
            }

            if (grid.DisplayLayout.CaptionVisible == DefaultableBoolean.True)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["ShowHideGridCaption"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["ShowHideGridCaption"]).Checked = false;
            }

            // The Grouping tool is checked exactly when the GroupByBox is not hidden.
            if (UltraGrid1.DisplayLayout.GroupByBox.Hidden)
                ((StateButtonTool)UltraToolbarsManager1.Tools["Grouping"]).Checked = false;
            else
                ((StateButtonTool)UltraToolbarsManager1.Tools["Grouping"]).Checked = true;

            // Column Swapping
            if (UltraGrid1.DisplayLayout.Override.AllowColSwapping == AllowColSwapping.NotAllowed)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["ColumnSwapping"]).Checked = false;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["ColumnSwapping"]).Checked = true;
            }

            // Update the checked state of the "Display Summary Footer" row properties toolbar tool
            if (UltraGrid1.DisplayLayout.Override.AllowRowSummaries == AllowRowSummaries.True)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["Summaries"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["Summaries"]).Checked = false;
            }

            // Update the checked state of the "Display Filter Row" row properties toolbar tool
            if (UltraGrid1.DisplayLayout.Override.AllowRowFiltering == DefaultableBoolean.True)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["Filters"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["Filters"]).Checked = false;
            }

            // Update the checked state of the "Card View Display" row properties toolbar tool
            ((StateButtonTool)UltraToolbarsManager1.Tools["CardView"]).Checked = UltraGrid1.DisplayLayout.Bands[0].CardView;

            // Update the checked state of the "Fixed Row Separator" row properties toolbar tool
            if (UltraGrid1.DisplayLayout.Override.SpecialRowSeparator == Infragistics.Win.UltraWinGrid.SpecialRowSeparator.SummaryRow)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["FixedRowSeparator"]).Checked = true;
            }
            else
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["FixedRowSeparator"]).Checked = false;
            }

            ((StateButtonTool)UltraToolbarsManager1.Tools["ColumnFreezing"]).Checked = UltraGrid1.DisplayLayout.UseFixedHeaders;

            ((TextBoxTool)UltraToolbarsManager1.Tools["txtRowMax"]).Text = UltraGrid1.DisplayLayout.Override.RowSizingAutoMaxLines.ToString();
            ((TextBoxTool)UltraToolbarsManager1.Tools["txtBandSpacing"]).Text = UltraGrid1.DisplayLayout.InterBandSpacing.ToString();

            // Only the tool matching the current merge style is set to checked; this method never
            // sets the other two merge tools to false. A style other than these three, such as
            // Default, checks none of them.
            if (UltraGrid1.DisplayLayout.Override.MergedCellStyle == MergedCellStyle.Always)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["AlwaysMergeCells"]).Checked = true;
            }
            else if (UltraGrid1.DisplayLayout.Override.MergedCellStyle == MergedCellStyle.Never)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["NeverMergeCells"]).Checked = true;
            }
            else if (UltraGrid1.DisplayLayout.Override.MergedCellStyle == MergedCellStyle.OnlyWhenSorted)
            {
                ((StateButtonTool)UltraToolbarsManager1.Tools["Only When Sorted"]).Checked = true;
            }

            // Enable these events now that we've updated the potentially impacted toolbar tools
            UltraToolbarsManager1.ToolClick += new ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            UltraToolbarsManager1.ToolValueChanged += new ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
        }

        /// <summary>
        /// Stores the selectable item under the pointer. The store is skipped while NoElementCheck
        /// is set, and a left mouse-down resets that flag to false.
        /// </summary>
        private void UltraGrid1_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            if (!NoElementCheck)
            {
                CurrentGridElement = e.Element.SelectableItem;
            }
        }

        /// <summary>
        /// Leaving the grid clears the tracked item unless NoElementCheck is set. AllowDrop is set
        /// to true in either case.
        /// </summary>
        private void UltraGrid1_MouseLeave(object sender, EventArgs e)
        {
            if (!NoElementCheck)
            {
                CurrentGridElement = null;
            }
            UltraGrid1.AllowDrop = true;
        }

        /// <summary>
        /// Leaving any element clears the tracked item, whichever element was left, so only a later
        /// MouseEnterElement sets it again.
        /// </summary>
        private void UltraGrid1_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (!NoElementCheck)
            {
                if (CurrentGridElement is not null)
                {
                    CurrentGridElement = null;
                }
            }
        }

        /// <summary>
        /// Plain wrapper over _Analysis with no side effects on get or set.
        /// </summary>
        public bool IsAnalysis
        {
            get
            {
                return _Analysis;
            }

            set
            {
                _Analysis = value;
            }
        }

        /// <summary>
        /// Ignores a null value and any value whose runtime type is not exactly UltraGridColumn,
        /// since GetType compares exact types. It then copies the combo's display text into
        /// txtCaptionText with TextChanged detached, so that handler does not run for this
        /// assignment, and moves focus to the text box.
        /// </summary>
        private void cboCaptionList_ValueChanged(object sender, EventArgs e)
        {
            if (cboCaptionList.Value is null)
                return;
            if (cboCaptionList.Value.GetType() != typeof(UltraGridColumn))
                return;

            txtCaptionText.TextChanged -= new EventHandler(txtCaptionText_TextChanged);

            txtCaptionText.Text = cboCaptionList.Text;
            txtCaptionText.Focus();

            txtCaptionText.TextChanged += new EventHandler(txtCaptionText_TextChanged);
        }
    }
}
