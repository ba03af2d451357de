/*
 * Provides a bulk e-mail composer: a subject box, an HTML body editor, a recipient list, an
 * attachment list, follow-up options and a choice of Outlook sending account. The constructor
 * fills the assignee and account combos from the database and Outlook, and loads the user's
 * default signature into the editor. Recipients come in through LoadEmailContacts, the Excel
 * importer or drag-drop. Each recipient item keeps the contact ID in Tag and the address in its
 * "email" sub-item. Attachments come in by drag-drop; stored documents are first written out to a
 * local documents folder so that each item's Tag carries a usable Path. btnSend_Click reads both
 * lists to build either one Outlook message per recipient or a single shared message, optionally
 * records follow-ups, sends, and then closes the hosting form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.IO;
using Microsoft.VisualBasic;
using SpiceLogic.WinHTMLEditor.WinForm;

namespace mirevik
{
	public partial class bulkemail : System.Windows.Forms.UserControl
	{
		private Hashtable attachmentImageList;
		private ArrayList saveEmailToProjectIDs;
		public bool SaveEMail = true;
		/// <summary>
		/// InitializeComponent must run first, because every later step fills controls it creates.
		/// Opening the database and reaching Outlook here means a failure in either throws out of
		/// the constructor, except for the signature lookup, which is guarded.
		/// </summary>
		public bulkemail()
		{
			InitializeComponent();

			saveEmailToProjectIDs = new ArrayList();
			attachmentImageList = new Hashtable();


            // The command text is only a procedure name with the default CommandType.Text, so SQL
            // Server runs it as the first statement of the batch. Each row adds UserID as the
            // item's data value and the trimmed FullName as its text; btnSend_Click later passes
            // that data value as @UserID.
            SqlConnection conDB = new SqlConnection(Functions.ADONet);
			SqlCommand cmdDB = new SqlCommand("", conDB);
			conDB.Open();
			cmdDB.CommandText = "ListScheduleUsers";
			SqlDataReader dtrDB = cmdDB.ExecuteReader(CommandBehavior.Default);
			while (dtrDB.Read())
				cboAssignTo.Items.Add(dtrDB["UserID"], dtrDB["FullName"].ToString().TrimEnd());
			dtrDB.Close();
			conDB.Close();

            // Any failure while fetching or applying the default signature is swallowed, and the
            // editor keeps the HTML that InitializeComponent loaded from resources.
            try
            {
                EmailSignature _signature = EmailSignature.GetDefaultSignature(Functions.UserID);
                HTMLEditor1.DocumentHtml = _signature.Signature;
            }
            catch
            {

            }
            // Must follow InitializeComponent, because it fills cboChooseAccount.
            LoadMailAccounts();

            // The spell-check paths are set in code rather than in the designer, because both
            // depend on the machine: the underline image sits in the application's startup folder
            // and the user dictionary sits under the roaming application-data folder.
            HTMLEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = Application.StartupPath + "\\curly_underline_for_spell_checker.gif";
			HTMLEditor1.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\Dictionary.txt";

		}
		/// <summary>
		/// Each Outlook account is added with the Account object itself as the data value and its
		/// display name as the text. This lets btnSend_Click cast cboChooseAccount.Value straight
		/// back to an Account.
		/// </summary>
		void LoadMailAccounts()
		{
			Microsoft.Office.Interop.Outlook.Accounts accounts = Functions.olApp.Session.Accounts;
			foreach (Microsoft.Office.Interop.Outlook.Account account in accounts)
			{
				cboChooseAccount.Items.Add(account, account.DisplayName);
			}
		}

        /// <summary>
        /// Adds one contact as a recipient unless an item with the same contact ID is already
        /// listed. When a duplicate is found, the user gets a message and nothing is loaded.
        /// </summary>
        public void LoadEmailContacts(int CID)
        {
            int ContactNum = CID;

            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in ListView1.Items)
            {
                // This is Visual Basic object equality, not reference equality, so a boxed contact
                // ID in Tag matches CID by value.
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(item.Tag, ContactNum, false)))
                {
                    // Focuses this control before the message box, so the warning appears over the
                    // composer.
                    Select();
                    Interaction.MsgBox("Contact is already listed as a recipient in this bulk e-mail.", MsgBoxStyle.OkOnly, null);
                    return;
                }
            }

            // Reached only when no listed item carries this ID.
            GetEmailAddress(ContactNum);
        }
        /// <summary>
        /// Passes the contact ID and the recipient list to subs.LoadAContactEmail. The drag-drop
        /// handler also calls this for each dragged contact node, and those calls skip the
        /// duplicate check in LoadEmailContacts.
        /// </summary>
        public void GetEmailAddress(int ContactNum)
        {
            subs.LoadAContactEmail(ContactNum, ListView1);
        }

        /// <summary>
        /// Allows a copy drop only for a selected-nodes collection from a tree or for the
        /// record-array format. That format's name is the runtime type name of
        /// Functions.RecordArray. Every other payload gets None, so the drop is refused.
        /// </summary>
        private void ListView1_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// A single connection is opened up front and reused for every group query in this drop,
		/// then closed at the end. Contact nodes go through GetEmailAddress instead; group nodes
		/// and record arrays are queried here and added directly, with no duplicate check.
		/// </summary>
		private void ListView1_DragDrop(object sender, DragEventArgs e)
		{

            SqlConnection conDB = new SqlConnection(Functions.ADONet);
			SqlCommand cmdDB = new SqlCommand();
			cmdDB.Connection = conDB;
			conDB.Open();
			SqlDataReader dtrDB;
			Infragistics.Win.UltraWinListView.UltraListViewItem lvItem;
			//Check if one contact got dragged in
			if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
			{
				Infragistics.Win.UltraWinTree.SelectedNodesCollection Nodes = (Infragistics.Win.UltraWinTree.SelectedNodesCollection)e.Data.GetData("Infragistics.Win.UltraWinTree.SelectedNodesCollection");
				ContactNode node;

                foreach (Infragistics.Win.UltraWinTree.UltraTreeNode dragNode in Nodes)
				{
                    
                    // The exact-type comparisons match ContactNode and plain UltraTreeNode only. A
                    // node of any other type, including subclasses of either, is ignored.
                    if (dragNode.GetType() == typeof(ContactNode))
					{
                        node = (ContactNode)dragNode;
						GetEmailAddress(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(node.Tag));
					}
					else if (dragNode.GetType() == typeof(Infragistics.Win.UltraWinTree.UltraTreeNode))
					{

						// A group node is recognised by "Grc" in its Tag, and the group ID is the
						// Tag with "Grc" removed. For example, a Tag of "Grc12" sends "12" as
						// @ContactGroupID.
						if (dragNode.Tag.ToString().Contains("Grc"))
						{
							//Check to see if they would like to use the mailing list flag
							short askmailinglist;
							// The question is asked once for each group node in the drop. The
							// returned value 6 is MsgBoxResult.Yes.
							askmailinglist = (short)Interaction.MsgBox("Would you like to remove contacts that have chosen not to be on the mailing list?", MsgBoxStyle.YesNo, "Remove Non-Mailing List Contacts?");
							// The parameters are cleared because the same command is reused for
							// each group node.
							cmdDB.Parameters.Clear();
							cmdDB.Parameters.AddWithValue("@ContactGroupID", dragNode.Tag.ToString().Replace("Grc", ""));
							if (askmailinglist == 6)
							{
								// With Yes, only group members whose mailinglist flag is 1 are
								// kept. Both queries drop contacts whose work e-mail is null or
								// blank after trimming.
								cmdDB.CommandText = "Select ContactName, rtrim(WorkEmail), ContactID from Contacts where contactid in (Select ContactID from ContactGroupMembers where ContactGroupID = @ContactGroupID) and workemail is not null and rtrim(WorkEmail) > '' and mailinglist = 1";
							}
							else
							{
								cmdDB.CommandText = "Select ContactName, rtrim(WorkEmail), ContactID from Contacts where contactid in (Select ContactID from ContactGroupMembers where ContactGroupID = @ContactGroupID) and workemail is not null and rtrim(WorkEmail) > ''";
							}
							dtrDB = cmdDB.ExecuteReader();
							while (dtrDB.Read())
							{
								// The e-mail is read by ordinal 1 because the trimmed WorkEmail
								// column has no name. ContactID goes into Tag, and btnSend_Click
								// uses it as @ContactID for follow-ups.
								lvItem = new Infragistics.Win.UltraWinListView.UltraListViewItem(dtrDB["ContactName"].ToString().TrimEnd(), new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] { new Infragistics.Win.UltraWinListView.UltraListViewSubItem(dtrDB[1].ToString().TrimEnd(), null) });
								lvItem.Tag = dtrDB["ContactID"];
								ListView1.Items.Add(lvItem);
							}
							// The reader must be closed before the next group's ExecuteReader on
							// the same connection, which allows only one open reader.
							dtrDB.Close();
						}
					}
				}
			}
			else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
			{
				// Record arrays are handled only when the drag was started for contacts or leads;
				// any other drag type adds nothing.
				if (Functions.PublicDragType == DragRecordType.Contact | Functions.PublicDragType == DragRecordType.Lead)
				{
					string DataList = null;
					IDictionaryEnumerator myEnumerator = Functions.RecordArray.GetEnumerator();
					// Asked once, before the keys are scanned, even if none of them turns out to
					// be numeric.
					short askmailinglist = (short)Interaction.MsgBox("Would you like to remove contacts that have chosen not to be on the mailing list?", MsgBoxStyle.YesNo, "Remove Non-Mailing List Contacts?");
					while (myEnumerator.MoveNext())
					{
						long contactID;
						// Only keys that parse as long are used. For example, the keys 5, "x" and
						// 9 build "5,9,", which is trimmed to "5,9" for the IN list.
						if (long.TryParse(myEnumerator.Key.ToString(), out contactID))
							DataList = DataList + contactID.ToString() + ",";
					}

					// Strings.Len treats a null string as length 0, so when no numeric key exists
					// no query runs.
					if (Strings.Len(DataList) > 0)
					{
						DataList = DataList.TrimEnd(new char[] { ',' });
						if (askmailinglist == 6)
						{
							cmdDB.CommandText = "Select ContactName, rtrim(WorkEmail), ContactID from Contacts where contactid in (" + DataList + ") and workemail is not null and rtrim(WorkEmail) > '' and mailinglist = 1";
						}
						else
						{
							cmdDB.CommandText = "Select ContactName, rtrim(WorkEmail), ContactID from Contacts where contactid in (" + DataList + ") and workemail is not null and rtrim(WorkEmail) > ''";
						}
						dtrDB = cmdDB.ExecuteReader();
						while (dtrDB.Read())
						{
							lvItem = new Infragistics.Win.UltraWinListView.UltraListViewItem(dtrDB["ContactName"].ToString().TrimEnd(), new Infragistics.Win.UltraWinListView.UltraListViewSubItem[] { new Infragistics.Win.UltraWinListView.UltraListViewSubItem(dtrDB[1].ToString().TrimEnd(), null) });
							lvItem.Tag = dtrDB["ContactID"];
							ListView1.Items.Add(lvItem);
						}
						dtrDB.Close();
					}
				}
			}
			// Closes the shared connection. It is reached only when no query in this handler
			// threw.
			conDB.Close();
        }


		/// <summary>
		/// Delete removes only the active item, even when several items are selected, and it does
		/// not ask for confirmation.
		/// </summary>
		private void ListView1_KeyDown(object sender, KeyEventArgs e)
		{

			switch (e.KeyCode)
			{
				case Keys.Delete: //If ListView1 control has focus and Delete key is pressed, then delete item.
					if (ListView1.ActiveItem == null)
					{
					}
					else
					{
                        ListView1.Items.Remove(ListView1.ActiveItem);
					}
					break;
			}
		}

		/// <summary>
		/// Checks the payload formats in a fixed order (files, tree node, company document, record
		/// array, document), and the first one present decides the branch. Each branch adds list
		/// items whose Value is the display name, whose Tag is the document object, and whose image
		/// comes from the shared icon cache keyed by file extension.
		/// </summary>
		private void lvwAttachments_DragDrop(object sender, DragEventArgs e)
		{
			Infragistics.Win.UltraWinListView.UltraListViewItem lvItem;

			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
				object[] FileArray = new object[files.Length];

				short icntr;
				for (icntr = 0; icntr <= files.Length - 1; icntr++)
				{
					Document doc;
					string strFile = files[icntr];
					doc = new Document();
					doc.DocumentSource = Document.DocumentSources.External;
					// Strings.Mid is 1-based and LastIndexOf is 0-based, so adding 2 starts just
					// after the last backslash. "C:\docs\a.pdf" gives index 7, so Mid starts at 9
					// and returns "a.pdf". A path with no backslash gives -1, so Mid starts at 1
					// and the whole string is kept.
					doc.DocumentName = Strings.Mid(strFile, strFile.LastIndexOf("\\") + 2);
					// The extension keeps its dot: "C:\docs\a.pdf" gives ".pdf", and a file with no
					// dot gives "". The icon cache below is keyed on this value.
					doc.FileExtension = Path.GetExtension(strFile);
					doc.OriginalFileName = Strings.Mid(strFile, strFile.LastIndexOf("\\") + 2);
					doc.Path = strFile;
					doc.UseLocalPath = true;
					doc.UserID = Functions.UserID;
					doc.CustomerViewable = false;
					doc.IsPublic = false;
					doc.EMDocumentType = "General";
                    doc.EMCreateDate = DateTime.Now;
					doc.EMCreatedBy = em7User.CurrentUser.FullName;
					FileArray[icntr] = doc;

					lvItem = new Infragistics.Win.UltraWinListView.UltraListViewItem();
					lvItem.Value = doc.DocumentName.ToString();
					// The file is opened only to prove it can be read. If the open fails, the user
					// is told and the handler returns: files earlier in the same drop stay in the
					// list, and later ones are not processed.
					FileStream stream = null;
					try
					{
						stream = new FileStream(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(doc.Path), FileMode.Open, FileAccess.Read, FileShare.None);
					}
					catch
					{
						Interaction.MsgBox("The file was not found. Please make sure you did not move or delete the file from its location", MsgBoxStyle.OkOnly, null);
						if (stream != null)
							stream.Close();
						this.Cursor = Cursors.Default;
						return;
					}
					BinaryReader br = new BinaryReader(stream);

					lvItem.Tag = doc;
					// Shared icon cache: the first time an extension is seen, its icon is appended
					// to Functions.DocImages and its index (Count - 1) is stored under the
					// extension. With 3 images already cached, a new ".pdf" is stored as index 3.
					// getDocumentIcon then resolves the extension through this map. The same steps
					// repeat in each branch below.
					if (!Functions.documentImageList.Contains(doc.FileExtension))
					{
						Functions.DocImages.Images.Add(ExtractIcon.GetIcon(doc.FileExtension.ToString(), true));
						Functions.documentImageList.Add(doc.FileExtension, Functions.DocImages.Images.Count - 1);
					}
					lvItem.Appearance.Image = Functions.getDocumentIcon(doc.FileExtension);

					lvwAttachments.Items.Add(lvItem);
					// Both are closed on every loop pass, so the exclusive FileShare.None handle
					// is released before the file is attached at send time.
					br.Close();
					stream.Close();
				}
			}
			else if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
			{
				System.Windows.Forms.TreeNode treeNode;
				treeNode = (System.Windows.Forms.TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
				if (treeNode.Tag != null)
				{
					// The Tag is matched by type name only, so a class named Document in any
					// namespace passes, and it is then cast to this Document type.
					if (treeNode.Tag.GetType().Name == "Document")
					{
						Document doc = (Document)treeNode.Tag;
						// A document that already has a usable local path is added as it stands,
						// with no database access.
						if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(doc.UseLocalPath))
						{
							lvItem = new Infragistics.Win.UltraWinListView.UltraListViewItem();
							lvItem.Value = doc.DocumentName.ToString();
							lvItem.Tag = doc;

							if (!Functions.documentImageList.Contains(doc.FileExtension))
							{
								Functions.DocImages.Images.Add(ExtractIcon.GetIcon(doc.FileExtension.ToString(), true));
								Functions.documentImageList.Add(doc.FileExtension, Functions.DocImages.Images.Count - 1);
							}

							lvItem.Appearance.Image = Functions.getDocumentIcon(doc.FileExtension);
							lvwAttachments.Items.Add(lvItem);

						}
						else if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(doc.BriefcaseDocumentID, 0, false)))
						{
							lvItem = new Infragistics.Win.UltraWinListView.UltraListViewItem();
							lvItem.Value = doc.DocumentName.ToString();
                            SqlConnection conDB = new SqlConnection(Functions.ADONet);
							SqlCommand cmdDB = new SqlCommand("LoadBriefcaseDocument @BriefcaseDocumentID", conDB);
							cmdDB.Parameters.AddWithValue("@BriefcaseDocumentID", doc.BriefcaseDocumentID);
							// Gives large document blobs up to 3300 seconds to load.
							cmdDB.CommandTimeout = 3300;
							conDB.Open();
							SqlDataReader dtrDB = cmdDB.ExecuteReader(CommandBehavior.SingleRow);
							if (dtrDB.Read())
							{
								string strFileName;
								// Uses OriginalFileName when it is present and falls back to
								// FileName when it is DBNull.
								if (!(dtrDB["OriginalFileName"] == System.DBNull.Value))
								{
									strFileName = dtrDB["OriginalFileName"].ToString().TrimEnd() + "";
								}
								else
								{
									strFileName = dtrDB["FileName"].ToString().TrimEnd() + "";
								}
								// Keeps only the text after the last backslash, then removes
								// characters that cannot appear in a Windows file name, along with
								// apostrophes. For example, "C:\x\Q?1.doc" becomes "Q?1.doc" and
								// then "Q1.doc".
								strFileName = Strings.Mid(strFileName, strFileName.LastIndexOf("\\") + 2).Replace("/", "").Replace("\\", "").Replace("?", "").Replace(":", "").Replace("*", "").Replace("'", "").Replace("<", "").Replace(">", "").Replace("|", "");
								// FileMode.Create overwrites any earlier file with the same name
								// in the documents folder.
								FileStream stream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\" + strFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
								BinaryWriter w = new BinaryWriter(stream);
								w.Write((byte[])dtrDB["Document"]);
								w.Close();
								stream.Close();
								// BriefcaseDocumentID is read from the reader into the new
								// parameter before the reader is closed. The reader must be closed
								// before ExecuteNonQuery can run on the same connection.
								cmdDB.Parameters.Clear();
								cmdDB.CommandText = "UPDATE BriefcaseDocuments SET LocalPath = @LocalPath WHERE BriefcaseDocumentID = @BriefcaseDocumentID";
								cmdDB.Parameters.AddWithValue("@LocalPath", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\" + strFileName);
								cmdDB.Parameters.AddWithValue("@BriefcaseDocumentID", dtrDB["BriefcaseDocumentID"]);
								dtrDB.Close();
								cmdDB.ExecuteNonQuery();
								doc.Path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\" + strFileName;
								doc.UseLocalPath = true;
								doc.DocumentSource = Document.DocumentSources.MyBriefcase;
								lvItem.Tag = doc;
								// Visual Basic string comparison treats null as "", so a document
								// with a null or empty extension is added without an icon.
								if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(doc.FileExtension, "", false)))
								{
									if (!Functions.documentImageList.Contains(doc.FileExtension))
									{
										Functions.DocImages.Images.Add(ExtractIcon.GetIcon(doc.FileExtension.ToString(), true));
										Functions.documentImageList.Add(doc.FileExtension, Functions.DocImages.Images.Count - 1);
									}
									lvItem.Appearance.Image = Functions.getDocumentIcon(doc.FileExtension);
								}
								lvwAttachments.Items.Add(lvItem);
							}
							else
							{
								// When no row is found, nothing is added, and the reader is closed
								// here instead.
								dtrDB.Close();
							}
							conDB.Close();
						}
					}
				}
			}
			else if (e.Data.GetDataPresent("emanage.MyCompanyDocument"))
			{
				MyCompanyDocument mcDoc = (MyCompanyDocument)e.Data.GetData("emanage.MyCompanyDocument");
				lvItem = new Infragistics.Win.UltraWinListView.UltraListViewItem();
				// The display text strips the same characters as the file name, except "/", which
				// is removed only when the local file name is built.
				lvItem.Value = mcDoc.DocumentName.ToString().Replace("\\", "").Replace("?", "").Replace(":", "").Replace("*", "").Replace("'", "").Replace("<", "").Replace(">", "").Replace("|", "");
				File File1 = new File();
				File1.TableMapping = mcDoc.DocumentMap.Table;
				File1.ColumnMapping = mcDoc.DocumentMap.Column;
				File1.ColumnMappingID = mcDoc.DocumentMap.DocumentID;
				SqlConnection conDB = new SqlConnection(Functions.ADONet);
				SqlCommand cmdDB = new SqlCommand();
				cmdDB.Connection = conDB;
				// The table and column names come from the document's map, and only the ID is
				// passed as a parameter.
				cmdDB.CommandText = "SELECT Document FROM " + File1.TableMapping + " WHERE " + File1.ColumnMapping + " = @DocumentID";
				cmdDB.Parameters.AddWithValue("@DocumentID", File1.ColumnMappingID);
				conDB.Open();
				SqlDataReader dtrDB = cmdDB.ExecuteReader(CommandBehavior.SingleRow);
				if (dtrDB.Read())
				{
					// The local file name is the cleaned DocumentName with every occurrence of the
					// extension removed, followed by the extension once. "Plan.pdf" with ".pdf"
					// gives "Plan.pdf", and "a.pdf.pdf" gives "a.pdf".
					FileStream stream = new FileStream(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\", mcDoc.DocumentName.Replace("/", "").Replace("\\", "").Replace("?", "").Replace(":", "").Replace("*", "").Replace("'", "").Replace("<", "").Replace(">", "").Replace("|", "").Replace(mcDoc.FileExtension, "")), mcDoc.FileExtension)), FileMode.Create, FileAccess.ReadWrite, FileShare.None);
					BinaryWriter w = new BinaryWriter(stream);
					w.Write((byte[])dtrDB["Document"]);
					w.Close();
					stream.Close();
					// Rebuilt with the same expression, so Path names exactly the file just
					// written.
					mcDoc.Path = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\", mcDoc.DocumentName.Replace("/", "").Replace("\\", "").Replace("?", "").Replace(":", "").Replace("*", "").Replace("'", "").Replace("<", "").Replace(">", "").Replace("|", "").Replace(mcDoc.FileExtension, "")), mcDoc.FileExtension);
					mcDoc.UseLocalPath = true;
					mcDoc.DocumentSource = Document.DocumentSources.CompanyExplorer;
					lvItem.Tag = mcDoc;

					if (!Functions.documentImageList.Contains(mcDoc.FileExtension))
					{
						Functions.DocImages.Images.Add(ExtractIcon.GetIcon(mcDoc.FileExtension.ToString(), true));
						Functions.documentImageList.Add(mcDoc.FileExtension, Functions.DocImages.Images.Count - 1);
					}

                    lvItem.Appearance.Image = Functions.getDocumentIcon(mcDoc.FileExtension);

					lvwAttachments.Items.Add(lvItem);
				}
				// The reader is closed whether or not a row was read. When no row is read, nothing
				// is added to the list.
				dtrDB.Close();

				conDB.Close();
			}
			else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
			{
				IDictionaryEnumerator myEnumerator = Functions.RecordArray.GetEnumerator();
				Infragistics.Win.UltraWinGrid.UltraGridRow Row;
				Document doc = null;
				while (myEnumerator.MoveNext())
				{
					// An entry is either a grid row whose "Document" cell holds the Document, or a
					// DocumentNode carrying one.
					if (myEnumerator.Value.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGridRow))
                    {
                        Row = (Infragistics.Win.UltraWinGrid.UltraGridRow)myEnumerator.Value;
						doc = (Document)Row.Cells["Document"].Value;
					}
					else if (myEnumerator.Value.GetType() == typeof(DocumentNode))
					{
						var node = (DocumentNode)myEnumerator.Value;
						doc = node.Doc;
					}
					if (doc != null)
					{
						lvItem = new Infragistics.Win.UltraWinListView.UltraListViewItem();
						lvItem.Value = doc.DocumentName.ToString().Replace("\\", "").Replace("?", "").Replace(":", "").Replace("*", "").Replace("'", "").Replace("<", "").Replace(">", "").Replace("|", "");
						lvItem.Tag = doc;
						// The item is added before its blob is fetched, so it stays in the list
						// even when the query finds no row. In that case Path keeps whatever value
						// it had before.
						doc.UseLocalPath = true;

						if (!Functions.documentImageList.Contains(doc.FileExtension))
						{
							Functions.DocImages.Images.Add(ExtractIcon.GetIcon(doc.FileExtension, true));
							Functions.documentImageList.Add(doc.FileExtension, Functions.DocImages.Images.Count - 1);
						}

                        lvItem.Appearance.Image = Functions.getDocumentIcon(doc.FileExtension);

						lvwAttachments.Items.Add(lvItem);
						File File1 = new File();
						File1.TableMapping = doc.DocumentMap.Table;
						File1.ColumnMapping = doc.DocumentMap.Column;
						File1.ColumnMappingID = doc.DocumentMap.DocumentID;
						SqlConnection conDB = new SqlConnection(Functions.ADONet);
						SqlCommand cmdDB = new SqlCommand();
						// Same long timeout as the briefcase fetch, for large blobs.
						cmdDB.CommandTimeout = 3300;
						cmdDB.Connection = conDB;
						cmdDB.CommandText = "SELECT Document FROM " + File1.TableMapping + " WHERE " + File1.ColumnMapping + " = @DocumentID";
						cmdDB.Parameters.AddWithValue("@DocumentID", File1.ColumnMappingID);
						conDB.Open();
						SqlDataReader dtrDB = cmdDB.ExecuteReader(CommandBehavior.SingleRow);
						if (dtrDB.Read())
						{
							// Same naming rule as the company-document branch: the extension is
							// removed from the cleaned name and then appended once.
							FileStream stream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\" + doc.DocumentName.Replace("/", "").Replace("\\", "").Replace("?", "").Replace(":", "").Replace("*", "").Replace("'", "").Replace("<", "").Replace(">", "").Replace("|", "").Replace(doc.FileExtension, "") + doc.FileExtension, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
							BinaryWriter w = new BinaryWriter(stream);
							w.Write((byte[])dtrDB["Document"]);
							w.Close();
							stream.Close();
							doc.Path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\" + doc.DocumentName.Replace("/", "").Replace("\\", "").Replace("?", "").Replace(":", "").Replace("*", "").Replace("'", "").Replace("<", "").Replace(">", "").Replace("|", "").Replace(doc.FileExtension, "") + doc.FileExtension;
							doc.UseLocalPath = true;
							doc.DocumentSource = Document.DocumentSources.CompanyExplorer;
						}
						dtrDB.Close();
						conDB.Close();
					}
				}

			}
			else if (e.Data.GetDataPresent("emanage.Document"))
			{
				Document doc = (Document)e.Data.GetData("emanage.Document");
				// Local documents are added as they stand. Any other document is fetched and
				// written out first, and it is added only if its row exists.
				if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(doc.UseLocalPath))
				{
					lvItem = new Infragistics.Win.UltraWinListView.UltraListViewItem();
					lvItem.Value = doc.DocumentName.ToString().Replace("\\", "").Replace("?", "").Replace(":", "").Replace("*", "").Replace("'", "").Replace("<", "").Replace(">", "").Replace("|", "");
					lvItem.Tag = doc;

					if (!Functions.documentImageList.Contains(doc.FileExtension))
					{
						Functions.DocImages.Images.Add(ExtractIcon.GetIcon(doc.FileExtension.ToString(), true));
						Functions.documentImageList.Add(doc.FileExtension, Functions.DocImages.Images.Count - 1);
					}

                    lvItem.Appearance.Image = Functions.getDocumentIcon(doc.FileExtension);

					lvwAttachments.Items.Add(lvItem);
				}
				else
				{
					lvItem = new Infragistics.Win.UltraWinListView.UltraListViewItem();
					lvItem.Value = doc.DocumentName.ToString().Replace("\\", "").Replace("?", "").Replace(":", "").Replace("*", "").Replace("'", "").Replace("<", "").Replace(">", "").Replace("|", "");
					File File1 = new File();
                    File1.TableMapping = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(doc.DocumentMap.Table);
					File1.ColumnMapping = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(doc.DocumentMap.Column);
                    File1.ColumnMappingID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(doc.DocumentMap.DocumentID);
                    
                    SqlConnection conDB = new SqlConnection(Functions.ADONet);
					SqlCommand cmdDB = new SqlCommand();
                    cmdDB.CommandTimeout = 3300;
					cmdDB.Connection = conDB;
					cmdDB.CommandText = "SELECT Document FROM " + File1.TableMapping + " WHERE " + File1.ColumnMapping + " = @DocumentID";
					cmdDB.Parameters.AddWithValue("@DocumentID", File1.ColumnMappingID);
					conDB.Open();
					SqlDataReader dtrDB = cmdDB.ExecuteReader(CommandBehavior.SingleRow);
					if (dtrDB.Read())
					{
						FileStream stream = new FileStream(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\", doc.DocumentName.Replace("/", "").Replace("\\", "").Replace("?", "").Replace(":", "").Replace("*", "").Replace("'", "").Replace("<", "").Replace(">", "").Replace("|", "").Replace(doc.FileExtension, "")), doc.FileExtension)), FileMode.Create, FileAccess.ReadWrite, FileShare.None);
						BinaryWriter w = new BinaryWriter(stream);
						w.Write((byte[])dtrDB["Document"]);
						w.Close();
						stream.Close();
						doc.Path = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\", doc.DocumentName.Replace("/", "").Replace("\\", "").Replace("?", "").Replace(":", "").Replace("*", "").Replace("'", "").Replace("<", "").Replace(">", "").Replace("|", "").Replace(doc.FileExtension, "")), doc.FileExtension);
						doc.UseLocalPath = true;
						doc.DocumentSource = Document.DocumentSources.CompanyExplorer;
						lvItem.Tag = doc;

						if (!Functions.documentImageList.Contains(doc.FileExtension))
						{
							Functions.DocImages.Images.Add(ExtractIcon.GetIcon(doc.FileExtension.ToString(), true));
							Functions.documentImageList.Add(doc.FileExtension, Functions.DocImages.Images.Count - 1);
						}

                        lvItem.Appearance.Image = Functions.getDocumentIcon(doc.FileExtension);

						lvwAttachments.Items.Add(lvItem);
					}
					dtrDB.Close();

					conDB.Close();
				}
			}
		}

		/// <summary>
		/// Tree nodes and the private source-folder format are given All, while files, both
		/// document formats and record arrays are given Copy. For any other payload, Effect is left
		/// unchanged. The drop handler has no branch for the source-folder format, so dropping one
		/// adds nothing.
		/// </summary>
		private void lvwAttachments_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode") | e.Data.GetDataPresent("RenPrivateSourceFolder"))
			{
				e.Effect = DragDropEffects.All;
			}
			else if (e.Data.GetDataPresent(DataFormats.FileDrop) | e.Data.GetDataPresent("emanage.Document") | e.Data.GetDataPresent("emanage.MyCompanyDocument"))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		/// <summary>
		/// Deletes the active attachment after a confirmation. For local documents, a second
		/// question decides whether the file on disk is deleted as well. Once the first question is
		/// confirmed, the item is removed from the list either way.
		/// </summary>
		private void lvwAttachments_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (lvwAttachments.ActiveItem != null)
				{
					if (Interaction.MsgBox("Are you sure you want to deleted the selected document(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
					{
						// Tag is read as dynamic so that Document and MyCompanyDocument tags can
						// both be checked by runtime type name and have UseLocalPath and Path read
						// late-bound.
						dynamic selectedDocument = lvwAttachments.ActiveItem.Tag;
						if ((selectedDocument.GetType().ToString() == "emanage.Document") || (selectedDocument.GetType().ToString() == "emanage.MyCompanyDocument"))
						{
							if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(selectedDocument.UseLocalPath))
							{
								if (Interaction.MsgBox("Would you like to delete the file from your hard drive as well as from this e-mail?", MsgBoxStyle.YesNo, "Delete File") == MsgBoxResult.Yes)
								{
									System.IO.File.Delete(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(selectedDocument.Path));
								}
							}
						}
						lvwAttachments.Items.Remove(lvwAttachments.ActiveItem);
					}
				}
			}
		}

		/// <summary>
		/// The subject box's "Use Builder" editor button passes the subject box itself, with the
		/// key "BulkEmailSubject", to NewScopeBuilder, which is shown through subs.AddV7ToolWindow.
		/// </summary>
		private void TextBox1_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			NewScopeBuilder ssb = new NewScopeBuilder(TextBox1, "", "BulkEmailSubject");
            subs.AddV7ToolWindow(ssb, "Bulk e-mail Subject Builder", null);
		}

		/// <summary>
		/// The importer receives the recipient list and this control, and it is shown as a tool
		/// window.
		/// </summary>
		private void btnExcel_Click(object sender, EventArgs e)
		{
			ExcelImporter ei = new ExcelImporter(ListView1, this);
            subs.AddV7ToolWindow(ei, "Import e-mail Addresses From Excel", null);
		}

		/// <summary>
		/// Clears the context menu on every mouse press. It is reattached only for a right-click
		/// over a child control of the attachment list.
		/// </summary>
		private void lvwAttachments_MouseDown(object sender, MouseEventArgs e)
		{
			lvwAttachments.ContextMenu = null;
			if (e.Button == MouseButtons.Right)
			{
				if (lvwAttachments.GetChildAtPoint(new System.Drawing.Point(e.X, e.Y)) != null)
				{
					lvwAttachments.ContextMenu = ContextMenu1;
				}
			}
		}

		/// <summary>
		/// Validates the form, then sends through Outlook either one message per recipient or one
		/// shared message. When a follow-up date is set, it also records follow-ups before sending.
		/// On success it closes the hosting form.
		/// </summary>
		private void btnSend_Click(object sender, EventArgs e)
		{
			// Cleared at the start, so the length check after LinkImages sees only what this send
			// leaves in it.
			subs.ReplacedHTML = "";
            Microsoft.Office.Interop.Outlook.Account outlookAccount = null;
            // With no account selected, SendUsingAccount is never set, and Outlook sends from its
            // default account.
            if (cboChooseAccount.SelectedIndex > -1)
            {
                outlookAccount = (Microsoft.Office.Interop.Outlook.Account)cboChooseAccount.Value;
            }
            // Requires a non-empty subject, a body that compares greater than "" (null counts as
            // ""), and at least one recipient. Otherwise the else branch shows a message.
            if (((Infragistics.Win.UltraWinEditors.TextEditorControlBase)TextBox1).TextLength > 0 && Microsoft.VisualBasic.CompilerServices.Operators.CompareString(HTMLEditor1.BodyHtml, "", false) > 0 && ListView1.Items.Count > 0)
            {
                // A follow-up date with no assignee stops the send before anything is created.
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(dtFollowUp.Value, "", false)) & cboAssignTo.SelectedIndex == -1)
                {
                    Interaction.MsgBox("You must assign a user for the follow-up", MsgBoxStyle.OkOnly, null);
                }
                else
                {
                    Infragistics.Win.UltraWinListView.UltraListViewItem lvItem = null;
                    int newval;
                    // Captured once, so every follow-up row and every GetNewFollowUpID lookup in
                    // this send use the same creation-date string.
                    string DateNow = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DateTime.Now);
                    SqlConnection conDB = new SqlConnection(Functions.ADONet);
                    SqlCommand cmdDB = new SqlCommand("", conDB);

                    string validEmailBody;
                    if (Strings.Len(HTMLEditor1.BodyHtml) > 499)
                    {
                        validEmailBody = Strings.Mid(HTMLEditor1.BodyHtml, 1, 499);
                    }
                    else
                    {
                        validEmailBody = HTMLEditor1.BodyHtml;
                    }
                    conDB.Open();
                    int i;
                    // Checked: each recipient gets a separate message and, when a date is set, a
                    // separate follow-up.
                    if (chkIndividual.CheckState == CheckState.Checked)
                    {

                        foreach (Infragistics.Win.UltraWinListView.UltraListViewItem lvItem_loopVariable in ListView1.Items)
                        {
                            lvItem = lvItem_loopVariable;
                            Microsoft.Office.Interop.Outlook.MailItem newEmail = (Microsoft.Office.Interop.Outlook.MailItem)Functions.olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                            newEmail.To = lvItem.SubItems["email"].Text;
                            // Adds the text before the first "@" to the subject. With a subject of
                            // "Offer", an address whose local part is "jo" gets "Offer - jo".
                            newEmail.Subject = TextBox1.Text + " - " + lvItem.SubItems["email"].Text.Split('@')[0];
                            newEmail.HTMLBody = HTMLEditor1.BodyHtml;
                            // If LinkImages returns a non-null item, that item replaces the
                            // message being built. A non-empty subs.ReplacedHTML then replaces the
                            // body that was set just above.
                            Microsoft.Office.Interop.Outlook.MailItem linked = subs.LinkImages(HTMLEditor1.BodyHtml, ref newEmail);
                            if (linked != null) newEmail = linked;
                            if (Strings.Len(subs.ReplacedHTML) > 0)
                            {
                                newEmail.HTMLBody = subs.ReplacedHTML;
                            }
                            if (lvwAttachments.Items.Count > 0)
                            {
                                // Every attachment Tag is cast to Document, and its Path is
                                // attached.
                                short endval = (short)(lvwAttachments.Items.Count - 1);
                                for (i = 0; i <= endval; i++)
                                    newEmail.Attachments.Add(((Document)lvwAttachments.Items[i].Tag).Path, Type.Missing, Type.Missing, Type.Missing);
                            }
                            // The follow-up steps run in order. InsertFollowUp creates the row for
                            // this contact. GetNewFollowUpID then finds that row by creator name
                            // and DateNow. InsertFollowUpRecipient links the found ID to the
                            // assigned user's UserID.
                            if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(dtFollowUp.Value, "", false)))
                            {
                                cmdDB.Parameters.Clear();
                                cmdDB.CommandText = "InsertFollowUp @ContactID,@FollowUpDate,@Description,@CreatedBy,'Low',4,0,@CreateDate,'Bulk e-mail',0";
                                cmdDB.Parameters.AddWithValue("@ContactID", lvItem.Tag);
                                cmdDB.Parameters.AddWithValue("@FollowUpDate", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(dtFollowUp.Value));
                                cmdDB.Parameters.AddWithValue("@Description", "Bulk e-mail on " + DateNow);
                                cmdDB.Parameters.AddWithValue("@CreatedBy", em7User.CurrentUser.FullName ?? "");
                                cmdDB.Parameters.AddWithValue("@CreateDate", DateNow);
                                cmdDB.ExecuteNonQuery();
                                cmdDB.Parameters.Clear();
                                cmdDB.CommandText = "GetNewFollowUpID @CreatedBy,@CreateDate";
                                cmdDB.Parameters.AddWithValue("@CreatedBy", em7User.CurrentUser.FullName ?? "");
                                cmdDB.Parameters.AddWithValue("@CreateDate", DateNow);
                                newval = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cmdDB.ExecuteScalar());
                                cmdDB.Parameters.Clear();
                                cmdDB.CommandText = "InsertFollowUpRecipient @FollowUpID,@UserID,@FollowUpDate";
                                cmdDB.Parameters.AddWithValue("@FollowUpID", newval);
                                cmdDB.Parameters.AddWithValue("@UserID", cboAssignTo.Value);
                                cmdDB.Parameters.AddWithValue("@FollowUpDate", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(dtFollowUp.Value));
                                cmdDB.ExecuteNonQuery();
                            }
                            // Applied just before Send, after the body and attachments are set.
                            if (cboChooseAccount.SelectedIndex > -1)
                            {
                                newEmail.SendUsingAccount = outlookAccount;
                            }

                            // If an exception occurs here, the loop stops. Messages already sent
                            // and follow-ups already inserted remain.
                            newEmail.Send();

                        }
                    }
                    else
                    {
                        // Unchecked: a single message goes to every listed address, with the
                        // subject left unchanged.
                        Microsoft.Office.Interop.Outlook.MailItem mokMsg = (Microsoft.Office.Interop.Outlook.MailItem)Functions.olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                        foreach (Infragistics.Win.UltraWinListView.UltraListViewItem lvItem_loopVariable in ListView1.Items)
                        {
                            lvItem = lvItem_loopVariable;
                            mokMsg.Recipients.Add(lvItem.SubItems["email"].Text);

                        }

                        mokMsg.Subject = TextBox1.Text;
                        mokMsg.HTMLBody = HTMLEditor1.BodyHtml;
                        Microsoft.Office.Interop.Outlook.MailItem linked2 = subs.LinkImages(HTMLEditor1.BodyHtml, ref mokMsg);
                        if (linked2 != null) mokMsg = linked2;
                        if (Strings.Len(subs.ReplacedHTML) > 0)
                        {
                            mokMsg.HTMLBody = subs.ReplacedHTML;
                        }
                        if (lvwAttachments.Items.Count > 0)
                        {
                            short endval = (short)(lvwAttachments.Items.Count - 1);
                            for (i = 0; i <= endval; i++)
                                mokMsg.Attachments.Add(((Document)lvwAttachments.Items[i].Tag).Path, Type.Missing, Type.Missing, Type.Missing);
                        }
                        // Here lvItem still holds the last recipient from the loop above, so at
                        // most one follow-up is created, for the last listed contact.
                        if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(dtFollowUp.Value, "", false)))
                        {
                            cmdDB.Parameters.Clear();
                            cmdDB.CommandText = "InsertFollowUp @ContactID,@FollowUpDate,@Description,@CreatedBy,'Low',4,0,@CreateDate,'Bulk e-mail',0";
                            cmdDB.Parameters.AddWithValue("@ContactID", lvItem.Tag);
                            cmdDB.Parameters.AddWithValue("@FollowUpDate", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(dtFollowUp.Value));
                            cmdDB.Parameters.AddWithValue("@Description", "Bulk e-mail on " + DateNow);
                            cmdDB.Parameters.AddWithValue("@CreatedBy", em7User.CurrentUser.FullName ?? "");
                            cmdDB.Parameters.AddWithValue("@CreateDate", DateNow);
                            cmdDB.ExecuteNonQuery();
                            cmdDB.Parameters.Clear();
                            cmdDB.CommandText = "GetNewFollowUpID @CreatedBy,@CreateDate";
                            cmdDB.Parameters.AddWithValue("@CreatedBy", em7User.CurrentUser.FullName ?? "");
                            cmdDB.Parameters.AddWithValue("@CreateDate", DateNow);
                            newval = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cmdDB.ExecuteScalar());
                            cmdDB.Parameters.Clear();
                            cmdDB.CommandText = "InsertFollowUpRecipient @FollowUpID,@UserID,@FollowUpDate";
                            cmdDB.Parameters.AddWithValue("@FollowUpID", newval);
                            cmdDB.Parameters.AddWithValue("@UserID", cboAssignTo.Value);
                            cmdDB.Parameters.AddWithValue("@FollowUpDate", Microsoft.VisualBasic.CompilerServices.Conversions.ToString(dtFollowUp.Value));
                            cmdDB.ExecuteNonQuery();
                        }

                        if (cboChooseAccount.SelectedIndex > -1)
                        {
                            mokMsg.SendUsingAccount = outlookAccount;
                        }
                        mokMsg.Send();
                    }
                    // The connection was opened before the branch and is closed here on the
                    // success path. Closing ParentForm ends the composer once the send finishes.
                    conDB.Close();
                    ParentForm.Close();
                }
            }
            else
            {
                // Reached when the subject, body or recipient list is empty; nothing is sent.
                Interaction.MsgBox("You must supply subject, body, and recipients to send a bulk e-mail... please try again.", MsgBoxStyle.OkOnly, null);
            }
        }
    }
}
 
#pragma warning restore CS0108
