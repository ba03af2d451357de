/*
 * Holds one file's bytes together with metadata kept beside them: creator, dates, visibility and
 * lock flags, security level, the table and column it is joined to, and a transfer state. Each of
 * these is a plain get/set property over a private field. Contents is the only setter with a side
 * effect: it also records the byte length that Size reports. Clone makes a field-by-field shallow
 * copy. OnFileSaved lets callers be notified whenever NotifyClientOfSave is called.
 */
using System;

namespace mirevik
{
    public class File : ICloneable
    {
        /// <summary>
        /// Leaves every field at its default: null strings and content, zero IDs and Size, false
        /// flags, DateTime.MinValue for both dates, and FileState at its enum's zero value.
        /// </summary>
        public File()
        {
        }

        /// <summary>
        /// Stores the bytes straight into the field rather than through Contents, so contentLength
        /// is not set here and Size reads 0 for an object built this way until Contents is
        /// assigned.
        /// </summary>
        public File(byte[] content, string fileName, string name)
        {
            this.content = content;
            this.FileName = fileName;
            this.name = name;
        }

        /// <summary>
        /// Subscribers belong to this instance only; Clone creates a new File whose event starts
        /// with no handlers.
        /// </summary>
        public event FileSavedHandler OnFileSaved;
        public void NotifyClientOfSave()
        {
            // With no subscribers the event field is null, so the call does nothing instead of
            // throwing.
            if (OnFileSaved != null)
            {
                OnFileSaved();
            }
        }

        private byte[] content;
        private int contentLength;
        private string fileCreatedBy;
        private DateTime fileCreatedDate;
        private string documentName;
        private string extendedInfo;
        private string Keywords;
        private DateTime FileRetentionDate;
        private bool fileIsPublic;
        private bool fileIsCustomerViewable;
        private bool fileLock;
        private string fileSource;
        private string name;
        private FileTransferManager.FileSate state;
        private string tableColumnJoin;
        private int tableColumnJoinID;
        private string tableJoin;
        private int systemUserID;
        private Document docRef;
        private string fileSecurityLevel;
        private int CorpDivID;

        /// <summary>
        /// Shallow copy: the clone refers to the same byte array, so changing its elements is seen
        /// through both objects, while later reassigning Contents on one leaves the other
        /// untouched.
        /// </summary>
        public object Clone()
        {
            File newFile = new File();
            newFile.content = content;
            newFile.contentLength = contentLength;
            newFile.fileCreatedBy = fileCreatedBy;
            newFile.fileCreatedDate = fileCreatedDate;
            newFile.documentName = documentName;
            newFile.extendedInfo = extendedInfo;
            newFile.Keywords = Keywords;
            newFile.FileRetentionDate = FileRetentionDate;
            newFile.fileIsPublic = fileIsPublic;
            newFile.fileIsCustomerViewable = fileIsCustomerViewable;
            newFile.fileLock = fileLock;
            newFile.fileSource = fileSource;
            newFile.name = FileName;
            newFile.state = FileState;
            newFile.tableColumnJoin = tableColumnJoin;
            newFile.tableColumnJoinID = tableColumnJoinID;
            newFile.tableJoin = tableJoin;
            newFile.systemUserID = systemUserID;
            newFile.fileSecurityLevel = fileSecurityLevel;
            newFile.CorporateDivisionID = CorporateDivisionID;
            return newFile;
        }

        // file content (buffer)
        public byte[] Contents
        {
            get
            {
                return content;
            }

            set
            {
                // Keeps contentLength in step with the buffer. For example, assigning a 2048-byte
                // array makes Size return 2048, and assigning null makes it 0.
                content = value;
                if (value != null)
                {
                    contentLength = value.Length;
                }
                else
                {
                    contentLength = 0;
                }
            }
        }                   // end of Contents

        /// <summary>
        /// Returns the int length recorded by the Contents setter, widened to long, instead of
        /// reading the array's length at call time.
        /// </summary>
        public long Size
        {
            // note: *not* the size of the content object
            get
            {
                return contentLength;
            }
        }                   // end of Size

        public int CorporateDivisionID
        {
            get
            {
                return CorpDivID;
            }
            set
            {
                CorpDivID = value;
            }
        }

        public string CreatedBy
        {
            get
            {
                return fileCreatedBy;
            }

            set
            {
                fileCreatedBy = value;
            }
        }                   // end of CreatedBy

        public DateTime CreatedDate
        {
            get
            {
                return fileCreatedDate;
            }

            set
            {
                fileCreatedDate = value;
            }
        }                   // end of CreatedDate

        /// <summary>
        /// Backed by documentName, which is a separate value from FriendlyName, whose backing field
        /// is name.
        /// </summary>
        public string FileName
        {
            get
            {
                return documentName;
            }

            set
            {
                documentName = value;
            }
        }                   // end of FileName

        public string ExtendedInformation
        {
            get
            {
                return extendedInfo;
            }

            set
            {
                extendedInfo = value;
            }
        }                   // End of extended info.

        public string KeywordsDescription
        {
            get
            {
                return Keywords;
            }

            set
            {
                Keywords = value;
            }
        }

        public bool IsPublic
        {
            get
            {
                return fileIsPublic;
            }

            set
            {
                fileIsPublic = value;
            }
        }                   // end of IsPublic


        public bool IsCustomerViewable
        {
            get
            {
                return fileIsCustomerViewable;
            }

            set
            {
                fileIsCustomerViewable = value;
            }
        }                   // end of IsCustomerViewable

        public bool IsLocked
        {
            get
            {
                return fileLock;
            }

            set
            {
                fileLock = value;
            }
        }                   // end of IsLocked

        /// <summary>
        /// Reads and writes the fileSource field; no other member uses that field except Clone.
        /// </summary>
        public string Type
        {
            get
            {
                return fileSource;
            }

            set
            {
                fileSource = value;
            }
        }                   // end of Type

        public string FriendlyName
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }                   // end of FriendlyName

        public FileTransferManager.FileSate FileState
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }

        public string ColumnMapping
        {
            get
            {
                return tableColumnJoin;
            }
            set
            {
                tableColumnJoin = value;
            }
        }

        public int ColumnMappingID
        {
            get
            {
                return tableColumnJoinID;
            }
            set
            {
                tableColumnJoinID = value;
            }
        }

        public int UserID
        {
            get
            {
                return systemUserID;
            }
            set
            {
                systemUserID = value;
            }
        }

        public string TableMapping
        {
            get
            {
                return tableJoin;
            }
            set
            {
                tableJoin = value;
            }
        }

        /// <summary>
        /// Stays at DateTime.MinValue unless assigned, because neither constructor sets it.
        /// </summary>
        public DateTime RetentionDate
        {
            get
            {
                return FileRetentionDate;
            }
            set
            {
                FileRetentionDate = value;
            }
        }

        public Document DocumentRef
        {
            get { return docRef; }
            set { docRef = value; }
        }

        public string SecurityLevel
        {
            get
            {
                return fileSecurityLevel;
            }
            set
            {
                fileSecurityLevel = value;
            }
        }
        /// <summary>
        /// Handler type for OnFileSaved. It carries no arguments, so a subscriber is told only that
        /// a save was reported, not which File raised it.
        /// </summary>
        public delegate void FileSavedHandler();
    }    // end of File
}
