/*
 * Builds a company tree node from one data row. The constructor turns the row's columns into
 * ready-made text segments, gives the node a key based on the company ID, and then calls
 * BuildText. BuildText joins the segments into the node's multiline caption, adding each one only
 * when the flag of the same name on Functions.cNodeSettings is set. It also adds right-side icons
 * for subcontractors and credit holds. Because Text is only set in BuildText, a changed setting
 * shows on a node only after BuildText runs again.
 */
namespace mirevik;
using System;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinTree;
using System.Data.SqlClient;

public class CompanyNode : UltraTreeNode
{
    /// <summary>
    /// Stays 0 unless the constructor receives a favorite ID; that ID is then also part of Key.
    /// </summary>
    public int FavoriteNodeID;
    public string CompanyName;
    public int CorporateDivisionID;
    public string Status;
    /// <summary>
    /// Address, Phone, CompanyType and the count and money fields below each hold a finished
    /// segment that starts with "\r\n", so BuildText can append them directly, each on its own
    /// line.
    /// </summary>
    private string Address;
    private string Phone;
    private string Fax;
    private bool SubContractor;
    public bool OnCreditHold;
    private string CurrentOpportunities;
    private string CurrentJobs;
    private string CurrentReceivables;
    private string PrimarySalesperson;
    private string TotalSales;
    private string CompanyType;
    private string XtraText;
    public string Salespeople;

    /// <summary>
    /// Starts Text again from the company name on every call. Segments follow a fixed order: name,
    /// address, phones, salesperson, type, subcontractor, credit hold, opportunities, orders, total
    /// sales, receivables, extra text.
    /// </summary>
    public void BuildText()
    {
        Text = CompanyName;
        if (Functions.cNodeSettings.AddressVisible)
        {
            // CompareString against "" is greater than zero only for a non-empty string, so an
            // empty value adds nothing.
            if (Operators.CompareString(Address, "", TextCompare: false) > 0)
            {
                Text = Text + Address;
            }
        }
        if (Functions.cNodeSettings.PhoneNumbersVisible)
        {
            // Phone may hold both the phone line and the fax line, so this one flag shows or hides
            // both.
            Text += Phone;
        }
        if (Functions.cNodeSettings.PrimarySalespersonVisible)
        {
            // Null when the row had no salesperson; appending a null string leaves Text unchanged.
            Text += PrimarySalesperson;
        }
        if (Functions.cNodeSettings.CompanyTypeVisible)
        {
            if (Operators.CompareString(CompanyType, "", TextCompare: false) > 0)
            {
                Text = Text + "\r\n" + CompanyType;
            }
        }
        if (Functions.cNodeSettings.SubcontractorVisible)
        {
            if (SubContractor)
            {
                Text += "\r\nSubcontractor";
                RightImages.Add(Functions.frmLogin.ImageList1.Images[0]);
            }
        }
        if (Functions.cNodeSettings.CreditHoldVisible)
        {
            if (OnCreditHold)
            {
                RightImages.Add(Functions.frmLogin.ImageList1.Images[11]);
                Text += "\r\nOn Credit Hold";
            }
        }

        if (Functions.cNodeSettings.CurrentOpportunitiesVisible)
        {
            Text += CurrentOpportunities;
        }
        if (Functions.cNodeSettings.CurrentJobsVisible)
        {
            Text += CurrentJobs;
        }
        if (Functions.cNodeSettings.TotalSalesVisible)
        {
            Text += TotalSales;
        }
        if (Functions.cNodeSettings.CurrentReceivablesVisible)
        {
            Text += CurrentReceivables;
        }
        // The caller's extra text is tied to no setting and is shown whenever it is non-empty.
        if (Operators.CompareString(XtraText, "", TextCompare: false) > 0)
        {
            Text = Text + "\r\n" + XtraText;
        }
    }

