/*
 * Holds the per-user flags that decide which company-node segments are shown. Each flag starts at
 * a hard-coded default. The constructor at once opens a connection on Functions.ADONet and
 * overrides flags from the current user's NodeSettings rows. Creating an instance therefore
 * queries the database and needs em7User.CurrentUser to be set.
 */
namespace mirevik;
using System.Data.SqlClient;

using Microsoft.VisualBasic.CompilerServices;
public class CompanyNodeSettings
{
    private string ObjName;

    /// <summary>
    /// These defaults hold when the user has no row for a setting: phone numbers, credit hold and
    /// receivables are shown, and everything else is hidden.
    /// </summary>
    private bool AddressVisible1 = false;

    public bool AddressVisible
    {
        get => AddressVisible1;
        set => AddressVisible1 = value;
    }

    private bool PhoneNumbersVisible1 = true;

    private bool SubcontractorVisible1 = false;

    private bool CreditHoldVisible1 = true;

    private bool CurrentOpportunitiesVisible1 = false;

    private bool CurrentJobsVisible1 = false;

    private bool CurrentReceivablesVisible1 = true;

    private bool TotalSalesVisible1 = false;

    private bool CompanyTypeVisible1 = false;

    private bool PrimarySalespersonVisible1 = false;

    public bool PrimarySalespersonVisible { get => PrimarySalespersonVisible1; set => PrimarySalespersonVisible1 = value; }
    public bool PhoneNumbersVisible { get => PhoneNumbersVisible1; set => PhoneNumbersVisible1 = value; }
    public bool SubcontractorVisible { get => SubcontractorVisible1; set => SubcontractorVisible1 = value; }
    public bool CreditHoldVisible { get => CreditHoldVisible1; set => CreditHoldVisible1 = value; }
    public bool CurrentOpportunitiesVisible { get => CurrentOpportunitiesVisible1; set => CurrentOpportunitiesVisible1 = value; }
    public bool CurrentJobsVisible { get => CurrentJobsVisible1; set => CurrentJobsVisible1 = value; }
    public bool CurrentReceivablesVisible { get => CurrentReceivablesVisible1; set => CurrentReceivablesVisible1 = value; }
    public bool TotalSalesVisible { get => TotalSalesVisible1; set => TotalSalesVisible1 = value; }
    public bool CompanyTypeVisible { get => CompanyTypeVisible1; set => CompanyTypeVisible1 = value; }
    /// <summary>
    /// Returns the same text that the constructor uses as the NodeType filter in its query.
    /// </summary>
    public string Name => ObjName;

    public CompanyNodeSettings()
    {
        ObjName = "CompanyNodeSettings";
        SqlConnection sqlConnection = new(Functions.ADONet);
        SqlCommand sqlCommand = new("", sqlConnection);
        sqlConnection.Open();
        // Reads only this user's rows whose NodeType is 'CompanyNodeSettings'; the user ID is
        // passed as a parameter, not written into the SQL text.
        sqlCommand.CommandText = "Select PropertyName, visible from NodeSettings where NodeType = 'CompanyNodeSettings' and userid = @userid";
        sqlCommand.Parameters.AddWithValue("@userid", em7User.CurrentUser.UserID);
        SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
        while (sqlDataReader.Read())
        {
            // "as string" gives null for a DBNull or non-string name, and a null switch value
            // matches no case, so such rows are skipped.
            string settingName = sqlDataReader[0] as string;
            // Each row sets the property whose name it matches. Unknown names are ignored, and if
            // a name appears twice the last row read wins.
            switch (settingName)
            {
                case "AddressVisible":
                    // Conversions.ToBoolean accepts a bit, a number or "True"/"False" text in the
                    // visible column.
                    AddressVisible = Conversions.ToBoolean(sqlDataReader[1]);
                    break;

                case "PhoneNumbersVisible":
                    PhoneNumbersVisible = Conversions.ToBoolean(sqlDataReader[1]);
                    break;

                case "SubcontractorVisible":
                    SubcontractorVisible = Conversions.ToBoolean(sqlDataReader[1]);
                    break;

                case "CreditHoldVisible":
                    CreditHoldVisible = Conversions.ToBoolean(sqlDataReader[1]);
                    break;

                case "CurrentOpportunitiesVisible":
                    CurrentOpportunitiesVisible = Conversions.ToBoolean(sqlDataReader[1]);
                    break;

                case "CurrentJobsVisible":
                    CurrentJobsVisible = Conversions.ToBoolean(sqlDataReader[1]);
                    break;

                case "CurrentReceivablesVisible":
                    CurrentReceivablesVisible = Conversions.ToBoolean(sqlDataReader[1]);
                    break;

                case "TotalSalesVisible":
                    TotalSalesVisible = Conversions.ToBoolean(sqlDataReader[1]);
                    break;

                case "CompanyTypeVisible":
                    CompanyTypeVisible = Conversions.ToBoolean(sqlDataReader[1]);
                    break;

                case "PrimarySalespersonVisible":
                    PrimarySalespersonVisible = Conversions.ToBoolean(sqlDataReader[1]);
                    break;
            }
        }
        // The reader is closed before the connection it uses.
        sqlDataReader.Close();
        sqlConnection.Close();
    }
}
