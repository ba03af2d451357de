using System;
using System.IO;
using System.Collections;
using System.Threading;
using Microsoft.VisualBasic;
using System.Data.SqlClient;

namespace mirevik
// This is the singleton class that will monitor comings and goings on file system
// and when a file is saved it will automatically be copied back into the system.
{
  public class BriefcaseListener
  {
    private static BriefcaseListener _instance;

    private BriefcaseListener()
    {
      _fsw = new FileSystemWatcher(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
        "\\mirevik\\Documents");
      // Only last-write changes raise Changed, so renames, creations and deletions never trigger a
      // save.
      _fsw.NotifyFilter  = NotifyFilters.LastWrite;
      _fsw.Changed += new FileSystemEventHandler(OnChanged); 
      _fsw.EnableRaisingEvents = true;
      _documents = new ArrayList(0);
    }
    private static BriefcaseListener GetInstance()
    {
      if (_instance == null)
        _instance = new BriefcaseListener();
      return _instance;
    }

    public static void AddDocumentToFilter(Document document)
    // This is called to monitor specific documents.
    {
      // The first call creates the singleton and starts watching the folder.
      BriefcaseListener bl = GetInstance();
      bl._documents.Capacity += 1;
      bl._documents.Add(document);
    }
    private FileSystemWatcher _fsw;
    private ArrayList _documents;
    private static readonly object _updateLock = new object();
    private void OnChanged(object source, FileSystemEventArgs e)
    // This is the handler when it detects change.
    {
      int i1 = 0;
      int i2 = _documents.Count - 1;
      for (i1 = 0; i1 <= i2; i1++)
      {
        // Documents are matched by file name only, ignoring case. The first match wins, and the
        // return below means each change event starts at most one save thread.
        if (string.Equals(e.Name ?? "", ((Document)_documents[i1]).DocumentName ?? "", StringComparison.OrdinalIgnoreCase))
        {
          DocumentHolder dh = new DocumentHolder();
          dh.Document = (Document)_documents[i1];
          dh.DocumentActionStart = new UpdateDocumentHanlder(UpdateDocument);
          // Each save runs on its own thread, so the watcher's thread is not held up by file or
          // database work, and any message box comes from that thread.
          Thread t = new Thread(dh.DocumentAction);
          t.Start();
          return;
        }
      }
    }

    private delegate void UpdateDocumentHanlder(Document doc);
    
    private class DocumentHolder
    // This class is used to move the document variable into a new thread.
    {
      public Document Document;
      public UpdateDocumentHanlder DocumentActionStart;
      public void DocumentAction()
      {
        DocumentActionStart(Document);
      }
    }

    public static void UpdateDocument(Document doc)
    // This is the handler for the thread.  Once the new thread is fired off,
    // the main thread continues to listen for changes.
    {
      lock (_updateLock)
      {
      SqlConnection conn = new SqlConnection(Functions.ADONet);
      SqlCommand cmd = new SqlCommand();
      cmd.Connection = conn;
      if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
        "\\mirevik\\Documents\\" + doc.DocumentName))
      {
        byte[] fileData;
        FileStream fs;
        try
        {
          fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
            "\\mirevik\\Documents\\" + doc.DocumentName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }
        catch (IOException e)
        {
          Interaction.MsgBox("Document could not be saved: " + e.Message, MsgBoxStyle.OkOnly);
          return;
        }
        BinaryReader br = new BinaryReader(fs);
        // The file length must fit in an int for this cast, so files of 2 GB or more cannot be
        // read this way.
        fileData = br.ReadBytes((int)fs.Length);
        br.Close();
        fs.Close();
        Document.DocumentSources ds = doc.DocumentSource;
        switch (ds)
        {
          case Document.DocumentSources.MyBriefcase:
            cmd.CommandText = "UpdateBriefcaseDocumentData";
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            SqlParameter sp1 = new SqlParameter("@BriefcaseDocumentID", doc.BriefcaseDocumentID);
            cmd.Parameters.Add(sp1);
            sp1 = new SqlParameter("@Document", System.Data.SqlDbType.Image);
            sp1.Value = fileData;
            cmd.Parameters.Add(sp1);
            try
            {
              conn.Open();
              cmd.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
              Interaction.MsgBox("Document could not be saved: " + e.Message, MsgBoxStyle.OkOnly);
            }
            conn.Close();
            break;
          // Documents from any other source are not written back, and the user gets no message.
          default:
            return;
        }
      }
      else // File no longer exists on local drive.
      {
        Interaction.MsgBox("File is no longer on the local drive.", MsgBoxStyle.OkOnly);
      }
      }
    }
  }
}
