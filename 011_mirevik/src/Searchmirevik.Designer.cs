using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    public partial class Searchmirevik : System.Windows.Forms.UserControl
    {

        public void FinalizeSearch(System.Data.SqlClient.SqlCommand dCo)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            System.Data.SqlClient.SqlConnection dCn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var dT = new System.Data.DataTable();
            var sda = new System.Data.SqlClient.SqlDataAdapter();

            dCo.Connection = dCn;
            sda.SelectCommand = dCo;
            dCo.CommandText = dCo.CommandText.Replace("()", "(0)");
            sda.Fill(dT);
            dT.Columns.Add("Icon", typeof(System.Drawing.Image));
            // Select Image based on the record type
            switch (AxaeentryBox6.Value)
            {
                    case 0: // Company
                    dT.Columns.Add("CH", typeof(System.Drawing.Image)); // indicator for if on credit hold
                    dT.Columns.Add("SC", typeof(System.Drawing.Image)); // indicator if has service contract or on installation
                    break;
                    case 1: // Contact
                    dT.Columns.Add("CHold", typeof(System.Drawing.Image)); // indicator for if on credit hold
                    dT.Columns.Add("Sub", typeof(System.Drawing.Image)); // indicator if has service contract or on installation
                    break;
                    case 2: // Project
                    dT.Columns.Add("OH", typeof(System.Drawing.Image)); // Indicators
                    dT.Columns.Add("Inst", typeof(System.Drawing.Image)); // Indicators
                    dT.Columns.Add("HJ", typeof(System.Drawing.Image)); // Indicators
                    break;
                    case 3: // Service Agreement
                    break;
                    case 4: // Installation
                    break;
                    case 5: // Service Ticket
                    break;
                    case 6: // Support Incident
                    break;
            }

            foreach (System.Data.DataRow row in dT.Rows)
            {
                {
                    row["Icon"] = Functions.frmLogin.ImageList1.Images[Conversions.ToInteger(
                        AxaeentryBox6.Value)];
                    switch (AxaeentryBox6.Value)
                    {
                            case 0:
                            {
                                if (dT.Columns.Contains("OnCreditHold") && Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(row["OnCreditHold"], 1, false))))
                                {
                                    row["CH"] = Functions.frmLogin.ImageList1.Images[58];
                                }

                                if (dT.Columns.Contains("InstallationVendor") && Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(row["InstallationVendor"], 1, false))))
                                {
                                    row["SC"] = Functions.frmLogin.ImageList1.Images[53];
                                }

                                break;
                            }

                            case 1:
                            {
                                if (dT.Columns.Contains("CH"))
                                {
                                    if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(row["CH"], 1, false))))
                                    {
                                        row["CHold"] = Functions.frmLogin.ImageList1.Images[58];
                                    }
                                }

                                if (dT.Columns.Contains("SC"))
                                {
                                    if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(row["SC"], 1, false))))
                                    {
                                        row["Sub"] = Functions.frmLogin.ImageList1.Images[53];
                                    }
                                }

                                break;
                            }

                            case 2:
                            {
                                try
                                {
                                    if (!ReferenceEquals(RuntimeHelpers.GetObjectValue(row["OnHold"]), RuntimeHelpers.GetObjectValue(DBNull.Value)))
                                    {
                                        if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(row["OnHold"], 1, false))))
                                        {
                                            row["OH"] = Functions.frmLogin.ImageList1.Images[11];
                                        }
                                    }

                                    if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(row["HotJob"], 1, false))))
                                    {
                                        row["HJ"] = Functions.frmLogin.ImageList1.Images[44];
                                    }

                                    if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(row["OnInstallationCalendar"], 1, false))))
                                    {
                                        row["Inst"] = Functions.frmLogin.ImageList1.Images[53];
                                    }
                                }
                                catch
                                {
                                }

                                break;
                            }
                    }
                }
            }

            SearchUltraGrid.DataSource = dT;
            SearchControl.RecordType = (DragRecordType)Conversions.ToShort(AxaeentryBox6.Value);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            SearchControl.RecordType = (DragRecordType)Conversions.ToInteger(AxaeentryBox6.Value);
        }

        private void txtSerialNum_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return & txtSerialNum.TextLength > 0)
            {
                SearchCriteria = txtSerialNum.Text;
                SearchEquipment();
            }
        }

        public void SearchEquipment()
        {
            var objCommand = new System.Data.SqlClient.SqlCommand();

            if (RestrictSearch)
            {
                objCommand.CommandText = "Select * from ServiceableItemNodeBuilderView where SerialNumber = @SerialNumber and CompanyID in (Select CompanyID from companyaccess where userid = @UserID)";
                objCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
            }
            else
            {
                objCommand.CommandText = "Select * from ServiceableItemNodeBuilderView where SerialNumber = @SerialNumber";
            }

            objCommand.Parameters.AddWithValue("@SerialNumber", SearchCriteria);
            FinalizeSearch(objCommand);
            SearchControl.GridName = "Main Search Serviceable Items";
        }

        private void txtSerialNum_Enter(object sender, System.EventArgs e)
        {
            clearSearch();
            SearchCriteria = "";
            ChosenSearch = DragRecordType.ServiceableItem;
            AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
            AxaeentryBox6.Value = 4;
            AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
        }

        public void QuoteLookup()
        {
            var sSQL = new System.Data.SqlClient.SqlCommand();

            if (RestrictSearch)
            {
                sSQL.CommandText = "Select * from ProjectNodeBuilderView where projectid = (Select ProjectID from ProjectQuotes where ProjectQuoteID = @ProjectQuoteID) and PrimarySalesperson in (Select salesperson from UserManagerOf where UserID = @UserID and manage = 1)";
                sSQL.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
            }
            else
            {
                sSQL.CommandText = "Select * from ProjectNodeBuilderView where projectid = (Select ProjectID from ProjectQuotes where ProjectQuoteID = @ProjectQuoteID)";
            }

            sSQL.Parameters.AddWithValue("@ProjectQuoteID", txtQuoteID.Value ?? DBNull.Value);
            FinalizeSearch(sSQL);
            SearchControl.GridName = "Main Search Projects";
        }

        private void SearchUltraGrid_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent("RenPrivateSourceFolder"))
            {
                Interaction.MsgBox("To drag and drop an Email from Outlook, first drag the email onto your desktop and then into e-manage.", MsgBoxStyle.Information, "Drag and Drop from Outlook");
            }
            else
            {
                var ele = SearchUltraGrid.DisplayLayout.UIElement.ElementFromPoint(SearchUltraGrid.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                var row = (Infragistics.Win.UltraWinGrid.UltraGridRow)ele.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));
                if (row is not null)
                {
                    string key = null;

                    mirevik.DocumentMapping mapping = null;
                    switch (AxaeentryBox6.Value)
                    {
                            case 0: // Company
                            {
                                mapping = new DocumentMapping(DocumentMapping.DocumentTypes.Company);
                                key = "CompanyID";
                                break;
                            }

                            case 1: // Contact
                            {
                                mapping = new DocumentMapping(DocumentMapping.DocumentTypes.Contact);
                                key = "ContactID";
                                break;
                            }
                            case 4: // Serviceable Item
                            {
                                mapping = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceableItem);
                                key = "EquipmentID";
                                break;
                            }
                            case 2: // Project
                            {
                                mapping = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                                key = "ProjectID";
                                break;
                            }
                            case 5: // Service Ticket
                            {
                                mapping = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceTicket);
                                key = "ServiceTicketID";
                                break;
                            }
                            case 6:
                            {
                                mapping = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceableItem);
                                key = "EquipmentID";
                                break;
                            }

                            case 3: // not clickable
                            {
                                break;
                            }
                    }

                    if (e.Data.GetDataPresent(" System.Windows.Forms.TreeNode"))
                    {
                        var node = (System.Windows.Forms.TreeNode)e.Data.GetData(" System.Windows.Forms.TreeNode");

                        // If it is currently a Tree Node and they're dragging a document, then remove it from
                        // the Briefcase before Dropping
                        if (node.Tag.GetType() == System.Type.GetType("mirevik.Document"))
                        {
                            var doc = (Document)node.Tag;

                            if (mapping is not null)
                            {
                                mapping.MapID = Conversions.ToInteger(row.Cells[key].Value);
                                var docs = new Document[] { doc };
                                DocumentManager.DoFileDrop(ref docs, SearchUltraGrid, DocumentManager.Desintation.EMDocument, mapping);
                                // Remove It from Briefcase
                                MyBriefcase.RemoveDocument(doc.BriefcaseDocumentID);
                                node.Remove();
                            }
                        }
                    }
                    else if (e.Data.GetDataPresent("mirevik.Document"))
                    {
                        var doc = (Document)e.Data.GetData("mirevik.Document");
                        if (mapping is not null)
                        {
                            mapping.MapID = Conversions.ToInteger(row.Cells[key].Value);
                            var docs = new Document[] { doc };
                            DocumentManager.DoFileDrop(ref docs, SearchUltraGrid, DocumentManager.Desintation.EMDocument, mapping);
                        }
                    }
                    else if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
                    {
                        if (mapping is not null)
                        {
                            mapping.MapID = Conversions.ToInteger(row.Cells[key].Value);
                            var docs = DocumentManager.GetDocumentsFromFileDrop(e.Data);
                            DocumentManager.DoFileDrop(ref docs, SearchUltraGrid, DocumentManager.Desintation.EMDocument, mapping);
                        }
                    }
                    else if (e.Data.GetDataPresent("Outlook.MailItem"))
                    {
                        if (mapping is not null)
                        {
                            mapping.MapID = Conversions.ToInteger(row.Cells[key].Value);
                            var data = (Microsoft.Office.Interop.Outlook.MailItem)e.Data.GetData("Outlook.MailItem");
                            var doc = DocumentManager.DropEmailToEMRecord(data, mapping, false);
                            doc.OnPropertyChanged += DocumentIDUpdated;
                        }
                    }
                    else if (e.Data.GetDataPresent("Outlook.Attachment"))
                    {
                        if (mapping is not null)
                        {
                            mapping.MapID = Conversions.ToInteger(row.Cells[key].Value);
                            var data = (Microsoft.Office.Interop.Outlook.Attachment)e.Data.GetData("Outlook.Attachment");
                            var doc = DocumentManager.DropEmailAttachmentToEMRecord(data, mapping, false);
                            doc.OnPropertyChanged += DocumentIDUpdated;
                        }
                    }
                }
            }
        }

        private void DocumentIDUpdated(Document doc, System.Reflection.PropertyInfo[] prop)
        {
            var iHandler = new InvokeDocumentPropertiesHandler(InvokeDocumentProperties);
            this.Invoke(iHandler, doc);
        }

        private void InvokeDocumentProperties(Document doc)
        {
        }

        private void SearchUltraGrid_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(" System.Windows.Forms.TreeNode") | e.Data.GetDataPresent("RenPrivateSourceFolder"))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Move;
            }
            else if (e.Data.GetDataPresent("mirevik.Document"))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop) | e.Data.GetDataPresent("Redemption.SafeMailItemClass") | e.Data.GetDataPresent("Redemption.AttachmentClass"))
            {
                e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
        }

        private void Searchmirevik_Load(object sender, System.EventArgs e)
        {
            exComp.BringToFront();
            exServ.BringToFront();
            exOther.BringToFront();
        }

        private void Searchmirevik_VisibleChanged(object sender, System.EventArgs e)
        {
            if (Visible)
                dcSearchEM.Focus();
        }

        private void txtProjectName_Enter(object sender, System.EventArgs e)
        {
            clearSearch();
            SearchCriteria = "";
            ChosenSearch = DragRecordType.Project;
            AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
            AxaeentryBox6.Value = 2;
            UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["2"];
            AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
        }

        private void txtProjectName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (txtProjectName.TextLength > 0)
                {
                    SearchCriteria = txtProjectName.Text;
                    ProjectNameLookupNew();
                }
            }
        }

        private void txtQuoteID_Enter(object sender, System.EventArgs e)
        {
            clearSearch();
            ChosenSearch = DragRecordType.Project;
            SearchCriteria = "";
            AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
            AxaeentryBox6.Value = 2;
            UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["2"];
            AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
        }

        private void txtQuoteID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (txtQuoteID.Value is not null)
                {
                    SearchCriteria = Conversions.ToString(txtQuoteID.Value);
                    QuoteLookup();
                }
            }
        }
        // 092903 - Allow this window to toggle (broken out) back to being non broken out.
        private bool brokenOut
        {
            get
            {
                return bOut;
            }

            set
            {
                bOut = value;
            }
        }

        private void txtContractNum_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (!ReferenceEquals(txtContractNum.Value, DBNull.Value))
                {
                    SearchCriteria = Conversions.ToString(txtContractNum.Value);
                    SALookup();
                }
            }
        }

        private void txtTicketNum_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return & txtTicketNum.Value is not null)
            {
                SearchCriteria = Conversions.ToString(txtTicketNum.Value);
                STLookup();
            }
        }

        private void aeCompanySearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != System.Windows.Forms.Keys.F2)
            {
                TimerType = "Company";
                tmCompSearch.Interval = (int)em7User.CurrentUser.StartSearchAfter;
                tmCompSearch.Enabled = true;
            }
            else
            {
                this.tmCompSearch.Enabled = false;
            }
        }

    private void tmCompSearch_Tick(object sender, System.EventArgs e)
    {
            this.tmCompSearch.Enabled = false;
            switch (TimerType ?? "")
            {
                case "Company":
                {
                    if (aeCompanySearch.TextLength > 0)
                    {
                        PerformCompanySearch();
                    }

                    break;
                }

                case "Contact":
                {
                    if (txtContactName.TextLength > 0)
                    {
                        this.PerformContactLookup();
                    }

                    break;
                }
            }
        }

    private void txtContactName_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
            if (e.KeyCode != System.Windows.Forms.Keys.F2)
            {
                TimerType = "Contact";
                tmCompSearch.Interval = (int)em7User.CurrentUser.StartSearchAfter;
                tmCompSearch.Enabled = true;
            }
            else
            {
                this.tmCompSearch.Enabled = false;
            }
        }

    private void btnCollapse_Click(object sender, System.EventArgs e)
    {
            SearchControl.ActivateExplorer = true;
            ParentForm.Width = 274;
            if (oldleft > 0)
            {
                ParentForm.Left = oldleft;
                ParentForm.Top = oldTop;
            }
        }

    private void txtPhone_Enter(object sender, System.EventArgs e)
    {
            clearSearch();
            SearchCriteria = "";
            ChosenSearch = DragRecordType.Company;
            AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
            AxaeentryBox6.Value = 0;
            UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["0"];
            AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
        }

    private void txtPhone_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
            if (e.KeyCode == System.Windows.Forms.Keys.Return & this.txtPhone.Text.Length > 4)
            {
                SearchCriteria = txtPhone.Text;
                this.PhoneLookup();
            }
        }

    private void txtAccountID_Enter(object sender, System.EventArgs e)
    {
            clearSearch();
            SearchCriteria = "";
            ChosenSearch = DragRecordType.Company;
            AxaeentryBox6.SelectionChanged -= AxaeentryBox6_SelectionChanged;
            AxaeentryBox6.Value = 0;
            UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations["0"];
            AxaeentryBox6.SelectionChanged += AxaeentryBox6_SelectionChanged;
        }

    private void txtAccountID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (txtAccountID.TextLength > 0)
                {
                    SearchCriteria = txtAccountID.Text;
                    AccountLocationLookup();
                }
            }
        }

    private void AxaeentryBox6_SelectionChanged(object sender, System.EventArgs e)
    {
            if (SearchUltraGrid.DataSource == null)
            {
                ChosenSearch = (DragRecordType)Conversions.ToInteger(AxaeentryBox6.Value);
                UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations[AxaeentryBox6.Value.ToString()];
            }
            else if (SearchUltraGrid.Rows.Count == 0)
            {
                ChosenSearch = (DragRecordType)Conversions.ToInteger(AxaeentryBox6.Value);
                UltraNavigationBar1.SelectedLocation = UltraNavigationBar1.RootLocation.Locations[AxaeentryBox6.Value.ToString()];
            }
            else
            {
                Functions.PublicDragType = ChosenSearch;
                switch (ChosenSearch)
                {
                        case DragRecordType.Company:
                        {
                            switch (Conversions.ToInteger(AxaeentryBox6.Value.ToString()))
                            {
                                    case 0:
                                    {
                                        if (Operators.CompareString(SearchCriteria, "", false) > 0)
                                            CompanyLookup();
                                        break;
                                    }

                                    case 1:
                                    {
                                        CompanyContactLookup();
                                        break;
                                    }

                                    case 2:
                                    {
                                        CompanyProjectLookup();
                                        break;
                                    }

                                    case 4:
                                    {
                                        CompanyEquipmentLookup();
                                        break;
                                    }

                                    case 3:
                                    {
                                        CompanyAgreementLookup();
                                        break;
                                    }

                                    case 5:
                                    {
                                        CompanyServiceTicketLookup();
                                        break;
                                    }

                                    case 6:
                                    {
                                        CompanySupportIncidentLookup();
                                        break;
                                    }
                            }

                            break;
                        }

                        case DragRecordType.Contact:
                        {
                            switch (AxaeentryBox6.Value)
                            {
                                    case 0:
                                    {
                                        ContactLocationsLookup();
                                        break;
                                    }

                                    case 1:
                                    {
                                        if (Operators.CompareString(SearchCriteria, "", false) > 0)
                                        {
                                            ContactLastNameLookup();
                                        }

                                        break;
                                    }

                                    case 2:
                                    {
                                        ContactProjectLookup();
                                        break;
                                    }

                                    case 4:
                                    {
                                        ContactServiceableItemLookup();
                                        break;
                                    }

                                    case 3:
                                    {
                                        ContactServiceAgreementLookup();
                                        break;
                                    }

                                    case 5:
                                    {
                                        ContactServiceTicketLookup();
                                        break;
                                    }

                                    case 6:
                                    {
                                        ContactSupportIncidentLookup();
                                        break;
                                    }
                            }

                            break;
                        }

                        case DragRecordType.Project:
                        {
                            switch (AxaeentryBox6.Value)
                            {
                                    case 0:
                                    {
                                        ProjectLocationLookup();
                                        break;
                                    }

                                    case 1:
                                    {
                                        ProjectContactLookup();
                                        break;
                                    }

                                    case 2:
                                    {
                                        if (Operators.CompareString(SearchCriteria, "", false) > 0)
                                        {
                                            ProjectLookup();
                                        }

                                        break;
                                    }

                                    case 4:
                                    {
                                        ProjectServiceableItemLookup();
                                        break;
                                    }

                                    case 3:
                                    {
                                        break;
                                    }

                                    case 5:
                                    {
                                        ProjectServiceTickets();
                                        break;
                                    }

                                    case 6:
                                    {
                                        ProjectSupportIncidentLookup();
                                        break;
                                    }
                            }

                            break;
                        }

                        case DragRecordType.ServiceAgreement:
                        {
                            switch (AxaeentryBox6.Value)
                            {
                                    case 0:
                                    {
                                        SALocationsLookup();
                                        break;
                                    }

                                    case 1:
                                    {
                                        SAContactsLookup();
                                        break;
                                    }

                                    case 3:
                                    {
                                        if (Operators.CompareString(SearchCriteria, "", false) > 0)
                                        {
                                            SALookup();
                                        }

                                        break;
                                    }

                                    case 5:
                                    {
                                        SATicketLookup();
                                        break;
                                    }

                                    case 4:
                                    {
                                        SAEquipmentLookup();
                                        break;
                                    }

                                    case 6:
                                    {
                                        SASupportIncidentLookup();
                                        break;
                                    }
                            }

                            break;
                        }

                        case DragRecordType.ServiceTicket:
                        {
                            switch (AxaeentryBox6.Value)
                            {
                                    case 0:
                                    {
                                        STLocationsLookup();
                                        break;
                                    }

                                    case 3:
                                    {
                                        STAgreementLookup();
                                        break;
                                    }

                                    case 5:
                                    {
                                        STLookup();
                                        break;
                                    }

                                    case 1:
                                    {
                                        STContactsLookup();
                                        break;
                                    }

                                    case 4:
                                    {
                                        STEquipmentLookup();
                                        break;
                                    }

                                    case 6:
                                    {
                                        STSupportIncidentLookup();
                                        break;
                                    }
                            }

                            break;
                        }

                        case DragRecordType.HelpDesk:
                        {
                            switch (AxaeentryBox6.Value)
                            {
                                    case 0:
                                    {
                                        SupportCompanyLookup();
                                        break;
                                    }

                                    case 1:
                                    {
                                        SupportContactLookup();
                                        break;
                                    }

                                    case 2:
                                    {
                                        SupportProjectLookup();
                                        break;
                                    }

                                    case 4:
                                    {
                                        SupportSILookup();
                                        break;
                                    }

                                    case 3:
                                    {
                                        SupportSALookup();
                                        break;
                                    }

                                    case 5:
                                    {
                                        SupportSTLookup();
                                        break;
                                    }

                                    case 6:
                                    {
                                        if (Operators.CompareString(SearchCriteria, "", false) > 0)
                                        {
                                            SupportIncidentLookup();
                                        }

                                        break;
                                    }
                            }

                            break;
                        }

                        case DragRecordType.ServiceableItem:
                        {
                            switch (AxaeentryBox6.Value)
                            {
                                    case 0:
                                    {
                                        EquipmentCompanyLookup();
                                        break;
                                    }

                                    case 1:
                                    {
                                        EquipmentContactLookup();
                                        break;
                                    }

                                    case 2:
                                    {
                                        EquipmentProjectLookup();
                                        break;
                                    }

                                    case 4:
                                    {
                                        if (Operators.CompareString(SearchCriteria, "", false) > 0)
                                        {
                                            SearchEquipment();
                                        }

                                        break;
                                    }

                                    case 3:
                                    {
                                        EquipmentSALookup();
                                        break;
                                    }

                                    case 5:
                                    {
                                        EquipmentSTLookup();
                                        break;
                                    }

                                    case 6:
                                    {
                                        EquipmentIncidentLookup();
                                        break;
                                    }
                            }

                            break;
                        }
                }

                ChosenSearch = (DragRecordType)Conversions.ToInteger(AxaeentryBox6.Value);
            }
        }
    }
}
