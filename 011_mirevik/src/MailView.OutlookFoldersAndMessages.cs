/*
 * Shows Outlook mail folders in a tree and the messages of the chosen folder in a grid, and starts
 * reply, reply-all and forward drafts from the selected message. LoadOutlookMailFolders builds the
 * tree through the recursive DisplayMailFolders, which tags each node with a MailFolder and
 * records the Inbox node in defaultNode. Selecting a node passes through UpdateFolderItems, which
 * stores the folder in PassFolder and calls PageLoadItems to refill the mItems table behind
 * MailGrid. Grid rows keep the Outlook entry ID, which the reply, forward and open actions pass to
 * GetItemFromID. Contact names for replies come from a SQL Contacts lookup.
 */
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Office.Interop.Outlook;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Attachment = Microsoft.Office.Interop.Outlook.Attachment;
using Exception = System.Exception;
using Form = System.Windows.Forms.Form;
using MenuItem = System.Windows.Forms.MenuItem;
namespace mirevik
{
	public partial class MailView : Form
	{
		public void LoadOutlookMailFolders()
		{
			// The Outlook connection is opened only when none exists and the current user has
			// Outlook integration on; the later Functions.olApp.Session call needs it to be set.
			if (Functions.olApp == null && em7User.CurrentUser.IntegrateOutlookEmail == true)
			{
				subs.OpenOutlookConnection();
			}

			var cNode = tvFolders.Nodes.Add();

			// Set root node
			cNode.Text = "Outlook Mail Folders";
			// The image is added only when the node has none, so the root never gets two icons.
			if (cNode.LeftImages.Count == 0)
			{
				cNode.LeftImages.Add(ImageList2.Images[2].Clone());
			}

			// Load all mail folders recursively
			DisplayMailFolders(Functions.olApp.Session.Folders, cNode, null);

			// defaultNode is set by DisplayMailFolders when it meets the Inbox, so that folder
			// becomes the active node and its messages are loaded first.
			if (defaultNode != null)
			{
				tvFolders.ActiveNode = defaultNode;

				UpdateFolderItems(defaultNode);
				currentNode = defaultNode;
			}

		}

		/// <summary>
		/// Adds one child node for each mail folder in folders under cNode, then recurses into that
		/// folder's subfolders. selectedFolder, when given, is matched by EntryID so currentNode
		/// points at the rebuilt node for that folder.
		/// </summary>
		private void DisplayMailFolders(Folders folders, Infragistics.Win.UltraWinTree.UltraTreeNode cNode, MailFolder selectedFolder)
		{

			// If this is the root node (Outlook Mail Folders) then expand the node
			if (cNode.Text == "Outlook Mail Folders")
				cNode.Expanded = true;

			// Add Outlook Mail Folders to Tree

			try
			{
				// Outlook COM collections are 1-based, so the loop runs from 1 to Count inclusive.
				short ifolder = 0;
				MAPIFolder folder = default(MAPIFolder);
				var limit = (short)folders.Count;
				for (ifolder = 1; ifolder <= limit; ifolder++)
				{
					// This inner catch reports an error for a single folder and lets the loop go
					// on to the next one; the outer catch covers failures such as reading
					// folders.Count.
					try
					{
						folder = folders[ifolder] as MAPIFolder;

						// Folders whose default item type is not mail are skipped together with
						// all of their subfolders, because the recursive call sits inside this
						// branch.
						if (folder.DefaultItemType == OlItemType.olMailItem)
						{
							var nNode = cNode.Nodes.Add();
							nNode.Text = folder.Name;

							// Each folder's EntryID is compared with the session's default Inbox,
							// so defaultNode ends up on the Inbox node wherever it sits in the
							// tree.
							if ((folder.EntryID ?? "") == (Functions.olApp.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox).EntryID ?? ""))
							{
								defaultNode = nNode;
							}

							if (selectedFolder != null)
							{
								if ((folder.EntryID ?? "") == (selectedFolder.folder.EntryID ?? ""))
								{
									currentNode = nNode;
								}
							}

							// The MailFolder tag is what UpdateFolderItems and SendReceive check
							// for before they treat a node as a mail folder.
							nNode.Tag = new MailFolder(folder);
							// Every case adds the same image; the only difference between branches
							// is that "Personal Folders" and "Hotmail" nodes also start expanded.
							switch (nNode.Text ?? "")
							{
								case "Personal Folders":
								case "Hotmail":
									nNode.LeftImages.Add(ImageList2.Images[1].Clone());
									nNode.Expanded = true;
									break;
								case "Deleted Items":
									nNode.LeftImages.Add(ImageList2.Images[1].Clone());
									break;
								case "Drafts":
									nNode.LeftImages.Add(ImageList2.Images[1].Clone());
									break;
								case "Outbox":
									nNode.LeftImages.Add(ImageList2.Images[1].Clone());
									break;
								case "Sent Items":
									nNode.LeftImages.Add(ImageList2.Images[1].Clone());
									break;
								default:
									nNode.LeftImages.Add(ImageList2.Images[1].Clone());
									break;
							}

							//check the folder to see if it has unread items and expose it
							MAPIFolder sFolder = ((Microsoft.Office.Interop.Outlook._NameSpace)Functions.olApp.Session).GetFolderFromID(folder.EntryID);
							// reloadItems is false here, so building the tree only updates the
							// node's text and never reloads the grid.
							UpdateFolderColor(sFolder, nNode, false);

							// Check for sub folders and load
							if (folder.Folders.Count > 0)
							{
								DisplayMailFolders(folder.Folders, nNode, selectedFolder);
							}

						}
					}

					catch (Exception ex)
					{
						Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
					}

				}

			}
			catch (Exception ex)
			{
				Interaction.MsgBox("Could not load Outlook Folders: " + ex.Message, MsgBoxStyle.OkOnly);
			}

		}

