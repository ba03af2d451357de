/*
 * Keeps one shared list of File objects and a matching DataTable for a status grid, and moves
 * document bytes between SQL Server tables and a local documents folder on worker threads.
 * UploadFile and DownloadFile each start a new thread that runs one of the two thread handlers
 * through FileActionArgs. A handler appends the File to FileArray and a row to fileTable, then
 * moves FileState from queued to in progress to finished. At each step it rewrites the row's State
 * cell and raises the matching event through Functions.ShowExplorer.Invoke. Uploads read the
 * shared Functions.DocuID and Functions.DocuField to choose between updating an existing row and
 * inserting a new one, and always reset both when they finish.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System.IO;
using Microsoft.Win32.SafeHandles;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
	/// <summary>
	/// A singleton, since the constructor is private and getInstance is the only way to get an
	/// object. The static UploadFile and DownloadFile also fetch that one instance, so every
	/// transfer shares one list and one grid table.
	/// </summary>
	public class FileTransferManager
	{
        #region Fields / Constructors

        /// <summary>
        /// Every element is expected to be a File, because the indexers and the count properties
        /// cast each element to File. Files are appended in the order the thread handlers reach
        /// them.
        /// </summary>
        private ArrayList FileArray;
        /// <summary>
        /// Rows are matched to list entries only by the "File Name" column, which RemoveFile
        /// compares against the name it is given.
        /// </summary>
        private DataTable fileTable;
        /// <summary>
        /// Bytes per millisecond, measured by CalculateETA from the read it times; it stays 0 until
        /// that method succeeds.
        /// </summary>
        private double downRatio;
        /// <summary>
        /// Bytes per millisecond, measured by CalculateETA from the write it times; it stays 0
        /// until that method succeeds.
        /// </summary>
        private double upRatio;
        /// <summary>
        /// Created lazily by getInstance and never replaced afterwards.
        /// </summary>
        private static FileTransferManager instance;

        #endregion

        #region build filetable
        /// <summary>
        /// Builds the data table that stays in sync with the current 
        /// list of file objects in the ArrayList.  This table is used
        /// to display a grid of all file transfers allowing the user to
        /// see the status of each file.
        /// </summary>
        private void BuildFileTable()
        {
            // Each column uses DataColumn's default string type, so the numbers, enums, dates and
            // booleans the handlers assign later end up in string columns. Column names must match
            // the literal names the handlers and RemoveFile use exactly.
            fileTable = new DataTable("FileTable");

            fileTable.Columns.Add("Action");
            fileTable.Columns.Add(new DataColumn("File Name"));
            fileTable.Columns.Add(new DataColumn("Friendly Name"));
            fileTable.Columns.Add(new DataColumn("Type"));
            fileTable.Columns.Add(new DataColumn("Size"));
            fileTable.Columns.Add(new DataColumn("Progress"));
            fileTable.Columns.Add(new DataColumn("State"));
            fileTable.Columns.Add(new DataColumn("Created By"));
            fileTable.Columns.Add(new DataColumn("Created Date"));
            fileTable.Columns.Add(new DataColumn("Public"));
            fileTable.Columns.Add(new DataColumn("Customer Viewable"));
            // Neither thread handler here writes Extended Information, so that column stays empty
            // for the rows they add.
            fileTable.Columns.Add(new DataColumn("Extended Information"));
            // Only the download handler fills Keywords; the upload handler leaves it empty.
            fileTable.Columns.Add(new DataColumn("Keywords"));
            // Customer Viewable, SecurityLevel and RetentionDate are filled only by the upload
            // handler.
            fileTable.Columns.Add(new DataColumn("SecurityLevel"));
            fileTable.Columns.Add(new DataColumn("RetentionDate"));
        }
        #endregion

        #region getInstance

            /// <summary>
        /// This class is creatable
        /// and usable yet it's a singleton
        /// </summary>
        public static FileTransferManager getInstance()
        {
            // The object is created on the first call, and every later call returns that same
            // object with its list and table.
            if ((instance == null))
            {
                instance = new FileTransferManager();
            }

            return instance;
        }

        #endregion

        #region propeties / constructor
        /// <summary>
        /// The table is built here and again by UploadFileThreadHandler if it is ever found null.
        /// This keeps fileTable usable before any row is added.
        /// </summary>
        private FileTransferManager()
        {
            FileArray = new ArrayList();

            BuildFileTable();
        }

            /// <summary>
            /// Allows the class to function as an array, allows
            /// you to use an index to retrieve a file in the list
            /// based on that index
            /// </summary>
            public object this[short index]
            {
                // Positional access into FileArray, valid for 0 to FileCount - 1. Any other index
                // makes ArrayList throw ArgumentOutOfRangeException.
                get { return FileArray[index]; }
                set { FileArray[index] = value; }
            }

            /// <summary>
            /// Retrieves a file object based on
            /// file name.  This allows you to
            /// find a file in the list based on
            /// the name of the file.
            /// </summary>
            public File this[string name]
            {
                // A linear scan that returns the first File whose FileName equals name, using
                // ordinal string equality. A null on either side is compared as "", so a null name
                // matches a File whose FileName is null or "".
                get
                {
                    short i;

                    for (i = 0; i <= (FileArray.Count - 1); ++i)
                    {
                        if ((((File)FileArray[i]).FileName ?? "") == (name ?? ""))
                        {
                            return (File)FileArray[i];
                        }
                    }

                    // Returns null when no File matches, which RemoveFile then passes on to
                    // ArrayList.Remove.
                    return null;
                }
                set
                {
                    short i;

                    // The setter replaces every matching entry, not just the first. With no match,
                    // nothing is added and the value is dropped.
                    for (i = 0; i <= (FileArray.Count - 1); ++i)
                    {
                        if ((((File)FileArray[i]).FileName ?? "") == (name ?? ""))
                        {
                            FileArray[i] = value;
                        }
                    }
                }
            }

            #region properties

            /// <summary>
            /// Gets the list of files
            /// that is currently being
            /// managed by this class.
            /// </summary>
            public ArrayList FileList
            {
                // Returns the live ArrayList itself, so callers that add or remove items change
                // the list the handlers and counts use.
                get { return FileArray; }
            }

            /// <summary>
            /// This is the table that is maintained
            /// per file.  The table holds all the information
            /// for each file in a table form and is bound to
            /// a grid within mirevik to show a list of all
            /// files being managed by this class.
            /// </summary>
            public DataTable dataSource
            {
                // Returns the live table, so a bound grid sees the row additions and State updates
                // the worker threads make.
                get { return fileTable; }
            }

            /// <summary>
            /// Gets the number of file objects
            /// being managed by this class.  This
            /// number is really the combination of
            /// uploading and downloading files.
            /// </summary>
            public short FileCount
            {
                // The count is cast to short, matching the short indexer and loop counters used
                // throughout the class.
                get { return (short)FileArray.Count; }
            }

            /// <summary>
            /// Gets the number of file objects
            /// being managed by this class that are
            /// not stopped.  This includes uploading
            /// and downloading files.
            /// </summary>
            public short ActiveFileCount
            {
                get
                {
                    short fcount = 0;
                    short i;

                    // Only Uploading and Downloading count as active. For states [QeuedForUpload,
                    // Uploading, Downloaded] the result is 1.
                    for (i = 0; i <= (FileArray.Count - 1); ++i)
                    {
                        switch (((File)FileArray[i]).FileState)
                        {
                            case FileSate.Uploading:
                            case FileSate.Downloading:
                                fcount = (short)(fcount + 1);
                                break;
                        }
                    }

                    return fcount;
                }
            }

            /// <summary>
            /// Indicates to the calling assembly that there are uploaded files.
            /// This is used to update mirevik.exe.config to allow file transfers
            /// to work when updating the application.  Client tries to communicate
            /// via a .net remoting object which updater is not running or alive.  Error
            /// caused mirevik to freeze or not process any more file transfers.  Now
            /// mirevik.exe.config will always indicate to the updater that it 
            /// did not have client installed so it uses a different approach to 
            /// uploading it's updates, not the client.
            /// </summary>
            public bool HasUploadedFiles
            {
                get
                {
                    short i;

                    // Stops at the first File in the Uploaded state. An empty list returns false.
                    for (i = 0; i <= (FileArray.Count - 1); ++i)
                    {
                        switch (((File)FileArray[i]).FileState)
                        {
                            case var state when state == FileSate.Uploaded:
                                {
                                    return true;
                                }
                        }
                    }

                    return false;
                }
            }

            /// <summary>
            /// Indicates to the calling assembly that there are downloaded files.
            /// This is used to update mirevik.exe.config to allow file transfers
            /// to work when updating the application.  Client tries to communicate
            /// via a .net remoting object which updater is not running or alive.  Error
            /// caused mirevik to freeze or not process any more file transfers.  Now
            /// mirevik.exe.config will always indicate to the updater that it 
            /// did not have client installed so it uses a different approach to 
            /// uploading it's updates, not the client.
            /// </summary>
            public bool HasDownloadedFiles
            {
                get
                {
                    short i;

                    // Stops at the first File in the Downloaded state. An empty list returns
                    // false.
                    for (i = 0; i <= (FileArray.Count - 1); ++i)
                    {
                        switch (((File)FileArray[i]).FileState)
                        {
                            case var state when state == FileSate.Downloaded:
                                {
                                    return true;
                                }
                        }
                    }

                    return false;
                }
            }
        #endregion
        #endregion

        #region Non Implemented Functions / Subs

        /// <summary>
        /// Starts the file upload/download by name.
        /// </summary>
        /// <param name="fileName"></param>
        public void StartTransfer(string fileName)
        {
        }

        public void StartTransfer(short index)
        {
        }

        /// <summary>
        /// Stops the file transfer by name.
        /// </summary>
        /// <param name="fileName"></param>
        public void StopTransfer(string fileName)
        {
        }

        public void StopTransfer(short index)
        {
        }

        /// <summary>
        /// Resumes the file upload/download by name.
        /// </summary>
        /// <param name="fileName"></param>
        public void ResumeTransfer(string fileName)
        {
        }

        public void ResumeTransfer(short index)
        {
        }
        #endregion

        #region FileTransferManager
        /// <summary>
        /// Removes the file from the list
        /// based on the name passed.
        /// </summary>
        /// <param name="fileName"></param>
        public bool RemoveFile(string fileName)
        {
            // Each call removes at most one list entry and one row, then calls itself again to
            // catch further entries with the same name. With two files named a.pdf, the first call
            // removes one file and one row. The second removes the other file and row. The third
            // finds nothing, so FileRemoved is raised three times in all.
            try
            {
                // The string indexer finds the first File with this name, so only that one is
                // removed from FileArray at this level.
                FileArray.Remove(this[fileName]);
                // Raised on the calling thread with the manager as sender, before the grid row is
                // removed.
                OnFileRemoved(this, new EventArgs());
                foreach (DataRow row in fileTable.Rows)
                {
                    // Compares the cell with fileName as objects, with text-compare set to false,
                    // so the match is case-sensitive.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row["File Name"], fileName, false)))
                    {
                        // AcceptChanges commits the removal at once, so the row really leaves the
                        // table instead of remaining as a deleted row.
                        fileTable.Rows.Remove(row);
                        fileTable.AcceptChanges();
                        RemoveFile(fileName);
                        // The break must follow the change, because continuing to enumerate Rows
                        // after removing one would throw an InvalidOperationException.
                        break;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception gives false, and by then the list or table may already have lost
                // some entries.
                return false;
            }
        }

        /// <summary>
        /// Deletes file from hard drive. Redundant method.
        /// </summary>
        /// <param name="filePath">The full path of the file to delete.</param>
        /// <returns>True if file is successfully deleted, false otherwise.</returns>
        public bool DeleteFromMachine(string filePath)
        {
            try
            {
                // Strings.Mid is 1-based, so the 0-based index of the last backslash plus 2 gives
                // the first character of the file name. For C:\docs\a.pdf the index is 7, the
                // start is 9, and the name is a.pdf. With no backslash the start is 1 and the
                // whole path is used.
                RemoveFile(Strings.Mid(filePath, (filePath.LastIndexOf(@"\") + 2), Strings.Len(filePath)));
                // The list and grid entries are removed before the disk delete. If the delete
                // throws, those entries are already gone.
                System.IO.File.Delete(filePath);
                return true;
            }
            catch (Exception ex)
            {
                // Every exception, whatever its cause, produces this same message.
                Interaction.MsgBox("The file is currently open on your machine. Please close the file and try the download again.", MsgBoxStyle.OkOnly);
                return false;
            }
        } 
        #endregion

        #region FileUploadThread/FileDownloadThread
        /// <summary>
        /// Starts the uploaded a file thread.
        /// </summary>
        /// <param name="file">The file to be uploaded.</param>
        public static void UploadFile(File file)
        {
            // The handler is bound to the singleton. FileActionArgs carries the file because a
            // ThreadStart takes no argument. The thread is a foreground thread with the default
            // IsBackground, so a running upload keeps the process alive.
            FileTransferManager ftm = FileTransferManager.getInstance();
            var ctor = new FileActionArgs();
            ctor.file = file;
            ctor.FileActionStart = ftm.UploadFileThreadHandler;
            Thread tmpThread = new Thread(ctor.FileAction);
            tmpThread.Name = "File Thread";
            tmpThread.Start();
        }


                /// <summary>
                /// Starts a file download thread.
                /// </summary>
                /// <param name="file">The file to be downloaded.</param>
                public static void DownloadFile(File file)
                {
                    // Same pattern as UploadFile, but it targets DownloadFileThreadHandler. Each
                    // call starts its own thread, so several downloads can run against the shared
                    // list and table at once.
                    FileTransferManager ftm = FileTransferManager.getInstance();
                    var ctor = new FileActionArgs();
                    ctor.file = file;
                    ctor.FileActionStart = ftm.DownloadFileThreadHandler;
                    Thread tmpThread = new Thread(ctor.FileAction);
                    tmpThread.Name = "File Thread";
                    tmpThread.Start();
                }

                /// <summary>
                /// Matches the signature of both thread handlers, so either one can be stored in
                /// FileActionArgs.
                /// </summary>
                private delegate void FileAction(File file);

                /// <summary>
                /// Bundles the File and the handler so that a parameterless ThreadStart method can
                /// call the handler with that file.
                /// </summary>
                private class FileActionArgs
                {
                    public File file;
                    public FileAction FileActionStart;

                    /// <summary>
                    /// Runs on the new thread and passes the stored file to whichever handler was
                    /// assigned.
                    /// </summary>
                    public void FileAction()
                    {
                        FileActionStart(file);
                    }
                }
        #endregion

        #region output event notifiers
        /// <summary>
        /// The transfer events are raised only by the private On... dispatchers, and the File being
        /// moved is passed as sender.
        /// </summary>
        public event FileUploadingHandlerEventHandler FileUploadingHandler;
        public delegate void FileUploadingHandlerEventHandler(object sender, EventArgs e);
        public event FileUploadedHandlerEventHandler FileUploadedHandler;
        public delegate void FileUploadedHandlerEventHandler(object sender, EventArgs e);
        public event FileQeuedForUploadHandlerEventHandler FileQeuedForUploadHandler;
        public delegate void FileQeuedForUploadHandlerEventHandler(object sender, EventArgs e);

        public event FileDownloadingHandlerEventHandler FileDownloadingHandler;
        public delegate void FileDownloadingHandlerEventHandler(object sender, EventArgs e);
        public event FileDownloadedHandlerEventHandler FileDownloadedHandler;
        public delegate void FileDownloadedHandlerEventHandler(object sender, EventArgs e);
        public event FileQeuedForDownloadHandlerEventHandler FileQeuedForDownloadHandler;
        public delegate void FileQeuedForDownloadHandlerEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Unlike the transfer events, FileRemoved passes the manager as sender.
        /// </summary>
        public event FileRemovedEventHandler FileRemoved;
        public delegate void FileRemovedEventHandler(object sender, EventArgs e);
        #endregion

        #region file states
        /// <summary>
        /// Downloads move through 6, 3 and 4 in order, and uploads through 5, 1 and 2.
        /// ActiveFileCount counts 1 and 3, and HasUploadedFiles and HasDownloadedFiles look for 2
        /// and 4.
        /// </summary>
        public enum FileSate : int
        {
            Uploading = 1,
            Uploaded = 2,
            Downloading = 3,
            Downloaded = 4,
            QeuedForUpload = 5,
            QeuedForDownload = 6,
        }

        private delegate object FileStateChange();
        #endregion

        #region private utility functions
        /// <summary>
        /// Figures out the round trip communication speed between the 
        /// client and server for the purpose of estimating how fast
        /// a file can be transfered between them.
        /// </summary>
        private void CalculateETA()
        {
            // Reads the server address and port from the registry through Interaction.GetSetting,
            // with a default port of 1433. It times one write and one read on a raw TCP connection
            // to that endpoint.
            var client = new TcpClient();
            
            try
            {
                
                client.Connect(new IPEndPoint(IPAddress.Parse(Interaction.GetSetting("mirevik", "Startup", "DatabaseIP", "")), Conversions.ToInteger(Interaction.GetSetting("mirevik", "Startup", "SQLPort", "1433"))));
                var clientStream = client.GetStream();
     
                // make sure we can write first.
                if (clientStream.CanWrite)
                {
                    // calculate time to write to network
                    var sw = new SimpleTimer();
                    sw.StartTimer();
                    
                    // send stuff to test communications
                    byte[] data = System.Text.Encoding.ASCII.GetBytes("Sending some data to test speed of network");
                    clientStream.Write(data, 0, data.Length);
                    // upRatio is the bytes written divided by the elapsed milliseconds. The test
                    // string is 42 ASCII bytes, so a 2 ms write gives 21.
                    upRatio = data.Length / sw.MilliSecondsElapsed;
                    sw = null;
                }

                // make sure that we can read first
                if (clientStream.CanRead)
                {
                    // read from network
    
                    var sw = new SimpleTimer();
                    // The buffer is one byte larger than ReceiveBufferSize, but Read is asked for
                    // at most ReceiveBufferSize bytes. The call blocks until the server sends
                    // something.
                    var data= new byte[(client.ReceiveBufferSize) + 1];

                    // find out how long it takes to receive our buffer
                    sw.StartTimer();
                    clientStream.Read(data, 0, client.ReceiveBufferSize);
                    // The elapsed time is rounded to whole milliseconds, so a read under half a
                    // millisecond gives 0, and the double division below then produces infinity.
                    int milSec = (int)Math.Round(sw.MilliSecondsElapsed);

                    // get the length of the data received and divide by our time to get ratio
                    downRatio = (double)(data.Length) / (double)(milSec);
                        sw = null;
                }
               
            }
            catch (Exception e)
            {
                // Failures are only written to the console, so both ratios keep their earlier
                // values.
                Console.WriteLine(e.ToString());
            }
        }
        #endregion

        #region output event dispachers
        /// <summary>
        /// Called when we are adding a file to the queue for upload.
        /// </summary>
        private void OnFileQeuedForUpload(object sender, EventArgs e)
        {
            // Each dispatcher checks for subscribers first, because raising an event that has none
            // would throw.
            if (FileQeuedForUploadHandler != null)
            {
                FileQeuedForUploadHandler(sender, e);
            }
        }

        /// <summary>
        /// Called when the file upload is complete.
        /// </summary>
        private void OnFileUploaded(object sender, EventArgs e)
        {
            // Subscribers run first. After that, the File is asked to notify its client of the
            // save.
            if (FileUploadedHandler != null)
            {
                FileUploadedHandler(sender, e);
            }

            try
            {
                // cast the sender to File type and call NotifyClientOfSave
                var file = (File)sender;
                // If the sender is not a File, or the notification throws, the exception is
                // swallowed and the upload still counts as complete.
                file.NotifyClientOfSave();
            }
            catch (Exception ex)
            {
                // the client could not be notified, ignore
            }
        }

        /// <summary>
        /// Called when a file upload has been started.
        /// </summary>
        private void OnFileUploading(object sender, EventArgs e)
        {
            if (FileUploadingHandler != null)
            {
                FileUploadingHandler(sender, e);
            }
        }

        /// <summary>
        /// Called when a file is qeued for download.
        /// </summary>
        private void OnFileQeuedForDownload(object sender, EventArgs e)
        {
            if (FileQeuedForDownloadHandler != null)
            {
                FileQeuedForDownloadHandler(sender, e);
            }
        }

        /// <summary>
        /// Called when a file is downloaded from the server.
        /// </summary>
        private void OnFileDownloaded(object sender, EventArgs e)
        {
            if (FileDownloadedHandler != null)
            {
                FileDownloadedHandler(sender, e);
            }
        }

        /// <summary>
        /// Called when a fie download is started.
        /// </summary>
        private void OnFileDownloading(object sender, EventArgs e)
        {
            if (FileDownloadingHandler != null)
            {
                FileDownloadingHandler(sender, e);
            }
        }

        /// <summary>
        /// Called by RemoveFile on the caller's thread, not through Functions.ShowExplorer.Invoke
        /// like the transfer dispatchers.
        /// </summary>
        private void OnFileRemoved(object sender, EventArgs e)
        {
            if (FileRemoved != null)
            {
                FileRemoved(sender, e);
            }
        } 
        #endregion

        #region File Transfer Threads
            /// <summary>
            /// A marshalled delegate to allow the secondary file threads
            /// to communicate events to the main mirevik assembly.
            /// </summary>
            private delegate void CallFileEventOffThread(object sender, EventArgs e);

            /// <summary>
            /// Resolves the local path of a downloaded document inside the documents folder.
            /// </summary>
            private static string GetDocumentPath(string fileName)
            {
                // The base is the Documents folder under the roaming application data path,
                // normalised by GetFullPath and ending in a backslash, so the prefix test below
                // matches whole folder names only.
                string baseFolder = Path.GetFullPath(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\");
                // Combining and normalising resolves any .. segments. A rooted fileName replaces
                // the base entirely in Path.Combine.
                string fullPath = Path.GetFullPath(Path.Combine(baseFolder, fileName ?? ""));
                // Rejects any result outside the base folder, or equal to it. For example,
                // ..\a.txt resolves one level above Documents and throws IOException, which the
                // download handler's inner catch shows as a message.
                if (!fullPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase) || fullPath.Length <= baseFolder.Length)
                    throw new IOException("The document name does not resolve to a file in the documents folder.");
                return fullPath;
            }

            /// <summary>
            /// This function is used inside of a thread to allow the
            /// main thread (form) to continue processing other requests
            /// while the file is being downloaded.  This function also
            /// dispaches events to the main thread about the file
            /// uploading being managed by this function in a thread.
            /// </summary>
            /// <param name="file"></param>
            private void DownloadFileThreadHandler(File file)
            {
                // Checks rights, then reads metadata, reads the bytes and writes them to disk, all
                // on one connection. One SqlCommand is reused throughout, so the @ColumnMappingID
                // parameter added below serves every query, and @UserID stays attached once it is
                // added.
                try
                {
                    //Make sure the user has permission to view the file they wish to download
                    var sqlConnection = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand();
                    SqlDataReader docCheck;
                    bool rightValidated = true;

                    cmd.Connection = sqlConnection;
                    // CommandTimeout is in seconds and applies to every query issued through cmd
                    // here.
                    cmd.CommandTimeout = 33000;
                    var mappingID = new SqlParameter("@ColumnMappingID", file.ColumnMappingID);
                    cmd.Parameters.Add(mappingID);
                    sqlConnection.Open();

                    bool rightResult;
                    // Only company and project document mappings are checked. Any other
                    // ColumnMapping skips the check, so rightValidated stays true.
                    switch (file.ColumnMapping ?? "")
                    {
                        case "ProjectDocumentID":
                        case "CompanyDocumentID":
                            {
                                rightResult = false;
                                // Company documents need View All Companies. Project documents
                                // need View All Projects. Without that right, the salesperson
                                // lookup below decides.
                                if (file.ColumnMapping == "CompanyDocumentID")
                                {
                                    rightResult = Globals.LoggedInUser.CheckRight("View All Companies");
                                }
                                else if (file.ColumnMapping == "ProjectDocumentID" && Globals.LoggedInUser.CheckRight("View All Projects"))
                                {
                                    rightResult = true;
                                }

                                if ((rightResult) == false)
                                {
                                    // Stripping DocumentID from the mapping gives the table
                                    // prefix. For ProjectDocumentID it queries ProjectSalespeople
                                    // for the ProjectID taken from ProjectDocuments, and requires
                                    // a salesperson that appears in UserManagerOf for the current
                                    // user.
                                    cmd.CommandText = "Select * from " + Strings.Replace(file.ColumnMapping, "DocumentID", "", 1, -1) + "Salespeople where " + Strings.Replace(file.ColumnMapping, "DocumentID", "", 1, -1) + "ID = (Select " + Strings.Replace(file.ColumnMapping, "DocumentID", "", 1, -1) + "ID from " + Strings.Replace(file.ColumnMapping, "DocumentID", "", 1, -1) + "Documents where " + file.ColumnMapping + " = @ColumnMappingID) and Salesperson in (Select Salesperson from UserManagerOf where UserID = @UserID)";
                                    var userParam = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                                    cmd.Parameters.Add(userParam);
                                    docCheck = cmd.ExecuteReader(CommandBehavior.SingleRow);
                                    // If no row comes back, the user is not linked to the document
                                    // through a salesperson, so the download is refused.
                                    if (docCheck.Read() == false)
                                    {
                                        rightValidated = false;
                                    }
                                    docCheck.Close();
                                }

                                else
                                {
                                    rightValidated = true;
                                }
            
                                break;
                            }
                    }

                    // A refused download closes the connection without adding the File to the list
                    // or the grid, and raises no events.
                    if (rightValidated == false)
                    {
                        Interaction.MsgBox("You do not have permission to view this document.  Please see your administrator for access", MsgBoxStyle.OkOnly);
                        sqlConnection.Close();
                    }
                    else
                    {
                        // Three metadata query shapes. The punch-list table supplies constants for
                        // the type, creator, public flag and security level, and only the generic
                        // shape selects FileExtension.
                        if (file.TableMapping == "MyCompanyDocuments")
                        {
                            cmd.CommandText = "SELECT DocumentName, OriginalFileName, DocumentType, CreateDate, CreatedBy, UserID, Pub, isnull(Size,0) as Size, isnull(SecurityLevel, 'Low') as SecurityLevel FROM " + file.TableMapping + " WHERE " + file.ColumnMapping + " = @ColumnMappingID";
                        }
                        else if (file.TableMapping == "ProjectPunchListItemDocuments")
                        {
                            cmd.CommandText = "SELECT DocumentName, OriginalFileName, 'Punch List' as DocumentType, CreateDate, 'Created By' as CreatedBy, CreatedByID as UserID, 0 as Pub, isnull(Size,0) as Size, 'Low' as SecurityLevel FROM " + file.TableMapping + " WHERE " + file.ColumnMapping + " = @ColumnMappingID";
                        }
                        else
                        {
                            // Column names are spliced into this query, while the key value goes
                            // through @ColumnMappingID.
                            cmd.CommandText = "SELECT DocumentName, FileExtension, OriginalFileName, DocumentType, CreateDate, CreatedBy, UserID, Pub, isnull(Size,0) as Size, isnull(SecurityLevel, 'Low') as SecurityLevel FROM " + file.TableMapping + " WHERE " + file.ColumnMapping + " = @ColumnMappingID";
                        }
                        // set the file state to qeued for download to show in mirevik
                        file.FileState = FileSate.QeuedForDownload;
                        // add the file to the arraylist to allow user to
                        // know what files are being uploaded/downloaded
                        FileArray.Add(file);
                        // let the client know that the file is qeued for download
                        Functions.ShowExplorer.Invoke(new CallFileEventOffThread(OnFileQeuedForDownload), new object[] { file, new EventArgs() });
                        // get the file contents
                        docCheck = cmd.ExecuteReader(CommandBehavior.SingleRow);
                        // size stays 0 when no metadata row is read, and the grid shows 0 until
                        // the size is formatted again after the transfer.
                        int size = 0;

                        // determine if the fileextension is in the table
                        DataTable columnTable = docCheck.GetSchemaTable();
                        // The reader's schema shows whether FileExtension was selected, which is
                        // true only for the generic query shape.
                        bool hasFileExtension = columnTable.Rows.Cast<DataRow>().Any(r => r["ColumnName"].ToString() == "FileExtension");

                        //read some data
                        if (docCheck.Read()) // file found
                        {
                            // store all the attributes
                            file.FileName = Strings.RTrim(Conversions.ToString(docCheck["OriginalFileName"]));
                            // FileName briefly holds OriginalFileName, so the legacy branch can
                            // take its extension. It is replaced by the cleaned DocumentName a few
                            // lines later.
                            file.FriendlyName = Strings.RTrim(Conversions.ToString(docCheck["DocumentName"]));
                            string fileName = subs.CleanFileName(file.FriendlyName);
                            string extension = null;
                            // If FileExtension is present and not null, it is used. If it is
                            // present but null, no extension is added. Only when the column is
                            // absent does the code fall back to OriginalFileName.
                            if (hasFileExtension && !docCheck.IsDBNull(docCheck.GetOrdinal("FileExtension")))
                            {
                                extension = docCheck.GetString(docCheck.GetOrdinal("FileExtension"));
                            }
                            else if (!hasFileExtension)
                            {
                                // For legacy documents that predate the FileExtension / Folder hierarchy schema, FriendlyName
                                // could have been renamed to not have an extension.  Fallback to the filename's extension.
                                extension = Path.GetExtension(file.FileName);
                                // For example, if CleanFileName returns Budget.xlsx and
                                // OriginalFileName is budget.xlsx, the extension .xlsx already
                                // ends the name, so nothing is appended and the name stays
                                // Budget.xlsx.
                                if (fileName.EndsWith(extension, StringComparison.OrdinalIgnoreCase))
                                    extension = null;      // CleanFileName preserved a '.' in a non-extension segment, so better not to append another one.
                            }
                            // Blank or whitespace extensions are skipped, and others are trimmed
                            // before being appended.
                            if (!string.IsNullOrWhiteSpace(extension))
                                fileName += (extension.Trim());
                            file.FileName = fileName;
                            file.Type = Strings.RTrim(Conversions.ToString(docCheck["DocumentType"]));
                            file.CreatedBy = Strings.RTrim(Conversions.ToString(docCheck["CreatedBy"]));
                            // CreateDate is turned into a string, trimmed, and then parsed back
                            // into a date by Conversions.ToDate.
                            file.CreatedDate = Conversions.ToDate(Strings.RTrim(Conversions.ToString(docCheck["CreateDate"])));
                            // IsPublic is true only when Pub compares equal to 1.
                            file.IsPublic = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(docCheck["Pub"], 1, false)), true, false));
                            size = Conversions.ToInteger(docCheck["Size"]);
                            file.SecurityLevel = Conversions.ToString(docCheck["SecurityLevel"]);
                        }

                        docCheck.Close();

                        // add a new row to the file table to show in the grid
                        DataRow fileRow = fileTable.NewRow();
                        fileRow["Action"] = 25;
                        fileRow["File Name"] = file.FileName;
                        fileRow["Friendly Name"] = file.FriendlyName;
                        fileRow["Type"] = file.Type;
                        // The raw byte count goes in first. After the transfer, this cell is
                        // overwritten with formatted text that includes a unit.
                        fileRow["Size"] = size;
                        fileRow["Progress"] = "N/A";
                        fileRow["State"] = file.FileState;
                        fileRow["Created By"] = file.CreatedBy;
                        fileRow["Created Date"] = file.CreatedDate;
                        fileRow["Keywords"] = file.KeywordsDescription ?? "";
                        fileRow["Public"] = file.IsPublic;

                        // The row is added while still queued, and its State cell is changed in
                        // place as the download moves on.
                        fileTable.Rows.Add(fileRow);

                        // update the file statue
                        file.FileState = FileSate.Downloading;
                        // update the row state as well
                        fileRow["State"] = file.FileState;
                        // stimulate the FileDownloading event in the client
                        Functions.ShowExplorer.Invoke(new CallFileEventOffThread(OnFileDownloading), new object[] { file, new EventArgs() });


                        // Reads the full row again to get the Document column, reusing
                        // @ColumnMappingID.
                        cmd.CommandText = "SELECT * FROM " + file.TableMapping + " WHERE " + file.ColumnMapping + " = @ColumnMappingID";
                        docCheck = cmd.ExecuteReader(CommandBehavior.SingleRow);
                        bool success = true;

                        // read the file contents
                        if (docCheck.Read())
                        {
                            try
                            {
                                // If the file being downloaded already exists then delete it.
                                file.Contents = (byte[])docCheck["Document"];
                                // GetDocumentPath throws for names that resolve outside the
                                // documents folder. The inner catch reports that, and nothing is
                                // written to disk.
                                string localPath = GetDocumentPath(file.FileName);
                                if (System.IO.File.Exists(localPath))
                                {

                                    // The user must confirm replacing an existing local copy.
                                    // Answering No sets success to false, so nothing is written.
                                    if (Interaction.MsgBox("This file already exists on your machine. Do you wish to overwrite your version with the server version?", MsgBoxStyle.YesNo, "File Already Exists") == MsgBoxResult.Yes)
                                    {
                                        try
                                        {
                                            // If the delete fails, for example because another
                                            // program has the file open, the write below is
                                            // skipped.
                                            System.IO.File.Delete(localPath);
                                        }
                                        catch(Exception e)
                                        {
                                            Interaction.MsgBox("The file is currently open on your machine. Please close the file and try the download again.", MsgBoxStyle.OkOnly);
                                            success = false;
                                        }                             
                                    } //end if confirm overwrite
                                    else
                                    {
                                        success = false;
                                    }
                                } //end if file exists

                                if (success == true)
                                {
                                    // write the file contents to our local path
                                    var mCon = new SqlConnection(Functions.ADONet);
                                    // The history command uses the table name minus its last
                                    // character plus History. For ProjectDocuments it becomes
                                    // INSERT ProjectDocumentHistory @ColumnMappingID, @FullName.
                                    var mCmd = new SqlCommand("INSERT " + Strings.Left(file.TableMapping, (Strings.Len(file.TableMapping) - 1)) + "History @ColumnMappingID, @FullName", mCon);
                                    var historyID = new SqlParameter("@ColumnMappingID", file.ColumnMappingID);
                                    mCmd.Parameters.Add(historyID);
                                    var historyName = new SqlParameter("@FullName", em7User.CurrentUser.FullName ?? "");
                                    mCmd.Parameters.Add(historyName);
                                    mCon.Open();
                                    // A failed history write is ignored, and the local file is
                                    // still written.
                                    try { mCmd.ExecuteNonQuery(); }
                                    catch (Exception e) { }
                                    mCon.Close();
                                    // OpenOrCreate does not truncate. It relies on any existing
                                    // copy having been deleted above, since a declined or failed
                                    // delete skips this block.
                                    var file_stream = new FileStream(localPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                                    var bw = new BinaryWriter(file_stream);
                                    bw.Write(file.Contents);
                                    bw.Close();
                                    file_stream.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any error while reading or writing the bytes resets the cursor
                                // and shows the message. The code then falls through to mark the
                                // file Downloaded.
                                Cursor.Current = Cursors.Default;
                                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                            }
                        }

                        // close the reader and connection
                        docCheck.Close();
                        // The reader and connection are closed whether or not bytes were written.
                        // The state below becomes Downloaded with 100% progress even after a
                        // declined overwrite or a caught error.
                        sqlConnection.Close();
                        // update file state
                        file.FileState = FileSate.Downloaded;
                        // update row state
                        fileRow["State"] = file.FileState;
                        fileRow["Progress"] = "100%";
                        // The size reported as the final grid text comes from file.Size, not from
                        // the size value read from the metadata row.
                        int i = (int)file.Size;

                        // Below 1000 the size is shown in bytes, from 1000 to 100240 in K, and
                        // above that in MB. For example, 5000 becomes 4.88 K and 204800 becomes
                        // 0.2 MB.
                        switch (i)
                        {
                            case var bytes when bytes < 1000:
                                {
                                    fileRow["Size"] = i + " Bytes";
                                    break;
                                }

                            case var bytes when 1000 <= bytes && bytes <= 100240:
                                {
                                    fileRow["Size"] = (Math.Round(i / 1024.0d, 2)) + " K";
                                    break;
                                }

                            case var bytes when bytes > 100240:
                                {
                                    fileRow["Size"] = (Math.Round(i / 1024.0d / 1024.0d, 2)) + " MB";
                                    break;
                                }
                        }

                        // raise the idle event on the client
                        Functions.ShowExplorer.Invoke(new CallFileEventOffThread(OnFileDownloaded), new object[] { file, new EventArgs() });
                    }
                }
                catch (Exception ex)
                {
                    // The outer catch covers SQL and rights errors. A File already added may stay
                    // listed as queued or downloading.
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                }
            }
            
            /// <summary>
            /// This function is used inside of a thread to allow the
            /// main thread (form) to continue processing other requests
            /// while the file is being uploaded.  This function also
            /// dispaches events to the main thread about the file
            /// uploading being managed by this function in a thread.
            /// </summary>
            /// <param name="file"></param>
            private void UploadFileThreadHandler(File file)
            {
                // Adds the File to the list and grid, chooses an UPDATE or INSERT from the
                // document type and the shared Functions.DocuID, runs it, and then frees the
                // bytes. Functions.DocuID and DocuField are cleared on both success and failure,
                // so each upload needs them set again beforehand.
                try
                {
                    // update the file to qeued for upload
                    file.FileState = FileSate.QeuedForUpload;
                    // add the file to the mirevik managed file arraylist
                    FileArray.Add(file);
                    //raise the event minding the main thread
                    Functions.ShowExplorer.Invoke(new CallFileEventOffThread(OnFileQeuedForUpload), new object[] { file, new EventArgs() });

                    // add a row for the file to the data table
                    // make sure fileTable is initialized first.
                    if (fileTable == null)
                        BuildFileTable();

                    // Holds the byte count of Contents when the grid size has to be worked out
                    // from the bytes.
                    int i;
                    DataRow fileRow = fileTable.NewRow();
                    fileRow["Action"] = 26;
                    fileRow["File Name"] = file.FileName;
                    fileRow["Friendly Name"] = file.FriendlyName;
                    fileRow["Type"] = file.Type;

                    // A positive DocumentRef.Size is shown as it is. Otherwise the length of
                    // Contents is scaled with the same thresholds as downloads, but as a bare
                    // number with no unit. For example, 5000 bytes shows as 4.88. A null Contents
                    // throws here, and the outer catch handles it.
                    if (file.DocumentRef != null)
                    {
                        if (file.DocumentRef.Size > 0)
                        {
                            fileRow["Size"] = file.DocumentRef.Size;
                        }
                        else
                        {
                            i = file.Contents.Length;

                            switch (i)
                            {
                                case var bytes when bytes < 1000:
                                    {
                                        fileRow["Size"] = i;
                                        break;
                                    }

                                case var bytes when 1000 <= bytes && bytes <= 100240:
                                    {
                                        fileRow["Size"] = Math.Round(i / 1024.0d, 2);
                                        break;
                                    }

                                case var bytes when bytes > 100240:
                                    {
                                        fileRow["Size"] = Math.Round(i / 1024.0d / 1024.0d, 2);
                                        break;
                                    }
                            }
                        }
                    }
                    else
                    {
                        i = file.Contents.Length;

                        switch (i)
                        {
                            case var bytes when bytes < 1000:
                                {
                                    fileRow["Size"] = i;
                                    break;
                                }

                            case var bytes when 1000 <= bytes && bytes <= 100240:
                                {
                                    fileRow["Size"] = Math.Round(i / 1024.0d, 2);
                                    break;
                                }

                            case var bytes when bytes > 100240:
                                {
                                    fileRow["Size"] = Math.Round(i / 1024.0d / 1024.0d, 2);
                                    break;
                                }
                        }
                    }

                    fileRow["Progress"] = "N/A";
                    fileRow["State"] = file.FileState;
                    fileRow["Created By"] = file.CreatedBy;
                    fileRow["Created Date"] = file.CreatedDate;
                    fileRow["Public"] = file.IsPublic;
                    fileRow["Customer Viewable"] = file.IsCustomerViewable;
                    fileRow["SecurityLevel"] = file.SecurityLevel;
                    // A RetentionDate equal to the date converted from that literal is written as
                    // DBNull, and any other date is written as it is.
                    if (file.RetentionDate != Conversions.ToDate("#12:00:00 AM#"))
                    {
                        fileRow["RetentionDate"] = file.RetentionDate;
                    }
                    else
                    {
                        fileRow["RetentionDate"] = DBNull.Value; ;
                    }
                    // The row is added while still queued, then its State cell changes to
                    // Uploading in place.
                    fileTable.Rows.Add(fileRow);
                    // update file state to uploading
                    file.FileState = FileSate.Uploading;
                    // update table state
                    fileRow["State"] = file.FileState;
                    // let client know that we are uploading the file
                    Functions.ShowExplorer.Invoke(new CallFileEventOffThread(OnFileUploading), new object[] { file, new EventArgs() });

                    // save the file to the appropriate table
                    SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = sqlConnection;
                    sqlConnection.Open();

                    // MyCompanyDocument references take their own path, with ParentID and fixed
                    // flags. Other files update the row that DocuField and DocuID identify when
                    // DocuID is positive, and otherwise insert a new row.
                    if (file.DocumentRef != null && file.DocumentRef.GetType() == typeof(MyCompanyDocument))
                    {
                        if (Functions.DocuID > 0)
                        {
                            // The key column name comes from Functions.DocuField and is spliced
                            // into the text, while its value is passed as @DocuID.
                            cmd.CommandText = "Update " + file.TableMapping + " set Document = @Document, ModifiedDate = getdate(), ModifiedBy = @ModifiedBy where " + Functions.DocuField + " = @DocuID";
                            var docFile = new SqlParameter("@Document", file.Contents);
                            cmd.Parameters.Add(docFile);
                            var modifiedBy = new SqlParameter("@ModifiedBy", em7User.CurrentUser.FullName ?? "");
                            cmd.Parameters.Add(modifiedBy);
                            var docuID = new SqlParameter("@DocuID", Functions.DocuID);
                            cmd.Parameters.Add(docuID);
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(file.SecurityLevel))
                            {
                                // A null or empty security level becomes Low before the insert.
                                file.SecurityLevel = "Low";
                            }
                            // New rows get 0 in the ColumnMapping column, pub 1, CustomerViewable
                            // 0 and IsFolder 0. SELECT @@IDENTITY returns the new key for
                            // ExecuteScalar below.
                            cmd.CommandText = "INSERT INTO " + file.TableMapping + "(UserID, CreatedBy, CreateDate, " + file.ColumnMapping + ", Document, DocumentName, DocumentType, OriginalFileName, pub, CustomerViewable, IsFolder, ParentID, SecurityLevel, Keywords) VALUES (@UserID, @CreatedBy, getdate(), 0, @Document, @DocumentName, @DocumentType, @OriginalFileName, 1, 0, 0, @ParentID, @SecurityLevel, @Keywords); SELECT @@IDENTITY";
                            var userFile = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                            cmd.Parameters.Add(userFile);
                            var createFile = new SqlParameter("@CreatedBy", em7User.CurrentUser.FullName ?? "");
                            cmd.Parameters.Add(createFile);
                            var nameFile = new SqlParameter("@DocumentName", file.FriendlyName ?? "");
                            cmd.Parameters.Add(nameFile);
                            var typeFile = new SqlParameter("@DocumentType", file.Type ?? "");
                            cmd.Parameters.Add(typeFile);
                            var originalFile = new SqlParameter("@OriginalFileName", file.FileName ?? "");
                            cmd.Parameters.Add(originalFile);
                            SqlParameter docFile;
                            docFile = new SqlParameter("@Document", file.Contents);
                            docFile.DbType = DbType.Binary;
                            cmd.Parameters.Add(docFile);
                            SqlParameter keywordDesc = new SqlParameter("@Keywords", Strings.RTrim(file.KeywordsDescription ?? ""));
                            cmd.Parameters.Add(keywordDesc);
                            // This cast cannot fail, because the branch is entered only when
                            // DocumentRef's exact type is MyCompanyDocument.
                            var docFileParent = new SqlParameter("@ParentID", ((MyCompanyDocument)file.DocumentRef).ParentID);
                            cmd.Parameters.Add(docFileParent);
                            var docFileSecurityLevel = new SqlParameter("@SecurityLevel", file.SecurityLevel);
                            cmd.Parameters.Add(docFileSecurityLevel);
                        }
                    }
                    else if (Functions.DocuID > 0)
                    {
                        cmd.CommandText = "Update " + file.TableMapping + " set Document = @Document, ModifiedDate = getdate(), ModifiedBy = @ModifiedBy where " + Functions.DocuField + " = @DocuID";
                        var docFile = new SqlParameter("@Document", file.Contents);
                        cmd.Parameters.Add(docFile);
                        var modifiedBy = new SqlParameter("@ModifiedBy", em7User.CurrentUser.FullName ?? "");
                        cmd.Parameters.Add(modifiedBy);
                        var docuID = new SqlParameter("@DocuID", Functions.DocuID);
                        cmd.Parameters.Add(docuID);
                    }
                    else
                    {
                        // ColumnMapping names both the column and its parameter. For ColumnMapping
                        // ProjectID, the text uses @ProjectID, which is bound to ColumnMappingID a
                        // few lines below.
                        cmd.CommandText = "INSERT INTO " + file.TableMapping + "(UserID, CreatedBy, CreateDate, " + file.ColumnMapping + ", Document, DocumentName, DocumentType, OriginalFileName, pub, CustomerViewable, Keywords, SecurityLevel, Size, RetentionDate) VALUES (@UserID, @CreatedBy, @CreateDate, @" + file.ColumnMapping + ", @Document, @DocumentName, @DocumentType, @OriginalFileName, @pub, @CustomerViewable, @Keywords, @SecurityLevel, @Size, @RetentionDate); SELECT @@IDENTITY";
                        // This branch takes the user id from Functions.UserID, while the
                        // MyCompanyDocument insert takes it from em7User.CurrentUser.
                        var userFile = new SqlParameter("@UserID", Functions.UserID);
                        cmd.Parameters.Add(userFile);
                        var createFile = new SqlParameter("@CreatedBy", em7User.CurrentUser.FullName);
                        cmd.Parameters.Add(createFile);
                        var dateFile = new SqlParameter("@CreateDate", file.CreatedDate);
                        cmd.Parameters.Add(dateFile);
                        var tableFile = new SqlParameter("@" + file.ColumnMapping, file.ColumnMappingID);
                        cmd.Parameters.Add(tableFile);
                        var docFile = new SqlParameter("@Document", file.Contents);
                        cmd.Parameters.Add(docFile);
                        docFile.DbType = DbType.Binary;
                        var nameFile = new SqlParameter("@DocumentName", file.FriendlyName);
                        cmd.Parameters.Add(nameFile);
                        // Only a null security level becomes Low here. An empty string is stored
                        // as it is, unlike the MyCompanyDocument branch.
                        var securityFile = new SqlParameter("@SecurityLevel", (Interaction.IIf(file.SecurityLevel == null, "Low", file.SecurityLevel)));
                        cmd.Parameters.Add(securityFile);
                        // Size is stored in kilobytes as a double, so 5000 bytes is stored as
                        // 4.8828125.
                        var sizeFile = new SqlParameter("@Size", file.Contents.Length / 1024.0);
                        cmd.Parameters.Add(sizeFile);
                        if (file.RetentionDate != Conversions.ToDate("#12:00:00 AM#"))
                        {
                            var retentionFile = new SqlParameter("@RetentionDate", file.RetentionDate);
                            cmd.Parameters.Add(retentionFile);
                        }
                        else
                        {
                            var retentionFile = new SqlParameter("@RetentionDate", DBNull.Value);
                            cmd.Parameters.Add(retentionFile);
                        }
                        var typeFile = new SqlParameter("@DocumentType", file.Type);
                        cmd.Parameters.Add(typeFile);
                        var originalFile = new SqlParameter("@OriginalFileName", file.FileName);
                        cmd.Parameters.Add(originalFile);
                        // IIf returns the boxed 1 or 0, which becomes the parameter value.
                        var pubFile = new SqlParameter("@pub", Interaction.IIf(file.IsPublic, 1, 0));
                        cmd.Parameters.Add(pubFile);
                        var customerViewableFile = new SqlParameter("@CustomerViewable", Interaction.IIf(file.IsCustomerViewable, 1, 0));
                        cmd.Parameters.Add(customerViewableFile);
                        var keywordDesc = new SqlParameter("@Keywords", (Strings.RTrim(file.KeywordsDescription ?? "")));
                        cmd.Parameters.Add(keywordDesc);
                    }

                    // The timeout is in seconds and covers the single UPDATE or INSERT that
                    // follows.
                    cmd.CommandTimeout = 3300000;
                    // A DocumentRef with a DocumentMap takes the scalar result as its DocumentID.
                    // Without a map, the result is discarded. A plain File with no reference gets
                    // a new DocumentRef built from the inserted identity.
                    if (file.DocumentRef != null)
                    {
                        if (file.DocumentRef.DocumentMap != null)
                        {
                            file.DocumentRef.DocumentMap.DocumentID = Conversions.ToInteger(cmd.ExecuteScalar());
                        }
                        else
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else if (cmd.CommandText.StartsWith("INSERT INTO"))
                    {
                        file.DocumentRef = subs.BuildDocument(file.TableMapping, Conversions.ToInteger(cmd.ExecuteScalar()));
                    }
                    else
                    {
                        cmd.ExecuteNonQuery();
                    }

                    sqlConnection.Close();
                    // free up the file contents memory
                    // not used anymore.
                    file.Contents = null;
                    // update the file state
                    file.FileState = FileSate.Uploaded;
                    // update data table state
                    fileRow["State"] = file.FileState;

                    // Exceptions raised while notifying subscribers are swallowed, so the shared
                    // statics below are still reset.
                    try
                    {
                        // notify the client that the file has been uploaded
                        Functions.ShowExplorer.Invoke(new CallFileEventOffThread(OnFileUploaded), new object[] { file, new EventArgs() });
                    }
                    catch (Exception ex)
                    {
                        // no error trapping, error dispaching to client is
                        // only for convenience purposes, nice if user passes
                        // in a form.  If they didn't they probably haven't
                        // handled the error and it throws an error.  We don't care.
                    }

                    // Both shared values are cleared, so the next upload inserts a new row unless
                    // a caller sets them again.
                    Functions.DocuID = 0;
                    Functions.DocuField = "";
                }
                catch (Exception ex)
                {
                    // The same reset happens after a failure, before the message box, so a failed
                    // upload does not leave its target row set for the next one.
                    Functions.DocuID = 0;
                    Functions.DocuField = "";
                    Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
                }
            }
        #endregion
    }
}
