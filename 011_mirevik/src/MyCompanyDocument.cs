/*
 * Loads one company-level document's metadata from the database into the inherited Document
 * properties and attaches a MyCompanyDocument mapping. GenerateDocument does nothing unless
 * myCompanyDocumentID is positive. A missing row leaves the fields as they were but still creates
 * the mapping.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;

namespace mirevik 
{
    public class MyCompanyDocument :Document
    {
        public int myCompanyDocumentID;
        public bool isFolder;
        public string securityLevelLocal;
        public int companyID;

        public void  GenerateDocument()
        {
            if (myCompanyDocumentID > 0)
            {
                SqlConnection SqlCon = new SqlConnection(Functions.ADONet);
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = SqlCon;
                SqlCon.Open();
                // The command text calls GenerateMyCompanyDocument with the parameter bound below;
                // columns are read partly by position and partly by name, so the procedure's
                // column order matters.
                sqlCommand.CommandText = "GenerateMyCompanyDocument @MyCompanyDocumentID";
                sqlCommand.Parameters.AddWithValue("@MyCompanyDocumentID", myCompanyDocumentID);
                SqlDataReader reader = sqlCommand.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                if (reader.Read())
                {
                    ParentID = Conversions.ToInteger(reader[0]);
                    companyID = Conversions.ToInteger(reader[1]);
                    EMDocumentType = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader[2], "")));
                    isFolder = Conversions.ToBoolean(reader[3]);
                    DocumentName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader[4], "")));
                    // A dot after the first character drops the last four characters, whatever
                    // follows the dot, so "Report.pdf" becomes "Report".
                    if (DocumentName.IndexOf(".") > 0)
                    {
                        DocumentName = Strings.Mid(DocumentName,1, DocumentName.Length - 4);
                    }
                    OriginalFileName = Strings.RTrim(Conversions.ToString(reader["OriginalFileName"]));
                    if (isFolder)
                    {
                        FileExtension = "Folder";
                    }
                    else if (OriginalFileName.IndexOf(".") > 0)
                    {
                        // Mid is 1-based, so starting at the dot's 0-based index plus one keeps
                        // the dot: "Report.pdf" gives ".pdf", the same key form DocumentNode uses,
                        // and the setter registers its icon.
                        FileExtension = Strings.Mid(
                            Strings.RTrim(Conversions.ToString(reader["OriginalFileName"])),
                            Strings.RTrim(Conversions.ToString(reader["OriginalFilename"])).LastIndexOf(".") + 1);
                    }
                    EMCreateDate = Conversions.ToDate(reader["CreateDate"]);
                    EMCreatedBy = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader[7], "")));
                    UserID = Conversions.ToInteger(reader[8]);
                    SecurityLevel = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader[10], "")));
                }
                reader.Close();
                SqlCon.Close();
                // The mapping is assigned before DocumentID is set, so that set raises this
                // document's OnPropertyChanged through the subscription the DocumentMap setter
                // made.
                DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.MyCompanyDocument);
                DocumentMap.DocumentID = this.myCompanyDocumentID;
            }
        }
    }
}
