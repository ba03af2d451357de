/*
 * Attaches Outlook e-mails to a project from the mail view. Pressing Return in the project-number
 * or job-number box looks up a project ID in SQL; users without the "View All Projects" right only
 * find projects tied to salespeople they manage. For each entry in Functions.RecordArray, the user
 * is asked for a name, the Outlook item is saved as a .msg file under the application data folder,
 * and the file is registered as an external project document through DocumentManager.DoFileDrop.
 * The file also has a drag-enter handler for the folder tree and a small wrapper that pairs a
 * MAPIFolder with its item count.
 */
using System;
using System.Collections;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Interop;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik {
	public partial class MailView : System.Windows.Forms.Form {
		// this function is for the future as maybe people do not want to drag the message into the document area
		// and would prefer to drag it into the tree view folder.
		private void tvFolders_DragEnter(object sender, DragEventArgs e)
		{
			// Only drags that Functions.PublicDragType marks as e-mail get the copy effect; any
			// other drag keeps its default effect, so the tree does not accept it.
			if (Functions.PublicDragType == DragRecordType.email) { e.Effect = DragDropEffects.Copy; }
		}


		/// <summary>
		/// Any key other than Return does nothing and opens no connection.
		/// </summary>
		private void txtProjectNum_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cm = new SqlCommand();
				cm.Connection = cn;
				cn.Open(); SqlDataReader rs;
				int mapID = 0;
				// A null or non-positive project number skips the lookup, so mapID stays 0 and
				// nothing is attached, but the connection is still closed at the end.
				if (_txtProjectNum.Value != null)
				{
					if (Convert.ToDouble(_txtProjectNum.Value) > 0)
					{
						// Without the right, a project only matches if one of its salespeople
						// appears in the current user's usermanagerof rows.
						if (!Globals.LoggedInUser.CheckRight("View All Projects"))
						{
							cm.CommandText = "Select Projectid from projectsalespeople where projectid = @projectId and salesperson in (Select salesperson from usermanagerof where userid = @userId)";
							cm.Parameters.AddWithValue("@projectId", txtProjectNum.Value);
							cm.Parameters.AddWithValue("@userId", em7User.CurrentUser.UserID);
						}
						else
						{
							cm.CommandText = "Select Projectid from projectsalespeople where projectid = @projectId";
							cm.Parameters.AddWithValue("@projectId", _txtProjectNum.Value);
						}
						rs = cm.ExecuteReader();
						// Only the first row is read; if no row matches, mapID stays 0.
						if (rs.Read()) { mapID = Convert.ToInt32(rs[0]); }
						rs.Close();
					}
				}
				if (mapID > 0)
				{
					// Each entry's key is the Outlook entry ID passed to GetItemFromID, and its
					// value is the grid row whose Subject seeds the name prompt.
					foreach (DictionaryEntry d in Functions.RecordArray) {
						// The suggested name drops colons, backslashes, slashes and dots, so "Re:
						// Plan v1.2" is offered as "Re Plan v12".
						string CustomName = Interaction.InputBox("Please Supply a Descriptive Name For This e-mail", "Name This e-mail Document", Strings.Replace(Strings.Replace(Strings.Replace(Strings.Replace(Convert.ToString(((UltraGridRow)d.Value).Cells["Subject"].Value), ":", "", 1, -1, Constants.vbBinaryCompare), "\\", "", 1, -1, Constants.vbBinaryCompare), "/", "", 1, -1, Constants.vbBinaryCompare), ".", "", 1, -1, Constants.vbBinaryCompare));
						// Cancelling the prompt returns an empty string, which ends the whole
						// loop; e-mails already processed in this pass stay attached.
						if (string.IsNullOrEmpty(CustomName)) {
							Interaction.MsgBox("Document Name Cannot Be Blank.  Exiting Procedure.");
							cn.Close();
							return;
						}
						// The typed name is cleaned again, this time also removing '#'.
						CustomName = CustomName.Replace(":", "").Replace("/", "").Replace(".", "").Replace("\\", "").Replace("#", "");
						// On disk the file is named after the sender, with slashes removed; the
						// custom name is only used for DocumentName.
						MailItem msg = (MailItem)Functions.olApp.Session.GetItemFromID(Convert.ToString(d.Key));
						// do not move the email, that was causing problems with the outlook automation.  just don't move it and leave it in the inbox!!!
                        msg.SaveAs(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\email from " + Strings.Replace(Strings.Replace(msg.SenderName, "/", "", 1, -1, Constants.vbBinaryCompare), "\\", "", 1, -1, Constants.vbBinaryCompare) + ".msg", OlSaveAsType.olMSG);

						//file has been created, doc must now be added as an mirevik document.
						DocumentMapping map = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
						// The map gets the project ID and is applied before the saved file is
						// loaded; the same map is later set on the document and passed to
						// DoFileDrop.
						map.MapID = mapID;
						map.ApplyMappings(DocumentMapping.DocumentTypes.Project); Document doc = DocumentManager.GetDocumentFromFilePath(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\email from " + Strings.Replace(Strings.Replace(msg.SenderName, "/", "", 1, -1, Constants.vbBinaryCompare), "\\", "", 1, -1, Constants.vbBinaryCompare) + ".msg");
						doc.DocumentSource = Document.DocumentSources.External;
                        doc.DocumentName = Strings.Replace(Strings.Replace(CustomName, "/", "", 1, -1, Constants.vbBinaryCompare), "\\", "", 1, -1, Constants.vbBinaryCompare) + ".msg";
						doc.FileExtension = ".msg";
                        doc.OriginalFileName = "email from " + Strings.Replace(Strings.Replace(msg.SenderName, "/", "", 1, -1, Constants.vbBinaryCompare), "\\", "", 1, -1, Constants.vbBinaryCompare) + ".msg";
                        doc.Path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\email from " + Strings.Replace(Strings.Replace(msg.SenderName, "/", "", 1, -1, Constants.vbBinaryCompare), "\\", "", 1, -1, Constants.vbBinaryCompare) + ".msg";
						doc.UseLocalPath = true;
						doc.DocumentMap = map;
						doc.UserID = Functions.UserID;
						doc.EMDocumentType = "e-mail";
						doc.CustomerViewable = false;
						doc.IsPublic = true;
						doc.EMCreateDate = DateTime.Now;
						doc.EMCreatedBy = em7User.CurrentUser.FullName;
						Document[] document = new Document[] { doc };
						// DoFileDrop takes the one-element array by ref, together with the
						// EMDocument destination and the project map.
						DocumentManager.DoFileDrop(ref document, null, DocumentManager.Desintation.EMDocument, map);
						Interaction.MsgBox("e-mail Attached to Project");
					}
				}
				cn.Close();
			}
		}

		/// <summary>
		/// Follows the same flow as the project-number handler, but looks up the project by
		/// Projects.jobnumber, turns dots in the subject into spaces, strips characters that are
		/// invalid in file names, and names the saved file after the custom name.
		/// </summary>
		private void txtJobNum_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cm = new SqlCommand();
				cm.Connection = cn;
				cn.Open(); SqlDataReader rs;
				int mapID = 0;
				// Empty text skips the lookup, so mapID stays 0 and no e-mail is processed.
				if (txtJobNum.TextLength > 0)
				{
					if (!Globals.LoggedInUser.CheckRight("View All Projects"))
					{
						// Without the right, the job number must belong to a project that has one
						// of the user's managed salespeople.
						cm.CommandText = "Select Projectid from Projects where jobnumber = @jobNumber and projectid in (Select distinct ProjectID from projectsalespeople where salesperson in (Select salesperson from usermanagerof where userid = @userId))";
						cm.Parameters.AddWithValue("@jobNumber", txtJobNum.Text);
						cm.Parameters.AddWithValue("@userId", em7User.CurrentUser.UserID);
					}
					else
					{
						cm.CommandText = "Select Projectid from Projects where jobnumber = @jobNumber";
						cm.Parameters.AddWithValue("@jobNumber", txtJobNum.Text);
					}
					rs = cm.ExecuteReader();
					if (rs.Read()) { mapID = Convert.ToInt32(rs[0]); }
					rs.Close();
				}
				if (mapID > 0)
				{
					foreach (DictionaryEntry d in Functions.RecordArray) {
						// "Re: Plan v1.2" is offered as "Re Plan v1 2", because dots become spaces
						// here.
						string CustomName = Interaction.InputBox("Please Supply a Descriptive Name For This e-mail", "Name This e-mail Document", ((UltraGridRow)d.Value).Cells["Subject"].Value.ToString().Replace(":", "").Replace("\\", "").Replace("/", "").Replace(".", " "));
						if (string.IsNullOrEmpty(CustomName)) {
							Interaction.MsgBox("Document Name Cannot Be Blank.  Exiting Procedure.");
							cn.Close();
							return;
						}
						CustomName = CustomName.Replace(":", "").Replace("/", "").Replace(".", "").Replace("\\", "").Replace("#", "");
						// Splitting on invalid file-name characters and joining the pieces drops
						// those characters, so "a?b*c" becomes "abc" before the name is used in
						// the path.
						CustomName = string.Concat(CustomName.Split(Path.GetInvalidFileNameChars()));
						MailItem msg = (MailItem)Functions.olApp.Session.GetItemFromID(Convert.ToString(d.Key));
						// The path comes from the custom name, so two e-mails given the same name
						// in one pass are saved to the same file.
						msg.SaveAs(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\" + CustomName + ".msg", OlSaveAsType.olMSG);
						//file has been created, doc must now be added as an mirevik document.
						DocumentMapping map = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
						map.MapID = Convert.ToInt32(mapID);
						map.ApplyMappings(DocumentMapping.DocumentTypes.Project);	Document doc = DocumentManager.GetDocumentFromFilePath(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\" + CustomName + ".msg");
						doc.DocumentSource = Document.DocumentSources.External;
						doc.DocumentName = CustomName + ".msg";
						doc.FileExtension = ".msg";
						doc.OriginalFileName = CustomName + ".msg";
						doc.Path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\" + CustomName + ".msg";
						doc.UseLocalPath = true;
						doc.DocumentMap = map;
						doc.UserID = Functions.UserID;
						doc.EMDocumentType = "e-mail";
						doc.CustomerViewable = false;
						doc.IsPublic = true;
						doc.EMCreateDate = DateTime.Now;
						doc.EMCreatedBy = em7User.CurrentUser.FullName;
						Document[] document = new Document[] { doc };
						DocumentManager.DoFileDrop(ref document, null, DocumentManager.Desintation.EMDocument, map);
						Interaction.MsgBox("e-mail Attached to Project");
					}
				}
				cn.Close();
			}
		}

		/// <summary>
		/// Wraps a MAPIFolder together with an item count that is read only once, at construction.
		/// </summary>
		private class MailFolder
		{
			public MAPIFolder folder;
			private int _itemCount;

			public MailFolder(MAPIFolder folder)
			{
				this.folder = folder;
				try
				{
					// If reading Items.Count throws, the exception is swallowed and Count reports
					// 0.
					_itemCount = folder.Items.Count;
				}
				catch
				{
				}
			}

			/// <summary>
			/// Returns the count captured in the constructor; later changes to the folder are not
			/// reflected.
			/// </summary>
			public int Count
			{
				get { return _itemCount; }
			}
		}
	}
}
