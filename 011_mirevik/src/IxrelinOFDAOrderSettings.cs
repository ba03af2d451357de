/*
 * Lets the user view and edit the ordering settings of one purchase-order grid row, then writes
 * them to ProjectPurchaseOrders and, when asked, to per-customer defaults in CompanyOFDASettings.
 * The constructor fills every lookup combo through LoadOFDAStuff before any value is assigned. It
 * then layers registry and CompanyOFDASettings defaults through LoadDefaultValues, and finally
 * lets each non-null cell of the passed row override them. RefRow is the shared state: the
 * constructor reads it, btnSave_Click validates the controls and copies them into its cells, and
 * the SQL updates take their parameters from those cells. Selection handlers fill or enable
 * neighbouring fields, and salesperson edits in the embedded grid are saved cell by cell.
 */
namespace mirevik;

using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System;
using System.Data;
using Infragistics.Shared;

using Microsoft.VisualBasic;

public partial class IxrelinOFDAOrderSettings : UserControl
{
    /// <summary>
    /// Takes the purchase-order row by reference and keeps it in RefRow for the life of the
    /// control, so later writes to its cells show up in the caller's grid. The steps run in a fixed
    /// order: lists first, then defaults, then the row's own values, then a fallback for
    /// call-before. Each later step overwrites the earlier ones for any field it sets.
    /// </summary>
    public IxrelinOFDAOrderSettings(ref UltraGridRow r, string VendorRef)
    {
        InitializeComponent();
        RefRow = r;
        // A null VendorRef becomes "" and so takes the default branch.
        switch (VendorRef ?? "")
        {
            // For the "Ixrelin" reference, Ship Complete is locked at whatever state is loaded
            // below, and special pack services can be chosen. Every other reference gets the
            // reverse. A disabled control still has its value written back by btnSave_Click.
            case "Ixrelin":
                {
                    this.chkShipComplete.Enabled = false;
                    this.cboSpecialPackServices.Enabled = true;
                    break;
                }

            default:
                {
                    this.chkShipComplete.Enabled = true;
                    this.cboSpecialPackServices.Enabled = false;
                    break;
                }
        }

        // Must run before any Value assignment. A combo can only select an item that is already in
        // its list; otherwise SelectedIndex stays -1 and the code below falls back to Text.
        LoadOFDAStuff();
        // Defaults come before the row values, so a value stored on this purchase order wins over
        // the customer default or the registry setting.
        LoadDefaultValues();
        // The salesperson grid is hosted in a GridTemplate that fills pnlPIN. PINGrid then points
        // at the template's inner grid, so every later grid setting goes to the control that is on
        // screen.
        PINCTL = new GridTemplate(null, "", DragRecordType.None);
        PINCTL.Dock = DockStyle.Fill;
        pnlPIN.Controls.Add(PINCTL);
        PINGrid = PINCTL.grid;
        // Loads the salespeople of the row's project. The ProjectSalespersonID column returned
        // here is the key that PINGrid_AfterCellUpdate uses when it saves an edited cell.
        this.PINGrid.DataSource = subs.CreateDataTable(Conversions.ToString("Select ProjectSalespersonID, rtrim(Salesperson) as Salesperson, IxrelinPIN, SalesCredit from IxrelinXMLSalespeople where projectid = " + r.Cells["ProjectID"].Value));
        PINCTL.GridName = "Ixrelin PIN Settings";
        // Only the PIN and SalesCredit columns are switched to editable, with click-to-edit and
        // text selection. No other column is given these settings here.
        PINGrid.DisplayLayout.Bands[0].Columns["IxrelinPin"].CellActivation = Activation.AllowEdit;
        PINGrid.DisplayLayout.Bands[0].Columns["IxrelinPin"].CellClickAction = CellClickAction.EditAndSelectText;
        PINGrid.DisplayLayout.Bands[0].Columns["SalesCredit"].CellActivation = Activation.AllowEdit;
        PINGrid.DisplayLayout.Bands[0].Columns["SalesCredit"].CellClickAction = CellClickAction.EditAndSelectText;
        // Wired after the data source is bound. Each committed edit in the grid then runs one
        // UPDATE through PINGrid_AfterCellUpdate, separately from the Save button.
        this.PINGrid.AfterCellUpdate += this.PINGrid_AfterCellUpdate;
        // Each field below follows the same rule: a DBNull cell leaves the default in place. The
        // reference comparison works because DBNull.Value is a single shared instance.
        if ((object)RefRow.Cells["OFDABillAccount"].Value != (object)System.DBNull.Value)
        {
            this.cboAccount.Value = RefRow.Cells["OFDABillAccount"].Value;
            // SelectedIndex -1 means the stored account number is not among the accounts loaded
            // from OFDAAccounts. Writing it into Text keeps it visible, and btnSave_Click later
            // stores that text unchanged. For example, a stored "9001" with no matching list item
            // shows as "9001" with nothing selected.
            if (this.cboAccount.SelectedIndex == -1)
            {
                this.cboAccount.Text = Conversions.ToString(RefRow.Cells["OFDABillAccount"].Value);
            }
        }

        if ((object)RefRow.Cells["ShipComplete"].Value != (object)System.DBNull.Value)
        {
            // The integer becomes a CheckState: 0 is Unchecked, 1 is Checked and 2 is
            // Indeterminate.
            this.chkShipComplete.CheckState = (CheckState)Conversions.ToInteger(RefRow.Cells["ShipComplete"].Value);
        }

        if ((object)RefRow.Cells["OFDAShipAccount"].Value != (object)System.DBNull.Value)
        {
            this.cboShipAccount.Value = RefRow.Cells["OFDAShipAccount"].Value;
            if (this.cboShipAccount.SelectedIndex == -1)
            {
                this.cboShipAccount.Text = Conversions.ToString(RefRow.Cells["OFDAShipAccount"].Value);
            }
        }

        if ((object)RefRow.Cells["ShipContact"].Value != (object)System.DBNull.Value)
        {
            // Has no text fallback. A contact ID that is not in the merged ship-contact list
            // leaves nothing selected.
            this.cboShipContact.Value = RefRow.Cells["ShipContact"].Value;
        }

        if ((object)RefRow.Cells["OFDAServicingDealer"].Value != (object)System.DBNull.Value)
        {
            this.cboServicingDealer.Value = RefRow.Cells["OFDAServicingDealer"].Value;
            if (this.cboServicingDealer.SelectedIndex == -1)
            {
                this.cboServicingDealer.Text = Conversions.ToString(RefRow.Cells["OFDAServicingDealer"].Value);
            }
        }

        // Matches the stored code against the four items built in the designer, whose data values
        // are "0024H", "0036H", "0048H" and "0072H".
        if ((object)RefRow.Cells["CallBeforeDelivery"].Value != (object)System.DBNull.Value)
        {
            this.cboCallBefore.Value = RefRow.Cells["CallBeforeDelivery"].Value;
        }

        if ((object)RefRow.Cells["OFDAParticipatingDealer"].Value != (object)System.DBNull.Value)
        {
            this.cboParticipatingDealer.Value = RefRow.Cells["OFDAParticipatingDealer"].Value;
            if (this.cboParticipatingDealer.SelectedIndex == -1)
            {
                this.cboParticipatingDealer.Text = Conversions.ToString(RefRow.Cells["OFDAParticipatingDealer"].Value);
            }
        }

        if ((object)RefRow.Cells["OFDAReferenceDealer"].Value != (object)System.DBNull.Value)
        {
            this.cboReferenceDealer.Value = RefRow.Cells["OFDAReferenceDealer"].Value;
            if (this.cboReferenceDealer.SelectedIndex == -1)
            {
                this.cboReferenceDealer.Text = Conversions.ToString(RefRow.Cells["OFDAReferenceDealer"].Value);
            }
        }

        // Setting a dealer contact can fill the dealer name, phone and email through
        // cboDealerContact_SelectionChanged. The texts stored on the row are assigned later, so
        // those are what remain in the boxes.
        if ((object)RefRow.Cells["OFDAServicingDealerContact"].Value != (object)System.DBNull.Value)
        {
            this.cboDealerContact.Value = RefRow.Cells["OFDAServicingDealerContact"].Value;
        }

        if ((object)RefRow.Cells["OrderName"].Value != (object)System.DBNull.Value)
        {
            this.cboOrderType.Value = RefRow.Cells["OrderName"].Value;
        }

        if ((object)RefRow.Cells["ContractName"].Value != (object)System.DBNull.Value)
        {
            this.cboContractType.Value = RefRow.Cells["ContractName"].Value;
        }

        if ((object)RefRow.Cells["SendEndUserWithoutAccount"].Value != (object)System.DBNull.Value)
        {
            this.chkSendEndUserWithoutAccount.CheckState = (CheckState)Conversions.ToInteger(RefRow.Cells["SendEndUserWithoutAccount"].Value);
        }

        if ((object)RefRow.Cells["OFDAEndUserAccount"].Value != (object)System.DBNull.Value)
        {
            this.cboEndUser.Value = RefRow.Cells["OFDAEndUserAccount"].Value;
            if (this.cboEndUser.SelectedIndex == -1)
            {
                this.cboEndUser.Text = Conversions.ToString(RefRow.Cells["OFDAEndUserAccount"].Value);
            }
        }

        if ((object)RefRow.Cells["OFDAEndUserContactID"].Value != (object)System.DBNull.Value)
        {
            this.cboEndUserContact.Value = RefRow.Cells["OFDAEndUserContactID"].Value;
        }

        if ((object)RefRow.Cells["TransactionName"].Value != (object)System.DBNull.Value)
        {
            this.cboTransactionType.Value = RefRow.Cells["TransactionName"].Value;
        }

        if ((object)RefRow.Cells["BillName"].Value != (object)System.DBNull.Value)
        {
            this.cboBillType.Value = RefRow.Cells["BillName"].Value;
        }

        if ((object)RefRow.Cells["OrderName"].Value != (object)System.DBNull.Value)
        {
            this.cboOrderType.Value = RefRow.Cells["OrderName"].Value;
        }

        // Picking "StandardDelivery" here resets the requested date to today at 8:00 AM through
        // cboDeliveryRequestType_SelectionChanged. The stored delivery date is applied further
        // down, so a saved date replaces that reset.
        if ((object)RefRow.Cells["OFDADeliveryRequest"].Value != (object)System.DBNull.Value)
        {
            this.cboDeliveryRequestType.Value = RefRow.Cells["OFDADeliveryRequest"].Value;
        }

        // Runs after the ship account is set. A checked drop-ship state reaching
        // chkDropShip_CheckedChanged clears the ship account selection loaded above.
        if ((object)RefRow.Cells["DropShip"].Value != (object)System.DBNull.Value)
        {
            this.chkDropShip.CheckState = (CheckState)Conversions.ToInteger(RefRow.Cells["DropShip"].Value);
        }

        if ((object)RefRow.Cells["OFDADeliveryDate"].Value != (object)System.DBNull.Value)
        {
            this.dtRequestedDate.Value = RefRow.Cells["OFDADeliveryDate"].Value;
        }

        // Ship services and special pack services are checked-list combos. They are restored from,
        // and saved back as, the combo's Text rather than a single Value.
        if ((object)RefRow.Cells["OFDAShipServices"].Value != (object)System.DBNull.Value)
        {
            this.cboShipServices.Text = Conversions.ToString(RefRow.Cells["OFDAShipServices"].Value);
        }

        if ((object)RefRow.Cells["IxrelinSpecialPackServices"].Value != (object)System.DBNull.Value)
        {
            this.cboSpecialPackServices.Text = Conversions.ToString(RefRow.Cells["IxrelinSpecialPackServices"].Value);
        }

        if ((object)RefRow.Cells["IxrelinPortofExit"].Value != (object)System.DBNull.Value)
        {
            this.txtPortOfExit.Text = Conversions.ToString(RefRow.Cells["IxrelinPortofExit"].Value);
        }

        if ((object)RefRow.Cells["LoadPlanningText"].Value != (object)System.DBNull.Value)
        {
            this.txtLoadPlanning.Text = Conversions.ToString(RefRow.Cells["LoadPlanningText"].Value);
        }

        if ((object)RefRow.Cells["IxrelinDealerContact"].Value != (object)System.DBNull.Value)
        {
            this.txtServicingDealerContact.Text = Conversions.ToString(RefRow.Cells["IxrelinDealerContact"].Value);
        }

        if ((object)RefRow.Cells["IxrelinDealerContactPhone"].Value != (object)System.DBNull.Value)
        {
            this.txtServicingDealerContactPhone.Text = Conversions.ToString(RefRow.Cells["IxrelinDealerContactPhone"].Value);
        }

        if ((object)RefRow.Cells["IxrelinDealerContactEmail"].Value != (object)System.DBNull.Value)
        {
            this.txtServicingDealerContactEmail.Text = Conversions.ToString(RefRow.Cells["IxrelinDealerContactEmail"].Value);
        }

        // The stored contact texts are applied after the contact combos. If a contact selection
        // filled these boxes from the database, the saved texts still end up in them.
        if ((object)RefRow.Cells["IxrelinDeliveryContact"].Value != (object)System.DBNull.Value)
        {
            this.txtDeliveryContact.Text = Conversions.ToString(RefRow.Cells["IxrelinDeliveryContact"].Value);
        }

        if ((object)RefRow.Cells["IxrelinDeliveryContactPhone"].Value != (object)System.DBNull.Value)
        {
            this.txtDeliveryContactPhone.Text = Conversions.ToString(RefRow.Cells["IxrelinDeliveryContactPhone"].Value);
        }

        if ((object)RefRow.Cells["IxrelinEndUserContact"].Value != (object)System.DBNull.Value)
        {
            this.txtEndUserContact.Text = Conversions.ToString(RefRow.Cells["IxrelinEndUserContact"].Value);
        }

        if ((object)RefRow.Cells["IxrelinEndUserPhone"].Value != (object)System.DBNull.Value)
        {
            this.txtEndUserContactPhone.Text = Conversions.ToString(RefRow.Cells["IxrelinEndUserPhone"].Value);
        }

        if ((object)RefRow.Cells["IxrelinHeaderTagText"].Value != (object)System.DBNull.Value)
        {
            this.txtHeaderTagText.Text = Conversions.ToString(RefRow.Cells["IxrelinHeaderTagText"].Value);
        }

        // Comes after the order type, so the stored QN and original sales order texts are put back
        // even when the order type handler has just cleared and disabled those boxes.
        if ((object)RefRow.Cells["IxrelinQN"].Value != (object)System.DBNull.Value)
        {
            this.txtQN.Text = Conversions.ToString(RefRow.Cells["IxrelinQN"].Value);
        }

        if ((object)RefRow.Cells["IxrelinOriginalSalesOrder"].Value != (object)System.DBNull.Value)
        {
            this.txtOriginalSalesOrder.Text = Conversions.ToString(RefRow.Cells["IxrelinOriginalSalesOrder"].Value);
        }

        // When neither the defaults nor the row chose a call-before value, the first designer
        // item, "24 Hours", is selected.
        if (this.cboCallBefore.SelectedIndex == -1)
        {
            this.cboCallBefore.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Fills every lookup combo from the database over one connection and one reused command. Each
    /// reader is closed before the next ExecuteReader. Unless the connection string enables
    /// multiple active result sets, a second reader open on the same connection would fail.
    /// </summary>
    public void LoadOFDAStuff()
    {
        var cn = new SqlConnection(Functions.ADONet);
        var cmd = new SqlCommand("", cn);
        cn.Open();
        cmd.CommandText = "Select * from OFDAAccounts where vendorid = @VendorID";
        // @VendorID stays on the command for all the later queries. Only the first five use it,
        // and the extra parameter is harmless to the others.
        cmd.Parameters.AddWithValue("@VendorID", RefRow.Cells["CompanyID"].Value);
        SqlDataReader rs = cmd.ExecuteReader();
        while (rs.Read())
        {
            // The same account row goes into six combos. Each item has the account number as its
            // value and "name - number" as its text, for example "Main Office - 1001". Saved
            // settings are matched against these account numbers.
            this.cboAccount.Items.Add(rs["OFDAAccountNum"], Conversions.ToString(rs["OFDAAccountName"] + " - " + rs["OFDAAccountNum"]));
            this.cboShipAccount.Items.Add(rs["OFDAAccountNum"], Conversions.ToString(rs["OFDAAccountName"] + " - " + rs["OFDAAccountNum"]));
            this.cboServicingDealer.Items.Add(rs["OFDAAccountNum"], Conversions.ToString(rs["OFDAAccountName"] + " - " + rs["OFDAAccountNum"]));
            this.cboEndUser.Items.Add(rs["OFDAAccountNum"], Conversions.ToString(rs["OFDAAccountName"] + " - " + rs["OFDAAccountNum"]));
            this.cboReferenceDealer.Items.Add(rs["OFDAAccountNum"], Conversions.ToString(rs["OFDAAccountName"] + " - " + rs["OFDAAccountNum"]));
            this.cboParticipatingDealer.Items.Add(rs["OFDAAccountNum"], Conversions.ToString(rs["OFDAAccountName"] + " - " + rs["OFDAAccountNum"]));
        }

        rs.Close();
        // Only contracts that have not expired as of the database server's current time are
        // offered. A saved contract that has since expired fails to match, and the constructor
        // shows it as text instead.
        cmd.CommandText = "Select * from OFDAContracts where vendorid = @VendorID and  ExpiresOn >= getdate()";
        rs = cmd.ExecuteReader();
        while (rs.Read())
            this.cboContractType.Items.Add(rs["OFDAContractNum"], Conversions.ToString(rs["OFDAContractType"] + " - " + rs["OFDAContractNum"]));
        rs.Close();
        cmd.CommandText = "Select * from OFDABillTypes where vendorid = @VendorID";
        rs = cmd.ExecuteReader();
        while (rs.Read())
            this.cboBillType.Items.Add(rs["OFDABillType"], Conversions.ToString(rs["OFDABillTypeName"] + " - " + rs["OFDABillType"]));
        rs.Close();
        cmd.CommandText = "Select * from OFDATransactionTypes where vendorid = @VendorID";
        rs = cmd.ExecuteReader();
        while (rs.Read())
            this.cboTransactionType.Items.Add(rs["OFDATransactionCode"], Conversions.ToString(rs["OFDATransactionCodeName"] + " - " + rs["OFDATransactionCode"]));
        rs.Close();
        cmd.CommandText = "Select * from OFDAOrderTypes where vendorid = @VendorID";
        rs = cmd.ExecuteReader();
        while (rs.Read())
            this.cboOrderType.Items.Add(rs["OFDAOrderType"], Conversions.ToString(rs["OFDAOrderTypeName"] + " - " + rs["OFDAOrderType"]));
        rs.Close();
        // Starts as null and becomes a comma-separated list of end-user contact IDs. It is used to
        // keep those contacts from being added a second time to the ship contact list.
        string cidList = null;
        // Contacts flagged OFDADeliveryContact and not deleted feed both the dealer contact list
        // and the ship contact list.
        cmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where OFDADeliveryContact = 1 and deleted = 0 order by FirstName";
        rs = cmd.ExecuteReader();
        while (rs.Read())
        {
            this.cboDealerContact.Items.Add(rs[0], Conversions.ToString(rs[1]));
            this.cboShipContact.Items.Add(rs[0], Conversions.ToString(rs[1]));
        }

        rs.Close();
        // Matches by company name, not by ID. Contacts of every company whose name equals the
        // project end user's company name are offered.
        cmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = @ProjectEndUserID)) and deleted = 0 order by FirstName";
        cmd.Parameters.AddWithValue("@ProjectEndUserID", RefRow.Cells["ProjectEndUserID"].Value);
        rs = cmd.ExecuteReader();
        while (rs.Read())
        {
            this.cboEndUserContact.Items.Add(rs[0], Conversions.ToString(rs[1]));
            this.cboShipContact.Items.Add(rs[0], Conversions.ToString(rs[1]));
            // Builds, for example, "12,15," from IDs 12 and 15. The trailing comma is trimmed
            // below.
            cidList += Conversions.ToString(rs[0] + ",");
        }

        rs.Close();
        // Added before the branch because both forms of the next query use @ShipToCompanyID.
        cmd.Parameters.AddWithValue("@ShipToCompanyID", RefRow.Cells["ShipToCompanyID"].Value);
        // CompareString treats null as an empty string. When no end-user contacts were read, the
        // result is 0 and the query without NOT IN is used. Otherwise "12,15," becomes "12,15"
        // inside NOT IN (...).
        if (Operators.CompareString(cidList, "", false) > 0)
        {
            cidList = cidList.TrimEnd(',');
            cmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = @ShipToCompanyID)) and deleted = 0 and contactid not in (" + cidList + ") order by FirstName";
        }
        else
        {
            cmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = @ShipToCompanyID)) and deleted = 0 order by FirstName";
        }

        rs = cmd.ExecuteReader();
        while (rs.Read())
            this.cboShipContact.Items.Add(rs[0], Conversions.ToString(rs[1]));
        rs.Close();
        cn.Close();
    }

    /// <summary>
    /// Applies defaults in two layers. First come the servicing-dealer values that btnSave_Click
    /// last saved to the VB registry area for "emanage", "Startup". Then comes the
    /// CompanyOFDASettings row for this end user and vendor, whose non-null columns overwrite them.
    /// </summary>
    public void LoadDefaultValues()
    {
        this.cboServicingDealer.Value = Interaction.GetSetting("emanage", "Startup", "KimbalServicingDealerAccount", "");
        // Missing keys fall back to "" for the account and "0" for the contact, so neither combo
        // selects anything on a first run.
        this.cboDealerContact.Value = Interaction.GetSetting("emanage", "Startup", "KimbalServicingDealerContact", 0.ToString());
        // These texts are assigned after the contact combo, so the saved texts are what remain in
        // the boxes.
        this.txtServicingDealerContact.Text = Interaction.GetSetting("emanage", "Startup", "IxrelinServicingDealerContactName", "");
        this.txtServicingDealerContactPhone.Text = Interaction.GetSetting("emanage", "Startup", "IxrelinServicingDealerContactPhone", "");
        this.txtServicingDealerContactEmail.Text = Interaction.GetSetting("emanage", "Startup", "IxrelinServicingDealerContactemail", "");
        var cn = new SqlConnection(Functions.ADONet);
        var cmd = new SqlCommand("", cn);
        cn.Open();
        // Keyed on the same ProjectEndUserID and vendor CompanyID pair that btnSave_Click inserts
        // when saving defaults.
        cmd.CommandText = "Select * from CompanyOFDASettings where CompanyID = @CompanyID and VendorID = @VendorID";
        cmd.Parameters.AddWithValue("@CompanyID", RefRow.Cells["ProjectEndUserID"].Value);
        cmd.Parameters.AddWithValue("@VendorID", RefRow.Cells["CompanyID"].Value);
        SqlDataReader LoadRS = cmd.ExecuteReader(CommandBehavior.Default);
        // Reads at most one row. With no row, OFDACompanySettingsID stays 0, and a later save with
        // "Save Default For Customer" checked inserts a new row instead of updating one.
        if (LoadRS.Read())
        {
            // The first column of the row is taken as the settings ID that btnSave_Click uses in
            // its WHERE clause.
            OFDACompanySettingsID = Conversions.ToInteger(LoadRS[0]);
            if (LoadRS["OFDABillAccount"] != (object)System.DBNull.Value)
            {
                this.cboAccount.Value = LoadRS["OFDABillAccount"];
                if (this.cboAccount.SelectedIndex == -1)
                {
                    this.cboAccount.Text = Conversions.ToString(LoadRS["OFDABillAccount"]);
                }
            }

            if (LoadRS["OFDAShipAccount"] != (object)System.DBNull.Value)
            {
                this.cboShipAccount.Value = LoadRS["OFDAShipAccount"];
                if (this.cboShipAccount.SelectedIndex == -1)
                {
                    this.cboShipAccount.Text = Conversions.ToString(LoadRS["OFDAShipAccount"]);
                }
            }

            if (LoadRS["OFDAShipContact"] != (object)System.DBNull.Value)
            {
                this.cboShipContact.Value = LoadRS["OFDAShipContact"];
            }

            if (LoadRS["ShipComplete"] != (object)System.DBNull.Value)
            {
                this.chkShipComplete.CheckState = (CheckState)Conversions.ToInteger(LoadRS["ShipComplete"]);
            }

            if (LoadRS["OFDAEndUserAccount"] != (object)System.DBNull.Value)
            {
                this.cboEndUser.Value = LoadRS["OFDAEndUserAccount"];
                if (this.cboEndUser.SelectedIndex == -1)
                {
                    this.cboEndUser.Text = Conversions.ToString(LoadRS["OFDAEndUserAccount"]);
                }
            }

            if (LoadRS["OFDAEndUserContactID"] != (object)System.DBNull.Value)
            {
                this.cboEndUserContact.Value = LoadRS["OFDAEndUserContactID"];
            }

            // Contract, account and dealer values keep the typed-text fallback: a code missing
            // from the loaded list still appears as text.
            if (LoadRS["ContractName"] != (object)System.DBNull.Value)
            {
                this.cboContractType.Value = LoadRS["ContractName"];
                if (this.cboContractType.SelectedIndex == -1)
                {
                    this.cboContractType.Text = Conversions.ToString(LoadRS["ContractName"]);
                }
            }

            if (LoadRS["TransactionName"] != (object)System.DBNull.Value)
            {
                this.cboTransactionType.Value = LoadRS["TransactionName"];
            }

            if (LoadRS["BillName"] != (object)System.DBNull.Value)
            {
                this.cboBillType.Value = LoadRS["BillName"];
            }

            if (LoadRS["OrderName"] != (object)System.DBNull.Value)
            {
                this.cboOrderType.Value = LoadRS["OrderName"];
            }

            if (LoadRS["CallBeforeDelivery"] != (object)System.DBNull.Value)
            {
                this.cboCallBefore.Value = LoadRS["CallBeforeDelivery"];
            }

            if (LoadRS["OFDAShipServices"] != (object)System.DBNull.Value)
            {
                this.cboShipServices.Text = Conversions.ToString(LoadRS["OFDAShipServices"]);
            }

            if (LoadRS["OFDAPackServices"] != (object)System.DBNull.Value)
            {
                this.cboSpecialPackServices.Text = Conversions.ToString(LoadRS["IxrelinSpecialPackServices"]);
            }

            if (LoadRS["OFDADeliveryRequest"] != (object)System.DBNull.Value)
            {
                this.cboDeliveryRequestType.Value = LoadRS["OFDADeliveryRequest"];
            }

            if (LoadRS["IxrelinDeliveryContact"] != (object)System.DBNull.Value)
            {
                this.txtDeliveryContact.Text = Conversions.ToString(LoadRS["IxrelinDeliveryContact"]);
            }

            if (LoadRS["IxrelinDeliveryContactPhone"] != (object)System.DBNull.Value)
            {
                this.txtDeliveryContactPhone.Text = Conversions.ToString(LoadRS["IxrelinDeliveryContactPhone"]);
            }

            if (LoadRS["IxrelinDealerContact"] != (object)System.DBNull.Value)
            {
                this.txtServicingDealerContact.Text = Conversions.ToString(LoadRS["IxrelinDealerContact"]);
            }

            if (LoadRS["IxrelinEndUserContact"] != (object)System.DBNull.Value)
            {
                this.txtEndUserContact.Text = Conversions.ToString(LoadRS["IxrelinEndUserContact"]);
            }

            if (LoadRS["IxrelinEndUserPhone"] != (object)System.DBNull.Value)
            {
                this.txtEndUserContactPhone.Text = Conversions.ToString(LoadRS["IxrelinEndUserPhone"]);
            }

            if (LoadRS["IxrelinPortofExit"] != (object)System.DBNull.Value)
            {
                this.txtPortOfExit.Text = Conversions.ToString(LoadRS["IxrelinPortofExit"]);
            }

            if (LoadRS["OFDAParticipatingDealer"] != (object)System.DBNull.Value)
            {
                this.cboParticipatingDealer.Value = LoadRS["OFDAParticipatingDealer"];
                if (this.cboParticipatingDealer.SelectedIndex == -1)
                {
                    this.cboParticipatingDealer.Text = Conversions.ToString(LoadRS["OFDAParticipatingDealer"]);
                }
            }

            if (LoadRS["OFDAReferenceDealer"] != (object)System.DBNull.Value)
            {
                this.cboReferenceDealer.Value = LoadRS["OFDAReferenceDealer"];
                if (this.cboReferenceDealer.SelectedIndex == -1)
                {
                    this.cboReferenceDealer.Text = Conversions.ToString(LoadRS["OFDAReferenceDealer"]);
                }
            }

            if (LoadRS["LoadPlanningText"] != (object)System.DBNull.Value)
            {
                this.txtLoadPlanning.Text = Conversions.ToString(LoadRS["LoadPlanningText"]);
            }
        }

        LoadRS.Close();
        cn.Close();
    }

    /// <summary>
    /// Runs in a fixed order: mark the order as not ready, validate and copy each control into
    /// RefRow, write the row to ProjectPurchaseOrders, optionally save customer defaults, then mark
    /// the order ready and close the host form. Any failed check shows a message and returns at
    /// that point. The order stays at OkayToGo = 0, and cells assigned before the failing check
    /// keep their new values in the grid row without reaching the database.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        var cn = new SqlConnection(Functions.ADONet);
        var cmd = new SqlCommand("", cn);
        cn.Open();
        // Cleared before any validation, so the purchase order only returns to OkayToGo = 1 at the
        // end of a save that passed every check.
        cmd.CommandText = "Update ProjectPurchaseOrders set OkayToGo = 0 where POID = @POID";
        cmd.Parameters.AddWithValue("@POID", RefRow.Cells["POID"].Value);
        cmd.ExecuteNonQuery();
        cn.Close();
        RefRow.Cells["OkayToGo"].Value = 0;
        RefRow.Update();
        // The first gate. The servicing dealer must be picked from the list, and the dealer
        // contact name, email and phone must all be filled. Otherwise nothing else is checked or
        // saved.
        if (this.cboServicingDealer.SelectedIndex == -1 | string.IsNullOrEmpty(this.txtServicingDealerContact.Text) | string.IsNullOrEmpty(this.txtServicingDealerContactEmail.Text) | string.IsNullOrEmpty(this.txtServicingDealerContactPhone.Text))
        {
            Interaction.MsgBox("Servicing Dealer is required along with the Dealer Contact, including e-mail address.", MsgBoxStyle.Exclamation, "Missing Data");
        }
        else
        {
            // Saved as soon as the gate passes, even if a later check stops the save.
            // LoadDefaultValues reads these keys back on the next open.
            Interaction.SaveSetting("emanage", "Startup", "KimbalServicingDealerAccount", Conversions.ToString(this.cboServicingDealer.Value));
            // The stored contact setting changes only when a contact is selected, so an unselected
            // combo keeps the previous saved contact.
            if (this.cboDealerContact.SelectedIndex > -1)
            {
                Interaction.SaveSetting("emanage", "Startup", "KimbalServicingDealerContact", Conversions.ToString(this.cboDealerContact.Value));
            }

            Interaction.SaveSetting("emanage", "Startup", "IxrelinServicingDealerContactName", this.txtServicingDealerContact.Text);
            Interaction.SaveSetting("emanage", "Startup", "IxrelinServicingDealerContactPhone", this.txtServicingDealerContactPhone.Text);
            Interaction.SaveSetting("emanage", "Startup", "IxrelinServicingDealerContactemail", this.txtServicingDealerContactEmail.Text);
            // There are three outcomes for the bill account. A listed account stores its number.
            // Empty text stores DBNull, but only when an end user account is typed or "Send End
            // User (Without Account)" is checked. Any other typed text is stored exactly as typed.
            if (this.cboAccount.SelectedIndex > -1)
            {
                RefRow.Cells["OFDABillAccount"].Value = this.cboAccount.Value;
            }
            else if (string.IsNullOrEmpty(this.cboAccount.Text))
            {
                if (string.IsNullOrEmpty(this.cboEndUser.Text) && !chkSendEndUserWithoutAccount.Checked)
                {
                    Interaction.MsgBox("Bill To Account is Required", MsgBoxStyle.OkOnly);
                    return;
                }

                RefRow.Cells["OFDABillAccount"].Value = System.DBNull.Value;
            }
            else
            {
                RefRow.Cells["OFDABillAccount"].Value = this.cboAccount.Text;
            }

            // Stored even when the box is disabled for the vendor, so the loaded state passes
            // through unchanged.
            RefRow.Cells["ShipComplete"].Value = this.chkShipComplete.CheckState;
            // A checked drop-ship box allows a missing ship account and stores DBNull. Without
            // drop ship, empty text stops the save, and typed text is stored as it is.
            if (this.cboShipAccount.SelectedIndex > -1)
            {
                RefRow.Cells["OFDAShipAccount"].Value = this.cboShipAccount.Value;
            }
            else if (chkDropShip.Checked)
            {
                RefRow.Cells["OFDAShipAccount"].Value = System.DBNull.Value;
            }
            else if (string.IsNullOrEmpty(this.cboShipAccount.Text))
            {
                Interaction.MsgBox("Ship Account is Required", MsgBoxStyle.OkOnly);
                return;
            }
            else
            {
                RefRow.Cells["OFDAShipAccount"].Value = this.cboShipAccount.Text;
            }

            // With a contact selected, its ID and both delivery texts are stored. Without one,
            // both texts must be filled and OFDAShipContact keeps whatever the row already held.
            if (this.cboShipContact.SelectedIndex > -1)
            {
                RefRow.Cells["OFDAShipContact"].Value = this.cboShipContact.Value;
                RefRow.Cells["IxrelinDeliveryContact"].Value = this.txtDeliveryContact.Text;
                RefRow.Cells["IxrelinDeliveryContactPhone"].Value = this.txtDeliveryContactPhone.Text;
            }
            else if (string.IsNullOrEmpty(this.txtDeliveryContact.Text) || Operators.CompareString(this.txtDeliveryContactPhone.Text, "", false) == 0)
            {
                Interaction.MsgBox("Shipping Contact Name and Phone are Required", MsgBoxStyle.OkOnly);
                return;
            }
            else
            {
                RefRow.Cells["IxrelinDeliveryContact"].Value = this.txtDeliveryContact.Text;
                RefRow.Cells["IxrelinDeliveryContactPhone"].Value = this.txtDeliveryContactPhone.Text;
            }

            if (this.cboServicingDealer.SelectedIndex > -1)
            {
                RefRow.Cells["OFDAServicingDealer"].Value = this.cboServicingDealer.Value;
                // The dealer contact ID is only overwritten when a contact is selected; otherwise
                // the row keeps its earlier value.
                if (this.cboDealerContact.SelectedIndex > -1)
                {
                    RefRow.Cells["OFDAServicingDealerContact"].Value = this.cboDealerContact.Value;
                }

                if (string.IsNullOrEmpty(this.txtServicingDealerContact.Text) | string.IsNullOrEmpty(this.txtServicingDealerContactPhone.Text) | string.IsNullOrEmpty(this.txtServicingDealerContactEmail.Text))
                {
                    Interaction.MsgBox("Servicing Dealer Contact Name, Phone and e-mail are required", MsgBoxStyle.OkOnly);
                    return;
                }

                RefRow.Cells["IxrelinDealerContact"].Value = this.txtServicingDealerContact.Text;
                RefRow.Cells["IxrelinDealerContactPhone"].Value = this.txtServicingDealerContactPhone.Text;
                RefRow.Cells["IxrelinDealerContactEmail"].Value = this.txtServicingDealerContactEmail.Text;
            }
            else if (string.IsNullOrEmpty(this.cboServicingDealer.Text))
            {
                Interaction.MsgBox("Servicing Dealer is Required", MsgBoxStyle.OkOnly);
                return;
            }
            else
            {
                RefRow.Cells["OFDAServicingDealer"].Value = this.cboServicingDealer.Text;
                RefRow.Cells["IxrelinDealerContact"].Value = this.txtServicingDealerContact.Text;
                RefRow.Cells["IxrelinDealerContactPhone"].Value = this.txtServicingDealerContactPhone.Text;
                RefRow.Cells["IxrelinDealerContactEmail"].Value = this.txtServicingDealerContactEmail.Text;
            }

            // Without a listed end user, and with "Send End User (Without Account)" unchecked,
            // typed text is stored. Empty text is accepted only when some bill account, listed or
            // typed, exists. With the box checked and nothing selected, the cell is left
            // unchanged.
            if (this.cboEndUser.SelectedIndex > -1)
            {
                RefRow.Cells["OFDAEndUserAccount"].Value = this.cboEndUser.Value;
            }
            else if (!chkSendEndUserWithoutAccount.Checked)
            {
                if (string.IsNullOrEmpty(this.cboEndUser.Text))
                {
                    if (this.cboAccount.SelectedIndex == -1 && string.IsNullOrEmpty(this.cboAccount.Text))
                    {
                        Interaction.MsgBox("Either a Bill To Account or an End User Account is Required", MsgBoxStyle.OkOnly);
                        return;
                    }
                }
                else
                {
                    RefRow.Cells["OFDAEndUserAccount"].Value = this.cboEndUser.Text;
                }
            }

            // With no selection the cell is left unchanged. The constructor normally selects a
            // value, so this is seldom empty.
            if (this.cboCallBefore.SelectedIndex > -1)
            {
                RefRow.Cells["CallBeforeDelivery"].Value = this.cboCallBefore.Value;
            }

            // Unlike most fields, the end user contact is cleared to DBNull when nothing is
            // selected.
            if (this.cboEndUserContact.SelectedIndex > -1)
            {
                RefRow.Cells["OFDAEndUserContactID"].Value = this.cboEndUserContact.Value;
            }
            else
            {
                RefRow.Cells["OFDAEndUserContactID"].Value = System.DBNull.Value;
            }

            // CompareString with "" is greater than 0 only for non-empty text. An empty name
            // leaves both end-user texts in the row untouched, even if a phone was typed.
            if (Operators.CompareString(this.txtEndUserContact.Text, "", false) > 0)
            {
                RefRow.Cells["IxrelinEndUserContact"].Value = this.txtEndUserContact.Text;
                RefRow.Cells["IxrelinEndUserPhone"].Value = this.txtEndUserContactPhone.Text;
            }

            // Contract is optional and follows the value, DBNull or typed-text pattern.
            if (this.cboContractType.SelectedIndex > -1)
            {
                RefRow.Cells["ContractName"].Value = this.cboContractType.Value;
            }
            else if (string.IsNullOrEmpty(this.cboContractType.Text))
            {
                RefRow.Cells["ContractName"].Value = System.DBNull.Value;
            }
            else
            {
                RefRow.Cells["ContractName"].Value = this.cboContractType.Text;
            }

            // Transaction, bill, order and delivery request types must each be picked from the
            // list; typed text is not accepted for any of them.
            if (this.cboTransactionType.SelectedIndex > -1)
            {
                RefRow.Cells["TransactionName"].Value = this.cboTransactionType.Value;
            }
            else
            {
                Interaction.MsgBox("Transaction Type is Required", MsgBoxStyle.OkOnly);
                return;
            }

            if (this.cboBillType.SelectedIndex > -1)
            {
                RefRow.Cells["BillName"].Value = this.cboBillType.Value;
            }
            else
            {
                Interaction.MsgBox("Bill Type is Required", MsgBoxStyle.OkOnly);
                return;
            }

            if (this.cboOrderType.SelectedIndex > -1)
            {
                RefRow.Cells["OrderName"].Value = this.cboOrderType.Value;
            }
            else
            {
                Interaction.MsgBox("Order Type is Required", MsgBoxStyle.OkOnly);
                return;
            }

            if (this.cboDeliveryRequestType.SelectedIndex > -1)
            {
                RefRow.Cells["OFDADeliveryRequest"].Value = this.cboDeliveryRequestType.Value;
            }
            else
            {
                Interaction.MsgBox("Delivery Request Type is Required", MsgBoxStyle.OkOnly);
                return;
            }

            // These free-text fields are copied as they are, so an empty box stores "" rather than
            // DBNull. QN and original sales order are "" whenever the order type handler has
            // cleared them.
            RefRow.Cells["OFDAShipServices"].Value = this.cboShipServices.Text;
            RefRow.Cells["IxrelinHeaderTagText"].Value = this.txtHeaderTagText.Text;
            RefRow.Cells["IxrelinSpecialPackServices"].Value = this.cboSpecialPackServices.Text;
            RefRow.Cells["IxrelinPortOfExit"].Value = this.txtPortOfExit.Text;
            RefRow.Cells["IxrelinQN"].Value = this.txtQN.Text;
            RefRow.Cells["IxrelinOriginalSalesOrder"].Value = this.txtOriginalSalesOrder.Text;
            // Participating and reference dealers are optional: a listed value, else non-empty
            // typed text, else DBNull.
            if (this.cboParticipatingDealer.SelectedIndex > -1)
            {
                RefRow.Cells["OFDAParticipatingDealer"].Value = this.cboParticipatingDealer.Value;
            }
            else if (Operators.CompareString(this.cboParticipatingDealer.Text, "", false) > 0)
            {
                RefRow.Cells["OFDAParticipatingDealer"].Value = this.cboParticipatingDealer.Text;
            }
            else
            {
                RefRow.Cells["OFDAParticipatingDealer"].Value = System.DBNull.Value;
            }

            if (this.cboReferenceDealer.SelectedIndex > -1)
            {
                RefRow.Cells["OFDAReferenceDealer"].Value = this.cboReferenceDealer.Value;
            }
            else if (Operators.CompareString(this.cboReferenceDealer.Text, "", false) > 0)
            {
                RefRow.Cells["OFDAReferenceDealer"].Value = this.cboReferenceDealer.Text;
            }
            else
            {
                RefRow.Cells["OFDAReferenceDealer"].Value = System.DBNull.Value;
            }

            RefRow.Cells["LoadPlanningText"].Value = this.txtLoadPlanning.Text;
            RefRow.Cells["SendEndUserWithoutAccount"].Value = this.chkSendEndUserWithoutAccount.CheckState;
            RefRow.Cells["DropShip"].Value = this.chkDropShip.CheckState;
            // The last check. Reaching the database update means every earlier rule has passed.
            if (this.dtRequestedDate.Value is not null)
            {
                RefRow.Cells["OFDADeliveryDate"].Value = this.dtRequestedDate.Value;
            }
            else
            {
                Interaction.MsgBox("Delivery Date is required", MsgBoxStyle.OkOnly);
                return;
            }

            RefRow.Update();
            // Reopens the connection closed after the first update. The @POID parameter added then
            // is still on cmd and supplies the WHERE clause of this statement.
            cn.Open();
            cmd.CommandText = "Update ProjectPurchaseOrders set CallBeforeDelivery = @CallBeforeDelivery, ShipComplete = @ShipComplete, OFDABillAccount = @OFDABillAccount, OFDAShipAccount = @OFDAShipAccount, OFDAShipContact = @OFDAShipContact, OFDAServicingDealer = @OFDAServicingDealer, OFDAServicingDealerContact = @OFDAServicingDealerContact, OFDAEndUserAccount = @OFDAEndUserAccount, SendEndUserWithoutAccount = @SendEndUserWithoutAccount, OFDAEndUserContactID = @OFDAEndUserContactID, ContractName = @ContractName, TransactionName = @TransactionName, BillName = @BillName, OrderName = @OrderName, OFDADeliveryRequest = @OFDADeliveryRequest, OpportunityNumber = @OpportunityNumber, OFDAShipServices = @OFDAShipServices, DropShip = @DropShip, OFDADeliveryDate = @OFDADeliveryDate, IxrelinDealerContact = @IxrelinDealerContact, IxrelinDealerContactPhone = @IxrelinDealerContactPhone, IxrelinDealerContactEmail = @IxrelinDealerContactEmail, IxrelinDeliveryContact = @IxrelinDeliveryContact, IxrelinDeliveryContactPhone = @IxrelinDeliveryContactPhone, IxrelinEndUserContact = @IxrelinEndUserContact, IxrelinEndUserPhone = @IxrelinEndUserPhone, IxrelinSpecialPackServices = @IxrelinSpecialPackServices, IxrelinHeaderTagText = @IxrelinHeaderTagText, IxrelinPortOfExit = @IxrelinPortOfExit, IxrelinQN = @IxrelinQN, IxrelinOriginalSalesOrder = @IxrelinOriginalSalesOrder, OFDAParticipatingDealer = @OFDAParticipatingDealer, OFDAReferenceDealer = @OFDAReferenceDealer, LoadPlanningText = @LoadPlanningText where POID = @POID";
            // Parameters are read from RefRow cells, not from the controls. Typed-text fallbacks,
            // DBNull choices and untouched cells are therefore saved exactly as the steps above
            // left them. The parameters are bound by name, so their order does not matter.
            SqlParameter p = new SqlParameter("@OFDABillAccount", RefRow.Cells["OFDABillAccount"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@OFDAShipAccount", RefRow.Cells["OFDAShipAccount"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@OFDAShipContact", RefRow.Cells["OFDAShipContact"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@ShipComplete", RefRow.Cells["ShipComplete"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@OFDAServicingDealer", RefRow.Cells["OFDAServicingDealer"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@CallBeforeDelivery", RefRow.Cells["CallBeforeDelivery"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@OFDAServicingDealerContact", RefRow.Cells["OFDAServicingDealerContact"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@OFDAEndUserAccount", RefRow.Cells["OFDAEndUserAccount"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@SendEndUserWithoutAccount", RefRow.Cells["SendEndUserWithoutAccount"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@OFDAEndUserContactID", RefRow.Cells["OFDAEndUserContactID"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@ContractName", RefRow.Cells["ContractName"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@TransactionName", RefRow.Cells["TransactionName"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@BillName", RefRow.Cells["BillName"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@OrderName", RefRow.Cells["OrderName"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@OFDADeliveryRequest", RefRow.Cells["OFDADeliveryRequest"].Value);
            cmd.Parameters.Add(p);
            // OpportunityNumber is never edited by this control; the row's existing value is
            // written back as it is.
            p = new SqlParameter("@OpportunityNumber", RefRow.Cells["OpportunityNumber"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@OFDAShipServices", RefRow.Cells["OFDAShipServices"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@DropShip", RefRow.Cells["DropShip"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@OFDADeliveryDate", RefRow.Cells["OFDADeliveryDate"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@IxrelinDealerContact", RefRow.Cells["IxrelinDealerContact"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@IxrelinDealerContactPhone", RefRow.Cells["IxrelinDealerContactPhone"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@IxrelinDealerContactEmail", RefRow.Cells["IxrelinDealerContactEmail"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@IxrelinDeliveryContact", RefRow.Cells["IxrelinDeliveryContact"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@IxrelinDeliveryContactPhone", RefRow.Cells["IxrelinDeliveryContactPhone"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@IxrelinEndUserContact", RefRow.Cells["IxrelinEndUserContact"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@IxrelinEndUserPhone", RefRow.Cells["IxrelinEndUserPhone"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@IxrelinPortOfExit", RefRow.Cells["IxrelinPortOfExit"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@IxrelinHeaderTagText", RefRow.Cells["IxrelinHeaderTagText"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@IxrelinSpecialPackServices", RefRow.Cells["IxrelinSpecialPackServices"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@IxrelinQN", RefRow.Cells["IxrelinQN"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@IxrelinOriginalSalesOrder", RefRow.Cells["IxrelinOriginalSalesOrder"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@OFDAParticipatingDealer", RefRow.Cells["OFDAParticipatingDealer"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@OFDAReferenceDealer", RefRow.Cells["OFDAReferenceDealer"].Value);
            cmd.Parameters.Add(p);
            p = new SqlParameter("@LoadPlanningText", RefRow.Cells["LoadPlanningText"].Value);
            cmd.Parameters.Add(p);
            cmd.ExecuteNonQuery();
            // Cleared so the defaults statement does not get a second parameter with a name
            // already on the command.
            cmd.Parameters.Clear();
            if (this.chkSaveAsDefault.Checked)
            {
                // A positive ID means LoadDefaultValues found an existing settings row, which is
                // updated. Otherwise a new row is inserted under the same end-user and vendor keys
                // that LoadDefaultValues looks up.
                if (OFDACompanySettingsID > 0)
                {
                    cmd.CommandText = "Update CompanyOFDASettings set CallBeforeDelivery = @CallBeforeDelivery, ShipComplete = @ShipComplete, OFDABillAccount = @OFDABillAccount, OFDAShipAccount = @OFDAShipAccount, OFDAServicingDealer = @OFDAServicingDealer, OFDAServicingDealerContact = @OFDAServicingDealerContact, OFDAEndUserAccount = @OFDAEndUserAccount, SendEndUserWithoutAccount = @SendEndUserWithoutAccount, OFDAEndUserContactID = @OFDAEndUserContactID, ContractName = @ContractName, TransactionName = @TransactionName, BillName = @BillName, OrderName = @OrderName, OFDADeliveryRequest = @OFDADeliveryRequest, OFDAShipServices = @OFDAShipServices, IxrelinDealerContact = @IxrelinDealerContact, IxrelinDealerContactPhone = @IxrelinDealerContactPhone, IxrelinDealerContactEmail = @IxrelinDealerContactEmail, IxrelinDeliveryContact = @IxrelinDeliveryContact, IxrelinDeliveryContactPhone = @IxrelinDeliveryContactPhone, IxrelinEndUserContact = @IxrelinEndUserContact, IxrelinEndUserPhone = @IxrelinEndUserPhone, IxrelinPortOfExit = @IxrelinPortOfExit, OFDAParticipatingDealer = @OFDAParticipatingDealer, OFDAReferenceDealer = @OFDAReferenceDealer, LoadPlanningText = @LoadPlanningText where OFDACompanySettingsID = " + OFDACompanySettingsID;
                }
                else
                {
                    cmd.CommandText = "Insert CompanyOFDASettings(CallBeforeDelivery, ShipComplete, CompanyID, VendorID, OFDABillAccount, OFDAShipAccount, OFDAServicingDealer, OFDAServicingDealerContact, OFDAEndUserAccount, SendEndUserWithoutAccount, OFDAEndUserContactID, ContractName, TransactionName, BillName, OrderName, OFDADeliveryRequest, OFDAShipServices, IxrelinDealerContact, IxrelinDealerContactPhone, IxrelinDealerContactEmail, IxrelinDeliveryContact, IxrelinDeliveryContactPhone, IxrelinEndUserContact, IxrelinEndUserPhone, IxrelinPortOfExit, OFDAParticipatingDealer, OFDAReferenceDealer, LoadPlanningText) VALUES(@CallBeforeDelivery, @ShipComplete, @CompanyID, @VendorID, @OFDABillAccount, @OFDAShipAccount,@OFDAServicingDealer, @OFDAServicingDealerContact, @OFDAEndUserAccount, @SendEndUserWithoutAccount, @OFDAEndUserContactID, @ContractName, @TransactionName, @BillName, @OrderName, @OFDADeliveryRequest, @OFDAShipServices, @IxrelinDealerContact, @IxrelinDealerContactPhone, @IxrelinDealerContactEmail, @IxrelinDeliveryContact, @IxrelinDeliveryContactPhone, @IxrelinEndUserContact, @IxrelinEndUserPhone, @IxrelinPortOfExit, @OFDAParticipatingDealer, @OFDAReferenceDealer, @LoadPlanningText)";
                    cmd.Parameters.AddWithValue("@CompanyID", RefRow.Cells["ProjectEndUserID"].Value);
                    cmd.Parameters.AddWithValue("@VendorID", RefRow.Cells["CompanyID"].Value);
                }

                // The defaults statements use a subset of the order columns. QN, original sales
                // order, header tag text, special pack services, drop ship and opportunity number
                // are not part of the customer defaults.
                p = new SqlParameter("@OFDABillAccount", RefRow.Cells["OFDABillAccount"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OFDAShipAccount", RefRow.Cells["OFDAShipAccount"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@ShipComplete", RefRow.Cells["ShipComplete"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OFDAServicingDealer", RefRow.Cells["OFDAServicingDealer"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OFDAServicingDealerContact", RefRow.Cells["OFDAServicingDealerContact"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@CallBeforeDelivery", RefRow.Cells["CallBeforeDelivery"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OFDAEndUserAccount", RefRow.Cells["OFDAEndUserAccount"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@SendEndUserWithoutAccount", RefRow.Cells["SendEndUserWithoutAccount"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OFDAEndUserContactID", RefRow.Cells["OFDAEndUserContactID"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@ContractName", RefRow.Cells["ContractName"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@TransactionName", RefRow.Cells["TransactionName"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@BillName", RefRow.Cells["BillName"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OrderName", RefRow.Cells["OrderName"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OFDADeliveryRequest", RefRow.Cells["OFDADeliveryRequest"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OFDAShipServices", RefRow.Cells["OFDAShipServices"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@IxrelinDealerContact", RefRow.Cells["IxrelinDealerContact"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@IxrelinDealerContactPhone", RefRow.Cells["IxrelinDealerContactPhone"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@IxrelinDealerContactEmail", RefRow.Cells["IxrelinDealerContactEmail"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@IxrelinDeliveryContact", RefRow.Cells["IxrelinDeliveryContact"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@IxrelinDeliveryContactPhone", RefRow.Cells["IxrelinDeliveryContactPhone"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@IxrelinEndUserContact", RefRow.Cells["IxrelinEndUserContact"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@IxrelinEndUserPhone", RefRow.Cells["IxrelinEndUserPhone"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@IxrelinPortOfExit", RefRow.Cells["IxrelinPortOfExit"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OFDAParticipatingDealer", RefRow.Cells["OFDAParticipatingDealer"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OFDAReferenceDealer", RefRow.Cells["OFDAReferenceDealer"].Value);
                cmd.Parameters.Add(p);
                p = new SqlParameter("@LoadPlanningText", RefRow.Cells["LoadPlanningText"].Value);
                cmd.Parameters.Add(p);
                cmd.ExecuteNonQuery();
            }

            // The cleared command gets only @POID for the final update.
            cmd.Parameters.Clear();
            // Reached only when every check passed and the order update ran, which is what makes
            // OkayToGo = 1 mean the order settings are complete.
            cmd.CommandText = "Update ProjectPurchaseOrders set OkayToGo = 1 where POID = @POID";
            cmd.Parameters.AddWithValue("@POID", RefRow.Cells["POID"].Value);
            cmd.ExecuteNonQuery();
            cn.Close();
            RefRow.Cells["OkayToGo"].Value = 1;
            RefRow.Update();
            // The control expects to be hosted on a form, and a successful save closes that form.
            this.ParentForm.Close();
        }
    }

    /// <summary>
    /// Checking drop ship clears the ship account selection, which makes btnSave_Click store DBNull
    /// for it. Unchecking does not restore the previous account.
    /// </summary>
    private void chkDropShip_CheckedChanged(object sender, EventArgs e)
    {
        if (this.chkDropShip.Checked)
        {
            this.cboShipAccount.SelectedIndex = -1;
        }
    }

    /// <summary>
    /// Fills the delivery contact name and phone from the selected contact. It runs on user
    /// selection and also when the constructor assigns a value; the stored texts set afterwards in
    /// the constructor override the result.
    /// </summary>
    private void cboShipContact_SelectionChanged(object sender, EventArgs e)
    {
        if (this.cboShipContact.SelectedIndex > -1)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            cmd.CommandText = "Select * from ContactNodeBuilderView where ContactID = @ContactID";
            cmd.Parameters.AddWithValue("@ContactID", this.cboShipContact.Value);
            // The contact ID selects one view row. SingleRow lets the provider stop after it, and
            // an unmatched ID leaves the texts unchanged.
            SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (rs.Read())
            {
                // Builds the name from right-trimmed first and last names joined by one space.
                this.txtDeliveryContact.Text = Strings.RTrim(Conversions.ToString(rs["FirstName"])) + " " + Strings.RTrim(Conversions.ToString(rs["LastName"]));
                // Prefers the Direct number. ConcatenateObject turns a DBNull Direct into "",
                // which triggers the fallback of Phone, a space and Ext, with trailing blanks
                // trimmed. A Phone with no Ext thus loses the extra space.
                this.txtDeliveryContactPhone.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["Direct"], "")));
                if (string.IsNullOrEmpty(this.txtDeliveryContactPhone.Text))
                {
                    this.txtDeliveryContactPhone.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(rs["Phone"], " "), rs["Ext"])));
                }
            }

            rs.Close();
            cn.Close();
        }
    }

    /// <summary>
    /// Same lookup as the ship contact handler, but it fills the servicing dealer name, phone and
    /// email. Those three texts are what the first gate in btnSave_Click requires.
    /// </summary>
    private void cboDealerContact_SelectionChanged(object sender, EventArgs e)
    {
        if (this.cboDealerContact.SelectedIndex > -1)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            cmd.CommandText = "Select * from ContactNodeBuilderView where ContactID = @ContactID";
            cmd.Parameters.AddWithValue("@ContactID", this.cboDealerContact.Value);
            SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (rs.Read())
            {
                this.txtServicingDealerContact.Text = Strings.RTrim(Conversions.ToString(rs["FirstName"])) + " " + Strings.RTrim(Conversions.ToString(rs["LastName"]));
                this.txtServicingDealerContactPhone.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["Direct"], "")));
                if (string.IsNullOrEmpty(this.txtServicingDealerContactPhone.Text))
                {
                    this.txtServicingDealerContactPhone.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(rs["Phone"], " "), rs["Ext"])));
                }

                // Email is taken from WorkEmail, right-trimmed.
                this.txtServicingDealerContactEmail.Text = Strings.RTrim(Conversions.ToString(rs["WorkEmail"]));
            }

            rs.Close();
            cn.Close();
        }
    }

    /// <summary>
    /// Same lookup for the end user contact. It fills only the name and phone, which btnSave_Click
    /// writes when the name is non-empty.
    /// </summary>
    private void cboEndUserContact_SelectionChanged(object sender, EventArgs e)
    {
        if (this.cboEndUserContact.SelectedIndex > -1)
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            cmd.CommandText = "Select * from ContactNodeBuilderView where ContactID = @ContactID";
            cmd.Parameters.AddWithValue("@ContactID", this.cboEndUserContact.Value);
            SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (rs.Read())
            {
                this.txtEndUserContact.Text = Strings.RTrim(Conversions.ToString(rs["FirstName"])) + " " + Strings.RTrim(Conversions.ToString(rs["LastName"]));
                this.txtEndUserContactPhone.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["Direct"], "")));
                if (string.IsNullOrEmpty(this.txtEndUserContactPhone.Text))
                {
                    this.txtEndUserContactPhone.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(rs["Phone"], " "), rs["Ext"])));
                }
            }

            rs.Close();
            cn.Close();
        }
    }

    /// <summary>
    /// Only "StandardDelivery" changes the date. "DeliverOn" and "DeliverBy" leave whatever date is
    /// already there for the user to set.
    /// </summary>
    private void cboDeliveryRequestType_SelectionChanged(object sender, EventArgs e)
    {
        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(this.cboDeliveryRequestType.Value, "StandardDelivery", false)))
        {
            // Produces today's date at 8:00 AM by parsing the short date string with " 8:00 AM"
            // appended, so the time part is always the same.
            this.dtRequestedDate.Value = Conversions.ToDate(DateTime.Now.ToShortDateString() + " 8:00 AM");
        }
    }

    /// <summary>
    /// Only the "PartOrReplacement" order type allows a QN and an original sales order.
    /// </summary>
    private void cboOrderType_SelectionChanged(object sender, EventArgs e)
    {
        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(this.cboOrderType.Value, "PartOrReplacement", false)))
        {
            this.txtQN.Enabled = true;
            this.txtOriginalSalesOrder.Enabled = true;
        }
        else
        {
            // The texts are cleared before the boxes are disabled. A save after switching away
            // from "PartOrReplacement" then stores "" for both instead of the old numbers.
            this.txtQN.Text = "";
            this.txtOriginalSalesOrder.Text = "";
            this.txtQN.Enabled = false;
            this.txtOriginalSalesOrder.Enabled = false;
        }
    }

    /// <summary>
    /// This saves one salesperson cell immediately on each edit. Columns other than IxrelinPIN and
    /// SalesCredit return before any query runs.
    /// </summary>
    private void PINGrid_AfterCellUpdate(object sender, CellEventArgs e)
    {
        // The salesperson key is added before the switch, because every UPDATE below identifies
        // the ProjectSalespeople row by it. The command gets no connection here; it is handed to
        // subs.PerformUpdateQry.
        SqlCommand SaveCMD = new SqlCommand();
        SaveCMD.Parameters.AddWithValue("@ProjectSalespersonID", e.Cell.Row.Cells["ProjectSalespersonID"].Value);
        // A null key becomes "" and falls to the default branch, which returns without running
        // anything.
        switch (e.Cell.Column.Key ?? "")
        {
            case "IxrelinPIN":
                {
                    // A cleared PIN is written as SQL NULL in the statement text rather than
                    // passed as a parameter.
                    if ((object)e.Cell.Value != (object)System.DBNull.Value)
                    {
                        SaveCMD.CommandText = "Update ProjectSalespeople set IxrelinPIN = @IxrelinPIN where ProjectsalespersonID = @ProjectSalespersonID";
                        SaveCMD.Parameters.AddWithValue("@IxrelinPIN", Conversions.ToString(e.Cell.Value));
                    }
                    else
                    {
                        SaveCMD.CommandText = "Update ProjectSalespeople set IxrelinPIN = Null where ProjectsalespersonID = @ProjectSalespersonID";
                    }

                    break;
                }

            case "SalesCredit":
                {
                    if ((object)e.Cell.Value != (object)System.DBNull.Value)
                    {
                        // Values above 1 are taken as percentages and divided by 100, while values
                        // of 1 or less are stored as they are. For example, 25 becomes 0.25, 0.4
                        // stays 0.4, and 1 stays 1.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, 1, false)))
                        {
                            SaveCMD.CommandText = "Update ProjectSalespeople set IxrelinCredit = @IxrelinCredit where ProjectsalespersonID = @ProjectSalespersonID";
                            SaveCMD.Parameters.AddWithValue("@IxrelinCredit", Operators.DivideObject(e.Cell.Value, 100));
                        }
                        else
                        {
                            SaveCMD.CommandText = "Update ProjectSalespeople set IxrelinCredit = @IxrelinCredit where ProjectsalespersonID = @ProjectSalespersonID";
                            SaveCMD.Parameters.AddWithValue("@IxrelinCredit", e.Cell.Value);
                        }
                    }
                    else
                    {
                        SaveCMD.CommandText = "Update ProjectSalespeople set IxrelinCredit = Null where ProjectsalespersonID = @ProjectSalespersonID";
                    }

                    break;
                }

            default:
                return;
        }

        // Runs once per edit for the two handled columns. A cleared credit is written as SQL NULL
        // in the statement text.
        subs.PerformUpdateQry(SaveCMD);
    }
}
