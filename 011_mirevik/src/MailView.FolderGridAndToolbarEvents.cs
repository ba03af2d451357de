/*
 * Handles the mail window's folder tree, mail grid and toolbar events. Each grid row stores an
 * Outlook entry ID in its "eItem" cell, and every handler turns that ID back into a MailItem
 * through Functions.olApp.Session.GetItemFromID before previewing, opening, moving, deleting or
 * attaching it. Tree nodes whose Tag is a MailFolder serve as targets for selection and drops.
 * CurrentContactID is shared between handlers: the context-menu dropdown looks up the sender's
 * contact and sets it, and the attach command reads it and then resets it to 0, so the menu must
 * be dropped down first.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Office.Interop.Outlook;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using mirevik.Email;

namespace mirevik
{
	public partial class MailView : Form
	{
		/// <summary>
		/// Moves every selected message into the folder under the cursor, then removes those rows
		/// from the grid and rebinds it. A drop on a node without a MailFolder tag, or with no rows
		/// selected, does nothing.
		/// </summary>
		private void tvFolders_DragDrop(object sender, DragEventArgs e)
		{
			// Drag coordinates arrive in screen space, so they are converted to tree client
			// coordinates before the hit test.
			UltraTreeNode nodeFromPoint = tvFolders.GetNodeFromPoint(tvFolders.PointToClient(new Point(e.X, e.Y)));
			if (nodeFromPoint != null && nodeFromPoint.Tag != null && nodeFromPoint.Tag.GetType() == typeof(MailFolder) && MailGrid.Selected.Rows.Count > 0)
			{
				MAPIFolder folder = ((MailFolder)nodeFromPoint.Tag).folder;
				foreach (UltraGridRow ultraGridRow in MailGrid.Selected.Rows)
				{
					MailItem mailItem = (MailItem)Functions.olApp.Session.GetItemFromID(Conversions.ToString(ultraGridRow.Cells["eItem"].Value));
					mailItem.Move(folder);
				}
				MailGrid.DeleteSelectedRows(false);
				MailGrid.DataBind();
				string gridName = mailGridControl.GridName;
				mailGridControl.GridName = gridName;
			}
		}

		/// <summary>
		/// Allows the drop only over nodes tagged with a MailFolder, the same test the drop handler
		/// applies. The effect shown is Copy, but the drop itself moves the items.
		/// </summary>
		private void tvFolders_DragOver(object sender, DragEventArgs e)
		{
			UltraTreeNode nodeFromPoint = tvFolders.GetNodeFromPoint(tvFolders.PointToClient(new Point(e.X, e.Y)));
			if (nodeFromPoint != null)
			{
				if (nodeFromPoint.Tag != null && nodeFromPoint.Tag.GetType() == typeof(MailFolder))
				{
					e.Effect = DragDropEffects.Copy;
				}
				else
				{
					e.Effect = DragDropEffects.None;
				}
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// After a Yes answer, deletes each selected item in Outlook, removes the rows from the
		/// grid and recolours the current folder node. Answering No changes nothing.
		/// </summary>
		private void delete()
		{
			if (Interaction.MsgBox("Are you sure you want to delete the selected e-mail(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
			{
				foreach (UltraGridRow ultraGridRow in MailGrid.Selected.Rows)
				{
					MailItem mailItem = (MailItem)Functions.olApp.Session.GetItemFromID(Conversions.ToString(ultraGridRow.Cells["eItem"].Value));
					mailItem.Delete();
				}
				MailGrid.DeleteSelectedRows(false);
				MailGrid.DataBind();
				if (currentNode != null)
				{
					// The folder is fetched again by its EntryID, so UpdateFolderColor receives a
					// freshly obtained folder object after the deletions.
					MAPIFolder folderFromID = Functions.olApp.Session.GetFolderFromID(((MailFolder)currentNode.Tag).folder.EntryID);
					UpdateFolderColor(folderFromID, currentNode, false);
				}
			}
		}

		private void ContextMenu1_Popup(object sender, EventArgs e)
		{
		}

		private void ProjectMenuAttach_Click(object sender, EventArgs e)
		{
		}

		private void mnuAttachToContact_Click(object sender, EventArgs e)
		{
		}

		private UltraGrid _MailGrid;
		/// <summary>
		/// The setter unhooks the five grid handlers from the old grid before hooking them to the
		/// new one. Replacing the grid therefore never leaves handlers attached twice or left on a
		/// discarded grid. Both accessors lock the form instance.
		/// </summary>
		internal virtual UltraGrid MailGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _MailGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = MailGrid_AfterRowActivate;
				EventHandler value3 = MailGrid_DoubleClick;
				KeyEventHandler value4 = MailGrid_KeyUp;
				MouseEventHandler value5 = MailGrid_MouseDown;
				CancelEventHandler value6 = MailGrid_SelectionDrag;
				if (_MailGrid != null)
				{
					_MailGrid.AfterRowActivate -= value2;
					_MailGrid.DoubleClick -= value3;
					_MailGrid.KeyUp -= value4;
					_MailGrid.MouseDown -= value5;
					_MailGrid.SelectionDrag -= value6;
				}
				_MailGrid = value;
				if (_MailGrid != null)
				{
					_MailGrid.AfterRowActivate += value2;
					_MailGrid.DoubleClick += value3;
					_MailGrid.KeyUp += value4;
					_MailGrid.MouseDown += value5;
					_MailGrid.SelectionDrag += value6;
				}
			}
		}

		/// <summary>
		/// Selecting a node clears the preview. Nodes without a Tag stop there; any other Tag is
		/// cast to MailFolder, so every tagged node must hold one.
		/// </summary>
		private void tvFolders_AfterSelect(object sender, SelectEventArgs e)
		{
			if (tvFolders.ActiveNode != null)
			{
				ClearMailPreview();
				if (tvFolders.ActiveNode.Tag == null)
				{
					return;
				}
				MAPIFolder folderFromID = Functions.olApp.Session.GetFolderFromID(((MailFolder)tvFolders.ActiveNode.Tag).folder.EntryID);
				UpdateFolderColor(folderFromID, tvFolders.ActiveNode, false);
				UpdateFolderItems(tvFolders.ActiveNode);
			}
		}

		/// <summary>
		/// Fills the preview pane from the active row's message. The CC label is written only when
		/// CC is non-null, so the ClearMailPreview call at the top is what blanks it in every other
		/// case.
		/// </summary>
		private void MailGrid_AfterRowActivate(object sender, EventArgs e)
		{
			ClearMailPreview();
			if (MailGrid.Rows.Count > 0 && MailGrid.ActiveRow != null && MailGrid.ActiveRow.IsDataRow && MailGrid.ActiveRow.Cells["eItem"].Value != null)
			{
				MailItem mailItem = (MailItem)Functions.olApp.Session.GetItemFromID(Conversions.ToString(MailGrid.ActiveRow.Cells["eItem"].Value));
				lbFrom.Text = mailItem.SenderName;
				lbSubject.Text = mailItem.Subject ?? "";
				lbTo.Text = mailItem.To ?? "";
				if (mailItem.CC != null)
				{
					lbCC.Text = mailItem.CC;
				}
				WebBrowser1.DocumentText = mailItem.HTMLBody;
				// The alpha of the attachment button's image shows whether the message has
				// attachments.
				if (mailItem.Attachments.Count > 0)
				{
					Button1.Appearance.ImageBackgroundAlpha = Alpha.Transparent;
				}
				else
				{
					Button1.Appearance.ImageBackgroundAlpha = Alpha.UseAlphaLevel;
				}
				// Opening an unread message replaces the image in cell 2 with image 4 of
				// ImageList2 and marks the Outlook item as read.
				if (mailItem.UnRead)
				{
					MailGrid.ActiveRow.Cells[2].Value = ImageList2.Images[4].Clone();
					mailItem.UnRead = false;
				}
			}
		}

		private void MailGrid_DoubleClick(object sender, EventArgs e)
		{
			if (MailGrid.Rows.Count != 0 && MailGrid.ActiveRow != null && MailGrid.ActiveRow.IsDataRow && MailGrid.ActiveRow.Cells["eItem"].Value != null)
			{
				MailItem mailItem = (MailItem)Functions.olApp.Session.GetItemFromID(Conversions.ToString(MailGrid.ActiveRow.Cells["eItem"].Value));
				OpenMailItem(mailItem, MailGrid.ActiveRow);
			}
		}

		private void MailGrid_KeyUp(object sender, KeyEventArgs e)
		{
			// Delete requires at least one selected row as well as an active row.
			if (e.KeyCode == Keys.Delete && MailGrid.Rows.Count > 0 && MailGrid.ActiveRow != null && MailGrid.Selected.Rows.Count > 0)
			{
				delete();
			}
		}

		private void MailGrid_MouseDown(object sender, MouseEventArgs e)
		{
			// Acts only when mailGridControl.currentColumn is null. A right click then shows the
			// MailContextMenu popup; any other button clears the grid's context menu.
			if (mailGridControl.currentColumn == null && MailGrid.ActiveRow != null && MailGrid.ActiveRow.IsDataRow)
			{
				if (e.Button == MouseButtons.Right)
				{
					UltraToolbarsManager1.ShowPopup("MailContextMenu", MailGrid);
				}
				else
				{
					UltraToolbarsManager1.SetContextMenuUltra(MailGrid, "");
				}
			}
		}

		private void eLimit_ToolValueChanged(object sender, ToolEventArgs e)
		{
			// Stores the limit on the current user as a string and reloads through SendReceive,
			// but only once PassFolder has been set.
			if (e.Tool.Key == "emailLimit" && PassFolder != null)
			{
				em7User.CurrentUser.OutlookItemsLoaded = Conversions.ToString(eLimit.Value);
				SendReceive();
			}
		}

		/// <summary>
		/// Rebuilds the context menu's state every time it drops down. The sender address is
		/// matched against WorkEmail or OtherEMail of non-deleted contacts. When nothing matches,
		/// ExecuteScalar returns null, the contact commands are disabled and CurrentContactID is
		/// set to 0.
		/// </summary>
		private void UltraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
		{
			if (e.Tool.Key != "MailContextMenu")
			{
				return;
			}
			ComboBoxTool attachTo = (ComboBoxTool)UltraToolbarsManager1.Tools["cboAttachTo"];
			if (MailGrid.ActiveRow != null && MailGrid.ActiveRow.IsDataRow)
			{
				attachTo.ValueList.ValueListItems.Clear();
				SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.Connection = sqlConnection;
				SqlDataReader sqlDataReader;
				MailItem mailItem = (MailItem)Functions.olApp.Session.GetItemFromID(Conversions.ToString(MailGrid.ActiveRow.Cells["eItem"].Value));
				sqlConnection.Open();
				sqlCommand.CommandText = "Select ContactID from Contacts where (WorkEmail = @Email or OtherEMail = @Email) and deleted = 0";
				// A message with no sender address searches for an empty string.
				sqlCommand.Parameters.AddWithValue("@Email", (object)mailItem.SenderEmailAddress ?? "");
				if (sqlCommand.ExecuteScalar() != null)
				{
					CurrentContactID = Conversions.ToInteger(sqlCommand.ExecuteScalar());
					UltraToolbarsManager1.Tools["btnAttachToContact"].SharedProps.Enabled = true;
					UltraToolbarsManager1.Tools["btnCreatePhoneMessage"].SharedProps.Enabled = true;
					sqlCommand.CommandText = "Select ContactID from Contacts where (WorkEmail = @Email or OtherEMail = @Email) and deleted = 0";
					CurrentContactID = Conversions.ToInteger(sqlCommand.ExecuteScalar());
					// Lists the contact's projects that are neither completed nor cancelled,
					// ordered by ProjectID.
					sqlCommand.CommandText = "Select Projects.ProjectID, rtrim(JobNumber) as JobNum, rtrim(ProjectName) as ProjectName from projects, projectcontacts where ContactID = " + CurrentContactID.ToString() + " and projects.projectID = projectcontacts.projectid and Completed = 0 and Cancelled = 0 order by Projects.projectid";
					sqlDataReader = sqlCommand.ExecuteReader();
					while (sqlDataReader.Read())
					{
						// Labels an entry "Job <JobNum> - <ProjectName>" when JobNum is non-empty
						// and "Project <ProjectID> - <ProjectName>" otherwise. For example, JobNum
						// "J12" with name "Lobby" gives "Job J12 - Lobby". The entry's value is
						// the ProjectID.
						object displayText = Interaction.IIf(Operators.ConditionalCompareObjectNotEqual(sqlDataReader["JobNum"], "", false),
							Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Job ", sqlDataReader["JobNum"]), " - "), sqlDataReader["ProjectName"]),
							Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Project ", sqlDataReader["ProjectID"]), " - "), sqlDataReader["ProjectName"]));
						attachTo.ValueList.ValueListItems.Add(sqlDataReader["ProjectID"], Conversions.ToString(displayText));
					}
					sqlDataReader.Close();
					// mnuAttachActive is enabled only if at least one open project was found. When
					// no contact matched at all, this item keeps its previous state.
					if (attachTo.ValueList.ValueListItems.Count > 0)
					{
						UltraToolbarsManager1.Tools["mnuAttachActive"].SharedProps.Enabled = true;
					}
					else
					{
						UltraToolbarsManager1.Tools["mnuAttachActive"].SharedProps.Enabled = false;
					}
				}
				else
				{
					CurrentContactID = 0;
					UltraToolbarsManager1.Tools["btnAttachToContact"].SharedProps.Enabled = false;
					UltraToolbarsManager1.Tools["btnCreatePhoneMessage"].SharedProps.Enabled = false;
				}
				sqlConnection.Close();
			}
			else
			{
				attachTo.ValueList.ValueListItems.Clear();
				CurrentContactID = 0;
				UltraToolbarsManager1.Tools["btnAttachToContact"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["btnCreatePhoneMessage"].SharedProps.Enabled = false;
			}
		}

		private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
			case "btnNew":
			{
				// Creates a new Outlook message and opens it in a compose tool window, with focus
				// on the To field.
				MailItem mailItem = (MailItem)Functions.olApp.CreateItem(OlItemType.olMailItem);
				MailItemSend mailItemSend = new MailItemSend(mailItem, 0, -1);
				subs.AddV7ToolWindow(mailItemSend, "Compose New e-mail", null);
				mailItemSend.radTo.Focus();
				break;
			}
			case "btnReply":
				Reply();
				break;
			case "btnReplyAll":
				ReplyAll();
				break;
			case "btnForward":
				Forward();
				break;
			case "btnSendReceive":
				SendReceive();
				break;
			case "btnCreatePhoneMessage":
				break;
			case "btnSignatures":
			{
				frmEmailSignature dockableControl = new frmEmailSignature();
				subs.AddDXToolWindow(dockableControl, "Manage e-mail Signatures", null);
				break;
			}
			case "Delete":
				delete();
				break;
			case "btnAttachToContact":
			{
				// Depends on CurrentContactID from the last context-menu dropdown and resets it to
				// 0 afterwards. A blank or cancelled name aborts before anything is saved.
				string documentName = Interaction.InputBox("Please Supply a Descriptive Name For This e-mail", "Name This e-mail Document", "", -1, -1);
				if (string.IsNullOrEmpty(documentName))
				{
					Interaction.MsgBox("Document Name Cannot Be Blank.  Exiting Procedure.", MsgBoxStyle.OkOnly, null);
				}
				else
				{
					int contactId = CurrentContactID;
					MailItem mailItem = (MailItem)Functions.olApp.Session.GetItemFromID(Conversions.ToString(MailGrid.ActiveRow.Cells["eItem"].Value));
					// Slashes and backslashes are removed before the sender name becomes part of a
					// file name, so "A/B\C" becomes "ABC".
					string senderName = Strings.Replace(Strings.Replace(mailItem.SenderName, "/", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), "\\", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
					// The path depends only on the sender name, so two messages from the same
					// sender get the same file path.
					string filePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\mirevik\\Documents\\email from " + senderName + ".msg";
					mailItem.SaveAs(filePath, OlSaveAsType.olMSG);
					// The saved .msg file is mapped to the contact, described as an external,
					// public, not customer-viewable e-mail document, and passed to
					// DocumentManager.DoFileDrop as a one-element array.
					DocumentMapping documentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Contact);
					documentMap.MapID = contactId;
					documentMap.ApplyMappings(DocumentMapping.DocumentTypes.Contact);
					Document documentFromFilePath = DocumentManager.GetDocumentFromFilePath(filePath);
					documentFromFilePath.DocumentSource = Document.DocumentSources.External;
					documentFromFilePath.DocumentName = Strings.Replace(Strings.Replace(documentName, "/", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary), "\\", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + ".msg";
					documentFromFilePath.FileExtension = ".msg";
					documentFromFilePath.OriginalFileName = "email from " + senderName + ".msg";
					documentFromFilePath.Path = filePath;
					documentFromFilePath.UseLocalPath = true;
					documentFromFilePath.DocumentMap = documentMap;
					documentFromFilePath.UserID = Functions.UserID;
					documentFromFilePath.EMDocumentType = "e-mail";
					documentFromFilePath.CustomerViewable = false;
					documentFromFilePath.IsPublic = true;
					documentFromFilePath.EMCreateDate = DateTime.Now;
					documentFromFilePath.EMCreatedBy = em7User.CurrentUser.FullName;
					Document[] files = new Document[1] { documentFromFilePath };
					DocumentManager.DoFileDrop(ref files, null, DocumentManager.Desintation.EMDocument, documentMap);
					CurrentContactID = 0;
					Interaction.MsgBox("e-mail Attached to Contact", MsgBoxStyle.OkOnly, null);
				}
				break;
			}
			}
		}

		private void MailView_Load(object sender, EventArgs e)
		{
			LoadOutlookMailFolders();
		}

		/// <summary>
		/// Lists the active message's attachments in a popup menu. Outlook's Attachments collection
		/// starts at 1, hence the loop from 1 to Count. Each item's Tag carries its Attachment for
		/// AttachmentMenuClick.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			ContextMenu contextMenu = new ContextMenu();
			MailItem mailItem = (MailItem)Functions.olApp.Session.GetItemFromID(Conversions.ToString(MailGrid.ActiveRow.Cells["eItem"].Value));
			int attachmentCount = mailItem.Attachments.Count;
			for (int i = 1; i <= attachmentCount; i++)
			{
				MenuItem menuItem = new MenuItem(mailItem.Attachments[i].FileName, AttachmentMenuClick);
				menuItem.Tag = mailItem.Attachments[i];
				contextMenu.MenuItems.Add(menuItem);
			}
			contextMenu.Show(Button1, Button1.Location);
		}

		private void UltraButton2_Click(object sender, EventArgs e)
		{
			if (TopMost)
			{
				TopMost = false;
			}
			else
			{
				TopMost = true;
			}
		}

		/// <summary>
		/// Detaches the window from its MDI parent and owner so it floats, shows the pin and dock
		/// buttons and hides this one.
		/// </summary>
		private void UltraButton13_Click(object sender, EventArgs e)
		{
			UltraToolbarsManager1.FormDisplayStyle = FormDisplayStyle.Standard;
			MdiParent = null;
			Owner = null;
			UltraButton2.Visible = true;
			UltraButton1.Visible = true;
			UltraButton13.Visible = false;
		}

		/// <summary>
		/// Docks the window back into Functions.ShowExplorer after clearing TopMost, and restores
		/// the docked button layout.
		/// </summary>
		private void UltraButton1_Click(object sender, EventArgs e)
		{
			if (TopMost)
			{
				TopMost = false;
			}
			Owner = Functions.ShowExplorer;
			MdiParent = Functions.ShowExplorer;
			UltraButton2.Visible = false;
			UltraButton13.Visible = true;
			UltraButton1.Visible = false;
		}

		/// <summary>
		/// Starting a drag records the selected rows through subs.AddToRecordArray under the e-mail
		/// drag type, then drags Functions.RecordArray as a copy.
		/// </summary>
		private void MailGrid_SelectionDrag(object sender, CancelEventArgs e)
		{
			Functions.PublicDragType = DragRecordType.email;
			subs.AddToRecordArray(MailGrid.Selected.Rows, null, null, "e-mail", null, null, false);
			MailGrid.DoDragDrop(Functions.RecordArray, DragDropEffects.Copy);
		}

		private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
		{
		}
	}
}
