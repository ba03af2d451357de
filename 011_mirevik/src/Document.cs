/*
 * Holds one stored document's metadata as plain get/set properties, none of which raise a change
 * event themselves. Notification runs only through DocumentMap: assigning a mapping subscribes to
 * that mapping's event, and each time the mapping's DocumentID is set, OnPropertyChanged fires
 * with this document and the DocumentMap property. Setting FileExtension also touches state shared
 * through Functions, namely the image list and extension lookup that DocumentNode uses too, and
 * copies the position it finds into ImageIndex. MyCompanyDocument fills these properties from the
 * database, and ImageDocument adds an image.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Reflection;


namespace mirevik
{
    public class Document
    {
        /// <summary>
        /// Handlers receive the document and the properties that changed; the only raise in this
        /// class passes a one-element array holding the DocumentMap property.
        /// </summary>
        public delegate void PropertyChangedEventHandler(mirevik.Document doc, PropertyInfo[] prop);
        public event PropertyChangedEventHandler OnPropertyChanged;

        private DocumentSources _Source;

        private int _BriefcaseDocumentID;
        private int _ParentID;
        private string _Path, _Name;
        private bool _UseLocalPath;
        private string _OriginalFileName;
        private short _IMGIndex;
        private string _FileExtension;
        private string _emDocumentType;
        private DateTime _emCreateDate;
        private string _emCreatedBy;
        private string _emKeywords;
        private bool _IsCurrentVersion;
        private int _UserID;
        private bool _Public;
        private bool _CustomerViewable;
        private DocumentMapping _DocumentMapping;
        private bool _RecievedDocument;
        private string _RecievedBy;
        private string _SecurityLevel;
        private string _StrCreateDate;
        private int _Size;
        private bool _ReadOnly;
        private bool _SharedDocument;
        private int _CorpDivID;
        private HistoryType _htype;
        private DocumentSecurtyLevels _DocumentSecurityLevel;
        private RecentTypes _RecentRecordType;
        private System.DateTime _RetentionDate;

        /// <summary>
        /// Records where the document was reached from; it is held as-is, and nothing in this class
        /// branches on it.
        /// </summary>
        public enum DocumentSources { External, GenericInternal, CompanyExplorer, MyBriefcase, Recent, Favorites }
        public enum DocumentSecurtyLevels { Low, Medium, High, HR }
        /// <summary>
        /// Backed by short rather than int, and its order differs from
        /// DocumentMapping.DocumentTypes, so casting one to the other by value gives a different
        /// member: 0 is Company here but Asset there.
        /// </summary>
        public enum RecentTypes : short { Company, Contact, Project, Empty, ServiceAgreement, ServiceableItem, ServiceTicket, HelpDeskIncidents, CompanyAsset, Employee, KBArticle, PunchList }

        /// <summary>
        /// Default constructor
        /// </summary>
        public Document()
        {
        }

        /// <summary>
        /// The DocumentMap setter subscribes this to the current mapping, so it runs whenever that
        /// mapping's DocumentID is set and re-raises the change as this document's event.
        /// </summary>
        private void DocumentMappingPropertyChanged()
        {
            // GetProperty looks up the public DocumentMap property by name, so renaming that
            // property makes this pass a null entry.
            OnPropertyChanged?.Invoke(this, new[] { typeof(Document).GetProperty("DocumentMap") });
        }

        public string StrCreateDate
        {
            get { return _StrCreateDate; }
            set { _StrCreateDate = value; }
        }

        public HistoryType HistoryType
        {
            get { return _htype; }
            set { _htype = value; }
        }

        public RecentTypes RecentRecordType
        {
            get { return _RecentRecordType; }
            set { _RecentRecordType = value; }
        }

        public short ImageIndex
        {
            get { return _IMGIndex; }
            set { _IMGIndex = value; }
        }

        public string SecurityLevel
        {
            get { return _SecurityLevel; }
            set { _SecurityLevel = value; }
        }

        /// <summary>
        /// Separate from the string SecurityLevel; nothing in this class keeps the two in step.
        /// </summary>
        public DocumentSecurtyLevels DocumentSecurityLevel
        {
            get { return _DocumentSecurityLevel; }
            set { _DocumentSecurityLevel = value; }
        }


        public string RecievedBy
        {
            get { return _RecievedBy; }
            set { _RecievedBy = value; }
        }

        public string KeywordDescription
        {
            get { return _emKeywords; }
            set { _emKeywords = value; }
        }
        public bool RecievedDocument
        {
            get { return _RecievedDocument; }
            set { _RecievedDocument = value; }
        }
        public DocumentSources DocumentSource
        {
            get { return _Source; }
            set { _Source = value; }
        }
        public string DocumentName
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public int BriefcaseDocumentID
        {
            get { return _BriefcaseDocumentID; }
            set { _BriefcaseDocumentID = value; }
        }
        public int Size
        {
            get { return _Size; }
            set { _Size = value; }
        }
        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }
        public string Path
        {
            get { return _Path; }
            set { _Path = value; }
        }
        public bool UseLocalPath
        {
            get { return _UseLocalPath; }
            set { _UseLocalPath = value; }
        }
        public string OriginalFileName
        {
            get { return _OriginalFileName; }
            set { _OriginalFileName = value; }
        }

        /// <summary>
        /// Setting this also updates ImageIndex from the shared extension-to-image table in
        /// Functions.
        /// </summary>
        public string FileExtension
        {
            get { return _FileExtension; }
            set
            {
                // A null extension is stored as an empty string, so once set, the getter returns
                // empty rather than null.
                if (value == null)
                    value = "";
                _FileExtension = value;
                //generate image index
                if (Strings.RTrim(value) != "")
                {
                    // Any exception, including a position above the short range in ToShort, is
                    // swallowed and leaves ImageIndex unchanged.
                    try
                    {
                        // The index stored here is the image count minus one after the add, which
                        // is the new icon's position. DocumentNode stores the count minus
                        // one for the same list.
                        if (!Functions.documentImageList.Contains(value))
                        {
                            Functions.DocImages.Images.Add(Functions.getDocumentIcon(FileExtension));
                            Functions.documentImageList.Add(FileExtension, Functions.DocImages.Images.Count - 1);
                        }
                        // For example, with three images already in the list and ".pdf" unseen,
                        // the icon lands at position 3, ".pdf" maps to 3 and ImageIndex becomes 3;
                        // a later ".pdf" finds the entry and reuses 3 without adding another
                        // image.
                        ImageIndex = Conversions.ToShort(Functions.documentImageList[FileExtension]);
                    }
                    catch
                    {
                    }
                }
            }
        }

        public string EMDocumentType
        {
            get { return _emDocumentType; }
            set { _emDocumentType = value; }
        }
        public DateTime EMCreateDate
        {
            get { return _emCreateDate; }
            set { _emCreateDate = value; }
        }
        public string EMCreatedBy
        {
            get { return _emCreatedBy; }
            set { _emCreatedBy = value; }
        }
        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        public bool IsPublic
        {
            get { return _Public; }
            set { _Public = value; }
        }
        public bool CustomerViewable
        {
            get { return _CustomerViewable; }
            set { _CustomerViewable = value; }
        }

        public System.DateTime RetentionDate
        {
            get { return _RetentionDate; }
            set { _RetentionDate = value; }
        }
        public bool IsCurrentVersion
        {
            get { return _IsCurrentVersion; }
            set { _IsCurrentVersion = value; }
        }
        /// <summary>
        /// Assigning a mapping subscribes this document to its change event; assigning null simply
        /// clears the mapping.
        /// </summary>
        public DocumentMapping DocumentMap
        {
            get { return _DocumentMapping; }
            set
            {
                _DocumentMapping = value;
                if (value != null) _DocumentMapping.OnPropertyChanged += DocumentMappingPropertyChanged;
            }
        }
        public bool IsReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }
        public bool IsShared
        {
            get { return _SharedDocument; }
            set { _SharedDocument = value; }
        }
    }
}
