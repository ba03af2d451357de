/*
 * Moves documents between local files, Outlook mail items, grid and tree controls, and SQL Server
 * document tables, using static methods only. Read methods build Document objects from one row or
 * a result set, choosing a DocumentMapping from a table or type name and deriving the file
 * extension from a stored name. Write methods take one of two routes. They either hand a
 * mirevik.File record to FileTransferManager for upload or download, or copy a stored blob from
 * one table to another with INSERT ... SELECT, so those bytes stay on the server. Each database
 * method opens its own connection from Functions.ADONet and closes it on the normal path. The
 * class's only static field, saveToPath, is written by SendTempDocumentsAsEmail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Office.Interop.Outlook;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
using Infragistics.Win.UltraWinTree;
using System.Data.SqlClient;
using FSD = System.Data;
using VBG = Microsoft.VisualBasic;
using System.IO;

namespace mirevik
{
    public class DocumentManager
    {
        /// <summary>
        /// SendTempDocumentsAsEmail overwrites this for each temporary row it writes out. After
        /// that call it holds the path of the last file written under the user's application-data
        /// folder.
        /// </summary>
        public static string saveToPath;
        /// <summary>
        /// Target kind for DoFileDrop and SaveDocumentContent. DoFileDrop acts only on EMDocument
        /// and Briefcase, so passing MyCompanyDocument to it does nothing. SaveDocumentContent
        /// handles all three values.
        /// </summary>
        public enum Desintation
        {
            Briefcase,
            EMDocument,
            MyCompanyDocument
        }
        /// <summary>
        /// Private and empty, so no instance can be created; every member is static.
        /// </summary>
        private DocumentManager()
        {
        }
        /// <summary>
        /// Builds a download request from the document's own key: Table, Column and DocumentID
        /// identify the stored row. The upload paths below differ: they set ColumnMapping and
        /// ColumnMappingID from MapColumn and MapID, which name the parent record. Fetching and
        /// handling the bytes is left to FileTransferManager.DownloadFile.
        /// </summary>
        public static void OpenDocument(Document doc)
        {
            mirevik.File rec = new mirevik.File();
            rec.TableMapping = doc.DocumentMap.Table;
            rec.ColumnMapping = doc.DocumentMap.Column;
            rec.ColumnMappingID = doc.DocumentMap.DocumentID;

            FileTransferManager.DownloadFile(rec);
        }
        // Saves a copy of the document to a location chosen by the user
        public static void SaveDocument(Document doc)
        {
            // The dialog only chooses the target path; the bytes are read straight from the
            // database below, not through FileTransferManager. With no stored original file name,
            // the suggested name is the document name, with the extension appended only if the
            // name has no dot after its first character. Interaction.IIf evaluates both branches,
            // so the concatenation is built either way. Example: "Budget" with ".xlsx" suggests
            // "Budget.xlsx", "Budget.xlsx" is kept as is, and ".env" (dot at index 0) becomes
            // ".env.xlsx".
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();            
            if (string.IsNullOrEmpty(doc.OriginalFileName))
                sfd.FileName = Interaction.IIf((doc.DocumentName.IndexOf(".") > 0), doc.DocumentName, doc.DocumentName + doc.FileExtension).ToString();
            else
                sfd.FileName = doc.OriginalFileName;
            sfd.AddExtension = true;
            // Builds a single filter entry from the extension, which is expected to start with a
            // dot: ".pdf" gives "pdf files (.pdf)|*.pdf".
            sfd.Filter = doc.FileExtension.Replace(".", "") + " files (" + doc.FileExtension + ")|*" + doc.FileExtension;
            sfd.FilterIndex = 2;
            sfd.RestoreDirectory = true;

            // Nothing is read or written unless the user confirms the dialog;
            // Functions.ShowExplorer is passed as the dialog's owner window.
            if (sfd.ShowDialog(Functions.ShowExplorer) == DialogResult.OK)
            {
                mirevik.File rec = new mirevik.File();
                rec.TableMapping = doc.DocumentMap.Table;
                rec.ColumnMapping = doc.DocumentMap.Column;
                rec.ColumnMappingID = doc.DocumentMap.DocumentID;

                SqlConnection oConnection = new SqlConnection(Functions.ADONet);
                SqlCommand oCommand = new SqlCommand();
                oCommand.Connection = oConnection;
                oCommand.CommandTimeout = 33000;
                // Selects the Document column of the one row whose key column equals the document
                // ID; the table and column names come from the mapping and are joined into the SQL
                // text. CommandTimeout is in seconds, so 33000 allows a little over nine hours.
                oCommand.CommandText = "SELECT Document FROM " + rec.TableMapping + " WHERE " + rec.ColumnMapping + " = " + rec.ColumnMappingID.ToString();

                oConnection.Open();

                // SingleRow tells the reader that at most one row is wanted. The column is cast
                // straight to byte[], so a NULL Document value fails that cast.
                SqlDataReader dr = oCommand.ExecuteReader(CommandBehavior.SingleRow);
                if (dr.Read())
                {
                    // FileMode.Create replaces any existing file at the chosen path with the
                    // stored bytes; FileShare.None keeps other handles off the file while it is
                    // written.
                    FileStream fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                    BinaryWriter w = new BinaryWriter(fs);
                    w.Write((byte[])dr["Document"]);
                    w.Close();
                    fs.Close();
                }

                dr.Close();
                oConnection.Close();

                // These updates run whether or not a row was read. The document now points at the
                // chosen local path with UseLocalPath set and is marked as coming from
                // CompanyExplorer. It is then passed to DocumentListener.AddDocumentToFilter.
                doc.Path = sfd.FileName;
                doc.UseLocalPath = true;
                doc.DocumentSource = Document.DocumentSources.CompanyExplorer;
                DocumentListener.AddDocumentToFilter(doc);
            }
        }
        /// <summary>
        /// Stores an Outlook mail item as a document under the record named by map, then returns
        /// the Document or MyCompanyDocument that describes it. The message is saved as a .msg file
        /// in the local documents folder and read back into memory. It is then wrapped in a
        /// mirevik.File upload record, uploaded by FileTransferManager and deleted locally.
        /// isMyCompanyDocument selects the description type; the MyCompanyDocument path also adds a
        /// security level looked up for the current user.
        /// </summary>
        public static Document DropEmailToEMRecord(MailItem item, DocumentMapping map, bool isMyCompanyDocument)
        {
            string localPath = GetDocumentsFolderFilePath(item.Sender.Address + ".msg");
            item.SaveAs(localPath, Outlook.OlSaveAsType.olMSG);

            byte[] bytes;
            // FileShare.ReadWrite lets other handles on the file stay open while it is read.
            // ReadBytes takes an int count, so the file length is narrowed to int and the whole
            // file is read in one call.
            FileStream fs = new FileStream(localPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            BinaryReader r = new BinaryReader(fs);
            bytes = r.ReadBytes((int)fs.Length);
            r.Close();
            fs.Close();

            MyCompanyDocument myCompanyDoc = new MyCompanyDocument();
            Document doc = new Document();
            // The friendly name combines the sender's display name with
            // DateTime.Now.ToShortDateString(), so its date format follows the current culture.
            mirevik.File rec = new mirevik.File(bytes, item.Sender.Address + ".msg", "e-mail from " + item.SenderName + " at " + DateTime.Now.ToShortDateString());
            rec.CreatedBy = em7User.CurrentUser.FullName;
            // CreatedDate makes a string round trip: Now is formatted and parsed back with the
            // current culture, which drops any fraction of a second.
            rec.CreatedDate = Conversions.ToDate(DateTime.Now.ToString());
            rec.IsCustomerViewable = false;
            rec.IsLocked = false;
            rec.IsPublic = true;
            rec.Type = "e-mail";
            rec.UserID = Functions.UserID;
            // ColumnMapping and ColumnMappingID take MapColumn and MapID, the parent record's
            // column and ID, so the upload is filed under that parent.
            rec.TableMapping = map.Table;
            rec.ColumnMapping = map.MapColumn;
            rec.ColumnMappingID = map.MapID;

            // Plain record branch. The description gets document type "e-mail" and extension
            // ".eml", even though the saved file is a .msg. No security level is set on the upload
            // record.
            if (!isMyCompanyDocument)
            {
                doc.DocumentMap = map;
                doc.UserID = Functions.UserID;
                doc.CustomerViewable = false;
                doc.IsPublic = true;
                doc.IsCurrentVersion = true;
                doc.EMDocumentType = "e-mail";
                doc.DocumentName = rec.FriendlyName;
                doc.FileExtension = ".eml";
                doc.OriginalFileName = rec.FileName;
                doc.KeywordDescription = "";

                rec.DocumentRef = doc;
            }
            else
            {                
                // Looks up the current user's DocumentSecurityLevel; this branch opens its own
                // connection just to read that one value.
                SqlConnection oConnection = new SqlConnection(Functions.ADONet);
                SqlCommand oCommand = new SqlCommand();
                oCommand.Connection = oConnection;

                oConnection.Open();
                oCommand.CommandText = "SELECT DocumentSecurityLevel FROM Users WHERE UserID = " + Functions.UserID.ToString();
                object securityLevel = oCommand.ExecuteScalar();
                string mappedSecurityLevel;
                // Maps the stored level to the upload level with a case-sensitive comparison. NULL
                // or "None" gives "Low", and "Medium" gives "Medium". Every other value, including
                // "High" or a lower-case "medium", gives "High".
                if (securityLevel == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(securityLevel, "None", false)))
                    mappedSecurityLevel = "Low";
                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(securityLevel, "Medium", false)))
                    mappedSecurityLevel = "Medium";
                else
                    mappedSecurityLevel = "High";
                oConnection.Close();

                // MyCompanyDocument branch. The parent ID and company ID come from the mapping's
                // ParentID and MapID. The document type here is "Email", not the "e-mail" used in
                // the plain record branch.
                myCompanyDoc.ParentID = map.ParentID;
                myCompanyDoc.companyID = map.MapID;
                myCompanyDoc.DocumentMap = map;
                myCompanyDoc.UserID = Functions.UserID;
                myCompanyDoc.CustomerViewable = false;
                myCompanyDoc.IsPublic = true;
                myCompanyDoc.IsCurrentVersion = true;
                myCompanyDoc.EMDocumentType = "Email";
                myCompanyDoc.DocumentName = rec.FriendlyName;
                myCompanyDoc.FileExtension = ".eml";
                myCompanyDoc.OriginalFileName = rec.FileName;
                myCompanyDoc.KeywordDescription = "";
                rec.DocumentRef = myCompanyDoc;
                rec.SecurityLevel = mappedSecurityLevel;
            }

            // The upload runs before the local copy is deleted, so if UploadFile throws, the
            // temporary .msg stays in the documents folder. The returned object is whichever
            // description was attached as DocumentRef in the chosen branch.
            FileTransferManager.UploadFile(rec);
            System.IO.File.Delete(localPath);
            return rec.DocumentRef;
        }
        /// <summary>
        /// Builds a path inside the per-user application-data documents folder from only the
        /// file-name part of its argument. Path.GetFileName drops any directory part, so
        /// "sub\a.pdf" becomes "&lt;folder&gt;\a.pdf".
        /// </summary>
        private static string GetDocumentsFolderFilePath(string fileName)
        {
            // The folder is normalised with GetFullPath so that it compares in the same form as
            // the combined path below.
            string folder = Path.GetFullPath(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents");
            string fullPath = Path.GetFullPath(Path.Combine(folder, Path.GetFileName(fileName)));
            // The combined path must start with the folder plus one separator, compared without
            // regard to case. Example: ".." combines to "<folder>\.." and resolves to the parent
            // folder, which fails the check and throws ArgumentException. An empty name resolves
            // to the folder itself, which lacks the trailing separator and also throws.
            if (!fullPath.StartsWith(folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid file name: " + fileName);
            return fullPath;
        }
        /// <summary>
        /// Same flow as DropEmailToEMRecord, but for an attachment. The file is saved under its own
        /// name and uploaded with type "Email Attachment" in both branches. Its extension is taken
        /// from that name instead of being fixed.
        /// </summary>
        public static Document DropEmailAttachmentToEMRecord(Outlook.Attachment item, DocumentMapping map, bool isMyCompanyDocument)
        {
            // Attachment names go through the same folder check, so a name that resolves to the
            // folder itself or outside it throws before anything is saved.
            string localPath = GetDocumentsFolderFilePath(item.FileName);
            item.SaveAsFile(localPath);

            byte[] bytes;
            FileStream fs = new FileStream(localPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            BinaryReader r = new BinaryReader(fs);
            bytes = r.ReadBytes((int)fs.Length);
            r.Close();
            fs.Close();

            // The attachment's file name is passed as both name arguments of the upload record.
            // KeywordsDescription is set to an empty string here, which the mail method does not
            // do.
            mirevik.File rec = new mirevik.File(bytes, item.FileName, item.FileName);
            rec.CreatedBy = em7User.CurrentUser.FullName;
            rec.CreatedDate = Conversions.ToDate(DateTime.Now.ToString());
            rec.IsCustomerViewable = false;
            rec.IsLocked = false;
            rec.IsPublic = true;
            rec.Type = "Email Attachment";
            rec.UserID = Functions.UserID;
            rec.KeywordsDescription = "";
            rec.TableMapping = map.Table;
            rec.ColumnMapping = map.MapColumn;
            rec.ColumnMappingID = map.MapID;

            Document doc = new Document();
            MyCompanyDocument myCompanyDoc = new MyCompanyDocument();

            // Plain record branch: only the Document description is attached as DocumentRef, and
            // no security level is set on the upload record.
            if (!isMyCompanyDocument)
            {
                doc.DocumentMap = map;
                doc.UserID = Functions.UserID;
                doc.CustomerViewable = false;
                doc.IsPublic = true;
                doc.IsCurrentVersion = true;
                doc.EMDocumentType = "Email Attachment";
                doc.DocumentName = rec.FriendlyName;
                doc.KeywordDescription = "";
                // Path.GetExtension keeps the dot. For example, "report.pdf" yields ".pdf".
                doc.FileExtension = Path.GetExtension(rec.FileName);
                doc.OriginalFileName = rec.FileName;

                myCompanyDoc.companyID = map.MapID;                
                rec.DocumentRef = doc;
            }
            else
            {
                // Same security lookup and case-sensitive mapping as the mail method: NULL or
                // "None" gives "Low", "Medium" gives "Medium", any other value gives "High".
                SqlConnection oConnection = new SqlConnection(Functions.ADONet);
                SqlCommand oCommand = new SqlCommand();
                oCommand.Connection = oConnection;

                oConnection.Open();
                oCommand.CommandText = "SELECT DocumentSecurityLevel FROM Users WHERE UserID = " + Functions.UserID.ToString();
                object securityLevel = oCommand.ExecuteScalar();
                string mappedSecurityLevel;
                if (securityLevel == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(securityLevel, "None", false)))
                    mappedSecurityLevel = "Low";
                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(securityLevel, "Medium", false)))
                    mappedSecurityLevel = "Medium";
                else
                    mappedSecurityLevel = "High";
                oConnection.Close();

                myCompanyDoc.ParentID = map.ParentID;
                myCompanyDoc.DocumentMap = map;
                myCompanyDoc.UserID = Functions.UserID;
                myCompanyDoc.CustomerViewable = false;
                myCompanyDoc.IsPublic = true;
                myCompanyDoc.IsCurrentVersion = true;
                myCompanyDoc.EMDocumentType = "Email Attachment";
                myCompanyDoc.DocumentName = rec.FriendlyName;
                myCompanyDoc.KeywordDescription = "";
                // Same extension rule as the record branch: "scan.tif" gives ".tif".
                myCompanyDoc.FileExtension = Path.GetExtension(rec.FileName);
                myCompanyDoc.OriginalFileName = rec.FileName;
                rec.DocumentRef = myCompanyDoc;
                rec.SecurityLevel = mappedSecurityLevel;
            }
            // As with the mail method, the local file is removed only after UploadFile returns,
            // and the branch's description object is returned.
            FileTransferManager.UploadFile(rec);
            System.IO.File.Delete(localPath);
            return rec.DocumentRef;
        }
        /// <summary>
        /// Opens the compose window with one stored document attached, keyed by a parent type and
        /// by IDs from the document's mapping. It requires the current user's IntegrateOutlookEmail
        /// flag. Without it the user sees a message box and nothing opens.
        /// </summary>
        public static void SendDocumentAsEmail(Document doc)
        {
            if (!em7User.CurrentUser.IntegrateOutlookEmail)
            {
                Interaction.MsgBox("You may only send documents directly out of e-manage as attachments to an Outlook e-mail.  Please enable the Outlook Integration from the Options Menu", MsgBoxStyle.OkOnly, null);
                return;
            }

            Email.ComposeEmail.DocumentParentType type;
            // The mapping's table name selects the parent type, and that one type is used for both
            // the parent key and the document key. The match is exact and case-sensitive. Any
            // other table name throws NotImplementedException before the compose window opens.
            switch (doc.DocumentMap.Table)
            {
                case "CompanyDocuments":
                    type = Email.ComposeEmail.DocumentParentType.Company;
                    break;
                case "ContactDocuments":
                    type = Email.ComposeEmail.DocumentParentType.Contact;
                    break;
                case "ProjectDocuments":
                    type = Email.ComposeEmail.DocumentParentType.Project;
                    break;
                case "ProjectPunchListItemDocuments":
                    type = Email.ComposeEmail.DocumentParentType.ProjectPunchList;
                    break;
                case "ServiceAgreementDocuments":
                    type = Email.ComposeEmail.DocumentParentType.ServiceAgreement;
                    break;
                case "ServiceTicketDocuments":
                    type = Email.ComposeEmail.DocumentParentType.ServiceTicket;
                    break;
                case "EquipmentDocuments":
                    type = Email.ComposeEmail.DocumentParentType.ServiceableItem;
                    break;
                case "EmployeeDocuments":
                    type = Email.ComposeEmail.DocumentParentType.Employee;
                    break;
                case "CompanyAssetDocuments":
                    type = Email.ComposeEmail.DocumentParentType.Asset;
                    break;
                case "HelpDeskIncidentDocuments":
                    type = Email.ComposeEmail.DocumentParentType.HelpDeskIncident;
                    break;
                case "MyCompanyDocuments":
                    type = Email.ComposeEmail.DocumentParentType.MyCompanyDocument;
                    break;

                default:
                    throw new NotImplementedException("Document Parent Type [" + doc.DocumentMap.Table + "] not yet supported");
            }

            string strAttachmentMsg = "Your file(s) are attached and ready to send with this message.";
            System.Collections.Generic.IEnumerable<Email.ComposeEmail.DocumentKey> documentKeys = null; 

            // The parent key uses MapID, the owning record, and the document key uses DocumentID,
            // the stored document, so both must be set on the mapping. Example: a ProjectDocuments
            // mapping with MapID 12 and DocumentID 340 gives a Project parent key of 12 and a
            // single Project document key of 340.
            Email.ComposeEmail.DocumentParentKey? parentKey = new Email.ComposeEmail.DocumentParentKey(type, doc.DocumentMap.MapID);
            documentKeys = new Email.ComposeEmail.DocumentKey[] { new Email.ComposeEmail.DocumentKey(type, doc.DocumentMap.DocumentID) };
            // Only the message text, the true flag, the parent key and the document keys are
            // supplied; every other argument is passed as null.
            Email.ComposeEmail.ComposeEmailView.Open(null, null, null, null, strAttachmentMsg, null, true, parentKey, null, documentKeys);
        }
        /// <summary>
        /// Writes each row in Functions.RecordArray out of TemporaryDocuments to a local file, then
        /// opens the compose window with all those files attached. One connection and one command
        /// serve every row; only CommandText changes between reads. It needs the same
        /// IntegrateOutlookEmail flag as SendDocumentAsEmail.
        /// </summary>
        public static void SendTempDocumentsAsEmail()
        {
            if (!em7User.CurrentUser.IntegrateOutlookEmail)
            {
                Interaction.MsgBox("You may only send documents directly out of e-manage as attachments to an Outlook e-mail.  Please enable the Outlook Integration from the Options Menu", MsgBoxStyle.OkOnly, null);
                return;
            }

            List<string> attachmentsPath = new List<string>();

            // The using blocks dispose the command and connection even if a read or a file write
            // throws part-way through the rows.
            using (SqlConnection oConnection = new SqlConnection(Functions.ADONet))
            using (SqlCommand oCommand = new SqlCommand { Connection = oConnection }) {
                oConnection.Open();

                // RecordArray is walked as a dictionary, and each value is cast to UltraGridRow.
                // Each row must have FriendlyName, FileExtension and TempDocumentID cells. A value
                // of any other type throws InvalidCastException at the cast.
                System.Collections.IDictionaryEnumerator recordEnumerator = Functions.RecordArray.GetEnumerator();
                while (recordEnumerator.MoveNext())
                {
                    UltraGridRow dr = (UltraGridRow)recordEnumerator.Value;
                    // The pattern strips backslash, slash, colon, asterisk, question mark, double
                    // and single quotes, angle brackets and the pipe from the friendly name.
                    // Example: "Q3: plan?" becomes "Q3 plan". The regex is rebuilt on every row.
                    var r = new System.Text.RegularExpressions.Regex("[\\\\\\/:\\*\\?\"'<>|]");
                    var fileName = r.Replace(dr.Cells["FriendlyName"].Value.ToString(), "");
                    // HasExtension is true for any dot followed by at least one more character. So
                    // "Q3 plan" gets the stored extension appended, e.g. ".txt". "v1.2 notes"
                    // counts as having the extension ".2 notes" and gets nothing appended.
                    if (!System.IO.Path.HasExtension(fileName))
                        fileName += dr.Cells["FileExtension"].Value.ToString();

                    // The path is built by concatenation under the user's application-data folder
                    // and carried in the static saveToPath field. Two rows whose cleaned names
                    // match write to the same file, and that path is listed twice.
                    saveToPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + fileName;                    
                    // TempDocumentID is taken from the grid cell's value and joined into the SQL
                    // text.
                    oCommand.CommandText = "SELECT FileContents FROM TemporaryDocuments WHERE TempDocumentID = " + dr.Cells["TempDocumentID"].Value.ToString();

                    using (var reader = oCommand.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        // FileContents is cast to string and written as text with WriteAllText,
                        // which replaces any existing file. If no row is read, no file is written,
                        // but the path is still added to the attachment list below.
                        if (reader.Read())
                            System.IO.File.WriteAllText(saveToPath, (string)reader["FileContents"]);

                        Cursor.Current = Cursors.WaitCursor;
                        attachmentsPath.Add(saveToPath);
                    }
                }
                string strAttachmentMsg = "Your file attachments are ready to send with this message.";
                IEnumerable<string> attachments = attachmentsPath;
                // Attachments are passed as file paths, with no parent key or document keys. The
                // compose window still opens when RecordArray was empty and the list holds no
                // paths.
                Email.ComposeEmail.ComposeEmailView.Open(null, null, null, null, strAttachmentMsg, null, true, null, attachments, null);
            }
        }
        // For external (System types)
        public static Document[] GetDocumentsFromFileDrop(IDataObject data)
        {
            // Turns each path in a FileDrop payload into an External Document that points at the
            // file on disk. Each gets UseLocalPath, IsPublic true and security level "Low";
            // nothing is read or uploaded here. The data must carry the FileDrop format, because
            // GetData otherwise returns null and the Length access throws. The result has one
            // entry per path in the same order, and folder paths are included like files.
            string[] files = (string[])data.GetData(DataFormats.FileDrop);
            Document[] returnDocuments = new Document[files.Length];

            short i;
            Document doc;
            string file;
            // The loop runs from 0 to files.Length - 1; an empty array gives loopTo -1, no passes,
            // and an empty result.
            short loopTo = (short)(files.Length - 1);
            for (i = 0; i <= loopTo; i++)
            {
                file = files[i];
                doc = new Document();
                doc.DocumentSource = Document.DocumentSources.External;
                // Strings.Mid is 1-based, so LastIndexOf plus 2 starts just past the last
                // backslash. "C:\a\b.txt" has its last backslash at index 4, so Mid starts at 6
                // and yields "b.txt". A path with no backslash gives -1 + 2 = 1 and keeps the
                // whole string.
                doc.DocumentName = Strings.Mid(file, file.LastIndexOf(@"\") + 2);
                // Path.GetExtension keeps the dot: "C:\a\b.txt" gives ".txt", and a path with
                // no extension gives an empty string.
                doc.FileExtension = Path.GetExtension(file);
                doc.OriginalFileName = Strings.Mid(file, file.LastIndexOf(@"\") + 2);
                doc.Path = file;
                doc.UseLocalPath = true;
                doc.UserID = Functions.UserID;
                doc.CustomerViewable = false;
                doc.IsPublic = true;
                doc.SecurityLevel = "Low";
                doc.EMDocumentType = "General";
                doc.EMCreateDate = DateTime.Now;
                doc.EMCreatedBy = em7User.CurrentUser.FullName;

                returnDocuments[i] = doc;
            }

            return returnDocuments;
        }
        /// <summary>
        /// Builds a single External Document for one local path, with the same name and extension
        /// rules as GetDocumentsFromFileDrop. Unlike that method, it sets IsPublic to false and
        /// sets no security level.
        /// </summary>
        public static Document GetDocumentFromFilePath(string filePath)
        {
            Document doc = new Document();
            doc.DocumentSource = Document.DocumentSources.External;
            // Same 1-based offset as the file drop: "C:\a\b.txt" gives "b.txt" and the extension
            // ".txt". A path without a dot gives an empty extension.
            doc.DocumentName = Strings.Mid(filePath, filePath.LastIndexOf(@"\") + 2);
            doc.FileExtension = Path.GetExtension(filePath);
            doc.OriginalFileName = Strings.Mid(filePath, filePath.LastIndexOf(@"\") + 2);
            doc.Path = filePath;
            doc.UseLocalPath = true;
            doc.UserID = Functions.UserID;
            doc.CustomerViewable = false;
            doc.IsPublic = false;
            doc.EMDocumentType = "General";
            doc.EMCreateDate = DateTime.Now;
            doc.EMCreatedBy = em7User.CurrentUser.FullName;

            return doc;
        }
        // For Firm Explorer and eM client
        public static Document GetDocumentFromMirevikDocument(string tableName, string columnName, string mapColumnName, int documentID, DocumentMapping.DocumentTypes documentType)
        {
            // Reads one stored document row from tableName by its key column. It returns a
            // GenericInternal Document that is not backed by a local file, or null when no row
            // matches. Column 0 of the select list is columnName, so the document ID is read by
            // index. The parent ID is read by the mapColumnName column.
            Document doc = null;

            SqlConnection oConnection = new SqlConnection(Functions.ADONet);
            SqlCommand oCommand = new SqlCommand("", oConnection);
            oCommand.CommandType = CommandType.Text;
            // Table and column names are joined into the SQL text. SecurityLevel falls back to
            // 'Low' in SQL when the column is NULL, so the conversion below gets a value.
            oCommand.CommandText = "SELECT " + columnName + "," + mapColumnName + ", DocumentName, OriginalFileName, DocumentType, CurrentDocument, CreateDate, CreatedBy, UserID, Pub, CustomerViewable, Keywords, isnull(SecurityLevel, 'Low') as SecurityLevel FROM " + tableName + " WHERE " + columnName + " = " + documentID.ToString();

            oConnection.Open();

            SqlDataReader oReader = oCommand.ExecuteReader(CommandBehavior.SingleRow);
            if (oReader.Read())
            {
                doc = new Document();
                // The mapping is built from documentType alone and then given the document ID and
                // parent ID from this row.
                DocumentMapping docMap = new DocumentMapping(documentType);                
                doc.DocumentMap = docMap;
                doc.DocumentMap.DocumentID = Conversions.ToInteger(oReader[0]);
                doc.DocumentMap.MapID = Conversions.ToInteger(oReader[mapColumnName]);
                // Concatenating with "" turns a NULL column into an empty string before RTrim
                // removes trailing spaces; the same pattern is used for the other text columns.
                doc.DocumentName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["DocumentName"], "")));
                doc.OriginalFileName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["OriginalFileName"], "")));
                doc.KeywordDescription = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["Keywords"], "")));
                // The extension runs from the last dot to the end, dot included. "report.pdf" has
                // its last dot at index 6, so Mid starts at 7 and gives ".pdf". A name with no
                // dot, or whose last dot is its first character, gets ".xxx".
                if (doc.OriginalFileName.LastIndexOf(".") > 0)
                {
                    doc.FileExtension = Strings.Mid(doc.OriginalFileName, doc.OriginalFileName.LastIndexOf(".") + 1);
                }
                else
                {
                    doc.FileExtension = ".xxx";
                }
                doc.UseLocalPath = false;
                doc.UserID = Conversions.ToInteger(oReader["UserID"]);
                // Each flag is true only when its column compares equal to 1; any other value
                // gives false.
                doc.CustomerViewable = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oReader["CustomerViewable"], 1, false)), true, false));
                doc.IsPublic = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oReader["Pub"], 1, false)), true, false));
                doc.IsCurrentVersion = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oReader["CurrentDocument"], 1, false)), true, false));
                doc.EMDocumentType = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["DocumentType"], "")));
                doc.EMCreateDate = Conversions.ToDate(oReader["CreateDate"]);
                doc.EMCreatedBy = Conversions.ToString(oReader["CreatedBy"]);
                doc.SecurityLevel = Conversions.ToString(oReader["SecurityLevel"]);
                doc.DocumentSource = Document.DocumentSources.GenericInternal;
            }

            oReader.Close();
            oConnection.Close();

            return doc;
        }
        /// <summary>
        /// Returns every stored document row whose parent column equals mapColumnID, as
        /// GenericInternal Documents. It returns null when the permission check below fails. Zero
        /// rows give an empty array, so callers must tell null (no rights) apart from an empty
        /// list.
        /// </summary>
        public static Document[] GetDocumentsFromMirevikDocument(string tableName, string columnName, string mapColumnName, int mapColumnID, DocumentMapping.DocumentTypes documentType)
        {
            SqlConnection oConnection = new SqlConnection(Functions.ADONet);
            SqlCommand oCommand = new SqlCommand("", oConnection);
            SqlDataReader oReader;
            bool hasViewRights = true;
            ArrayList docList = new ArrayList();
            // Only the ProjectDocumentID and CompanyDocumentID parent columns get a view-rights
            // check; any other value, including null, goes straight to the document query.
            // Removing "DocumentID" from the column name gives the entity prefix. So
            // "ProjectDocumentID" with ID 7 looks for a ProjectSalespeople row for the ProjectID
            // found in ProjectDocuments where ProjectDocumentID = 7. That row must also name a
            // salesperson the current user manages.
            switch (mapColumnName ?? "")
            {
                case "ProjectDocumentID":
                case "CompanyDocumentID":
                    oCommand.CommandText = "Select * from " + Strings.Replace(mapColumnName, "DocumentID", "", 1, -1, CompareMethod.Binary) + "Salespeople where " + Strings.Replace(mapColumnName, "DocumentID", "", 1, -1, CompareMethod.Binary)
                        + "ID = (Select " + Strings.Replace(mapColumnName, "DocumentID", "", 1, -1, CompareMethod.Binary) + "ID from " + Strings.Replace(mapColumnName, "DocumentID", "", 1, -1, CompareMethod.Binary) + "Documents where " + mapColumnName + " = " + mapColumnID.ToString()
                        + ") and Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID.ToString() + ")";
                    oConnection.Open();
                    oReader = oCommand.ExecuteReader(CommandBehavior.SingleRow);
                    // Any matching row grants access; no row sets hasViewRights to false.
                    if (!oReader.Read())
                        hasViewRights = false;
                    oReader.Close();
                    oConnection.Close();
                    break;
            }

            // On denial the user sees a message box, and null is returned before the document
            // query runs.
            if (!hasViewRights)
            {
                Interaction.MsgBox("You do not have permission to view this document.  Please see your administrator for access", MsgBoxStyle.OkOnly, null);
                oConnection.Close();
                return null;
            }
            else
            {
                // Same select list as the single-row method, but filtered on the parent column so
                // that every document of that parent is returned.
                oCommand.CommandText = "SELECT " + columnName + "," + mapColumnName + ", DocumentName, OriginalFileName, DocumentType, CurrentDocument, CreateDate, CreatedBy, UserID, Pub, CustomerViewable, Keywords, isnull(SecurityLevel, 'Low') as SecurityLevel FROM " + tableName + " WHERE " + mapColumnName + " = " + mapColumnID.ToString();

                oConnection.Open();

                oReader = oCommand.ExecuteReader(CommandBehavior.Default);

                while (oReader.Read())
                {
                    Document doc = new Document();
                    DocumentMapping docMap = new DocumentMapping(documentType);
                    doc.DocumentMap = docMap;
                    doc.DocumentMap.DocumentID = Conversions.ToInteger(oReader[0]);
                    // MapID comes from the argument rather than the row; the WHERE clause makes
                    // them equal.
                    doc.DocumentMap.MapID = mapColumnID;
                    doc.DocumentName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["DocumentName"], "")));
                    doc.OriginalFileName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["OriginalFileName"], "")));
                    // This test uses InStr, which is 1-based, so any dot counts, including one in
                    // first position. ".bashrc" yields the extension ".bashrc" here but ".xxx" in
                    // the single-row method. "report.pdf" gives ".pdf" in both.
                    if (Strings.InStr(doc.OriginalFileName, ".", CompareMethod.Binary) > 0)
                    {
                        doc.FileExtension = Strings.Mid(doc.OriginalFileName, doc.OriginalFileName.LastIndexOf(".") + 1);
                    }
                    else
                    {
                        doc.FileExtension = ".xxx";
                    }
                    doc.UseLocalPath = false;
                    doc.KeywordDescription = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["Keywords"], "")));
                    doc.UserID = Conversions.ToInteger(oReader["UserID"]);
                    doc.CustomerViewable = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oReader["CustomerViewable"], 1, false)), true, false));
                    doc.IsPublic = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oReader["Pub"], 1, false)), true, false));
                    doc.IsCurrentVersion = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oReader["CurrentDocument"], 1, false)), true, false));
                    doc.EMDocumentType = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["DocumentType"], "")));
                    doc.EMCreateDate = Conversions.ToDate(oReader["CreateDate"]);
                    doc.EMCreatedBy = Conversions.ToString(oReader["CreatedBy"]);
                    doc.DocumentSource = Document.DocumentSources.GenericInternal;
                    doc.SecurityLevel = Conversions.ToString(oReader["SecurityLevel"]);

                    docList.Add(doc);
                }
                oReader.Close();
                oConnection.Close();
                // ToArray with the Document type builds a Document[] that the cast accepts; zero
                // rows give an empty array.
                return (Document[])docList.ToArray(System.Type.GetType("mirevik.Document"));
            }
        }
        // For Briefcase
        public static Document[] GetDocumentsFromBriefcase(int briefcaseHierarchyID, int userID)
        {
            // Lists the documents in one briefcase folder for one user as MyBriefcase Documents,
            // marking those that appear in SharedUserDocuments. The LEFT OUTER JOIN repeats a
            // briefcase document once for each share row. ORDER BY BriefcaseDocumentID keeps those
            // repeats together so the loop can drop them.
            SqlConnection oConnection = new SqlConnection(Functions.ADONet);
            // Besides the user and folder filters, only rows with ReceivedFromUserID = 0 are
            // listed.
            SqlCommand oCommand = new SqlCommand("Select FileName, DocumentType, BriefcaseDocuments.DocumentID, BriefcaseDocumentID, LocalPath, BriefcaseDocuments.UserID, BriefcaseHierarchyID, OriginalFileName, CreateDate, SharedUserDocuments.SharedUserDocumentID From BriefcaseDocuments LEFT OUTER JOIN SharedUserDocuments ON BriefcaseDocuments.BriefcaseDocumentID = SharedUserDocuments.DocumentID WHERE BriefcaseDocuments.UserID = " + userID.ToString() + " AND ReceivedFromUserID = 0 AND BriefcaseHierarchyID = " + briefcaseHierarchyID.ToString() + " order by BriefcaseDocumentID", oConnection);
            SqlDataReader oReader;
            ArrayList docList = new ArrayList(0);

            oConnection.Open();

            oReader = oCommand.ExecuteReader(CommandBehavior.Default);
            Document doc;
            DocumentMapping docMap = null;
            while (oReader.Read())
            {
                doc = new Document();
                docMap = null;
                // A positive DocumentID links the briefcase entry to a stored document; its
                // DocumentType text picks the mapping, and the ID is stored as the mapping's
                // MapID. A DocumentID of 0, or a type not listed here such as "KB Article", leaves
                // DocumentMap unset.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(oReader["DocumentID"], 0, false)))
                {
                    // The as cast turns a NULL or non-string DocumentType into null, and ?? maps
                    // that to an empty string, which matches no case.
                    switch (oReader["DocumentType"] as string ?? "")
                    {
                        case "Company":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Company);
                            break;
                        case "Contact":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Contact);
                            break;
                        case "Project":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                            break;
                        case "Service Agreement":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceAgreement);
                            break;
                        case "Service Ticket":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceTicket);
                            break;
                        case "Serviceable Item":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceableItem);
                            break;
                        case "Asset":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Asset);
                            break;
                        case "Employee":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Employee);
                            break;
                        case "Help Desk Incident":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.HelpDeskIncident);
                            break;
                    }
                    if ((docMap != null))
                    {
                        doc.DocumentMap = docMap;
                        // The briefcase row's DocumentID goes into MapID; DocumentMap.DocumentID
                        // is not set here.
                        doc.DocumentMap.MapID = Conversions.ToInteger(oReader["DocumentID"]);
                    }                    
                }
                doc.DocumentName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["FileName"], "")));
                // StrCreateDate holds the create date wrapped for display as a leading space, an
                // opening parenthesis, the date text and a closing parenthesis. It is an empty
                // string when CreateDate is NULL.
                doc.StrCreateDate = Conversions.ToString(Interaction.IIf(!(oReader["CreateDate"] == DBNull.Value), " (" + Conversions.ToString(Operators.ConcatenateObject(oReader["CreateDate"], "")) + ")", ""));
                doc.Path = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["LocalPath"], "")));
                doc.BriefcaseDocumentID = Conversions.ToInteger(oReader["BriefcaseDocumentID"]);
                doc.UseLocalPath = false;
                doc.OriginalFileName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["OriginalFileName"], "")));
                doc.EMDocumentType = "General";
                // The extension comes from FileName here, not OriginalFileName. It uses the same
                // last-dot rule and ".xxx" fallback as the single-row stored-document method.
                if (doc.DocumentName.LastIndexOf(".") > 0)
                {
                    doc.FileExtension = Strings.Mid(doc.DocumentName, doc.DocumentName.LastIndexOf(".") + 1);
                }
                else
                {
                    doc.FileExtension = ".xxx";
                }
                doc.UserID = Conversions.ToInteger(oReader["UserID"]);
                doc.DocumentSource = Document.DocumentSources.MyBriefcase;
                doc.ParentID = Conversions.ToInteger(oReader["BriefcaseHierarchyID"]);
                // Any joined share row marks the document as shared. With the LEFT JOIN, every
                // repeat of a shared document carries a non-null share ID, so keeping only the
                // first repeat keeps the flag.
                if (!(oReader["SharedUserDocumentID"] == DBNull.Value))
                    doc.IsShared = true;
                docList.Capacity += 1;
                // Because rows arrive sorted by BriefcaseDocumentID, comparing with the last kept
                // entry is enough to skip repeats. Rows for IDs 5, 5, 8 keep the first 5 and the
                // 8.
                if (docList.Count > 0)
                {
                    if (doc.BriefcaseDocumentID != ((Document)docList[docList.Count - 1]).BriefcaseDocumentID)
                        docList.Add(doc);
                }
                else
                    docList.Add(doc);
            }
            oReader.Close();
            oConnection.Close();
            // An empty list returns a new empty array, not null.
            if (docList.Count == 0)
                return new Document[0];
            else
                return (Document[])docList.ToArray(System.Type.GetType("mirevik.Document"));
        }
        /// <summary>
        /// Builds one MyBriefcase Document for a briefcase entry ID, or returns null when no such
        /// row exists. It maps the linked document's type as GetDocumentsFromBriefcase does. It
        /// does not filter by user or folder, and sets no file extension and no shared flag.
        /// </summary>
        public static Document GenerateBriefcaseDocument(int documentID)
        {
            SqlConnection oConnection = new SqlConnection(Functions.ADONet);
            SqlCommand oCommand = new SqlCommand("Select FileName, DocumentType, DocumentID, BriefcaseDocumentID, LocalPath, UserID, BriefcaseHierarchyID, OriginalFileName, CreateDate From BriefcaseDocuments WHERE briefcaseDocumentID = " + documentID.ToString(), oConnection);
            SqlDataReader oReader;
            Document doc = null;

            oConnection.Open();

            oReader = oCommand.ExecuteReader(CommandBehavior.SingleRow);
            if (oReader.Read())
            {
                doc = new Document();
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(oReader["DocumentID"], 0, false)))
                {
                    DocumentMapping docMap = null;
                    switch (oReader["DocumentType"] as string ?? "")
                    {
                        case "Company":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Company);
                            break;
                        case "Contact":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Contact);
                            break;
                        case "Project":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                            break;
                        case "Service Agreement":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceAgreement);
                            break;
                        case "Service Ticket":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceTicket);
                            break;
                        case "Serviceable Item":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceableItem);
                            break;
                        case "Asset":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Asset);
                            break;
                        case "Employee":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Employee);
                            break;
                        case "Help Desk Incident":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.HelpDeskIncident);
                            break;
                    }
                    if ((docMap != null))
                    {
                        doc.DocumentMap = docMap;
                        doc.DocumentMap.MapID = Conversions.ToInteger(oReader["DocumentID"]);
                    }
                }
                doc.DocumentName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["FileName"], "")));
                // Same display-date rule as the list method: the date in parentheses after a
                // space, or an empty string when CreateDate is NULL.
                doc.StrCreateDate = Conversions.ToString(Interaction.IIf(!(oReader["CreateDate"] == DBNull.Value), " (" + Conversions.ToString(Operators.ConcatenateObject(oReader["CreateDate"], "")) + ")", ""));
                doc.Path = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["LocalPath"], "")));
                doc.BriefcaseDocumentID = Conversions.ToInteger(oReader["BriefcaseDocumentID"]);
                doc.UseLocalPath = false;
                doc.OriginalFileName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["OriginalFileName"], "")));
                doc.EMDocumentType = "General";
                doc.UserID = Conversions.ToInteger(oReader["UserID"]);
                doc.DocumentSource = Document.DocumentSources.MyBriefcase;
                doc.ParentID = Conversions.ToInteger(oReader["BriefcaseHierarchyID"]);
            }
            oReader.Close();
            oConnection.Close();
            return doc;
        }
        /// <summary>
        /// Variant of GenerateBriefcaseDocument that also recognises "KB Article" and reads no
        /// CreateDate. It also sets IsPublic and IsCurrentVersion to true and CustomerViewable to
        /// false. It returns null when no row has that BriefcaseDocumentID.
        /// </summary>
        public static Document GetDocumentFromBriefcase(int briefcaseDocumentID)
        {
            SqlConnection oConnection = new SqlConnection(Functions.ADONet);
            SqlCommand oCommand = new SqlCommand("Select FileName, DocumentType, DocumentID, BriefcaseDocumentID, LocalPath, UserID, BriefcaseHierarchyID, OriginalFileName From BriefcaseDocuments WHERE BriefcaseDocumentID = " + briefcaseDocumentID.ToString(), oConnection);
            SqlDataReader oReader;
            Document doc = null;
            oConnection.Open();
            oReader = oCommand.ExecuteReader(CommandBehavior.SingleRow);
            if (oReader.Read())
            {
                doc = new Document();
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(oReader["DocumentID"], 0, false)))
                {
                    DocumentMapping docMap = null;
                    switch (oReader["DocumentType"] as string ?? "")
                    {
                        case "Company":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Company);
                            break;
                        case "Contact":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Contact);
                            break;
                        case "Project":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
                            break;
                        case "Service Agreement":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceAgreement);
                            break;
                        case "Service Ticket":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceTicket);
                            break;
                        case "Serviceable Item":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceableItem);
                            break;
                        case "Asset":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Asset);
                            break;
                        case "Employee":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.Employee);
                            break;
                        case "Help Desk Incident":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.HelpDeskIncident);
                            break;
                        case "KB Article":
                            docMap = new DocumentMapping(DocumentMapping.DocumentTypes.KBArticle);
                            break;
                    }
                    if ((docMap != null))
                    {
                        doc.DocumentMap = docMap;
                        doc.DocumentMap.MapID = Conversions.ToInteger(oReader["DocumentID"]);
                    }
                }
                doc.DocumentName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["FileName"], "")));
                doc.Path = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["LocalPath"], "")));
                doc.BriefcaseDocumentID = Conversions.ToInteger(oReader["BriefcaseDocumentID"]);
                doc.UseLocalPath = false;
                doc.OriginalFileName = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(oReader["OriginalFileName"], "")));
                doc.DocumentSource = Document.DocumentSources.MyBriefcase;
                doc.EMDocumentType = "General";
                doc.UserID = Conversions.ToInteger(oReader["UserID"]);
                doc.IsPublic = true;
                doc.IsCurrentVersion = true;
                doc.CustomerViewable = false;
                doc.ParentID = Conversions.ToInteger(oReader["BriefcaseHierarchyID"]);
            }
            oReader.Close();
            oConnection.Close();
            return doc;
        }

        #region File Dropping methods

        /// <summary>
        /// Routes dropped documents by destination type. EMDocument goes to DropToEMDocument with
        /// documentMap, and Briefcase goes to a DropToBriefcase overload. MyCompanyDocument has no
        /// case here and does nothing. The array is passed by ref, but the drop methods here change
        /// its entries in place, not the array itself.
        /// </summary>
        public static void DoFileDrop(ref Document[] documents, object destination, Desintation destinationType, DocumentMapping documentMap)
        {
            switch (destinationType)
            {
                case Desintation.EMDocument:
                    DropToEMDocument(documents, documentMap);
                    break;
                case Desintation.Briefcase:
                    // Casting to dynamic moves overload choice to run time, so a TreeView,
                    // UltraGrid or UltraTree target picks its matching overload. Any other type,
                    // or null, fails with a runtime binder exception.
                    DropToBriefcase(ref documents, (dynamic)destination);
                    break;
            }
        }
        /// <summary>
        /// Adds each dropped document to a briefcase folder. External files are read from disk and
        /// inserted through the InsertBriefcaseDocument procedure into the folder under the tree's
        /// selected node. Documents already stored in another table are copied row to row on the
        /// server. Documents whose source is MyBriefcase match no case and are passed over.
        /// </summary>
        private static void DropToBriefcase(ref Document[] documents, TreeView destination)
        {
            for (int i = 0, loopTo = documents.Length - 1; i <= loopTo; i++)
            {
                switch (documents[i].DocumentSource)
                {
                    case Document.DocumentSources.External: // create a new briefcase record with blank docid and whatnot
                        // Folder paths are passed over; a path that is neither a folder nor an
                        // existing file makes the FileStream constructor throw.
                        if (!Directory.Exists(documents[i].Path)) // its a file
                        {
                            byte[] bytes;
                            FileStream fs = new FileStream(documents[i].Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            BinaryReader r = new BinaryReader(fs);
                            bytes = r.ReadBytes((int)fs.Length);
                            r.Close();
                            fs.Close();

                            SqlConnection oConnection = new SqlConnection(Functions.ADONet);
                            SqlCommand oCommand = new SqlCommand("InsertBriefcaseDocument", oConnection);
                            oCommand.CommandType = CommandType.StoredProcedure;
                            oCommand.CommandTimeout = 33000;
                            // The target folder ID is the selected node's Tag, passed as an
                            // object, so a missing selection throws here.
                            SqlParameter oParameter = new SqlParameter("@BriefcaseHierarchyID", destination.SelectedNode.Tag);
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter();
                            oParameter.ParameterName = "@DocumentID";
                            // DocumentID 0 marks the entry as not linked to a stored document,
                            // which matches the DocumentID > 0 test used by the briefcase readers.
                            oParameter.Value = 0;
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter("@DocumentName", documents[i].DocumentName);
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter("@Path", documents[i].Path);
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter("@UserID", Functions.UserID);
                            oCommand.Parameters.Add(oParameter);
                            // The file bytes are sent in an Image-typed parameter; the
                            // 33000-second timeout above leaves room for large files.
                            oParameter = new SqlParameter("@Document", FSD.SqlDbType.Image);
                            oParameter.Value = bytes;
                            oCommand.Parameters.Add(oParameter);
                            oConnection.Open();
                            // A failure from the procedure is written to the console and the loop
                            // moves on, so one failing file does not stop the remaining documents.
                            try
                            {
                                oCommand.ExecuteNonQuery();
                            }
                            catch (System.Exception ex)
                            {
                                System.Console.WriteLine(ex.Message);
                            }

                            oConnection.Close();
                        }

                        break;
                    case Document.DocumentSources.GenericInternal:
                    case Document.DocumentSources.CompanyExplorer: // Take a copy of the actual record
                        SqlConnection oConnection2 = new SqlConnection(Functions.ADONet);
                        SqlCommand oCommand2 = new SqlCommand();
                        oCommand2.Connection = oConnection2;
                        // The copy uses the document's own ParentID as the briefcase folder, not
                        // the tree selection. It copies OriginalFileName and the Document blob
                        // from the source row named by Table, Column and DocumentID. Name and path
                        // are sent as parameters, with null replaced by an empty string.
                        oCommand2.CommandText = "Insert BriefcaseDocuments (BriefcaseHierarchyID, DocumentID, FileName, OriginalFileName, LocalPath, UserID, Document) Select " + documents[i].ParentID.ToString() + ", " + documents[i].DocumentMap.DocumentID.ToString() + ", @DocumentName,OriginalFileName, @Path, " + Functions.UserID.ToString() + ", Document From " + documents[i].DocumentMap.Table + " WHERE " + documents[i].DocumentMap.Column + " = " + documents[i].DocumentMap.DocumentID.ToString();
                        oCommand2.Parameters.AddWithValue("@DocumentName", documents[i].DocumentName ?? "");
                        oCommand2.Parameters.AddWithValue("@Path", documents[i].Path ?? "");
                        oConnection2.Open();
                        oCommand2.ExecuteNonQuery();
                        oConnection2.Close();
                        break;
                }
            }
        }

        /// <summary>
        /// Same as the TreeView overload, except that the target folder ID comes from the grid's
        /// active row Tag.
        /// </summary>
        private static void DropToBriefcase(ref Document[] documents, UltraGrid destination)
        {
            for (int i = 0, loopTo = documents.Length - 1; i <= loopTo; i++)
            {
                switch (documents[i].DocumentSource)
                {
                    case Document.DocumentSources.External: // create a new briefcase record with blank docid and whatnot
                        if (!Directory.Exists(documents[i].Path)) // its a file
                        {
                            byte[] bytes;
                            FileStream fs = new FileStream(documents[i].Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            BinaryReader r = new BinaryReader(fs);
                            bytes = r.ReadBytes((int)fs.Length);
                            r.Close();
                            fs.Close();

                            SqlConnection oConnection = new SqlConnection(Functions.ADONet);
                            SqlCommand oCommand = new SqlCommand("InsertBriefcaseDocument", oConnection);
                            oCommand.CommandType = CommandType.StoredProcedure;
                            oCommand.CommandTimeout = 33000;
                            SqlParameter oParameter = new SqlParameter("@BriefcaseHierarchyID", destination.ActiveRow.Tag);
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter();
                            oParameter.ParameterName = "@DocumentID";
                            oParameter.Value = 0;
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter("@DocumentName", documents[i].DocumentName);
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter("@Path", documents[i].Path);
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter("@UserID", Functions.UserID);
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter("@Document", FSD.SqlDbType.Image);
                            oParameter.Value = bytes;
                            oCommand.Parameters.Add(oParameter);
                            oConnection.Open();
                            try
                            {
                                oCommand.ExecuteNonQuery();
                            }
                            catch (System.Exception ex)
                            {
                                System.Console.WriteLine(ex.Message);
                            }

                            oConnection.Close();
                        }

                        break;
                    case Document.DocumentSources.GenericInternal:
                    case Document.DocumentSources.CompanyExplorer: // Take a copy of the actual record
                        SqlConnection oConnection2 = new SqlConnection(Functions.ADONet);
                        SqlCommand oCommand2 = new SqlCommand();
                        oCommand2.Connection = oConnection2;
                        oCommand2.CommandText = "Insert BriefcaseDocuments (BriefcaseHierarchyID, DocumentID, FileName, OriginalFileName, LocalPath, UserID, Document) Select " + documents[i].ParentID.ToString() + ", " + documents[i].DocumentMap.DocumentID.ToString() + ", @DocumentName,OriginalFileName, @Path, " + Functions.UserID.ToString() + ", Document From " + documents[i].DocumentMap.Table + " WHERE " + documents[i].DocumentMap.Column + " = " + documents[i].DocumentMap.DocumentID.ToString();
                        oCommand2.Parameters.AddWithValue("@DocumentName", documents[i].DocumentName ?? "");
                        oCommand2.Parameters.AddWithValue("@Path", documents[i].Path ?? "");
                        oConnection2.Open();
                        oCommand2.ExecuteNonQuery();
                        oConnection2.Close();
                        break;
                }
            }
        }

        /// <summary>
        /// Same again for UltraTree, with the target folder ID taken from the active node's Tag.
        /// </summary>
        private static void DropToBriefcase(ref Document[] documents, UltraTree destination)
        {
            for (int i = 0, loopTo = documents.Length - 1; i <= loopTo; i++)
            {
                switch (documents[i].DocumentSource)
                {
                    case Document.DocumentSources.External: // create a new briefcase record with blank docid and whatnot
                        if (!Directory.Exists(documents[i].Path)) // its a file
                        {
                            byte[] bytes;
                            FileStream fs = new FileStream(documents[i].Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            BinaryReader r = new BinaryReader(fs);
                            bytes = r.ReadBytes((int)fs.Length);
                            r.Close();
                            fs.Close();

                            SqlConnection oConnection = new SqlConnection(Functions.ADONet);
                            SqlCommand oCommand = new SqlCommand("InsertBriefcaseDocument", oConnection);
                            oCommand.CommandType = CommandType.StoredProcedure;
                            oCommand.CommandTimeout = 33000;
                            SqlParameter oParameter = new SqlParameter("@BriefcaseHierarchyID", destination.ActiveNode.Tag);
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter();
                            oParameter.ParameterName = "@DocumentID";
                            oParameter.Value = 0;
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter("@DocumentName", documents[i].DocumentName);
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter("@Path", documents[i].Path);
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter("@UserID", Functions.UserID);
                            oCommand.Parameters.Add(oParameter);
                            oParameter = new SqlParameter("@Document", FSD.SqlDbType.Image);
                            oParameter.Value = bytes;
                            oCommand.Parameters.Add(oParameter);
                            oConnection.Open();
                            try
                            {
                                oCommand.ExecuteNonQuery();
                            }
                            catch (System.Exception ex)
                            {
                                System.Console.WriteLine(ex.Message);
                            }

                            oConnection.Close();
                        }

                        break;
                    case Document.DocumentSources.GenericInternal:
                    case Document.DocumentSources.CompanyExplorer: // Take a copy of the actual record
                        SqlConnection oConnection2 = new SqlConnection(Functions.ADONet);
                        SqlCommand oCommand2 = new SqlCommand();
                        oCommand2.Connection = oConnection2;
                        oCommand2.CommandText = "Insert BriefcaseDocuments (BriefcaseHierarchyID, DocumentID, FileName, OriginalFileName, LocalPath, UserID, Document) Select " + documents[i].ParentID.ToString() + ", " + documents[i].DocumentMap.DocumentID.ToString() + ", @DocumentName,OriginalFileName, @Path, " + Functions.UserID.ToString() + ", Document From " + documents[i].DocumentMap.Table + " WHERE " + documents[i].DocumentMap.Column + " = " + documents[i].DocumentMap.DocumentID.ToString();
                        oCommand2.Parameters.AddWithValue("@DocumentName", documents[i].DocumentName ?? "");
                        oCommand2.Parameters.AddWithValue("@Path", documents[i].Path ?? "");
                        oConnection2.Open();
                        oCommand2.ExecuteNonQuery();
                        oConnection2.Close();
                        break;
                }
            }
        }

        /// <summary>
        /// Attaches each dropped document to the record in documentMap. External files are uploaded
        /// through FileTransferManager, and stored documents are copied row to row in SQL.
        /// Briefcase entries are either uploaded from their local path or copied out of
        /// BriefcaseDocuments. Folder paths and unlisted sources are passed over.
        /// </summary>
        private static void DropToEMDocument(Document[] documents, DocumentMapping documentMap)
        {
            for (int i = 0, loopTo = documents.Length - 1; i <= loopTo; i++)
            {
                switch (documents[i].DocumentSource)
                {
                    case Document.DocumentSources.External:
                        // Only non-directory paths are read; the upload record keeps a link back
                        // to the dropped Document through DocumentRef.
                        if (!Directory.Exists(documents[i].Path)) // its a file
                        {
                            byte[] bytes;
                            FileStream fs = new FileStream(documents[i].Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            BinaryReader r = new BinaryReader(fs);
                            bytes = r.ReadBytes((int)fs.Length);
                            r.Close();
                            fs.Close();
                            File rec = new File(bytes, documents[i].DocumentName, documents[i].DocumentName);
                            rec.DocumentRef = documents[i];
                            rec.CreatedBy = em7User.CurrentUser.FullName;
                            rec.CreatedDate = Conversions.ToDate(DateTime.Now.ToString());
                            rec.IsCustomerViewable = false;
                            rec.IsLocked = false;
                            rec.IsPublic = true;
                            rec.Type = documents[i].EMDocumentType;
                            rec.KeywordsDescription = documents[i].KeywordDescription;
                            rec.UserID = Functions.UserID;
                            rec.TableMapping = documentMap.Table;
                            rec.ColumnMapping = documentMap.MapColumn;
                            rec.ColumnMappingID = documentMap.MapID;
                            rec.SecurityLevel = "Low"; // defaults to low security
                            // The dropped document's mapping is replaced with the target mapping
                            // before UploadFile runs, so it already names the new parent when the
                            // upload starts.
                            documents[i].DocumentMap = documentMap;
                            FileTransferManager.UploadFile(rec);
                        }

                        break;
                    case Document.DocumentSources.GenericInternal:
                    case Document.DocumentSources.CompanyExplorer: // Take a copy of the actual record
                        SqlConnection oConnection = new SqlConnection(Functions.ADONet);
                        SqlCommand oCommand = new SqlCommand();
                        oCommand.Connection = oConnection;
                        // Copies name, original name, type, current-version flag, public and
                        // customer flags, and the blob from the source row. The parent column is
                        // set to documentMap.MapID, and the current time, user name and user ID
                        // are stamped as the creator. Source and target tables may differ, since
                        // both names come from mappings.
                        oCommand.CommandText = "INSERT " + documentMap.Table + " (" + documentMap.MapColumn + ", DocumentName, OriginalFileName, DocumentType, CurrentDocument, CreateDate, CreatedBy, UserID, Pub, CustomerViewable, Document) SELECT " + documentMap.MapID.ToString() + ", DocumentName, OriginalFileName, DocumentType, CurrentDocument,@CreateDate,@CreatedBy," + Functions.UserID.ToString() + ", Pub, CustomerViewable, Document From " + documents[i].DocumentMap.Table + " WHERE " + documents[i].DocumentMap.Column + " = " + documents[i].DocumentMap.DocumentID.ToString();
                        oCommand.Parameters.AddWithValue("@CreateDate", DateTime.Now);
                        oCommand.Parameters.AddWithValue("@CreatedBy", em7User.CurrentUser.FullName ?? "");
                        oConnection.Open();
                        oCommand.ExecuteNonQuery();
                        oConnection.Close();
                        break;
                    case Document.DocumentSources.MyBriefcase:
                        // A briefcase entry with UseLocalPath set is read from its local path and
                        // uploaded like an external file. Its record carries no DocumentRef,
                        // keywords or security level.
                        if (documents[i].UseLocalPath)
                        {
                            byte[] bytes;
                            FileStream fs = new FileStream(documents[i].Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            BinaryReader r = new BinaryReader(fs);
                            bytes = r.ReadBytes((int)fs.Length);
                            r.Close();
                            fs.Close();
                            File rec = new File(bytes, documents[i].DocumentName, documents[i].DocumentName);
                            rec.CreatedBy = em7User.CurrentUser.FullName;
                            rec.CreatedDate = Conversions.ToDate(DateTime.Now.ToString());
                            rec.IsCustomerViewable = false;
                            rec.IsLocked = false;
                            rec.IsPublic = true;
                            rec.Type = documents[i].EMDocumentType;
                            rec.UserID = Functions.UserID;
                            rec.TableMapping = documentMap.Table;
                            rec.ColumnMapping = documentMap.MapColumn;
                            rec.ColumnMappingID = documentMap.MapID;
                            FileTransferManager.UploadFile(rec);
                        }
                        else
                        {
                            SqlConnection oConnection3 = new SqlConnection(Functions.ADONet);
                            SqlCommand oCommand3 = new SqlCommand();
                            oCommand3.Connection = oConnection3;
                            // Otherwise the row is copied out of BriefcaseDocuments. FileName
                            // becomes DocumentName, the dropped document's name is stored as
                            // OriginalFileName, and the copy is marked current, public and not
                            // customer viewable. The INSERT returns no result set, so
                            // ExecuteScalar reads the appended SELECT @@IDENTITY from the same
                            // batch.
                            oCommand3.CommandText = "INSERT " + documentMap.Table + " (" + documentMap.MapColumn + ", DocumentName, OriginalFileName, DocumentType, CurrentDocument, CreateDate, CreatedBy, UserID, Pub, CustomerViewable, Document) SELECT " + documentMap.MapID.ToString() + ", FileName, @OriginalFileName,@DocumentType, 1,@CreateDate,@CreatedBy," + Functions.UserID.ToString() + ", 1, 0, Document From BriefcaseDocuments WHERE BriefcaseDocumentID = " + documents[i].BriefcaseDocumentID.ToString() + "; SELECT @@IDENTITY";
                            oCommand3.Parameters.AddWithValue("@OriginalFileName", documents[i].DocumentName ?? "");
                            oCommand3.Parameters.AddWithValue("@DocumentType", documents[i].EMDocumentType ?? "");
                            oCommand3.Parameters.AddWithValue("@CreateDate", DateTime.Now);
                            oCommand3.Parameters.AddWithValue("@CreatedBy", em7User.CurrentUser.FullName ?? "");
                            oConnection3.Open();
                            object identity = oCommand3.ExecuteScalar();
                            // The new ID is written into the dropped document's own DocumentMap,
                            // and only when that mapping is present.
                            int newDocumentID = Conversions.ToInteger(identity);
                            if(documents[i].DocumentMap != null)
                                documents[i].DocumentMap.DocumentID = newDocumentID;
                            oConnection3.Close();
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Stores the same content bytes once for each document in the array, either to the
        /// briefcase or as a stored document. Briefcase saves write the new BriefcaseDocumentID
        /// back onto each document. Stored-document saves go through FileTransferManager using the
        /// mapping each document already carries.
        /// </summary>
        public static void SaveDocumentContent(Document[] documents, byte[] content, Desintation destination)
        {
            for (int i = 0, loopTo = documents.Length - 1; i <= loopTo; i++) // Enumerate the documents to initiate a save for each one and not just the first one
            {
                switch (destination)
                {
                    case Desintation.Briefcase:
                        SqlConnection oConnection = new SqlConnection(Functions.ADONet);
                        SqlCommand oCommand = new SqlCommand("InsertBriefcaseDocument", oConnection);
                        oCommand.CommandType = CommandType.StoredProcedure;
                        oCommand.CommandTimeout = 33000;
                        SqlParameter oParameter = new SqlParameter();
                        oParameter.ParameterName = "@BriefcaseHierarchyID";
                        // Content saved to the briefcase gets folder ID 0 and DocumentID 0, so it
                        // is not linked to a stored document.
                        oParameter.Value = 0;
                        oCommand.Parameters.Add(oParameter);
                        oParameter = new SqlParameter();
                        oParameter.ParameterName = "@DocumentID";
                        oParameter.Value = 0;
                        oCommand.Parameters.Add(oParameter);
                        oParameter = new SqlParameter("@DocumentName", documents[i].DocumentName);
                        oCommand.Parameters.Add(oParameter);
                        oParameter = new SqlParameter("@Path", documents[i].Path);
                        oCommand.Parameters.Add(oParameter);
                        oParameter = new SqlParameter("@UserID", Functions.UserID);
                        oCommand.Parameters.Add(oParameter);
                        oParameter = new SqlParameter("@Document", FSD.SqlDbType.Image);
                        oParameter.Value = content;                   
                        oCommand.Parameters.Add(oParameter);
                        oConnection.Open();
                        try
                        {
                            oCommand.ExecuteNonQuery();
                        }
                        catch (System.Exception ex)
                        {
                            System.Console.WriteLine(ex.Message);
                        }
                        // @@IDENTITY is scoped to the session, so it is read on this same
                        // connection before it closes. It reports the last identity value the
                        // session generated.
                        oCommand.CommandType = System.Data.CommandType.Text;
                        oCommand.CommandText = "SELECT @@IDENTITY";
                        documents[i].BriefcaseDocumentID = Conversions.ToInteger(oCommand.ExecuteScalar());
                        oConnection.Close();
                        break;
                    case Desintation.EMDocument:
                        // Each document must carry a DocumentMap, whose MapColumn and MapID choose
                        // the parent record. OriginalFileName and DocumentName fill the record's
                        // two name arguments.
                        File rec = new File(content, documents[i].OriginalFileName, documents[i].DocumentName);
                        rec.DocumentRef = documents[i];
                        rec.CreatedBy = em7User.CurrentUser.FullName;
                        rec.CreatedDate = Conversions.ToDate(DateTime.Now.ToString());
                        rec.IsCustomerViewable = false;
                        rec.IsLocked = false;
                        rec.IsPublic = true;
                        rec.Type = documents[i].EMDocumentType;
                        rec.UserID = Functions.UserID;
                        rec.KeywordsDescription = documents[i].KeywordDescription;
                        rec.TableMapping = documents[i].DocumentMap.Table;
                        rec.ColumnMapping = documents[i].DocumentMap.MapColumn;
                        rec.ColumnMappingID = documents[i].DocumentMap.MapID;
                        rec.KeywordsDescription = documents[i].KeywordDescription;
                        FileTransferManager.UploadFile(rec);
                        break;
                    case Desintation.MyCompanyDocument:
                        // The cast to MyCompanyDocument throws InvalidCastException for a plain
                        // Document, so this destination needs MyCompanyDocument entries. Unlike
                        // the EMDocument case, the customer and public flags are taken from the
                        // document instead of being fixed.
                        File recMyCompanyDocument = new File(content, documents[i].OriginalFileName, documents[i].DocumentName);
                        recMyCompanyDocument.DocumentRef = documents[i];
                        recMyCompanyDocument.CreatedBy = em7User.CurrentUser.FullName;
                        recMyCompanyDocument.CreatedDate = Conversions.ToDate(DateTime.Now.ToString());
                        recMyCompanyDocument.IsCustomerViewable = documents[i].CustomerViewable;
                        recMyCompanyDocument.IsLocked = false;
                        recMyCompanyDocument.IsPublic = documents[i].IsPublic;
                        recMyCompanyDocument.Type = documents[i].EMDocumentType;
                        recMyCompanyDocument.UserID = Functions.UserID;
                        recMyCompanyDocument.SecurityLevel = ((MyCompanyDocument)documents[i]).SecurityLevel;
                        recMyCompanyDocument.TableMapping = documents[i].DocumentMap.Table;
                        recMyCompanyDocument.ColumnMapping = documents[i].DocumentMap.MapColumn;
                        recMyCompanyDocument.ColumnMappingID = documents[i].DocumentMap.MapID;
                        FileTransferManager.UploadFile(recMyCompanyDocument);
                        break;
                }
            }
        }

        #endregion
    }
}