    /// <summary>
    /// Reads CompanyID, CorporateDivisionID, Status, CompanyName, LocationName, Phone, Fax,
    /// Address, City, State, Zip, PrimarySalesperson, CompanyType, installationVendor,
    /// OnCreditHold, CurrentOpportunityCount, CurrentOrders, OutstandingReceivables, TotalSales and
    /// Salespeople from dr, so the row must contain all of them.
    /// </summary>
    public CompanyNode(DataRow dr, string ExtraText, object FavoriteNodeID)
    {
        Tag = dr["CompanyID"];
        if (FavoriteNodeID != null)
        {
            // CompanyID 42 with FavoriteNodeID 7 gives "Comp%42%7", which keeps keys distinct for
            // the same company under different favorite IDs.
            Key = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Comp%", Tag), "%"), FavoriteNodeID));
            this.FavoriteNodeID = Conversions.ToInteger(FavoriteNodeID);
        }
        else
        {
            // With a null favorite ID the key is "Comp" plus the ID, for example "Comp42".
            Key = Conversions.ToString(Operators.ConcatenateObject("Comp", dr["CompanyID"]));
        }
        CorporateDivisionID = Conversions.ToInteger(dr["CorporateDivisionID"]);
        XtraText = ExtraText;
        LeftImages.Add(Functions.frmLogin.ImageList1.Images[0].Clone());
        // Multiline display makes the "\r\n" separators in Text show as separate lines.
        base.Override.Multiline = Infragistics.Win.DefaultableBoolean.True;
        base.Override.NodeSpacingAfter = 12;
        this.Status = Conversions.ToString(dr["Status"]);
        this.CompanyName = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["CompanyName"], " - "), dr["LocationName"]));
        // The phone line is added only when the trimmed value is non-empty; otherwise Phone stays
        // null.
        if (Operators.CompareString(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Phone"], ""))), "", TextCompare: false) > 0)
        {
            this.Phone = Conversions.ToString(Operators.ConcatenateObject("\r\nMain Phone: ", dr["Phone"]));
        }
        if (Operators.CompareString(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Fax"], ""))), "", TextCompare: false) > 0)
        {
            // The fax line is appended to Phone, after the phone line if there is one.
            this.Phone = Conversions.ToString(this.Phone + Conversions.ToString(Operators.ConcatenateObject("\r\nMain Fax: ", dr["Fax"])));
        }
        this.Address = Conversions.ToString(Operators.ConcatenateObject("\r\n", dr["Address"]));
        this.Address = Conversions.ToString(this.Address + Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("\r\n", dr["City"]), ", "), dr["State"]), " "), dr["Zip"])));

        if (!(dr["PrimarySalesperson"] is DBNull))
        {
            this.PrimarySalesperson = "\r\nSalesperson: " + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["PrimarySalesperson"], "")));
        }

        this.CompanyType = Conversions.ToString(Operators.ConcatenateObject("\r\n", dr["CompanyType"]));
        // installationVendor here and OnCreditHold below count as true only when they compare
        // equal to 1.
        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["installationVendor"], 1, TextCompare: false)))
        {
            this.SubContractor = true;
        }
        else
        {
            this.SubContractor = false;
        }
        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["OnCreditHold"], 1, TextCompare: false)))
        {
            this.OnCreditHold = true;
        }
        else
        {
            this.OnCreditHold = false;
        }
        // A count of 3 gives "\r\n3 Current Opportunities"; orders follow the same pattern.
        this.CurrentOpportunities = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("\r\n", dr["CurrentOpportunityCount"]), " Current Opportunities"));
        this.CurrentJobs = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("\r\n", dr["CurrentOrders"]), " Current Orders"));
        // FormatCurrency formats amounts with the current culture's currency settings.
        this.CurrentReceivables = "\r\nOutstanding Receivables: " + Strings.FormatCurrency(dr["OutstandingReceivables"]);
        this.TotalSales = "\r\nTotal Sales: " + Strings.FormatCurrency(dr["TotalSales"]);
        this.Salespeople = Conversions.ToString(dr["Salespeople"]);
        // Runs last so that every segment is filled before the caption is built.
        BuildText();
    }
}
