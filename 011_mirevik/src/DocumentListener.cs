using System;
using System.IO;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Runtime.CompilerServices;


namespace mirevik
{
    public class DocumentListener
    {
		#region Singleton


		//There can only be one of this class, never...
		private static DocumentListener _instance;

		private FileSystemWatcher _fsw;

		private ArrayList _documents;

		private DocumentListener()
		{
			//Set up the FSW
			_fsw = new FileSystemWatcher(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents");
			// Only last-write changes raise events, so renames, creation and deletion of tracked
			// files are ignored.
			_fsw.NotifyFilter = NotifyFilters.LastWrite;
			_fsw.Changed +=  new FileSystemEventHandler(OnChanged);
			_fsw.EnableRaisingEvents = true;

			_documents = new ArrayList(0);
		}
		
		private static DocumentListener GetInstance()
		{
			// Creates the watcher lazily on the first added document.
			if (_instance == null)
				_instance = new DocumentListener();

			return _instance;
		}
		#endregion
		#region Public Methods
		public static void AddDocumentToFilter(Document document)
		{
			DocumentListener thisInstance = GetInstance();

			thisInstance._documents.Capacity += 1;
			thisInstance._documents.Add(document);
		}
		#endregion

		#region Private Methods
		private void OnChanged(object source, FileSystemEventArgs e)
		{			
			for(int x = 0; x <= _documents.Count - 1; x++)
			{
				// Compares the event name with the stored name ignoring case. Only the first
				// matching document is handled.
				if (string.Equals(e.Name ?? "", ((Document)_documents[x]).DocumentName ?? "", StringComparison.OrdinalIgnoreCase))
				{
					DocumentHolder dh = new DocumentHolder();
					dh.Document = (Document)_documents[x];
					dh.DocumentActionStart = new UpdateDocumentHanlder(DocumentListener.UpdateDocument);

					// Reads and uploads on a separate thread so the watcher's event thread is not
					// held up by file and database work.
					System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(dh.DocumentAction));
					thread.Start();

					return;
				}
			}
		}

		private class DocumentHolder
		{
			public Document Document;
			public UpdateDocumentHanlder DocumentActionStart;

			public void DocumentAction()
			{
				this.DocumentActionStart(this.Document);
			}
		}
		 
		// Saves run one at a time, so the events of one save cannot store the file out of order.
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void UpdateDocument(Document doc)
		{
			//Create a temp conneciton o the DB
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = conn;		

			if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\" + doc.DocumentName))
			{
				//Create the byte array and set its values
				byte[] buffer;
				// FileShare.ReadWrite lets the read go ahead while the editing program still has
				// the file open; when a program holds it exclusively, a message says the save failed.
				FileStream fstream;
				try
				{
					fstream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\" + doc.DocumentName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				}
				catch (IOException Ex)
				{
					Interaction.MsgBox("Document could not be saved: " + Ex.Message, MsgBoxStyle.OkOnly, null);
					return;
				}
				BinaryReader br = new BinaryReader(fstream);
				// Reads the whole file into memory in one call; the cast to int limits this to
				// files under 2 GB.
				buffer = br.ReadBytes((int)fstream.Length);
				br.Close();
				fstream.Close();

				// Only MyBriefcase documents are written back; other sources are read and then
				// dropped.
				switch(doc.DocumentSource)
				{
					case Document.DocumentSources.MyBriefcase:
				
						//Prepare the command
						cmd.CommandText = "UpdateBriefcaseDocumentData";
						cmd.CommandType = CommandType.StoredProcedure;

						//Prepare the input parameters;
						SqlParameter parameter = new SqlParameter("@BriefcaseDocumentID", doc.BriefcaseDocumentID);
						cmd.Parameters.Add(parameter);

						//Prepare the *.image parameters
						parameter = new SqlParameter("@Document", SqlDbType.Image);
						parameter.Value = buffer;
						cmd.Parameters.Add(parameter);
						
						//Open the connection and execute the command
						try
						{
							// Any failure, SQL or other, is caught and shown.
							conn.Open();
							cmd.ExecuteNonQuery();
						}
						catch (Exception Ex)
						{
							//Notify the user of the error
							Interaction.MsgBox("Document could not be saved: " + Ex.Message, MsgBoxStyle.OkOnly, null);
						}
							
						//Close the connection
						conn.Close();
						break;
				}				
			}
			else
				//cannot find source file
				Interaction.MsgBox("File is no longer on the local drive.", MsgBoxStyle.OkOnly, null);
		}		

		private delegate void UpdateDocumentHanlder(Document doc);		
		#endregion		
    }
}
