/*
 * Turns rows of service-agreement data into multiline tree nodes, and loads each user's choice of
 * which agreement details those nodes show. The node constructor copies one DataRow into fields,
 * sets the node's Tag, Key, image and layout, and then calls BuildText. BuildText writes the
 * caption, and each optional line depends on a flag read from Functions.SAGNodeSettings. Those
 * flags are filled by the ServiceAgreementNodeSettings constructor, which starts from built-in
 * defaults and overwrites them with the current user's rows from the NodeSettings table. The
 * settings therefore need to be loaded before nodes are built, or the captions follow whatever the
 * flags hold at that moment.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinTree; // ultraTreenode

namespace mirevik
{
    /// <summary>
    /// Tree node for one service agreement; Tag carries the ServiceAgreementID from the row, and
    /// the caption is rebuilt from the fields below.
    /// </summary>
    public class ServiceAgreementNode: Infragistics.Win.UltraWinTree.UltraTreeNode
    {
        /// <summary>
        /// Public so code holding the node can reach the owning company without parsing Key or
        /// Text.
        /// </summary>
        public int CompanyID;
        string CompanyName;
        string AgreementType;
        string Status;
        string Phone;
        string Fax;
        /// <summary>
        /// Every DateTime field stays at default(DateTime) when its column is DBNull, and BuildText
        /// treats that default value as "no date" and leaves the line out.
        /// </summary>
        DateTime FirstProposalDate;
        DateTime LastProposedDate;
        DateTime PurchaseDate;
        DateTime AgreementStart;
        string Length;
        DateTime Ending;
        string BillingIncrement;
        string Salesperson;
        /// <summary>
        /// Filled from the Salespeople column, with DBNull turned into an empty string; public for
        /// outside use and never shown in the caption.
        /// </summary>
        public string Salespeople;
        string Address;
        string City; 
        string State;
        string Zip;
        short ItemsCovered;
        DateTime NextBillingDate;
        DateTime NextPMDate;
        decimal AgreementAmount; // sum of items covered each billing
        DateTime LastServiceDate;
        decimal ServiceCostForPeriod;
        /// <summary>
        /// Stays 0 unless the constructor received a favorite node id.
        /// </summary>
        public int FavoriteNodeID;
        string XtraText; // parkinglot text for printing lists
        short TicketsForPeriod;
        short IncidentsForPeriod;
        decimal OutstandingReceivables;
        DateTime InvoiceDate;
        /// <summary>
        /// Read without a DBNull check, so the row must carry a value convertible to int.
        /// </summary>
        public int CorporateDivisionID;
        
        /// <summary>
        /// Rebuilds the whole caption from the fields and the current settings flags, in a fixed
        /// order, and ends most lines with CRLF. With only the default flags (type, status,
        /// receivables), Tag 42 gives "Contract / AgreementID ID: 42", then the Agreement Type,
        /// Status and Outstanding Receivables lines.
        /// </summary>
        public  void  BuildText()
        {
            // Assigning rather than appending means a second call replaces the caption instead of
            // duplicating it.
            Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Contract / AgreementID ID: ", Tag), "\r\n"));
            
            if (Functions.SAGNodeSettings.AgreementTypeVisible)
            {
                Text = Text + "Agreement Type: " + AgreementType + "\r\n";
            }
            if (Functions.SAGNodeSettings.AgreementStatusVisible)
            {
                Text = Text + "Status: " + Status + "\r\n";
            }
            if (Functions.SAGNodeSettings.ItemsCoveredVisible)
            {
                Text = Text + "Items Covered: " + ItemsCovered.ToString() + "\r\n";
            }
            if (Functions.SAGNodeSettings.AgreementAmountVisible)
            {
                // The amount line has no label, only the currency string; -1 digits makes
                // FormatCurrency use the regional setting for decimal places.
                Text = Text + Strings.FormatCurrency(AgreementAmount, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault) + "\r\n";
            }
            // Needs both the flag and a real date, so a DBNull start date hides the line even when
            // the flag is on.
            if (Functions.SAGNodeSettings.AgreementStartDateVisible && AgreementStart != default(DateTime))
            {
                Text = Text + "Start Date: " + AgreementStart.ToShortDateString() + "\r\n";
            }
            if (Functions.SAGNodeSettings.AgreementLengthVisible)
            {
                Text = Text + "Length: " + Length + "\r\n";
            }
            if (Functions.SAGNodeSettings.AgreementEndingDateVisible && Ending != default(DateTime))
            {
                // Unlike the other dates, this one goes through the VB string conversion rather
                // than ToShortDateString, so a nonzero time-of-day would appear as well.
                Text = Text + "Valid Through: " + Conversions.ToString(Ending) + "\r\n";
            }
            // This flag only controls the customer name line; the stored address fields are not
            // added to the caption.
            if (Functions.SAGNodeSettings.BillToCustomerInfoVisible)
            {
                Text = Text + "Customer: " + CompanyName + "\r\n";
            }
            if (Functions.SAGNodeSettings.PhoneVisible)
            {
                Text = Text + "Phone: " + Phone + "\r\n";
            }
            if (Functions.SAGNodeSettings.faxVisible)
            {
                Text = Text + "Fax: " + Fax + "\r\n";
            }
            
            if (Functions.SAGNodeSettings.LastServiceDateVisible && LastServiceDate != default(DateTime))
            {
                Text = Text + "Last Service Call: " + LastServiceDate.ToShortDateString() + "\r\n";
            }
            if (Functions.SAGNodeSettings.NextBillingDateVisible && NextBillingDate != default(DateTime))
            {
                Text = Text + "Next Billing Date: " + NextBillingDate.ToShortDateString() + "\r\n";
            }
            if (Functions.SAGNodeSettings.NextPMDateVisible && NextPMDate != default(DateTime))
            {
                Text = Text + "Next PM Date: " + NextPMDate.ToShortDateString() + "\r\n";
            }
            if (Functions.SAGNodeSettings.BillingIncrementVisible)
            {
                Text = Text + "Billing Increment: " + BillingIncrement + "\r\n";
            }
            if (Functions.SAGNodeSettings.CostThisPeriodVisible)
            {
                Text = Text + "Service Cost for Period: " + Strings.FormatCurrency(ServiceCostForPeriod,-1,TriState.UseDefault,TriState.UseDefault,TriState.UseDefault) + "\r\n";
            }
            if (Functions.SAGNodeSettings.OutstandingReceivablesVisible)
            {
                Text = Text + "Outstanding Receivables: " + Strings.FormatCurrency(OutstandingReceivables, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault) + "\r\n";
            }
            if (Functions.SAGNodeSettings.InvoiceDateVisible && InvoiceDate != default(DateTime))
            {
                Text = Text + "Invoice Date: " + InvoiceDate.ToShortDateString() + "\r\n";
            }
            // The extra text follows a blank line, is not gated by any settings flag, and gets no
            // trailing CRLF.
            if (!string.IsNullOrEmpty(XtraText))
            {
                Text = Text + "\r\n" + XtraText;
            }
        }
// inputs a data table row
public ServiceAgreementNode(System.Data.DataRow dr, string ExtraText, object FavoriteNodeID)
{
    // The raw ID object is kept as Tag, and both Key forms below are built from it.
    this.Tag = dr["ServiceAgreementID"];
    // With an ID of 42 and favorite id 7, Key becomes "SA%42%7"; with a null favorite it is
    // "SA42". Different favorite ids therefore give the same agreement different keys.
    if (Conversions.ToBoolean(FavoriteNodeID != null))
    {
        this.Key = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("SA%", this.Tag), "%"), FavoriteNodeID));
        // Throws if the value passed in cannot convert to an integer.
        this.FavoriteNodeID = Conversions.ToInteger(FavoriteNodeID);
    }
    else
    {
        this.Key = Conversions.ToString(Operators.ConcatenateObject("SA", dr["ServiceAgreementID"]));
    }
    // Multiline display is what makes the CRLF-separated caption lines from BuildText show as
    // separate lines, and the spacing keeps neighbouring multi-line nodes apart.
    this.Override.NodeSpacingAfter = 12;
    CorporateDivisionID = Conversions.ToInteger(dr["CorporateDivisionID"]);
    this.Override.Multiline = Infragistics.Win.DefaultableBoolean.True;
    XtraText = ExtraText;
    // Adds a clone of image 4 from the login form's image list, so the node does not share that
    // Image instance with the list.
    this.LeftImages.Add(Functions.frmLogin.ImageList1.Images[4].Clone());
    CompanyID = Conversions.ToInteger(dr["CompanyID"]);
    // These columns, and Address through Zip below, are converted with no DBNull check; a DBNull
    // value there makes the VB conversion throw InvalidCastException.
    CompanyName = Conversions.ToString(dr["CompanyName"]);
    AgreementType = Conversions.ToString(dr["AgreementType"]);
    Status = Conversions.ToString(dr["Status"]);
    // Concatenating with "" turns DBNull into an empty string before conversion, so a missing
    // phone or fax gives "" instead of an exception.
    Phone = Conversions.ToString(Operators.ConcatenateObject(dr["Phone"], ""));
    Fax = Conversions.ToString(Operators.ConcatenateObject(dr["Fax"], ""));
    // Nullable date columns are read only when present, which leaves the field at
    // default(DateTime) for BuildText to skip.
    if (!(dr["FirstProposalDate"] == DBNull.Value))
    {
        FirstProposalDate = Conversions.ToDate(dr["FirstProposalDate"]);
    }
    if (!(dr["LastProposedDate"] == DBNull.Value))
    {
        LastProposedDate = Conversions.ToDate(dr["LastProposedDate"]);
    }
    if (!(dr["PurchaseDate"] == DBNull.Value))
    {
        PurchaseDate = Conversions.ToDate(dr["PurchaseDate"]);
    }
    if (!(dr["AgreementStart"] == DBNull.Value))
    {
        AgreementStart = Conversions.ToDate(dr["AgreementStart"]);
    }
    // A DBNull length leaves the field null, and BuildText then prints "Length: " with nothing
    // after it.
    if (!(dr["Length"] == DBNull.Value))
    {
        Length = Conversions.ToString(dr["Length"]);
    }
    if (!(dr["Ending"] == DBNull.Value))
    {
        Ending = Conversions.ToDate(dr["Ending"]);
    }
    if (!(dr["BillingIncrement"] == DBNull.Value))
    {
        BillingIncrement = Conversions.ToString(dr["BillingIncrement"]);
    }
    Salesperson = Conversions.ToString(Operators.ConcatenateObject(dr["Salesperson"], ""));
    Salespeople = Conversions.ToString(Operators.ConcatenateObject(dr["Salespeople"], ""));
    Address = Conversions.ToString(dr["Address"]);
    City = Conversions.ToString(dr["City"]);
    State = Conversions.ToString(dr["State"]);
    Zip = Conversions.ToString(dr["Zip"]);
    if (!(dr["InvoiceDate"] == DBNull.Value))
    {
        InvoiceDate = Conversions.ToDate(dr["InvoiceDate"]);
    }
    // The money and count columns are read unguarded; DBNull throws, and ToShort throws
    // OverflowException on values above 32767.
    OutstandingReceivables = Conversions.ToDecimal(dr["OutstandingReceivables"]);
    ItemsCovered = Conversions.ToShort(dr["ItemsCovered"]);
    if (!(dr["NextBillingDate"] == DBNull.Value))
    {
        NextBillingDate = Conversions.ToDate(dr["NextBillingDate"]);
    }
    if (!(dr["NextPMDate"] == DBNull.Value))
    {
        NextPMDate = Conversions.ToDate(dr["NextPMDate"]);
    }
    if (!(dr["TotalCharges"] == DBNull.Value))
    {
        // The TotalCharges column feeds AgreementAmount, and it stays 0 when that column is
        // DBNull.
        AgreementAmount = Conversions.ToDecimal(dr["TotalCharges"]);
    }
    if (!(dr["LastServiceDate"] == DBNull.Value))
    {
        LastServiceDate = Conversions.ToDate(dr["LastServiceDate"]);
    }
    ServiceCostForPeriod = Conversions.ToDecimal(dr["ServiceCostForPeriod"]);
    // The column names differ from the field names, and both counts are stored without being added
    // to the caption.
    TicketsForPeriod = Conversions.ToShort(dr["NumberTicketsForPeriod"]);
    IncidentsForPeriod = Conversions.ToShort(dr["NumberHelpDeskIncidentsForPeriod"]);
    // Runs last so every field the caption reads has already been set from the row.
    BuildText();
    }
        }
    /// <summary>
    /// Per-user visibility flags for agreement nodes. Agreement type, status and outstanding
    /// receivables default to shown, and all other flags default to hidden until the database says
    /// otherwise.
    /// </summary>
    public class ServiceAgreementNodeSettings
    {
        /// <summary>
        /// Set once in the constructor and exposed read-only through Name.
        /// </summary>
        string ObjName;
        #region PropertyVariables
        bool AgreementStatusVisible1 = true;
        public bool AgreementStatusVisible
        {
            get { return AgreementStatusVisible1; }
            set { AgreementStatusVisible1 = value; }
        }
        bool AgreementAmountVisible1 = false;
        public bool AgreementAmountVisible
        {
            get
            {
                return AgreementAmountVisible1;
            }
            set
            {
                AgreementAmountVisible1 = value;
            }
        }
        /// <summary>
        /// The database key for this flag is "AgreementStartVisible", while the public property is
        /// AgreementStartDateVisible.
        /// </summary>
        bool AgreementStartVisible1 = false; //AgreementStart As Date
        public bool AgreementStartDateVisible
        {
            get { return AgreementStartVisible1; }
            set { AgreementStartVisible1 = value; }
        }
        bool PhoneVisible1 = false; // Phone As String
        public bool PhoneVisible
        {
            get { return PhoneVisible1; }
            set { PhoneVisible1 = value; }
        }
        bool faxVisible1 = false; // Fax As String
        public bool faxVisible
        {
            get { return faxVisible1; }
            set { faxVisible1 = value; }
        }
        bool InvoiceDateVisible1 = false; // InvoiceDate As DateTime
        public bool InvoiceDateVisible
        {
            get { return InvoiceDateVisible1; }
            set { InvoiceDateVisible1 = value; }
        }
        bool CostThisPeriodVisible1 = false; // As Decimal 
        public bool CostThisPeriodVisible
        {
            get { return CostThisPeriodVisible1; }
            set { CostThisPeriodVisible1 = value; }
        }
        bool OutstandingReceivablesVisible1 = true; // As Decimal
        public bool OutstandingReceivablesVisible
        {
            get { return OutstandingReceivablesVisible1; }
            set { OutstandingReceivablesVisible1 = value; }
        }
        bool ItemsCoveredVisible1 = false; // As Short
        public bool ItemsCoveredVisible
        {
            get { return ItemsCoveredVisible1; }
            set { ItemsCoveredVisible1 = value; }
        }
        /// <summary>
        /// The database key is "AgreementEndingVisible", while BuildText reads
        /// AgreementEndingDateVisible.
        /// </summary>
        bool AgreementEndingVisible1 = false; // As Date
        public bool AgreementEndingDateVisible
        {
            get { return AgreementEndingVisible1; }
            set { AgreementEndingVisible1 = value; }
        }
        bool NextBillingDateVisible1 = false; // As Date
        public bool NextBillingDateVisible
        {
            get { return NextBillingDateVisible1; }
            set { NextBillingDateVisible1 = value; }
        }
        bool NextPMDateVisible1 = false; // As Date
        public bool NextPMDateVisible
        {
            get { return NextPMDateVisible1; }
            set { NextPMDateVisible1 = value; }
        }
        bool LastServiceDateVisible1 = false; // As Date
        public bool LastServiceDateVisible
        {
            get { return LastServiceDateVisible1; }
            set { LastServiceDateVisible1 = value; }
        }
        /// <summary>
        /// The database key is "LengthOfAgreementVisible", while BuildText reads
        /// AgreementLengthVisible.
        /// </summary>
        bool LengthOfAgreementVisible1 = false; 
        public bool AgreementLengthVisible
        {
            get { return LengthOfAgreementVisible1; }
            set { LengthOfAgreementVisible1 = value; }
        }
        bool BillingIncrementVisible1 = false;
        public bool BillingIncrementVisible
        {
            get
            {
                return BillingIncrementVisible1;
            }
            set { BillingIncrementVisible1 = value; }
        }
        bool AgreementTypeVisible1 = true; // As String 'AgreementType
        public bool AgreementTypeVisible
        {
            get { return AgreementTypeVisible1; }
            set { AgreementTypeVisible1 = value; }
        }
        bool BillToCustomerInfoVisible1 = false;
        public bool BillToCustomerInfoVisible
        {
            get { return BillToCustomerInfoVisible1; }
            set { BillToCustomerInfoVisible1 = value; }
        }
        /// <summary>
        /// The constructor loads this flag and the next one, but BuildText does not check either.
        /// </summary>
        bool NumberTicketsForPeriodVisible1 = false;
        public bool NumberTicketsForPeriodVisible
        {
            get { return NumberTicketsForPeriodVisible1; }
            set { NumberTicketsForPeriodVisible1 = value; }
        }
        /// <summary>
        /// The property name has no "Visible" suffix; the database key is
        /// "NumberHelpDeskIncidentsVisible".
        /// </summary>
        bool NumberHelpDeskIncidentsVisible1 = false;
        public bool NumberHelpDeskIncidentsForPeriod
        {
            get { return NumberHelpDeskIncidentsVisible1; }
            set { NumberHelpDeskIncidentsVisible1 = value; }
        }
        public string Name
        {
            get
            {
                return ObjName;
            }
        }
        #endregion
        /// <summary>
        /// Opens a connection with Functions.ADONet and reads every PropertyName/visible pair
        /// stored for the current user under this node type. Each recognised name overwrites its
        /// default, unknown names are ignored, and when a name appears more than once the last row
        /// read wins. A user with no rows keeps all the defaults.
        /// </summary>
        public ServiceAgreementNodeSettings()
        {
            ObjName = "ServiceAgreementNodeSettings";
            SqlConnection SQLCon = new SqlConnection(Functions.ADONet);
            SqlCommand SQLCmd = new SqlCommand("", SQLCon); 
            SQLCon.Open();
            // The user id goes in as a parameter, and the node type is a fixed literal that must
            // match the stored NodeType text exactly.
            SQLCmd.CommandText = "Select PropertyName, visible from NodeSettings where NodeType = 'Service Agreement Node Settings' and userid = @UserID";
            SQLCmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
            SqlDataReader SQLDR;
            SQLDR = SQLCmd.ExecuteReader();
            while (SQLDR.Read())
            {
                // Switching on the object value matches a case only when the value is a string
                // equal to the case text, so non-string or DBNull names fall through to default.
                switch (SQLDR[0])
                {
                    case "AgreementStatusVisible":
                        AgreementStatusVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "AgreementAmountVisible":
                        AgreementAmountVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "InvoiceDateVisible":
                        InvoiceDateVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "BillToCustomerInfoVisible":
                        BillToCustomerInfoVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    // Maps the stored key "AgreementStartVisible" to the AgreementStartDateVisible
                    // flag.
                    case "AgreementStartVisible":
                        AgreementStartVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "faxVisible":
                        // A few cases assign through the property instead of the backing field;
                        // the setters only store the value, so the effect is the same.
                        faxVisible = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "CostThisPeriodVisible":
                        CostThisPeriodVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "ItemsCoveredVisible":
                        ItemsCoveredVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    // Maps the stored key "AgreementEndingVisible" to the
                    // AgreementEndingDateVisible flag.
                    case "AgreementEndingVisible":
                        AgreementEndingVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "NextBillingDateVisible":
                        NextBillingDateVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "OutstandingReceivablesVisible":
                        OutstandingReceivablesVisible = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "PhoneVisible":
                        PhoneVisible = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "LastServiceDateVisible":
                        LastServiceDateVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    // Maps the stored key "LengthOfAgreementVisible" to the AgreementLengthVisible
                    // flag.
                    case "LengthOfAgreementVisible":
                        LengthOfAgreementVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "BillingIncrementVisible":
                        BillingIncrementVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "AgreementTypeVisible":
                        AgreementTypeVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    case "NumberTicketsForPeriodVisible":
                        NumberTicketsForPeriodVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    // Maps the stored key "NumberHelpDeskIncidentsVisible" to the
                    // NumberHelpDeskIncidentsForPeriod flag.
                    case "NumberHelpDeskIncidentsVisible":
                        NumberHelpDeskIncidentsVisible1 = Conversions.ToBoolean(SQLDR[1]);
                        break;
                    default:
                        break;
                }

            }
            // The reader is closed before its connection, and both closes run only after the read
            // loop finishes without throwing.
            SQLDR.Close();
            SQLCon.Close();
        }
    }
}
