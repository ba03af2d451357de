/*
 * Builds a tree node for one service ticket from a DataRow. The constructor copies the row's
 * columns into fields, sets the node key and image, and then calls BuildText to put together the
 * node's multiline caption. BuildText takes its visibility flags from one settings object held in
 * Functions.STNodeSettings. When that object is null, BuildText creates it, and the settings
 * constructor reads the current user's NodeSettings rows from the database to replace the built-in
 * defaults. Nodes built after that reuse the same cached flags unless something clears the field.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;

namespace mirevik;

public class ServiceTicketNode : Infragistics.Win.UltraWinTree.UltraTreeNode
{
    /// <summary>
    /// Set only when the constructor receives a non-null favorite id; otherwise it stays 0.
    /// </summary>
    public int FavoriteNodeID;
    /// <summary>
    /// BuildText appends this verbatim as the last caption line when it is neither null nor empty.
    /// </summary>
    string XtraText;
    public int CompanyID;
    public int EquipmentID;
    public int ServiceAgreementID;
    public string CompanyName;
    string TicketType;
    public string TicketStatus;
    string TicketPriority;
    string RequestedBy;
    /// <summary>
    /// Left at default(DateTime) when the CompletedDate column is DBNull.
    /// </summary>
    public DateTime CompletedDate;
    public string Salesperson;
    public string Salespeople;
    string EquipmentType;
    string ProductType;
    string Model;
    string ServicePhone;
    DateTime InstallationDate;
    string Reference;
    DateTime LaborWarrantyEnd;
    DateTime MfgWarrantyEnd;
    DateTime MoveablePartsWarrantyEnd;
    DateTime NonMoveablePartsWarrantyEnd;
    string ContractType;
    DateTime ContractValidThrough;
    string Address;
    string City;
    string State;
    string MainPhone;
    string MainFax;
    decimal RegularLabor;
    decimal OvertimeLabor;
    public int CorporateDivisionID;

    /// <summary>
    /// Rebuilds Text from scratch, because the first assignment overwrites any earlier caption.
    /// Lines are joined with CRLF, which shows correctly only because the constructor turns on
    /// Multiline. Only five settings flags are consulted here. With the default flags, ticket 42
    /// for company "North Depot" gives "Service Ticket ID: 42", "Company Name: North Depot", then
    /// the Ticket Type and Ticket Status lines.
    /// </summary>
    public void BuildText()
    {
        // The first node to reach this line triggers the settings database query.
        if (Functions.STNodeSettings == null)
            Functions.STNodeSettings = new ServiceTicketNodeSettings();
        Text = Conversions.ToString(Operators.ConcatenateObject((object)"Service Ticket ID: ", (object)Tag));
        Text += "\r\nCompany Name: " + CompanyName;
        // CompareString against "" returns greater than zero only for a non-empty string, and it
        // treats null as empty, so a missing requester adds no line.
        if (Functions.STNodeSettings.RequestedByIsVisible && Operators.CompareString(RequestedBy, "", false) > 0)
            Text += "\r\nRequested By: " + RequestedBy;
        if (Functions.STNodeSettings.ServicePhoneIsVisible && Operators.CompareString(ServicePhone, "", false) > 0)
            Text += "\r\nService Phone: " + ServicePhone;
        // Unlike RequestedBy and ServicePhone, the type and status lines are added even when their
        // values are empty.
        if (Functions.STNodeSettings.TicketTypeIsVisible)
            Text += "\r\nTicket Type: " + TicketType;
        if (Functions.STNodeSettings.TicketStatusIsVisible)
            Text += "\r\nTicket Status: " + TicketStatus;
        // default(DateTime) marks a DBNull column that the constructor skipped, so a missing
        // contract date is never printed as the minimum date.
        if (Functions.STNodeSettings.ContractValidThroughIsVisible && ContractValidThrough != default(DateTime))
            Text += "\r\nContract Valid Through: " + Conversions.ToString(ContractValidThrough);
        if (!string.IsNullOrEmpty(XtraText))
            Text += "\r\n" + XtraText;
    }

    /// <summary>
    /// Must be called with a row that has every column read below. The columns guarded by DBNull
    /// checks keep their field defaults (0, null or default(DateTime)) when the column is null.
    /// </summary>
    public ServiceTicketNode(DataRow dr, string ExtraText, object FavoriteNodeID)
    {
        Tag = dr["ServiceTicketID"];
        // The conversion only wraps a null test. A favorite id gives a key of the form
        // "ST%<ticket>%<favorite>", for example ticket 42 with favorite 7 gives "ST%42%7". Without
        // one, the key is "ST42". This way the same ticket added under different favorites gets
        // different keys.
        if (Conversions.ToBoolean(FavoriteNodeID is not null))
        {
            Key = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject((object)"ST%", Tag), (object)"%"), FavoriteNodeID));
            // Throws if the favorite id object cannot be converted to an integer.
            this.FavoriteNodeID = Conversions.ToInteger(FavoriteNodeID);
        }
        else
            Key = Conversions.ToString(Operators.ConcatenateObject((object)"ST", dr["ServiceTicketID"]));
        // Multiline must be on for the CRLF-separated lines from BuildText to show as separate
        // lines.
        Override.NodeSpacingAfter = 12;
        Override.Multiline = Infragistics.Win.DefaultableBoolean.True;
        // Labor costs stay 0 when their columns are DBNull.
        if (dr["LaborCostRegular"] != DBNull.Value)
            RegularLabor = Conversions.ToDecimal(dr["LaborCostRegular"]);
        if (dr["LaborCostOvertime"] != DBNull.Value)
            OvertimeLabor = Conversions.ToDecimal(dr["LaborCostOvertime"]);
        Address = Conversions.ToString(dr["Address"]);
        City = Conversions.ToString(dr["City"]);
        State = Conversions.ToString(dr["state"]);
        // Concatenating the column with an empty string turns a DBNull value into an empty string
        // before it is stored.
        ServicePhone = Conversions.ToString(Operators.ConcatenateObject(dr["Phone"], (object)""));
        // RTrim strips trailing spaces, so "Desk 4   " is stored as "Desk 4".
        MainPhone = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["MainPhone"], (object)"")));
        MainFax = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["MainFax"], (object)"")));
        if (dr["ContractValidThrough"] != DBNull.Value)
            ContractValidThrough = Conversions.ToDate(dr["ContractValidThrough"]);
        if (dr["Contract Type"] != DBNull.Value)
            ContractType = Conversions.ToString(dr["Contract Type"]);
        if (dr["NonMoveablePartsWarrantyEnd"] != DBNull.Value)
            NonMoveablePartsWarrantyEnd = Conversions.ToDate(dr["NonMoveablePartsWarrantyEnd"]);
        if (dr["MoveablePartsWarrantyEnd"] != DBNull.Value)
            MoveablePartsWarrantyEnd = Conversions.ToDate(dr["MoveablePartsWarrantyEnd"]);
        if (dr["MfgWarrantyEnd"] != DBNull.Value)
            MfgWarrantyEnd = Conversions.ToDate(dr["MfgWarrantyEnd"]);
        if (dr["LaborWarrantyEnd"] != DBNull.Value)
            LaborWarrantyEnd = Conversions.ToDate(dr["LaborWarrantyEnd"]);
        if (dr["Reference"] != DBNull.Value)
            Reference = Conversions.ToString(dr["Reference"]);
        if (dr["InstallationDate"] != DBNull.Value)
            InstallationDate = Conversions.ToDate(dr["InstallationDate"]);
        if (dr["Model"] != DBNull.Value)
            Model = Conversions.ToString(dr["Model"]);
        if (dr["ProductType"] != DBNull.Value)
            ProductType = Conversions.ToString(dr["ProductType"]);
        // TicketType and TicketPriority are converted directly, with no DBNull guard.
        TicketType = Conversions.ToString(dr["TicketType"]);
        TicketPriority = Conversions.ToString(dr["TicketPriority"]);
        // The same empty-string concatenation keeps RequestedBy non-null, which the visibility
        // test in BuildText relies on.
        RequestedBy = Conversions.ToString(Operators.ConcatenateObject(dr["RequestedBy"], (object)""));
        Salesperson = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Salesperson"], (object)"")));
        if (dr["EquipmentType"] != DBNull.Value)
            EquipmentType = Conversions.ToString(dr["EquipmentType"]);
        if (dr["EquipmentID"] != DBNull.Value)
            EquipmentID = Conversions.ToInteger(dr["EquipmentID"]);
        CompanyName = Conversions.ToString(dr["CompanyName"]);
        // CompanyID and CorporateDivisionID are converted without DBNull checks, so the row must
        // supply values for them.
        CompanyID = Conversions.ToInteger(dr["CompanyID"]);
        if (dr["ServiceAgreementID"] != DBNull.Value)
            ServiceAgreementID = Conversions.ToInteger(dr["ServiceAgreementID"]);
        Salespeople = Conversions.ToString(dr["Salespeople"]);
        CorporateDivisionID = Conversions.ToInteger(dr["CorporateDivisionID"]);
        // The empty-string concatenation turns a DBNull status into "", so BuildText prints an
        // empty status rather than failing.
        TicketStatus = Conversions.ToString(Operators.ConcatenateObject(dr["TicketStatus"], (object)""));
        if (dr["CompletedDate"] != DBNull.Value)
            CompletedDate = Conversions.ToDate(dr["CompletedDate"]);
        // Stored before BuildText runs, because BuildText appends it as the final line.
        XtraText = ExtraText;
        // Takes image index 6 from the login form's image list, so that list must hold at least
        // seven images. Clone gives the node its own copy of the image.
        LeftImages.Add(Functions.frmLogin.ImageList1.Images[6].Clone());
        // Runs last so that every field the caption reads is already populated.
        BuildText();
    }
}

/// <summary>
/// Per-user visibility flags for service ticket node captions. They are loaded once from the
/// NodeSettings table and then held in memory.
/// </summary>
public class ServiceTicketNodeSettings
{
    /// <summary>
    /// Exposed through Name; the constructor sets it to a fixed string.
    /// </summary>
    private string ObjName;
    /// <summary>
    /// Built-in defaults: five flags start true (EquipmentID, ServiceAgreementID, TicketType,
    /// TicketStatus, TicketPriority) and every other flag starts false. A flag keeps its default
    /// unless a database row names it.
    /// </summary>
    private bool EquipmentIDIsVisible1 = true, ServiceAgreementIDIsVisible1 = true, TicketTypeIsVisible1 = true,
    TicketStatusIsVisible1 = true, TicketPriorityIsVisible1 = true, RequestedByIsVisible1 = false, CompletedDateIsVisible1 = false,
    SalespersonIsVisible1 = false, EquipmentTypeIsVisible1 = false, ProductTypeIsVisible1 = false, ModelIsVisible1 = false,
    ServicePhoneIsVisible1 = false, InstallationDateIsVisible1 = false, ReferenceIsVisible1 = false, WarrantyDatesVisible1 = false,
    ContractTypeIsVisible1 = false, ContractValidThroughIsVisible1 = false, AddressIsVisible1 = false, CompanyPhoneIsVisible1 = false,
    LaborCostIsVisible1 = false;

    public string Name { get { return ObjName; } }

    /// <summary>
    /// Opens its own connection with the Functions.ADONet connection string and reads the
    /// PropertyName/visible pairs stored for the current user under the service ticket node type.
    /// </summary>
    public ServiceTicketNodeSettings()
    {
        ObjName = "ServiceAgreementNodeSettings";
        SqlConnection Conn = new(Functions.ADONet);
        SqlCommand Cmd = new("", Conn);
        Conn.Open();
        Cmd.CommandText = "Select PropertyName, visible from NodeSettings where NodeType = 'Service Ticket Node Settings' and userid = @userid";
        // The user id is passed as a parameter, so each user gets only their own rows.
        Cmd.Parameters.AddWithValue("@userid", em7User.CurrentUser.UserID);
        SqlDataReader Rs;
        Rs = Cmd.ExecuteReader();
        // Each row overwrites at most one flag, matched by exact property name. Unmatched names
        // are ignored, and if a name appears twice the later row wins. For example, a row
        // ("RequestedByIsVisible", true) makes BuildText add the Requested By line.
        while (Rs.Read())
        {
            // The as cast yields null when the name column is not a string, and a null name
            // matches no case.
            switch (Rs[0] as string)
            {
                case "EquipmentIDIsVisible":
                    EquipmentIDIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "ServiceAgreementIDIsVisible":
                    ServiceAgreementIDIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "TicketTypeIsVisible":
                    TicketTypeIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "TicketStatusIsVisible":
                    TicketStatusIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "TicketPriorityIsVisible":
                    TicketPriorityIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "RequestedByIsVisible":
                    RequestedByIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "CompletedDateIsVisible":
                    CompletedDateIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "SalespersonIsVisible":
                    SalespersonIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "EquipmentTypeIsVisible":
                    EquipmentTypeIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "ProductTypeIsVisible":
                    ProductTypeIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "ModelIsVisible":
                    ModelIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "ServicePhoneIsVisible":
                    ServicePhoneIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "InstallationDateIsVisible":
                    InstallationDateIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "ReferenceIsVisible":
                    ReferenceIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "WarrantyDatesVisible":
                    WarrantyDatesVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "ContractTypeIsVisible":
                    ContractTypeIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "ContractValidThroughIsVisible":
                    ContractValidThroughIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "AddressIsVisible":
                    AddressIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "CompanyPhoneIsVisible":
                    CompanyPhoneIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
                case "LaborCostIsVisible":
                    LaborCostIsVisible1 = Conversions.ToBoolean(Rs[1]);
                    break;
            }
        }
        // The reader is closed before its connection.
        Rs.Close();
        Conn.Close();
    }

    #region "Visible"
    /// <summary>
    /// The setters in this region change only the in-memory flag. A change shows up only in nodes
    /// whose BuildText runs afterwards, because captions that already exist are not rebuilt here.
    /// </summary>
    public bool LaborCostIsVisible
    {
        set
        {
            LaborCostIsVisible1 = value;
        }
        get
        {
            return LaborCostIsVisible1;
        }
    }

    public bool CompanyPhoneIsVisible
    {
        set
        {
            CompanyPhoneIsVisible1 = value;
        }
        get
        {
            return CompanyPhoneIsVisible1;
        }
    }

    public bool AddressIsVisible
    {
        set
        {
            AddressIsVisible1 = value;
        }
        get
        {
            return AddressIsVisible1;
        }
    }

    /// <summary>
    /// One of the five flags BuildText reads. It hides the Contract Valid Through line even when a
    /// date is present.
    /// </summary>
    public bool ContractValidThroughIsVisible
    {
        set
        {
            ContractValidThroughIsVisible1 = value;
        }
        get
        {
            return ContractValidThroughIsVisible1;
        }
    }

    public bool ContractTypeIsVisible
    {
        set
        {
            ContractTypeIsVisible1 = value;
        }
        get
        {
            return ContractTypeIsVisible1;
        }
    }

    public bool WarrantyDatesVisible
    {
        set
        {
            WarrantyDatesVisible1 = value;
        }
        get
        {
            return WarrantyDatesVisible1;
        }
    }

    public bool ReferenceIsVisible
    {
        set
        {
            ReferenceIsVisible1 = value;
        }
        get
        {
            return ReferenceIsVisible1;
        }
    }

    public bool InstallationDateIsVisible
    {
        set
        {
            InstallationDateIsVisible1 = value;
        }
        get
        {
            return InstallationDateIsVisible1;
        }
    }

    /// <summary>
    /// Read by BuildText. The Service Phone line also needs a non-empty phone value.
    /// </summary>
    public bool ServicePhoneIsVisible
    {
        set
        {
            ServicePhoneIsVisible1 = value;
        }
        get
        {
            return ServicePhoneIsVisible1;
        }
    }

    public bool ModelIsVisible
    {
        set
        {
            ModelIsVisible1 = value;
        }
        get
        {
            return ModelIsVisible1;
        }
    }

    public bool ProductTypeIsVisible
    {
        set
        {
            ProductTypeIsVisible1 = value;
        }
        get
        {
            return ProductTypeIsVisible1;
        }
    }

    public bool EquipmentTypeIsVisible
    {
        set
        {
            EquipmentTypeIsVisible1 = value;
        }
        get
        {
            return EquipmentTypeIsVisible1;
        }
    }

    public bool SalespersonIsVisible
    {
        set
        {
            SalespersonIsVisible1 = value;
        }
        get
        {
            return SalespersonIsVisible1;
        }
    }

    public bool CompletedDateIsVisible
    {
        set
        {
            CompletedDateIsVisible1 = value;
        }
        get
        {
            return CompletedDateIsVisible1;
        }
    }

    /// <summary>
    /// Read by BuildText. It starts false, so the Requested By line stays hidden unless the user's
    /// settings enable it.
    /// </summary>
    public bool RequestedByIsVisible
    {
        set
        {
            RequestedByIsVisible1 = value;
        }
        get
        {
            return RequestedByIsVisible1;
        }
    }

    public bool TicketPriorityIsVisible
    {
        set
        {
            TicketPriorityIsVisible1 = value;
        }
        get
        {
            return TicketPriorityIsVisible1;
        }
    }

    /// <summary>
    /// Read by BuildText. The Ticket Status line is printed whenever this flag is true.
    /// </summary>
    public bool TicketStatusIsVisible
    {
        set
        {
            TicketStatusIsVisible1 = value;
        }
        get
        {
            return TicketStatusIsVisible1;
        }
    }

    /// <summary>
    /// Read by BuildText. It starts true, so ticket type appears by default.
    /// </summary>
    public bool TicketTypeIsVisible
    {
        set
        {
            TicketTypeIsVisible1 = value;
        }
        get
        {
            return TicketTypeIsVisible1;
        }
    }

    public bool EquipmentIDIsVisible
    {
        set
        {
            EquipmentIDIsVisible1 = value;
        }
        get
        {
            return EquipmentIDIsVisible1;
        }
    }

    public bool ServiceAgreementIDIsVisible
    {
        set
        {
            ServiceAgreementIDIsVisible1 = value;
        }
        get
        {
            return ServiceAgreementIDIsVisible1;
        }
    }
    #endregion
}