		/// <summary>
		/// Sets the node text to the folder name plus the unread count, for example "Inbox (3)".
		/// The text is changed only when the folder holds at least one item. When the folder is the
		/// current one and its item count differs from currentFolder.Count, the node is expanded
		/// and brought into view, and the grid is reloaded if reloadItems is true.
		/// </summary>
		private void UpdateFolderColor(MAPIFolder cfolder, Infragistics.Win.UltraWinTree.UltraTreeNode nnode, bool reloadItems)
		{
			try
			{

				nnode.Override.ActiveNodeAppearance.ForeColor = Color.Black;

				if (cfolder.Items.Count > 0)
				{
					MAPIFolder fName = cfolder;

					nnode.Text = cfolder.Name.ToString();

					if (fName.UnReadItemCount > 0)
					{
						nnode.Text = nnode.Text + " (" + fName.UnReadItemCount.ToString() + ")";

						if (currentFolder != null)
						{
							if ((currentFolder.folder.EntryID.ToString() ?? "") == (cfolder.EntryID.ToString() ?? ""))
							{
								if (cfolder.Items.Count != currentFolder.Count)
								{

									nnode.Expanded = true;
									nnode.BringIntoView();
									if (reloadItems == true)
										UpdateFolderItems(nnode);

								}
							}
						}

					}

				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// Makes node the current node and loads its folder into the grid. The folder is fetched
		/// again by EntryID so the Items collection is current.
		/// </summary>
		private void UpdateFolderItems(Infragistics.Win.UltraWinTree.UltraTreeNode node)
		{

			if (node is object)
			{
				currentFolder = null;
				currentNode = node;

				Font nodeFont = node.Override.ActiveNodeAppearance.CreateFont(this.Font);

				if (node.Tag is object)
				{
					if (node.Tag.GetType() == typeof(MailFolder))
					{
						currentFolder = (MailFolder)node.Tag;

						MAPIFolder folder = currentFolder.folder;

						folder = Functions.olApp.Session.GetFolderFromID(currentFolder.folder.EntryID);

						if (folder.Items != null)
						{
							// Selecting the folder already held in PassFolder returns here without
							// a reload. SendReceive sets PassFolder directly and calls
							// PageLoadItems, so it does not pass through this check.
							if (PassFolder != null)
							{
								//check if the current folder and passfolder are the same
								//if they are the same then exit without updating
								if (Operators.CompareString(PassFolder.EntryID, folder.EntryID, false) == 0)
								{
									return;
								}

							}

							PassFolder = folder;

							mLoading.SharedProps.Caption = "";

							//Load the selected folder items in the passfolder
							if (PassFolder != null)
							{
								PageLoadItems(PassFolder);
							}

						}

					}
				}



			}

		}


		private ComboBoxTool _eLimit;
		/// <summary>
		/// The setter moves the ToolValueChanged handler from the old tool to the new one, so only
		/// the assigned combo box raises eLimit_ToolValueChanged.
		/// </summary>
		internal virtual ComboBoxTool eLimit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _eLimit;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_eLimit != null)
				{
					_eLimit.ToolValueChanged -= eLimit_ToolValueChanged;
				}

				_eLimit = value;
				if (_eLimit != null)
				{
					_eLimit.ToolValueChanged += eLimit_ToolValueChanged;
				}
			}
		}

