/*
 * Translates a DocumentTypes value into the names of a database table, its key column and the
 * column that links to the owning record, and carries the IDs of one document-to-record link. The
 * names are filled only by ApplyMappings, which the typed constructor calls; the parameterless
 * constructor leaves them null until ApplyMappings is called. Setting DocumentID raises a
 * parameterless change event, which Document subscribes to when the mapping is assigned to its
 * DocumentMap.
 */
namespace mirevik 
{ 
    public class DocumentMapping
    {
        /// <summary>
        /// Maps out and applies for a specific type of document
        /// </summary>
        private int _DocumentID;
        private string _Table;
        private string _Column, _MapColumn;
        private int _MapID;
        private DocumentTypes _Type;
        /// <summary>
        /// Handlers take no arguments and are not told which property changed.
        /// </summary>
        public delegate void PropertyChangedEventHandler();
        /// <summary>
        /// Raised on every DocumentID set, even when the value is unchanged; changes to MapID and
        /// ParentID raise nothing.
        /// </summary>
        public event PropertyChangedEventHandler OnPropertyChanged;

        /// <summary>
        /// This enumerator will need to be updated manually if any additions are made downstream
        /// </summary>
        public enum DocumentTypes { Asset = 0, Company = 1, Contact = 2, Employee = 3, Project = 4, 
                                    ServiceAgreement = 5, ServiceTicket = 6, ServiceableItem = 7, 
                                    HelpDeskIncident = 8, MyCompanyDocument = 9, KBArticle = 10, ProjectPunchList = 11 }

        public DocumentMapping(DocumentTypes documentType) {
            _Type = documentType;
            ApplyMappings(_Type);
        }

        /// <summary>
        /// Type defaults to Asset (0) here, so a later ApplyMappings() call fills in the Asset
        /// names.
        /// </summary>
        public DocumentMapping() { }

        /// <summary>
        /// Re-applies the names for the current Type, for example after the parameterless
        /// constructor.
        /// </summary>
        public void ApplyMappings() { ApplyMappings(_Type); }

        /// <summary>
        /// Overwrites the type even when no case matches, so a value cast from an int outside 0-11
        /// changes Type but keeps the previous table and column names.
        /// </summary>
        public void ApplyMappings(DocumentTypes documentType) {
            _Type = documentType;
            switch (_Type) {
                case DocumentTypes.Company:
                    _Table = "CompanyDocuments";
                    _Column = "CompanyDocumentID";
                    _MapColumn = "CompanyID";
                    break;
                case DocumentTypes.Contact:
                    _Table = "ContactDocuments";
                    _Column = "ContactDocumentID";
                    _MapColumn = "ContactID";
                    break;
                case DocumentTypes.Project:
                    _Table = "ProjectDocuments";
                    _Column = "ProjectDocumentID";
                    _MapColumn = "ProjectID";
                    break;
                // Punch-list items link through ProjectID, the same MapColumn as Project, so
                // MapColumn alone does not tell the two apart; likewise MyCompanyDocument and
                // Company both use CompanyID.
                case DocumentTypes.ProjectPunchList:
                    _Table = "ProjectPunchListItemDocuments";
                    _Column = "ProjectPunchListItemDocumentID";
                    _MapColumn = "ProjectID";
                    break;
                case DocumentTypes.ServiceAgreement:
                    _Table = "ServiceAgreementDocuments";
                    _Column = "ServiceAgreementDocumentID";
                    _MapColumn = "ServiceAgreementID";
                    break;
                case DocumentTypes.ServiceTicket:
                    _Table = "ServiceTicketDocuments";
                    _Column = "ServiceTicketDocumentID";
                    _MapColumn = "ServiceTicketID";
                    break;
                case DocumentTypes.ServiceableItem:
                    _Table = "EquipmentDocuments";
                    _Column = "EquipmentDocumentID";
                    _MapColumn = "EquipmentID";
                    break;
                case DocumentTypes.Employee:
                    _Table = "EmployeeDocuments";
                    _Column = "EmployeeDocumentID";
                    _MapColumn = "EmployeeID";
                    break;
                case DocumentTypes.Asset:
                    _Table = "CompanyAssetDocuments";
                    _Column = "CompanyAssetDocumentID";
                    _MapColumn = "CompanyAssetID";
                    break;
                case DocumentTypes.HelpDeskIncident:
                    _Table = "HelpDeskIncidentDocuments";
                    _Column = "HelpDeskIncidentDocumentID";
                    _MapColumn = "HelpDeskIncidentID";
                    break;
                case DocumentTypes.MyCompanyDocument:
                    _Table = "MyCompanyDocuments";
                    _Column = "MyCompanyDocumentID";
                    _MapColumn = "CompanyID";
                    break;
                // The key column here is KBDocumentID rather than the table-name stem plus ID used
                // by the other cases, so these names cannot be derived from the table name.
                case DocumentTypes.KBArticle:
                    _Table = "KBArticleDocuments";
                    _Column = "KBDocumentID";
                    _MapColumn = "KBArticleID";
                    break;
            }
        }
        /// <summary>
        /// Determines what database table this information belongs to
        /// </summary>
        public string Table { get { return _Table; } }
        /// <summary>
        /// Holds the columnname for the documents table
        /// </summary>
        public string Column { get { return _Column; } }
        /// <summary>
        ///  Holds the columname for the mapping table
        /// </summary>
        public string MapColumn { get { return _MapColumn; } }
        /// <summary>
        ///  Sets the mapID so you can see what object the document is being mapped to
        /// </summary>
        public int MapID { get { return _MapID; } set { _MapID = value; } }
        /// <summary>
        /// Sets the DocumentID so you can tell which document this is mapping for
        /// </summary>
        public int DocumentID { get { return _DocumentID; } set { _DocumentID = value; OnPropertyChanged?.Invoke(); } }
        /// <summary>
        /// Returns the documenttype for this mapping
        /// </summary>
        public DocumentTypes Type { get { return _Type; } }

        /// <summary>
        /// Kept apart from Document.ParentID; nothing here copies one to the other.
        /// </summary>
        private int _parentID;
        public int ParentID { get { return _parentID; } set { _parentID = value; } }
    }
}
