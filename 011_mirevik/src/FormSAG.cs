/*
 * Shows one service agreement in a ribbon form. A left accordion menu and ribbon buttons either
 * open module views as tabs in a tabbed document area or pass the work to shared helpers in subs.
 * The constructor sets EntityID before InitializeComponent, and the setter fills the division and
 * company IDs and may show popup notes. The constructor then fills the status combo from drop-down
 * list rows and selects the agreement's current status. ActivateWindow maps a key string to a
 * module control, reuses any tab whose caption already matches, and otherwise builds the control
 * and adds it through CreateNewTab. The accordion's minimized state and the ribbon's command
 * layout are read from user preferences at start and written back when the user changes them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using mirevik.Updates;
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json.Linq;

namespace mirevik
{
    public partial class FormSAG : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public FormSAG(int id)
        {
            // EntityID is assigned first so that its setter fills CDivID and CompID, which the
            // drop-down lookup and row filter below depend on; for an id of zero or less both stay
            // 0.
            EntityID = id;
            InitializeComponent();
            ((RepositoryItemComboBox)cboStatus.Edit).Items.Clear();
            // The same name serves two purposes: it is passed as the list to load, and it is
            // trimmed and upper-cased as the key into DDListIDs, so "Service Agreement Statuses"
            // is looked up as "SERVICE AGREEMENT STATUSES".
            string moduleName = "Service Agreement Statuses";
            // Loads the rows for this list and company into ddlists.emLists, which the Select
            // below filters.
            ddlists.GetDropDownList(moduleName,CompID);
            DataRow[] drs;
            Infragistics.Win.ValueList lsStatus = new Infragistics.Win.ValueList();
            
            // Keeps only the rows for this list ID and the agreement's corporate division, sorted
            // by Priority, so combo items appear in priority order.
            drs =ddlists.emLists.Select("DropDownListID = " + ddlists.DDListIDs[moduleName.Trim().ToUpper()] + " And CorporateDivisionID = " + CDivID, "Priority");
            short i;
            SqlConnection oConn;
            SqlCommand oCmd;
            SqlDataReader oReader;

            // GetUpperBound(0) gives the last index, or -1 when no rows match, in which case the
            // loop adds no items.
            short upper = (short)drs.GetUpperBound(0);
            oConn = new SqlConnection(Functions.ADONet);
            oCmd = new SqlCommand("", oConn);

            // The connection is opened here but first used by the reader after the loop.
            oConn.Open();
            for (i = 0; i <= upper; i++)
            {
                ((RepositoryItemComboBox)cboStatus.Edit).Items.Add(Conversions.ToString(drs[i]["DropDownListItemText"]));


            }

            // Calls the stored procedure with the agreement ID as its argument; SingleRow asks the
            // provider for only the first row.
            oCmd.CommandText = "LoadOneServiceAgreement " + _EntityID.ToString();
            oReader = oCmd.ExecuteReader(CommandBehavior.SingleRow);

            // With no row returned, the combo keeps no selected value. RTrim removes trailing
            // spaces so the stored status can match an item's text.
            if (oReader.Read())
            {
                cboStatus.EditValue = Strings.RTrim(Conversions.ToString(oReader["ServiceAgreementStatus"]));
            }
            // The same formatter is set on the display, popup and edit formats; its Format returns
            // arg.ToString(), so every view shows the raw value.
            cboStatus.Edit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            cboStatus.Edit.DisplayFormat.Format = new CorpDivComboboxFormatter();

            ((RepositoryItemComboBox)cboStatus.Edit).PopupDisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            ((RepositoryItemComboBox)cboStatus.Edit).PopupDisplayFormat.Format = new CorpDivComboboxFormatter();

            cboStatus.Edit.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            cboStatus.Edit.EditFormat.Format = new CorpDivComboboxFormatter();
            // The reader is closed before its connection.
            oReader.Close();
            oConn.Close();
            // Restores the minimized state saved by accordionControl1_StateChanged under the same
            // key, with Normal as the default when nothing is stored.
            accordionControl1.OptionsMinimizing.State = UserPreferences.Current
                .GetEnum<DevExpress.XtraBars.Navigation.AccordionControlState>(
                    "emanage.project_accordion_layout", DevExpress.XtraBars.Navigation.AccordionControlState.Normal);
            // Restores the ribbon layout saved by ribbon_CommandLayoutChanged under the same key,
            // with Classic as the default.
            ribbon.CommandLayout = UserPreferences.Current.GetEnum<DevExpress.XtraBars.Ribbon.CommandLayout>(
                "emanage.project_ribbon_layout", DevExpress.XtraBars.Ribbon.CommandLayout.Classic);

        }
        /// <summary>
        /// Backing field filled by the EntityID setter from the view row and used in the status row
        /// filter.
        /// </summary>
        private int CDivID;
        public int CorporateDivisionID
        {
            get
            {
                return CDivID;
            }
            set
            {
                CDivID = value;
            }
        }
        private int _EntityID;
        /// <summary>
        /// Setting a positive ID records it, reads division and company, and checks for popup
        /// notes. Zero or negative values are only stored, and every positive assignment repeats
        /// the full work.
        /// </summary>
        public int EntityID
        {
            get
            {

                return _EntityID;
            }
            set
            {
                _EntityID = value;
                if (value > 0)
                {
                    // Runs before any database read, so it happens even when the view has no row
                    // for this ID.
                    subs.InsertRecent(3, EntityID);

                    SqlConnection s = new SqlConnection(Functions.ADONet);
                    SqlCommand sc = new SqlCommand("", s);
                    s.Open();

                    // If no row matches, CorporateDivisionID and CompID keep their previous
                    // values, which are 0 on the first assignment.
                    sc.CommandText = "Select * from ServiceAgreementnodebuilderview where ServiceAgreementID = " + _EntityID.ToString();
                    SqlDataReader rs = sc.ExecuteReader();
                    if (rs.Read())
                    {
                        CorporateDivisionID = Conversions.ToInteger(rs["CorporateDivisionID"]);
                        CompID = Conversions.ToInteger(rs["CompanyID"]);
                    }
                    rs.Close();


                    sc.CommandText = "Select Count(ServiceagreementNoteID) from ServiceAgreementNotes where useaspopup = 1 and ServiceAgreementid = " + _EntityID.ToString();
                    // The count comes back as an object and is compared late-bound with 0; a count
                    // of 0 means no popup window is opened.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(sc.ExecuteScalar(), 0, false)))
                    {
                        // The same command object is reused with new text and handed to
                        // CheckPopUpNotes, so this must follow the count query.
                        sc.CommandText = "Select Note, Creator, CreateDate from ServiceAgreementNotesView where ServiceAgreementid = " + _EntityID.ToString() + " and useaspopup = 1";

                        CheckPopUpNotes f = new CheckPopUpNotes(sc, null);
                        f.Dock = DockStyle.Fill;
                        subs.AddV7ToolWindowDialog(f, "Important Notes for Service Agreement # " + _EntityID.ToString());
                    }

                    s.Close();
                }


            }
        }
        /// <summary>
        /// Empty handler wired to the History group header in the designer.
        /// </summary>
        private void accordionControlElement10_Click(object sender, EventArgs e)
        {

        } 
        /// <summary>
        /// Empty Load handler; all setup happens in the constructor.
        /// </summary>
        private void FormSVG_Load(object sender, EventArgs e)
        {
 

        }
        /// <summary>
        /// Looks for an open tab whose caption exactly equals the given text (case-sensitive). If
        /// one is found it is activated and true is returned, so callers skip creating a second
        /// copy.
        /// </summary>
        private bool isDocumentTab(string caption)
        {
            BaseDocumentCollection baseDocs = tabbedView1.Documents;
            foreach (BaseDocument doc in baseDocs)
            {
                if (doc.Caption == caption)
                {
                    documentManager1.View.ActivateDocument(doc.Control);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Applied to every module control in ActivateWindow before it is added as a tab: it clears
        /// the text, applies the subs background and colour helpers, fills the tab and shows the
        /// control.
        /// </summary>
        private void StandardControlSettings(UserControl f)
        {

            f.Text = "";
            subs.UserControlBackgroundChanger(f);
            subs.ReccursiveColorChangeRemade(f);
            f.Dock = DockStyle.Fill;
            f.Show();

        }

        /// <summary>
        /// The DocumentSettings carrying the caption are attached before AddDocument so the tab
        /// title equals WindowCaption, the text isDocumentTab later matches. BeginUpdate and
        /// EndUpdate group the add and the activation into one layout pass.
        /// </summary>
        public void CreateNewTab(UserControl newForm, string WindowCaption, string WindowName)
        {
            documentManager1.View.BeginUpdate();
            DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings nwSettings = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings();
            nwSettings.Caption = WindowCaption;

            DevExpress.Utils.Base.BasePropertiesProvider.Attach(newForm, nwSettings);
            documentManager1.View.AddDocument(newForm, null);
            documentManager1.View.ActivateDocument(newForm);
            documentManager1.View.EndUpdate();

        }

        /// <summary>
        /// Each case checks isDocumentTab and creates its control with the same caption string. For
        /// example, "qtNotes" searches for "Notes" and, if absent, builds hstNotes and adds a tab
        /// titled "Notes"; changing only one of the two strings would open duplicates.
        /// </summary>
        public void ActivateWindow(string toolKey, string ToolCaption)
        {

            // if no service agreement to template defined then do nothing
           if (this.EntityID == 0 && toolKey != "qtAgreementInformation" ) return;

            // A null key becomes "" and, like any unknown key, matches no case, so nothing
            // happens.
            switch (toolKey ?? "")
            {
                case "qtAgreementInformation":
                {
                    if (!isDocumentTab("Service Agreement"))
                    {
                        var servAgmenntInfo = new ServiceAgreements(_EntityID, this);

                        StandardControlSettings(servAgmenntInfo);
                        // The agreement is loaded into the control after standard settings are
                        // applied and before the tab is added.
                        servAgmenntInfo .LoadExisting(_EntityID);
                        CreateNewTab(servAgmenntInfo, "Service Agreement", "Service Agreement");

                    }

                    break;

                }

                case "qtInvoicing":
                {
                    if (!isDocumentTab("Invoice"))
                    {

                        // EndUserID comes from CompID, which the EntityID setter filled from the
                        // view.
                        var serviceInvoices = new ServiceAgreementPayments(EntityID) { EndUserID = CompID };

                        StandardControlSettings(serviceInvoices);



                        // Invoices are loaded before the control is placed in its tab.
                        serviceInvoices.LoadAerviceAgreementInvoices();
                        CreateNewTab(serviceInvoices, "Invoice", "Invoice");


                    }


                    break;
                }

                case "qtServiceItems":
                {
                    if (!isDocumentTab("Service Item"))
                    {


                        var items = new hstServiceableItems(HistoryType.ServiceAgreement,EntityID) {Dock = DockStyle.Fill};


                        StandardControlSettings(items);
                        CreateNewTab(items, "Service Item", "Service Item");

                    }

                    break;

                }
                case "qtServiceTickets":
                {
                    if (!isDocumentTab("Service Ticket"))
                    {


                        var activitylog = new hstServiceTickets(HistoryType.ServiceAgreement, EntityID) {Dock = DockStyle.Fill};


                        StandardControlSettings(activitylog);
                        CreateNewTab(activitylog, "Service Ticket", "Service Ticket");

                    }

                    break;

                }
                case "qtCommissions":
                {
                    if (!isDocumentTab("SAGCommissions"))
                    {

                        // Commissions also receives the corporate division ID filled by the
                        // setter.
                        var commissions = new SAGCommissions(EntityID,CorporateDivisionID) {Dock = DockStyle.Fill};

                        StandardControlSettings(commissions);
                        CreateNewTab(commissions, "SAGCommissions", "SAGCommissions");

                    }

                    break;
                }
                case "qtProfit":
                {
                    if (!isDocumentTab("Profit"))
                    {

                        var profit = new ctlsagProfit(EntityID) {Dock = DockStyle.Fill};

                        StandardControlSettings(profit);
                        CreateNewTab(profit, "Profit", "Profit");

                    }

                    break;
                }

                case "qtAllHistory":
                {
                    if (!isDocumentTab("AllHistory"))
                    {

                        var f = new hstContactFull(HistoryType.ServiceAgreement, EntityID) {Dock = DockStyle.Fill};

                        StandardControlSettings(f);
                        CreateNewTab(f, "AllHistory", "AllHistory");


                    }

                    break;
                }

                case "qtNotes":
                {
                    if (!isDocumentTab("Notes"))
                    {

                        var notes = new hstNotes(HistoryType.ServiceAgreement, EntityID){Dock = DockStyle.Fill};
                        
                        StandardControlSettings(notes);
                        CreateNewTab(notes, "Notes", "Notes");

                    }

                    break;
                }
                case "qtDocuments":
                {
                    if (!isDocumentTab("Attach Document"))
                    {

                        // The document module receives both the agreement ID and the corporate
                        // division.
                        var attachments = new DocumentModule(HistoryType.ServiceAgreement,EntityID, CorporateDivisionID){Dock = DockStyle.Fill};
                        StandardControlSettings(attachments);
                        CreateNewTab(attachments, "Attach Document", "Attach Document");


                    }

                    break;

                }

                case "qtMessages":
                {
                    if (!isDocumentTab("Message"))
                    {

                        hstPhoneCalls phonecalls = new hstPhoneCalls(HistoryType.ServiceAgreement, EntityID){Dock = DockStyle.Fill};
                        StandardControlSettings(phonecalls);
                        CreateNewTab(phonecalls, "Message", "Message");

                    }

                    break;
                }

                case "qtFollowUps":
                {
                    if (!isDocumentTab("New Follow-up"))
                    {

                        var followup = new hstFollowUps(HistoryType.ServiceAgreement, EntityID){Dock = DockStyle.Fill};
                        StandardControlSettings(followup);
                        CreateNewTab(followup, "New Follow-up", "New Follow-up");
                    }

                    break;
                }
                case "qtHD":
                {
                    if (!isDocumentTab("Help Desk"))
                    {

                        // This case passes HistoryType.ServiceAgreement, as every other case
                        // does.
                        hstSupport hD = new hstSupport(HistoryType.ServiceAgreement, EntityID){Dock = DockStyle.Fill};
                        StandardControlSettings(hD);
                        CreateNewTab(hD, "Help Desk", "Help Desk");

                    }

                    break;
                }
                case "qtStatusChanges":
                {
                    if (!isDocumentTab("Status Changes"))
                    {

                        // Uses the backing field directly, which holds the same value the EntityID
                        // getter returns.
                        var hst = new hstStatusChanges(HistoryType.ServiceAgreement, _EntityID){Dock = DockStyle.Fill};
                        StandardControlSettings(hst);
                        CreateNewTab(hst, "Status Changes", "Status Changes");
                    }

                    break;
                }
            }
        }
        /// <summary>
        /// Company of the agreement, set by the EntityID setter from the view's CompanyID; used for
        /// the status list lookup, invoices and company exploring.
        /// </summary>
        public  int CompID;
     


        /// <summary>
        /// All accordion item handlers pass a fixed key to ActivateWindow, which ignores the
        /// caption argument in the shown code.
        /// </summary>
        private void mnuHelpDesk_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtHD", "Help Desk");

        }
        private void mnuServiceTickets_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtServiceTickets", "Service Tickets");
        }



        private void btnExploreCompany_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the company, the record type and the agreement ID to the shared location
            // explorer.
            subs.ExploreLocations(CompID, DragRecordType.ServiceAgreement, _EntityID);
        }

        private void btnAttachDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            
            // Wraps the ID in an EMServiceAgreement object and appends the agreement number to the
            // dialog's title before showing it.
            var d = new ctlAttachDocuments(new EMServiceAgreement() { ID = _EntityID });
            d.Text += $" to Service Agreement#  {_EntityID}";
            d.Show();
        }

        private void btnFollowUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The follow-up is titled with the agreement title that subs looks up by ID.
            subs.NewFollowUp(HistoryType.ServiceAgreement, 0, _EntityID, subs.GetServiceAgreementTitle(_EntityID));
        }

        private void btnNote_ItemClick(object sender, ItemClickEventArgs e)
        {


            subs.OpenNote(HistoryType.ServiceAgreement, 0, _EntityID);
        }

        private void btnPrintProposal_ItemClick(object sender, ItemClickEventArgs e)
        {
            var pppp = new PrintServiceAgreement(EntityID);
            subs.AddV7ToolWindow(pppp, "Print Service Agreement Proposal");

        }

        private void btnPhoneMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Identifies the record by the module name string together with the ID.
            subs.OpenPhoneCall2("Service Agreement", EntityID);
        }

        private void btnViewCompany_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Looks up the company from the agreement ID again instead of using CompID.
            subs.OpenCompany(subs.GetCompanyIDFromServiceAgreementID(_EntityID));
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only a Yes answer deletes; any other answer leaves the record and the form as they
            // are.
            short r = (short)Interaction.MsgBox("Are you sure you want to delete this service agreement?", Constants.vbYesNo, "Confirm Delete");
            if (r == (short)Constants.vbYes)
            {
                SqlConnection d = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = d;
                d.Open();

                // After the row is deleted, the form in the active tab of ShowExplorer's MDI tab
                // manager is closed.
                cmd.CommandText = "Delete from ServiceAgreements where serviceagreementid = " + EntityID;
                cmd.ExecuteNonQuery();
                d.Close();

                Form f = Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form;
                f.Close();
            }

        }


        private void btnPreventativeMaintenance_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The maintenance scheduler gets the corporate division as well as the agreement ID.
            var p = new PreventativeMaintenance(CorporateDivisionID, _EntityID);
            subs.AddV7ToolWindow(p, "Preventative Maintenace");

        }

        private void btnMainPicture_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The trailing false is passed through to the picture viewer unchanged.
            var a = new MainRecordPictureViewer(HistoryType.ServiceAgreement, _EntityID, false);
            subs.AddV7ToolWindow(a, "Main Picture");

        }

  

        private void mnuAgreementInformation_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtAgreementInformation", "Agreement Information");
        }



        private void mnuCustomerInvoices_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtInvoicing", "Invoice");
        }

        private void mnuServiceItems_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtServiceItems", "Service Items");
        }

        private void btnSaveToolBar_ItemClick(object sender, ItemClickEventArgs e)
        {
            var sttg = new SaveToolBarLayoutProfile(null);
            subs.AddV7ToolWindow(sttg, "Save Project Toolbar Layout");
           

        }

        private void mnuFollowUps_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtFollowUps", "Follow-Ups");
        }

        private void mnuCommissions_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtCommissions", "Commissions");

        }

        private void mnuProfitLoss_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtProfit", "Profit And Loss");

        }

        private void mnuAllHistory_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtAllHistory", "All History");
        }

        private void mnuStatusChanges_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtStatusChanges", "Status Changes");
        }

        private void mnuNotes_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtNotes", "Notes");

        }

        private void mnuDocuments_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtDocuments", "Documents");
        }

        private void mnuPhoneMessages_Click(object sender, EventArgs e)
        {
            ActivateWindow("qtMessages", "Messages");
        }

        /// <summary>
        /// Writes the preference only when the current state differs from the stored one (default
        /// Normal), so no write happens when nothing changed; the constructor reads the same key.
        /// </summary>
        private void accordionControl1_StateChanged(object sender, EventArgs e)
        {
            if (UserPreferences.Current.GetEnum<DevExpress.XtraBars.Navigation.AccordionControlState>(
                    "emanage.project_accordion_layout", DevExpress.XtraBars.Navigation.AccordionControlState.Normal) !=
                accordionControl1.OptionsMinimizing.State)
            {
                UserPreferences.Current.SetEnum("emanage.project_accordion_layout",
                    accordionControl1.OptionsMinimizing.State);

            }
        }

        /// <summary>
        /// Same pattern for the ribbon layout: it saves only when the value differs from the stored
        /// one, which defaults to Classic.
        /// </summary>
        private void ribbon_CommandLayoutChanged(object sender, CommandLayoutChangedEventArgs e)
        {
            if (UserPreferences.Current.GetEnum<DevExpress.XtraBars.Ribbon.CommandLayout>(
                    "emanage.project_ribbon_layout", DevExpress.XtraBars.Ribbon.CommandLayout.Classic) != ribbon.CommandLayout)
            {
                UserPreferences.Current.SetEnum("emanage.project_ribbon_layout", ribbon.CommandLayout);

            }
        }

        /// <summary>
        /// GetFormat returns this for any requested type, so the object serves as its own
        /// ICustomFormatter. Format ignores the format string and provider and returns the
        /// argument's text unchanged.
        /// </summary>
        public class CorpDivComboboxFormatter: System.IFormatProvider, System.ICustomFormatter
        {

            public object GetFormat(Type type)
            {
                return this;
            }
            public string Format(string format, object arg, IFormatProvider formatProvider)
            {
                return arg.ToString();
            }
        }

    }
}