		/// <summary>
		/// Fills mItems with the newest messages of folder and binds it to MailGrid. When the
		/// folder holds more items than eLimit allows, only that many are loaded and Filtered is
		/// set. For example, 250 items with a limit of 100 load the 100 most recent.
		/// </summary>
		private void PageLoadItems(MAPIFolder folder)
		{
			MailGrid.SuspendLayout();

			Filtered = false;
			string sType;

			// currentNode.Text may carry an unread suffix such as "Sent Items (2)"; InStr still
			// finds the substring, so sent folders show a "To" column in place of "From".
			if (Conversions.ToBoolean(Strings.InStr(currentNode.Text, "Sent Items")))
			{
				sType = "To";
			}
			else
			{
				sType = "From";
			}

			mItems.Rows.Clear();

			DataRow nRow;

			string strReceived;



			object olMail;
			string MailFolderName = folder.Name;
			int loadCount = 0;
			MailCounter = 0;

			Microsoft.Office.Interop.Outlook.Items ol = folder.Items;
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ol.Count, eLimit.Value, false)))
			{
				Filtered = true;
				MailCounter = (int)Math.Round(Conversion.Val(eLimit.Value));
			}
			else
			{
				Filtered = false;
				MailCounter = ol.Count;
			}

			// Sorting descending on ReceivedTime makes GetFirst/GetNext walk from newest to
			// oldest, so a capped load keeps the latest messages.
			ol.Sort("[ReceivedTime]", true);

			olMail = ol.GetFirst();

			// The loop ends either when GetNext returns null or when loadCount reaches
			// MailCounter.
			while (olMail is object & loadCount < MailCounter)
			{
				try
				{

					// Items that are not MailItem objects, such as meeting requests, fail this
					// cast and are handled in the catch below.
					MailItem omail = (MailItem)olMail;

					nRow = mItems.NewRow();

					// Add Attachment if any       
					if (omail.Attachments.Count > 0)
					{
						nRow[0] = ImageList2.Images[0].Clone();
					}



					// Set Outlook Email ID
					nRow[6] = omail.EntryID;

					var omailUnRead = omail.UnRead;
					// Add Read/UnRead Icon
					if (omailUnRead == true)
					{
						nRow[2] = ImageList2.Images[3].Clone();
					}
					else
					{
						nRow[2] = ImageList2.Images[4].Clone();
					}

					// Add Importance Icon
					if (omail.Importance == OlImportance.olImportanceHigh)
					{
						nRow[1] = ImageList2.Images[5].Clone();
					}
					else
					{
						nRow[1] = null;
					}

					if (Conversions.ToBoolean(Strings.InStr(currentNode.Text, "Sent Items")))
					{
						nRow[3] = omail.To;
						strReceived = omail.ReceivedTime.ToString();
					}
					else
					{
						if (omail.SenderName is object)
							nRow[3] = omail.SenderName;
						else
							nRow[3] = "";

						strReceived = omail.ReceivedTime.ToString();
					}

					// Add Fields


					nRow[5] = Conversions.ToDate(strReceived);
					nRow[4] = omail.Subject ?? "";

					mItems.Rows.Add(nRow);
					strReceived = null;

					loadCount = loadCount + 1;

					mLoading.SharedProps.Caption = loadCount.ToString() + " of " + MailCounter.ToString();
				}
				catch
				{
					// A skipped item does not advance loadCount. When the whole folder is being
					// loaded, the expected total shrinks by one, so the progress caption stays
					// consistent. For example "3 of 50" can become "3 of 49".
					if (!Filtered)
						MailCounter = MailCounter - 1;
					mLoading.SharedProps.Caption = loadCount.ToString() + " of " + MailCounter.ToString();
				}

				olMail = ol.GetNext();
			}

			// MailCounter is reset to zero once loading has finished.
			MailCounter = 0;


			mLoading.SharedProps.Caption = "";

			// Complete the grid binding
			MailGrid.DataSource = mItems;


			// Columns 0 to 2 hold icons (attachment, importance, read state), so only the
			// importance column gets a visible header, "!".
			MailGrid.DisplayLayout.Bands[0].Columns[0].Header.Caption = "";
			MailGrid.DisplayLayout.Bands[0].Columns[1].Header.Caption = "!";
			MailGrid.DisplayLayout.Bands[0].Columns[2].Header.Caption = "";
			MailGrid.DisplayLayout.Bands[0].Columns[3].Header.Caption = sType;
			if (sType == "To")
			{
				mailGridControl.GridName = "New Outlook Viewing Window Received";
			}
			else
			{
				mailGridControl.GridName = "New Outlook Viewing Window Sent";
			}



			Cursor = Cursors.Default;

			MailGrid.ResumeLayout();
		}

		/// <summary>
		/// Empties the preview: the header labels and the browser body are cleared, the attachment
		/// button is made transparent, and the button's attachment menu items are removed.
		/// </summary>
		private void ClearMailPreview()
		{
			// Clear all the labels and the AttachmentButton.
			lbFrom.Text = "";
			lbSubject.Text = "";
			lbTo.Text = "";
			lbCC.Text = "";
			WebBrowser1.DocumentText = null;
			Button1.Appearance.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			Button1.Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
			if (Button1.ContextMenu is object)
			{
				Button1.ContextMenu.MenuItems.Clear();
			}
		}

		/// <summary>
		/// Each attachment menu item carries its Outlook Attachment in Tag, and clicking it opens
		/// that attachment in a MailAttachmentHandler tool window.
		/// </summary>
		private void AttachmentMenuClick(object sender, EventArgs e)
		{
			var mnu = (MenuItem)sender;
			var attachment = (Attachment)mnu.Tag;
			if (attachment is object)
			{
				var attachFrm = new MailAttachmentHandler(attachment);
				subs.AddV7ToolWindow(attachFrm, "Mail Attachment");
			}
		}



		private void MenuItem1_Click(object sender, EventArgs e)
		{
			if (MailGrid.ActiveRow is object)
			{
				if (MailGrid.ActiveRow.Cells["eItem"].Value is object)
				{

					MailItem itemLID = Functions.olApp.CreateItem(OlItemType.olMailItem);
					// The grid's eItem cell value is used as the Outlook entry ID to fetch the
					// full MailItem for the viewer.
					itemLID = (MailItem)((Microsoft.Office.Interop.Outlook._NameSpace)Functions.olApp.Session).GetItemFromID

					(Conversions.ToString(MailGrid.ActiveRow.Cells["eItem"].Value));

					OpenMailItem(itemLID, MailGrid.ActiveRow);

				}
			}
		}

		/// <summary>
		/// Opens the message in a MailItemView tool window; RefreshGrid is subscribed to
		/// ItemDeleted so that a delete in the viewer rebinds the grid.
		/// </summary>
		private void OpenMailItem(MailItem item, Infragistics.Win.UltraWinGrid.UltraGridRow gRow)
		{

			var mailForm = new MailItemView(item, gRow);
			mailForm.ItemDeleted += RefreshGrid;
			subs.AddV7ToolWindow(mailForm, "Outlook Mail Item Viewer");
		}

		public void RefreshGrid()
		{
			// Rebinds the grid and then writes mailGridControl.GridName back to its own current
			// value.
			MailGrid.DataBind();
			string folderpath = mailGridControl.GridName;
			mailGridControl.GridName = folderpath;


		}

		private void FowardUpdateFolder()
		{
			UpdateFolderItems(currentNode);
		}

		/// <summary>
		/// Opens a reply draft for the selected grid row. The subject and HTML body come from
		/// Outlook's Reply() item but are copied into a new MailItem, which is shown in a
		/// MailItemSend window.
		/// </summary>
		private void Reply()
		{
			// Group-by and other non-data rows have no message behind them, so the method returns
			// for them as well as when no row is selected.
			if (MailGrid.ActiveRow == null)
				return;

			if (!MailGrid.ActiveRow.IsDataRow)
				return;

			MailItem itemOrig = (MailItem)((Microsoft.Office.Interop.Outlook._NameSpace)Functions.olApp.Session).GetItemFromID
					(Conversions.ToString(MailGrid.ActiveRow.Cells["eItem"].Value));

			MailItem itemLID = itemOrig.Reply();
			MailItem newMessage = Functions.olApp.CreateItem(OlItemType.olMailItem);

			string dateCorrect = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Hour, -8.0, Conversions.ToDate(itemOrig.SentOn.ToString())));

			newMessage.Subject = itemLID.Subject;

			var SqlConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			var SqlCm = new System.Data.SqlClient.SqlCommand("", SqlConn);
			SqlConn.Open();

			string senderEmail = itemOrig.SenderEmailAddress;
			string name = "";
			// Looks up a non-deleted contact whose work or other email equals the sender's address
			// and returns the trimmed "First Last" name of the first match.
			SqlCm.CommandText = "Select top 1 rtrim(FirstName) + ' ' + rtrim(LastName) as emailName from Contacts where (workemail = @email or otherEmail = @email) and deleted = 0";
			SqlCm.Parameters.AddWithValue("@email", senderEmail);
			System.Data.SqlClient.SqlDataReader SqlDr = SqlCm.ExecuteReader();

			if (SqlDr.Read())
			{
				if (SqlDr[0] != DBNull.Value)
				{
					name = Conversions.ToString(SqlDr[0]);
				}
			}

			SqlDr.Close();
			SqlConn.Close();

			newMessage.HTMLBody = itemLID.HTMLBody;
			var sendWindow = new MailItemSend(newMessage, 1);
			subs.AddV7ToolWindow(sendWindow, "Reply To e-mail");

			// With no matching contact the raw sender address is used; in both cases a trailing
			// ";" ends the recipient entry.
			if (string.IsNullOrEmpty(name))
			{
				sendWindow.radTo.Text = senderEmail + ";";
			}
			else
			{
				sendWindow.radTo.Text = name + ";";
			}


		}

		/// <summary>
		/// Builds a reply-all draft. ToAll starts with the original sender and then gets every To
		/// and originator recipient, CCAll gets CC recipients, and BCC recipients are added
		/// straight to the new message as BCC. Each address is written as "Name (address);" when a
		/// contact name is found, otherwise as "address;".
		/// </summary>
		private void ReplyAll()
		{
			if (MailGrid.ActiveRow == null)
				return;

			if (!MailGrid.ActiveRow.IsDataRow)
				return;

			MailItem item2ID = (MailItem)((Microsoft.Office.Interop.Outlook._NameSpace)Functions.olApp.Session).GetItemFromID

				(Conversions.ToString(MailGrid.ActiveRow.Cells["eItem"].Value));

			MailItem itemLID = item2ID.ReplyAll();
			MailItem newMessage = Functions.olApp.CreateItem(OlItemType.olMailItem);

			newMessage.To = "";
			newMessage.Subject = itemLID.Subject.ToString();
			newMessage.HTMLBody = itemLID.HTMLBody;

			short recips;

			string ToAll = "";

			var SqlConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			var SqlCm = new System.Data.SqlClient.SqlCommand("", SqlConn);
			SqlConn.Open();

			SqlCm.CommandText = "Select top 1 rtrim(FirstName) + ' ' + rtrim(LastName) as emailName from Contacts where (workemail = @email or otherEmail = @email) and deleted = 0";
			SqlCm.Parameters.AddWithValue("@email", item2ID.SenderEmailAddress);
			System.Data.SqlClient.SqlDataReader SqlDr = SqlCm.ExecuteReader();

			if (SqlDr.Read())
			{
				if (SqlDr[0] != DBNull.Value)
				{
					ToAll = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(SqlDr[0], " ("), item2ID.SenderEmailAddress), ");"));
				}
				else
				{
					ToAll = item2ID.SenderEmailAddress + ";";
				}
			}
			else
			{
				ToAll = item2ID.SenderEmailAddress + ";";
			}

			SqlDr.Close();


			string CCAll = "";
			Microsoft.Office.Interop.Outlook.Recipient oRecips;
			Microsoft.Office.Interop.Outlook.Recipient sendTo = null;

			var limit = (short)item2ID.Recipients.Count;
			for (recips = 1; recips <= limit; recips++)
			{
				oRecips = item2ID.Recipients[recips];
				// Recipients whose address equals the current user's email, or whose name equals
				// the user's full name, are left out so the user does not reply to themself.
				if ((oRecips.Address ?? "") != (em7User.CurrentUser.email ?? ""))
				{
					if ((oRecips.Name ?? "") != (em7User.CurrentUser.FullName ?? ""))
					{
						SqlCm.CommandText = "Select top 1 rtrim(FirstName) + ' ' + rtrim(LastName) as emailName from Contacts where (workemail = @email or otherEmail = @email) and deleted = 0";
						// The command is reused, so the previous @email parameter must be cleared
						// before a new one is added.
						SqlCm.Parameters.Clear();
						SqlCm.Parameters.AddWithValue("@email", oRecips.Address);
						SqlDr = SqlCm.ExecuteReader();

						bool found = SqlDr.Read();
						{
							if (found && SqlDr[0] != DBNull.Value)
							{
								if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oRecips.Type, OlMailRecipientType.olOriginator, false)) | Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oRecips.Type, OlMailRecipientType.olTo, false)))
								{
									ToAll = Conversions.ToString(ToAll + Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(SqlDr[0], " ("), oRecips.Address), ");").ToString());
								}
								else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oRecips.Type, OlMailRecipientType.olCC, false)))
								{
									CCAll = Conversions.ToString(CCAll + Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(SqlDr[0], " ("), oRecips.Address), ");").ToString());
								}
								else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oRecips.Type, OlMailRecipientType.olBCC, false)))
								{
									sendTo = newMessage.Recipients.Add(oRecips.Address);
									sendTo.Type = (int)OlMailRecipientType.olBCC;
								}

							}
							else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oRecips.Type, OlMailRecipientType.olOriginator, false)) | Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oRecips.Type, OlMailRecipientType.olTo, false)))
							{
								ToAll = ToAll + oRecips.Address + ";";
							}
							else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oRecips.Type, OlMailRecipientType.olCC, false)))
							{
								CCAll = CCAll + oRecips.Address + ";";
							}
							else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oRecips.Type, OlMailRecipientType.olBCC, false)))
							{
								sendTo = newMessage.Recipients.Add(oRecips.Address);
								sendTo.Type = (int)OlMailRecipientType.olBCC;
							}
						}
						SqlDr.Close();
					}
				}
			}



			var newForm = new MailItemSend(newMessage, 1);

			// CompareString greater than zero against "" means the string is non-empty, so empty
			// lists leave the form fields untouched.
			if (Operators.CompareString(ToAll, "", false) > 0)
			{
				newForm.radTo.Text = ToAll;
			}

			if (Operators.CompareString(CCAll, "", false) > 0)
			{
				newForm.radCC.Text = CCAll;
			}

			SqlConn.Close();

			subs.AddV7ToolWindow(newForm, "Reply To e-mail");

		}

		/// <summary>
		/// Opens a forward draft holding the Forward() item's subject and body. Each attachment of
		/// the original is saved to disk and then attached to the new message from that file.
		/// </summary>
		private void Forward()
		{
			if (MailGrid.ActiveRow == null)
				return;

			if (!MailGrid.ActiveRow.IsDataRow)
				return;

			MailItem itemOrig = (MailItem)((Microsoft.Office.Interop.Outlook._NameSpace)Functions.olApp.Session).GetItemFromID
					(Conversions.ToString(MailGrid.ActiveRow.Cells["eItem"].Value));


			MailItem itemLID = itemOrig.Forward();
			MailItem newMessage = Functions.olApp.CreateItem(OlItemType.olMailItem);

			newMessage.Subject = itemLID.Subject.ToString();
			newMessage.HTMLBody = itemLID.HTMLBody;

			Microsoft.Office.Interop.Outlook.Attachment olAttachments;
			short icount = 0;
			var limit = (short)itemOrig.Attachments.Count;

			for (icount = 1; icount <= limit; icount++)
			{
				olAttachments = itemOrig.Attachments[icount];
				// Attachments are written under the roaming AppData "emanage\documents" folder,
				// with the path built by AttachmentSavePath from the display name.
				string attachmentPath = AttachmentSavePath(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\documents", olAttachments.DisplayName);
				olAttachments.SaveAsFile(attachmentPath);
				newMessage.Attachments.Add(attachmentPath);

			}

			var sendWindow = new MailItemSend(newMessage, 3);

			subs.AddV7ToolWindow(sendWindow, "Forward e-mail");
			sendWindow.radTo.Focus();

		}

		/// <summary>
		/// Builds a file path in folder from only the file-name part of displayName. For example,
		/// folder "C:\X\docs" and name "a.pdf" give "C:\X\docs\a.pdf", and "..\a.pdf" is reduced to
		/// "a.pdf" first. An empty name, or a path whose directory does not match the base folder
		/// (compared case-insensitively), throws ArgumentException.
		/// </summary>
		private static string AttachmentSavePath(string folder, string displayName)
		{
			string fileName = System.IO.Path.GetFileName(displayName ?? "");
			string baseFolder = System.IO.Path.GetFullPath(folder).TrimEnd('\\');
			string fullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseFolder, fileName));
			if (string.IsNullOrEmpty(fileName) || !string.Equals(System.IO.Path.GetDirectoryName(fullPath), baseFolder, StringComparison.OrdinalIgnoreCase))
			{
				throw new ArgumentException("Invalid attachment file name: " + displayName);
			}
			return fullPath;
		}

		private void MenuItem4_Click(object sender, EventArgs e)
		{
			Reply();
		}

		private void MenuItem5_Click(object sender, EventArgs e)
		{
			ReplyAll();
		}

		private void MenuItem6_Click(object sender, EventArgs e)
		{
			Forward();
		}

		/// <summary>
		/// The whole body is marshalled to the UI thread through Invoke, so the load and grid
		/// updates run on the form's thread, not the worker thread.
		/// </summary>
		private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			Invoke((MethodInvoker)delegate
			{
			if (PassFolder is object)
			{
				//Load the selected folder items in the passfolder
				PageLoadItems(PassFolder);

				if (MailGrid.Rows.Count > 0)
				{
					// After the reload the first row is made active whenever the grid has rows.
					MailGrid.ActiveRow = MailGrid.Rows[0];
				}

			}
			});

		}

		/// <summary>
		/// Starts Outlook's "All Accounts" send/receive, ignoring any error it raises, and then
		/// reloads the active folder's messages. PassFolder is set directly here, so the reload
		/// goes ahead even when that folder is already shown.
		/// </summary>
		public void SendReceive()
		{

			try
			{
				Functions.olApp.Session.SyncObjects["All Accounts"].Start();
			}
			catch (Exception)
			{

			}

			if (tvFolders.ActiveNode is object && tvFolders.ActiveNode.Tag is object)
			{
				if (tvFolders.ActiveNode.Tag.GetType() == typeof(MailFolder))
				{
					currentFolder = (MailFolder)tvFolders.ActiveNode.Tag;

					MAPIFolder folder = currentFolder.folder;

					folder = Functions.olApp.Session.GetFolderFromID(currentFolder.folder.EntryID);

					if (folder.Items is object)
					{
						PassFolder = folder;

						//Load the selected folder items in the passfolder
						if (PassFolder is object)
						{
							PageLoadItems(PassFolder);
						}

					}

				}
			}



		}




	}



}
