/*
 * Shows the current user's temporary documents in a grid and lets them be edited, opened, saved to
 * disk, emailed, shared, deleted, or moved onto a record or into a company folder tree. The
 * constructor builds the grid and loads the lookup lists, then subscribes to ShowExplorer events;
 * Dispose removes those same four subscriptions. ReloadGrid is the single path that rebinds the
 * grid: it resets the selection-dependent toolbar tools, and tDocsGrid_AfterSelectChange turns
 * them back on to match the selected rows. Cell edits are written back one column at a time by
 * tDocsGrid_AfterCellUpdate, so every bulk change to grid cells first detaches that handler and
 * reattaches it afterwards. Two commit paths exist: the quick-commit toolbar tools and the
 * search-criteria panel behind btnCommit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
	public partial class ctlTempDocs : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Order matters here. TDocsCTL must exist and tDocsGrid must be assigned before ReloadGrid
		/// runs, because ReloadGrid dereferences tDocsGrid and its band layout straight away.
		/// </summary>
		public ctlTempDocs()
		{

			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// The grid comes from a GridTemplate host control docked into Panel1; only its inner
			// grid is kept in tDocsGrid.
			TDocsCTL = new GridTemplate(null, "", DragRecordType.TemporaryDocuments);
			TDocsCTL.Dock = DockStyle.Fill;
			Panel1.Controls.Add(TDocsCTL);
			// Assigning through the tDocsGrid property is what hooks AfterSelectChange, so the
			// toolbar enabling logic is live before the first load.
			tDocsGrid = TDocsCTL.grid;
			ReloadGrid();
			// Fills the share-with check list once; the popDocumentSharing dropdown later only
			// changes the check states of these items.
			ddlists.ListCurrentUsersInCorpDivLVW(lvwShareWith);
			// A property cannot be passed by ref, so the combo is copied to a local, filled by
			// LoadDropDownInfra, and written back.
			UltraComboEditor argcboDropDown = cboTempDocumentTypes;
			// The temporary document type list comes from the user's default corporate division,
			// not from each document's own division.
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref argcboDropDown, "Temporary Document Types");
			cboTempDocumentTypes = argcboDropDown;
			// LeftOvers holds folder nodes read before their parent node is in the tree. It stores
			// the folder id, the parent id and the built node object, so LoadCompanies can attach
			// them in later passes.
			LeftOvers = new DataTable("LeftOvers");
			LeftOvers.Columns.Add("MyCompanyDocumentID", typeof(int));
			LeftOvers.Columns.Add("ParentID", typeof(int));
			LeftOvers.Columns.Add("Node", typeof(UltraTreeNode));
			// The My Company Documents type list loaded here is replaced in
			// tvMyCompDocFolders_AfterSelect with the list for the selected company's division.
			UltraComboEditor argcboDropDown1 = cboMyCompanyDocumentType;
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref argcboDropDown1, "My Company Document Types");
			cboMyCompanyDocumentType = argcboDropDown1;
			// The search control hosted in pnlSearchCriteria drives the btnCommit path; setting
			// the property wires RecordNumberUpdated to CurrentRecordNumber.
			ctlSearch = new ctlV7SearchCriteria();
			ctlSearch.Dock = DockStyle.Fill;
			pnlSearchCriteria.Controls.Add(ctlSearch);
			// These four subscriptions match the four removals in Dispose; skipping either side
			// leaves ShowExplorer holding handlers on a disposed control.
			Functions.ShowExplorer.TempDocumentAutoUploaded += TempDocAutoUploadedHandler;
			Functions.ShowExplorer.TempDocumentLockRemoved += RemoveLocks;
			Functions.ShowExplorer.MainRecordWindowOpened += AddAWindow;
			Functions.ShowExplorer.MainRecordWindowClosed += RemoveAWindow;
			((StateButtonTool)UltraToolbarsManager1.Tools["btnShowShared"]).Checked = Conversions.ToBoolean(Interaction.IIf(Interaction.GetSetting("emanage", "Startup", "ShowShared", "True") == "True", true, false));
			// The security ValueList is loaded once and the same instance is shared by this combo,
			// the search control and the cboQCSecurity tool; each defaults to "Low".
			subs.LoadSecurityDropDown(cboMyCompanyDocumentsSecurity);
			ctlSearch.cboSecurity.ValueList = cboMyCompanyDocumentsSecurity.ValueList;
			ctlSearch.cboSecurity.Value = "Low";
			cboMyCompanyDocumentsSecurity.Value = "Low";
			((ComboBoxTool)UltraToolbarsManager1.Tools["cboQCSecurity"]).ValueList = cboMyCompanyDocumentsSecurity.ValueList;
			((ComboBoxTool)UltraToolbarsManager1.Tools["cboQCSecurity"]).Value = "Low";
			// The retention date tool is shown only to users holding that right; for others it
			// stays hidden even when selection handling enables it.
			UltraToolbarsManager1.Tools["qcRetentionDate"].SharedProps.Visible = Globals.LoggedInUser.CheckRight("User Can Set / Modify the Retention Date of Documents");
			// Seeds the open-windows list; AddAWindow and RemoveAWindow keep it current as windows
			// open and close.
			Functions.ShowExplorer.LoadOpenWindows((ComboBoxTool)UltraToolbarsManager1.Tools["cboOpenWindows"]);
		}

		/// <summary>
		/// Raised by ShowExplorer when a temporary document is uploaded automatically; a full
		/// reload picks up the new row.
		/// </summary>
		private void TempDocAutoUploadedHandler()
		{
			ReloadGrid();
		}

		/// <summary>
		/// Both paths go through GetFullPath, so '..' segments are resolved before a
		/// case-insensitive prefix test. For example, folder C:\Out with file C:\Out\..\a.txt
		/// resolves to C:\a.txt and returns false, so callers skip writing that file.
		/// </summary>
		private static bool IsInsideFolder(string folder, string filePath)
		{
			string baseFull = Path.GetFullPath(folder);
			// The trailing separator stops a sibling folder that shares the prefix from matching:
			// without it, C:\Out would accept C:\OutOld\a.txt.
			if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				baseFull += Path.DirectorySeparatorChar;
			}

			return Path.GetFullPath(filePath).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// ids is a comma-separated list such as "12,15". For each id, the first grid row with that
		/// TempDocumentID has its checkout columns cleared. Only the grid's bound row changes here;
		/// nothing is written to the database. An empty string splits to one empty id that matches
		/// no row.
		/// </summary>
		private void RemoveLocks(string ids)
		{
			var idArr = ids.Split(',');
			for (short i = 0, loopTo = (short)(idArr.Length - 1); i <= loopTo; i++)
			{
				foreach (UltraGridRow r in tDocsGrid.Rows)
				{
					// TempDocumentID is compared with the string piece through the VB object
					// comparison, which converts between number and text, so "12" matches 12.
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["TempDocumentID"].Value, idArr[i], false)))
					{
						r.Cells["CheckedOut"].Value = 0;
						r.Cells["CheckedOutBy"].Value = "";
						r.Cells["CheckedOutDate"].Value = DBNull.Value;
						// Update commits the cell edits to the bound data row; the break stops at
						// the first row per id, since ids are expected to be unique.
						r.Update();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the folder tree in three queries: companies become top nodes keyed
		/// "&lt;CompanyID&gt;C", documents with parentid 0 go under their company, then sub-folders
		/// are attached under their parent node. Folders whose parent is not yet in the tree are
		/// parked in LeftOvers and placed by repeated DealWithLeftOvers passes.
		/// </summary>
		public void LoadCompanies()
		{
			DataRow newRow1;
			// The tree is cleared first, so each call (made every time popMyCompDocs is checked)
			// starts from an empty tree.
			tvMyCompDocFolders.Nodes.Clear();
            UltraTreeNode newNode;
            SqlConnection con = new SqlConnection(Functions.ADONet);
			var Com = new SqlCommand();
			SqlDataReader dr;
			string IDs = null;

			Com.Connection = con;
			con.Open();

			string comps = null;

			// get the list of companies
			Com.CommandText = "SELECT CompanyID, CompanyName FROM MyCompanyDocumentCompanyView order by CompanyName";
			dr = Com.ExecuteReader(CommandBehavior.Default);
			while (dr.Read())
			{
				// The "C" suffix separates company nodes from document nodes, whose keys are bare
				// ids; AfterSelect, the commit button and btnNewFolder all test Key.Contains("C")
				// to tell them apart.
				var TreeNode1 = tvMyCompDocFolders.Nodes.Add(Conversions.ToString(dr[0]) + "C", Conversions.ToString(dr[1]));
				TreeNode1.LeftImages.Add(Functions.frmLogin.ImageList1.Images[63].Clone());
				TreeNode1.Expanded = false;
				// Builds a comma list such as "3,7," that is trimmed to "3,7" for the IN clause
				// below.
				comps = Conversions.ToString(comps + Operators.ConcatenateObject(dr[0], ",")?.ToString());
			}

			dr.Close();

			// With no companies the string is still null; CompareString treats null like an empty
			// string, so the method closes the connection and returns with an empty tree.
			if (Operators.CompareString(comps, "", false) > 0)
				comps = comps.TrimEnd(',');
			else
			{
				con.Close();
				return;
			}

			// get the root level documents
			Com.CommandText = "SELECT MyCompanyDocumentID, DocumentName, CompanyID FROM MyCompanyDocuments Where Companyid in (" + comps + ") and parentid = 0";
			dr = Com.ExecuteReader(CommandBehavior.Default);
			while (dr.Read())
			{
				// Node key is the MyCompanyDocumentID, so sub-folders can later find their parent
				// with GetNodeByKey(ParentID).
				newNode = new UltraTreeNode(Conversions.ToString(dr[0]), Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr[1], ""))));
				newNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
				// A root document is attached only if its company node exists, but its id is still
				// added to IDs either way.
				if (tvMyCompDocFolders.GetNodeByKey(Conversions.ToString(Operators.ConcatenateObject(dr["CompanyID"], "C"))) is not null)
				{
					tvMyCompDocFolders.GetNodeByKey(Conversions.ToString(Operators.ConcatenateObject(dr["CompanyID"], "C"))).Nodes.Add(newNode);
				}

				// IDs collects the root-level ids so the folder query below can exclude them.
				IDs = Conversions.ToString(IDs + Operators.ConcatenateObject(dr["MyCompanyDocumentID"], ",")?.ToString());
			}

			dr.Close();
			if (Operators.CompareString(IDs, "", false) > 0)
			{
				IDs = IDs.TrimEnd(',');
				// Fetches every sub-folder with a positive ParentID that is not already a root
				// document, across all companies; unknown parents are handled through LeftOvers.
				Com.CommandText = "SELECT MyCompanyDocumentID, DocumentName, ParentID FROM MyCompanyDocuments Where isFolder = 1 and ParentID > 0 and MyCompanyDocumentID not in (" + IDs + ")";
				dr = Com.ExecuteReader(CommandBehavior.Default);
				while (dr.Read())
				{
					newNode = new UltraTreeNode(Conversions.ToString(dr[0]), Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr[1], ""))));
					newNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
					// Rows arrive in database order, so a child can come before its parent; a null
					// lookup means the parent has not been placed yet.
					var tmpNode = tvMyCompDocFolders.GetNodeByKey(Conversions.ToString(dr["ParentID"]));
					if (tmpNode is not null)
					{
						tmpNode.Nodes.Add(newNode);
					}
					else
					{
						// The already-built node is stored in the row so a later pass can attach
						// it without re-reading the database.
						newRow1 = LeftOvers.NewRow();
						newRow1[0] = dr["MyCompanyDocumentID"];
						newRow1[1] = dr["ParentID"];
						newRow1[2] = newNode;
						LeftOvers.Rows.Add(newRow1);
					}
				}

				dr.Close();
				con.Close();
				// Passes repeat until LeftOvers is empty or a pass attaches nothing. Example: root
				// R, then rows F2 (parent F1) and F1 (parent R). F2 is parked and F1 attaches;
				// pass one then attaches F2 and the count drops from 1 to 0. A folder whose parent
				// never appears keeps the count unchanged, and the loop ends.
				int leftCount = -1;
				while (LeftOvers.Rows.Count != 0 && LeftOvers.Rows.Count != leftCount)
				{
					leftCount = LeftOvers.Rows.Count;
					DealWithLeftOvers();
				}

				// Clearing drops any nodes that could not be placed, so the next load starts with
				// an empty table.
				LeftOvers.Clear();
			}
		}

		/// <summary>
		/// One attachment pass. Select() returns a snapshot array, so deleting rows inside the loop
		/// does not disturb the enumeration. Deleting a row that was only added removes it from
		/// Rows, which is how the caller's count shrinks.
		/// </summary>
		public void DealWithLeftOvers()
		{
			foreach (DataRow r in LeftOvers.Select())
			{
				if (tvMyCompDocFolders.GetNodeByKey(Conversions.ToString(r["ParentID"])) is not null)
				{
					tvMyCompDocFolders.GetNodeByKey(Conversions.ToString(r["ParentID"])).Nodes.Add((UltraTreeNode)r[2]);
					r.Delete();
				}
			}
		}

		/// <summary>
		/// Reloads the grid with the records from the database.  It also resets all toolbars back 
		/// to their original state.
		/// </summary>
		public void ReloadGrid()
		{
			// The handler is removed here and re-added as the last step, so repeated reloads leave
			// exactly one subscription to AfterCellUpdate.
			tDocsGrid.AfterCellUpdate -= tDocsGrid_AfterCellUpdate;
			// Every selection-dependent tool is turned off; they come back only through
			// tDocsGrid_AfterSelectChange once rows are selected.
			UltraToolbarsManager1.Tools["popCommit"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["popMyCompDocs"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["btnOpenForEditing"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["btnOpen"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["btnUndoCheckout"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["btnDeleteSelected"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["popDocumentSharing"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["btnSaveAs"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["btnSendEmail"].SharedProps.Enabled = false;
			// reload the grids
			var objTemps = subs.CreateDataTable(Conversions.ToString(Operators.ConcatenateObject("Select * from TemporaryDocsView where userid = " + em7User.CurrentUser.UserID.ToString(), Interaction.IIf(((StateButtonTool)UltraToolbarsManager1.Tools["btnShowShared"]).Checked, " or Sharewith like '%" + em7User.CurrentUser.FullName.Replace("'", "''") + "%'", ""))));
			// The table name must be "TempDocs", because the band lookups below and in
			// AfterSelectChange use that key.
			objTemps.TableName = "TempDocs";
			// Icon and OriginalShareWith are client-only columns filled in the loop below and
			// never written back.
			objTemps.Columns.Add("Icon", typeof(Image));
			objTemps.Columns.Add("OriginalShareWith", typeof(string));
			foreach (DataRow o in objTemps.Rows)
			{
				// Icons are cached by extension. The first row with, say, ".pdf" extracts the
				// icon, appends it to DocImages and records its index in documentImageList; later
				// ".pdf" rows reuse the cached entry.
				if (o["FileExtension"] is not DBNull)
				{
					if (!Functions.documentImageList.Contains(o["FileExtension"]))
					{
						Functions.DocImages.Images.Add(ExtractIcon.GetIcon(Conversions.ToString(o["FileExtension"]), true));
						Functions.documentImageList.Add(o["FileExtension"], Functions.DocImages.Images.Count - 1);
					}

					o["Icon"] = Functions.getDocumentIcon(o["FileExtension"].ToString());
				}

				// ShareWith is stored with '@' between names. The raw value is kept in
				// OriginalShareWith for the share popup, and the displayed value uses commas, so
				// "A@B" shows as "A,B".
				if (!(o["ShareWith"] is DBNull))
				{
					o["OriginalShareWith"] = o["ShareWith"];
					o["ShareWith"] = Conversions.ToString(o["ShareWith"]).Replace("@", ",");
				}
			}

			// Binding happens after the extra columns are filled, so the grid sees the complete
			// table.
			tDocsGrid.DataSource = objTemps;

			// set the name of the grid
			TDocsCTL.GridName = "Temporary Documents";

			// Setup the allow edit / don't allow edit flags
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["FriendlyName"].CellActivation = Activation.AllowEdit;
			// CellSelect lets a click select the cell, while these columns still accept edits; the
			// two dropdown columns below use Edit so a click opens the editor directly.
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["FriendlyName"].CellClickAction = CellClickAction.CellSelect;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["Description"].CellActivation = Activation.AllowEdit;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["Description"].CellClickAction = CellClickAction.CellSelect;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["Keywords"].CellActivation = Activation.AllowEdit;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["Keywords"].CellClickAction = CellClickAction.CellSelect;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["IntededFor"].CellActivation = Activation.AllowEdit;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["IntededFor"].CellClickAction = CellClickAction.CellSelect;
			// The two combos sit at negative coordinates in the designer, so they are never seen
			// as controls and serve only as dropdown editors for these columns.
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["DocumentType"].EditorComponent = cboTempDocumentTypes;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["DocumentType"].CellActivation = Activation.AllowEdit;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["DocumentType"].CellClickAction = CellClickAction.Edit;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["RecordType"].EditorComponent = cboRecordType;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["RecordType"].CellActivation = Activation.AllowEdit;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["RecordType"].CellClickAction = CellClickAction.Edit;
			// ReadOnly and DeleteOnlyByCreator accept edits from anyone here;
			// tDocsGrid_AfterCellUpdate writes them only when the current user is the creator.
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["ReadOnly"].CellActivation = Activation.AllowEdit;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["ReadOnly"].CellClickAction = CellClickAction.Edit;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["DeleteOnlyByCreator"].CellActivation = Activation.AllowEdit;
			tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["DeleteOnlyByCreator"].CellClickAction = CellClickAction.Edit;
			// Reattached after the layout is set, so edits the user makes from now on are saved to
			// the database.
			tDocsGrid.AfterCellUpdate += tDocsGrid_AfterCellUpdate;
		}

		/// <summary>
		/// The record ID is checked only when the user leaves the QCRecordID editor, not on each
		/// keystroke.
		/// </summary>
		private void UltraToolbarsManager1_AfterToolExitEditMode(object sender, AfterToolExitEditModeEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				case "QCRecordID":
					{
						GetQCRecordIDInfo();
						break;
					}
			}
		}

		/// <summary>
		/// Maps the QCRecordType text to a DragRecordType, the name of its document type list, and
		/// a lookup query on the typed ID. If the record is found with a corporate division, the
		/// division's document types are loaded into cboQCDocumentType and that tool becomes active
		/// for the next step.
		/// </summary>
		public void GetQCRecordIDInfo()
		{
			var m = (MaskedEditTool)UltraToolbarsManager1.Tools["QCRecordID"];
			// A null, empty or non-numeric ID returns at once with no message.
			if (Information.IsNumeric(m.Value))
			{
				string dName = null;
				SqlConnection con = new SqlConnection(Functions.ADONet);
				var com = new SqlCommand("", con);
				// Only these eight texts have a case. Other list entries such as "Asset" or "KB
				// Article" leave QCRecordType as it was last set; ToolValueChanged resets it to
				// None whenever the type changes, so no query runs for them.
				switch (((ComboBoxTool)UltraToolbarsManager1.Tools["QCRecordType"]).Text ?? "")
				{
					case "Project":
						{
							QCRecordType = DragRecordType.Project;
							dName = "Project Document Types";
							com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select ProjectID, CorporateDivisionID from Projects where ProjectID = ", m.Value));
							break;
						}

					case "Company":
						{
							QCRecordType = DragRecordType.Company;
							dName = "Company Document Types";
							com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select CompanyID, CorporateDivisionID from Companies where CompanyID = ", m.Value));
							break;
						}

					case "Contact":
						{
							QCRecordType = DragRecordType.Contact;
							dName = "Contact Document Types";
							com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select ContactID, CorporateDivisionID from ContactNodeBuilderView where ContactID = ", m.Value));
							break;
						}

					case "Service Ticket":
						{
							QCRecordType = DragRecordType.ServiceTicket;
							dName = "Service Ticket Document Types";
							com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select ServiceTicketID, CorporateDivisionID from ServiceTickets where ServiceTicketID = ", m.Value));
							break;
						}

					case "Service Agreement":
						{
							QCRecordType = DragRecordType.ServiceAgreement;
							dName = "Service Agreement Document Types";
							com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select ServiceAgreementID, CorporateDivisionID from ServiceAgreements where ServiceAgreementID = ", m.Value));
							break;
						}

					case "Serviceable Item":
						{
							QCRecordType = DragRecordType.ServiceableItem;
							dName = "Serviceable Item Document Types";
							com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select EquipmentID, CorporateDivisionID from Equipment where EquipmentID = ", m.Value));
							break;
						}

					case "Employee":
						{
							QCRecordType = DragRecordType.Employee;
							dName = "Employee Document Types";
							com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select EmployeeID, CorporateDivisionID from Employees where EmployeeID = ", m.Value));
							break;
						}

					case "Help Desk Incident":
						{
							QCRecordType = DragRecordType.HelpDesk;
							dName = "Help Desk Incident Document Type";
							com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select HelpDeskIncidentID, CorporateDivisionID from HelpDeskIncidents where HelpDeskIncidentID = ", m.Value));
							break;
						}
				}

				// None means no case matched, so there is no query to run.
				if (QCRecordType != DragRecordType.None)
				{
					con.Open();
					var dr = com.ExecuteReader();
					if (dr.Read())
					{
						// QCCorporateDivision is set only when the row carries a division; a null
						// division shows the message and leaves the field as it was.
						if (!(dr[1] is DBNull))
						{
							QCCorporateDivision = Conversions.ToInteger(dr[1]);
						}
						else
						{
							Interaction.MsgBox("The Record ID you entered is not valid for the type of record you specified or no corporate division was specified.  Please try again.", MsgBoxStyle.Critical);
						}
					}
					else
					{
						Interaction.MsgBox("The Record ID you entered is not valid for the type of record you specified.  Please try again.", MsgBoxStyle.Critical);
						((ComboBoxTool)UltraToolbarsManager1.Tools["cboQCDocumentType"]).ValueList = subs.LoadDropDownValueList(QCCorporateDivision, dName);
						UltraToolbarsManager1.Tools["cboQCDocumentType"].SharedProps.Enabled = true;
						// This branch closes the reader and connection itself before returning
						// early, because the shared close further down is skipped.
						m.SelectedText = Conversions.ToString(m.Value);
						dr.Close();
						con.Close();
						return;
					}

					dr.Close();
					con.Close();
					// The division must be positive before the document type list is loaded and
					// focus moves to the document type tool.
					if (QCCorporateDivision > 0)
					{
						((ComboBoxTool)UltraToolbarsManager1.Tools["cboQCDocumentType"]).ValueList = subs.LoadDropDownValueList(QCCorporateDivision, dName);
						UltraToolbarsManager1.Tools["cboQCDocumentType"].SharedProps.Enabled = true;
						UltraToolbarsManager1.Toolbars["Quick Commit"].Tools["cboQCDocumentType"].IsActiveTool = true;
					}
				}
			}
		}

		/// <summary>
		/// Before the share popup opens, the check list is rebuilt from the active row's
		/// OriginalShareWith value, so the popup shows who the document is currently shared with.
		/// </summary>
		private void UltraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				case "popDocumentSharing":
					{
						if (tDocsGrid.ActiveRow is not null && tDocsGrid.ActiveRow.IsDataRow)
						{
							// load up the share with peoples into the check list
							lvwShareWith.ItemCheckStateChanged -= lvwShareWith_ItemCheckStateChanged;
							// The handler is detached first, because setting check states here
							// would otherwise write sharing back for the selected rows. A value of
							// "A@B" splits into "A" and "B"; an empty value splits into one empty
							// string that matches no item.
							var t = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(tDocsGrid.ActiveRow.Cells["OriginalShareWith"].Value, ""))).Split('@');
							// Everything is unchecked first, so names left over from the previous
							// row do not stay checked.
							foreach (UltraListViewItem item in lvwShareWith.Items)
							{
								var ListViewItem1 = item;
								ListViewItem1.CheckState = CheckState.Unchecked;
							}

							short i;
							// Each stored name checks the first list item whose Value equals it,
							// then stops searching for that name.
							for (i = 0; i <= (short)(t.Length - 1); i++)
							{
								foreach (UltraListViewItem item1 in lvwShareWith.Items)
								{
									var ListViewItem1 = item1;
									if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ListViewItem1.Value, t[i], false)))
									{
										ListViewItem1.CheckState = CheckState.Checked;
										break;
									}
								}
							}

							// Reattached only after all check states are set, so only the user's
							// own clicks raise saves.
							lvwShareWith.ItemCheckStateChanged += lvwShareWith_ItemCheckStateChanged;
						}

						break;
					}
			}
		}

		/// <summary>
		/// Single dispatcher for all ribbon and quick-commit tool clicks, switched on the tool key.
		/// </summary>
		private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				case "btnQC":
					{
						// Checks run in the quick-commit step order: rows selected, record ID,
						// document type, then security. The first gap shows its message and stops.
						if (tDocsGrid.Selected.Rows.Count == 0)
						{
							Interaction.MsgBox("Please select the rows from the grid for the documents you want to commit and try again", MsgBoxStyle.Exclamation, "No Documents Selected");
						}
						else if (!Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(((MaskedEditTool)UltraToolbarsManager1.Tools["QCRecordID"]).Value, 0, false)))
						{
							Interaction.MsgBox("You must supply the Record ID # in order to commit documents", MsgBoxStyle.Exclamation, "No Record ID # Supplied");
						}
						else if (Operators.CompareString(((ComboBoxTool)UltraToolbarsManager1.Tools["cboQCDocumentType"]).Text, "", false) == 0)
						{
							Interaction.MsgBox("You must supply the Document Type in order to commit documents", MsgBoxStyle.Exclamation, "No Document Type Supplied");
						}
						else if (Operators.CompareString(((ComboBoxTool)UltraToolbarsManager1.Tools["cboQCSecurity"]).Text, "", false) == 0)
						{
							Interaction.MsgBox("You must supply the Security Level in order to commit documents", MsgBoxStyle.Exclamation, "No Security Level Supplied");
						}
						else
						{
							// Commits the selected rows with the default retention date, then
							// clears the open-window choice and the ID, so the next commit must
							// name its record again.
							subs.CommitToRecord(tDocsGrid, ((ComboBoxTool)UltraToolbarsManager1.Tools["cboQCSecurity"]).Text, ((ComboBoxTool)UltraToolbarsManager1.Tools["cboQCDocumentType"]).Text, ((ComboBoxTool)UltraToolbarsManager1.Tools["QCRecordType"]).Text, Conversions.ToInteger(((MaskedEditTool)UltraToolbarsManager1.Tools["QCRecordID"]).Value), default);
							((ComboBoxTool)UltraToolbarsManager1.Tools["cboOpenWindows"]).SelectedIndex = -1;
							((MaskedEditTool)UltraToolbarsManager1.Tools["QCRecordID"]).Value = null;
						}

						break;
					}

				// popCommit and popMyCompDocs share pnlCommitHidePanel. Checking one unchecks the
				// other, and the chosen pane is filled and brought to the front so it covers the
				// other.
				case "popCommit":
					{
						if (((StateButtonTool)e.Tool).Checked)
						{
							UltraSplitter3.Visible = true;
							((StateButtonTool)UltraToolbarsManager1.Tools["popMyCompDocs"]).Checked = false;
							pnlCommit.Dock = DockStyle.Fill;
							pnlCommit.BringToFront();
							pnlCommit.Visible = true;
							if (!pnlCommitHidePanel.Visible)
							{
								pnlCommitHidePanel.Visible = true;
							}

							UltraSplitter3.Collapsed = false;
						}
						else
						{
							// On uncheck the whole host panel is hidden; the splitter collapses
							// only if the other pane is not showing.
							pnlCommit.Dock = DockStyle.None;
							pnlCommit.Visible = false;
							pnlCommitHidePanel.Visible = false;
							if (!pnlCompDocs.Visible)
							{
								UltraSplitter3.Collapsed = true;
							}

							UltraSplitter3.Visible = false;
						}

						break;
					}

				// Mirrors popCommit, but also reloads the company folder tree each time the pane
				// opens, so it reflects folders created elsewhere.
				case "popMyCompDocs":
					{
						if (((StateButtonTool)e.Tool).Checked)
						{
							UltraSplitter3.Visible = true;
							((StateButtonTool)UltraToolbarsManager1.Tools["popCommit"]).Checked = false;
							LoadCompanies();
							pnlCompDocs.Dock = DockStyle.Fill;
							pnlCompDocs.BringToFront();
							pnlCompDocs.Visible = true;
							if (!pnlCommitHidePanel.Visible)
							{
								pnlCommitHidePanel.Visible = true;
							}

							UltraSplitter3.Collapsed = false;
						}
						else
						{
							pnlCompDocs.Dock = DockStyle.None;
							pnlCompDocs.Visible = false;
							pnlCommitHidePanel.Visible = false;
							if (!pnlCommit.Visible)
							{
								UltraSplitter3.Collapsed = true;
							}

							UltraSplitter3.Visible = false;
						}

						break;
					}

				// ReloadGrid reads this button's Checked state to decide whether to add shared
				// documents to the query; Dispose saves the state for the next start.
				case "btnShowShared":
					{
						ReloadGrid();
						break;
					}

				case "btnSaveAs":
					{
						// call the FolderBrowserDialog.
						FolderBrowserDialog1.ShowDialog(Functions.ShowExplorer);
						string strPath;
						// An empty SelectedPath aborts the save with a message before any database
						// work starts.
						if (Operators.CompareString(FolderBrowserDialog1.SelectedPath, "", false) > 0)
						{
							strPath = FolderBrowserDialog1.SelectedPath;
						}
						else
						{
							Interaction.MsgBox("You must supply a valid directory to save the selected files.", MsgBoxStyle.Exclamation, "Save Aborted - No Valid Path");
							return;
						}

						// The trailing backslash lets the file name be appended directly to form
						// the full path.
						if (!strPath.EndsWith(@"\"))
						{
							strPath += @"\";
						}

						SqlConnection con = new SqlConnection(Functions.ADONet);
						var com = new SqlCommand("", con);
						SqlDataReader dr;
						FileStream fs;
						BinaryWriter bw;
						// CommandTimeout is in seconds, so this large value lets big file contents
						// be read without the command timing out.
						com.CommandTimeout = 9000000;
						con.Open();
						string strAlert = "<span style='font-weight:bold;'><br/>";
						// For each selected data row the file contents are fetched by
						// TempDocumentID. The file name is FriendlyName when it already contains
						// the extension text, otherwise FriendlyName plus the extension: "Report"
						// with ".pdf" becomes "Report.pdf".
						foreach (UltraGridRow row in tDocsGrid.Selected.Rows)
						{
							if (row.IsDataRow)
							{
								strAlert = Conversions.ToString(strAlert + Operators.ConcatenateObject(row.Cells["FriendlyName"].Value, "<br/>")?.ToString());
								// *** the embedded object is really a BLOB (Binary Large Object), so we are getting this back

								// *** as an array of bytes.

								// create a filestream object to write out the file
								com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select FriendlyName, FileExtension, FileContents from TemporaryDocuments where TempDocumentID = ", row.Cells["TempDocumentID"].Value));
								dr = com.ExecuteReader();
								if (dr.Read())
								{
									string savePath = Conversions.ToString(Operators.ConcatenateObject(strPath, Interaction.IIf(Conversions.ToString(dr["FriendlyName"]).Contains(Conversions.ToString(dr["FileExtension"])), dr["FriendlyName"], Operators.ConcatenateObject(dr["FriendlyName"], dr["FileExtension"]))));
									// Files whose name resolves outside the chosen folder are
									// skipped without a message, but their names still appear in
									// the summary.
									if (IsInsideFolder(strPath, savePath))
									{
										// FileMode.Create overwrites any existing file of the same
										// name in the folder.
										fs = new FileStream(savePath, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
										bw = new BinaryWriter(fs);
										bw.Write((byte[])dr["FileContents"]);
										bw.Close();
										fs.Close();
									}
								}

								dr.Close();
							}
						}

						con.Close();
						strAlert += "</span>";
						if (strAlert.Length > 0)
						{
							// The summary lists every selected friendly name and picks "have" or
							// "has" from the selected row count.
							subs.GenerateShowInfo2("Document(s) Saved", Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Your file(s):" + strAlert, Interaction.IIf(tDocsGrid.Selected.Rows.Count > 1, "have", "has")), " been succesfully saved to "), "\r\n"), strPath)), false, "");
						}

						break;
					}

				case "btnSendEmail":
					{
						// Email sending is delegated entirely to DocumentManager, which works out
						// the documents itself.
						DocumentManager.SendTempDocumentsAsEmail();
						break;
					}

				// Opens read-only copies. Each selected document is written to the user's
				// application-data Documents folder and launched through the shell; checked-out
				// documents still open, after a warning.
				case "btnOpen":
					{
						SqlConnection con = new SqlConnection(Functions.ADONet);
						var com = new SqlCommand("", con);
						SqlDataReader dr;
						FileStream fs;
						BinaryWriter bw;
						com.CommandTimeout = 9000000;
						con.Open();
						foreach (UltraGridRow row in tDocsGrid.Selected.Rows)
						{
							if (row.IsDataRow)
							{
								if (!(row.Cells["CheckedOut"].Value is DBNull) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["CheckedOut"].Value, 1, false)))
								{
									Interaction.MsgBox("Please be aware that this document is being edited.  The version you are about to view may not be current.", MsgBoxStyle.OkOnly);
								}

								// *** the embedded object is really a BLOB (Binary Large Object), so we are getting this back

								// *** as an array of bytes.

								// create a filestream object to write out the file
								com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select FriendlyName, FileExtension, FileContents from TemporaryDocuments where TempDocumentID = ", row.Cells["TempDocumentID"].Value));
								dr = com.ExecuteReader();
								if (dr.Read())
								{
									// Every open overwrites the copy in this folder, so edits to
									// it are never sent back to the database.
									string openFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\";
									string openPath = Conversions.ToString(Operators.ConcatenateObject(openFolder, Interaction.IIf(Conversions.ToString(dr["FriendlyName"]).Contains(Conversions.ToString(dr["FileExtension"])), dr["FriendlyName"], Operators.ConcatenateObject(dr["FriendlyName"], dr["FileExtension"]))));
									if (IsInsideFolder(openFolder, openPath))
									{
										fs = new FileStream(openPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
										bw = new BinaryWriter(fs);
										bw.Write((byte[])dr["FileContents"]);
										bw.Close();
										fs.Close();
										// Launch failures, such as no program registered for the
										// extension, are swallowed, and the loop moves on to the
										// next document.
										try
										{
											Process.Start(openPath);
										}
										catch (Exception)
										{
										}
									}
								}

								dr.Close();
							}
						}

						con.Close();
						break;
					}

				// Checks out each selected document for editing. The file is written into the
				// folder ShowExplorer watches, an UploadQ row and its timers are registered, the
				// file is launched, and the checkout is recorded in the database and the grid.
				case "btnOpenForEditing":
					{
						SqlConnection con = new SqlConnection(Functions.ADONet);
						var com = new SqlCommand("", con);
						com.CommandTimeout = 9000000;
						con.Open();
						SqlDataReader dr;
						FileStream fs;
						var updateCom = new SqlCommand();
						BinaryWriter bw;
						DataRow NewRow = null;
						// The cell handler and the watcher's Changed and Created events are
						// detached while files are written into the watched folder, so these
						// writes do not start uploads; all three are reattached after the loop.
						tDocsGrid.AfterCellUpdate -= tDocsGrid_AfterCellUpdate;
						Functions.ShowExplorer.TempDocsWatcher.Changed -= Functions.ShowExplorer.TempDocsWatcher_Changed;
						Functions.ShowExplorer.TempDocsWatcher.Created -= Functions.ShowExplorer.TempDocsWatcher_Created;
						foreach (UltraGridRow row in tDocsGrid.Selected.Rows)
						{
							if (row.IsDataRow)
							{
								// A row is eligible when it is not read-only or the current user
								// created it, and it must not be checked out already.
								if (Conversions.ToBoolean(Operators.OrObject(Operators.ConditionalCompareObjectEqual(row.Cells["ReadOnly"].Value, 0, false), Operators.ConditionalCompareObjectEqual(row.Cells["CreatedBy"].Value, em7User.CurrentUser.FullName, false))))
								{
									if (row.Cells["CheckedOut"].Value is DBNull || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["CheckedOut"].Value, 0, false)))
									{
										// only allow the check out if its not already checked out
										com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select FriendlyName, FileExtension, FileContents from TemporaryDocuments where TempDocumentID = ", row.Cells["TempDocumentID"].Value));
										dr = com.ExecuteReader();
										if (dr.Read())
										{
											NewRow = null;
											try
											{
												// An existing UploadQ row with this positive id is
												// reused, so opening the same document twice does
												// not queue it twice.
												foreach (DataRow r in Functions.ShowExplorer.UploadQ.Rows)
												{
													if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(r[0], 0, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r[0], row.Cells["tempDocumentID"].Value, false)))
													{
														NewRow = r;
														break;
													}
												}

												if (NewRow is null)
												{
													// New queue row, filled by column index. [0] is the
													// id, [1] the file name, [3] an upload timer, [4]
													// the launched process (set later), [6] an update
													// timer at 8000 ms, and [9] the time it was queued.
													// Index 11 is left at its default.
													NewRow = Functions.ShowExplorer.UploadQ.NewRow();
													NewRow[0] = row.Cells["TempDocumentID"].Value;
													NewRow[1] = Interaction.IIf(Conversions.ToString(row.Cells["FriendlyName"].Value).Contains(Conversions.ToString(row.Cells["FileExtension"].Value)), row.Cells["FriendlyName"].Value, Operators.ConcatenateObject(row.Cells["FriendlyName"].Value, row.Cells["FileExtension"].Value));
													var t = new System.Windows.Forms.Timer();
													t.Tag = NewRow[1];
													t.Tick += Functions.ShowExplorer.Upload_Tick;
													NewRow[3] = t;
													NewRow[4] = DBNull.Value;
													NewRow[5] = true;
													var t2 = new System.Windows.Forms.Timer();
													t2.Tag = NewRow[1];
													t2.Interval = 8000;
													t2.Tick += Functions.ShowExplorer.Update_Tick;
													NewRow[6] = t2;
													NewRow[7] = false;
													NewRow[8] = false;
													NewRow[9] = DateTime.Now;
													NewRow[10] = false;
													NewRow[12] = true;
													Functions.ShowExplorer.UploadQ.Rows.Add(NewRow);
												}

												// TemporaryDocsEditing is keyed by the same file
												// name. Add is guarded, because adding a duplicate
												// key would throw.
												if (!Functions.TemporaryDocsEditing.ContainsKey(Interaction.IIf(Conversions.ToString(row.Cells["FriendlyName"].Value).Contains(Conversions.ToString(row.Cells["FileExtension"].Value)), row.Cells["FriendlyName"].Value, Operators.ConcatenateObject(row.Cells["FriendlyName"].Value, row.Cells["FileExtension"].Value))))
												{
													Functions.TemporaryDocsEditing.Add(Interaction.IIf(Conversions.ToString(row.Cells["FriendlyName"].Value).Contains(Conversions.ToString(row.Cells["FileExtension"].Value)), row.Cells["FriendlyName"].Value, Operators.ConcatenateObject(row.Cells["FriendlyName"].Value, row.Cells["FileExtension"].Value)), NewRow);
												}
												// *** the embedded object is really a BLOB (Binary Large Object), so we are getting this back
												// *** as an array of bytes.

												// create a filestream object to write out the file
												string editPath = Conversions.ToString(Operators.ConcatenateObject(Functions.ShowExplorer.TempDocsWatcher.Path + @"\", Interaction.IIf(Conversions.ToString(row.Cells["FriendlyName"].Value).Contains(Conversions.ToString(row.Cells["FileExtension"].Value)), row.Cells["FriendlyName"].Value, Operators.ConcatenateObject(row.Cells["FriendlyName"].Value, row.Cells["FileExtension"].Value))));
												// The copy is written with FileShare.ReadWrite so
												// the launched editor and the watcher can open the
												// file while it exists.
												if (IsInsideFolder(Functions.ShowExplorer.TempDocsWatcher.Path + @"\", editPath))
												{
													fs = new FileStream(editPath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
													bw = new BinaryWriter(fs);
													bw.Write((byte[])dr["FileContents"]);
													bw.Close();
													fs.Close();
												}
											}
											catch
											{
											}
											finally
											{
												try
												{
													// If NewRow is still null at this point, BeginEdit
													// throws, and the inner catch skips straight to the
													// checkout update.
													NewRow.BeginEdit();
													string startPath = Conversions.ToString(Operators.ConcatenateObject(Functions.ShowExplorer.TempDocsWatcher.Path + @"\", Interaction.IIf(Conversions.ToString(row.Cells["FriendlyName"].Value).Contains(Conversions.ToString(row.Cells["FileExtension"].Value)), row.Cells["FriendlyName"].Value, Operators.ConcatenateObject(row.Cells["FriendlyName"].Value, row.Cells["FileExtension"].Value))));
													if (IsInsideFolder(Functions.ShowExplorer.TempDocsWatcher.Path + @"\", startPath))
													{
														// Stores the launched process and the file's
														// FileInfo. A file larger than 2 MB gets an 18000 ms
														// upload interval: 3,145,728 bytes / 1024 / 1024 =
														// 3.0, which is above 2.
														NewRow[4] = Process.Start(startPath);
														NewRow[2] = new FileInfo(startPath);
														if (((FileInfo)NewRow[2]).Length / 1024d / 1024d > 2d)
														{
															((System.Windows.Forms.Timer)NewRow[3]).Interval = 18000;
														}
													}

													NewRow.EndEdit();
													// AcceptChanges marks every UploadQ row unchanged
													// after the edit.
													Functions.ShowExplorer.UploadQ.AcceptChanges();
												}
												catch
												{
												}

												// Records the checkout against the current user,
												// then mirrors the same values into the grid cells,
												// so no reload is needed.
												updateCom.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TemporaryDocuments set CheckedOut = 1, CheckedOutBy = '" + em7User.CurrentUser.FullName.Replace("'", "''") + "', CheckedOutDate = getdate() where TempDocumentID = ", row.Cells["TempDocumentID"].Value));
												subs.PerformUpdateQry(updateCom);
												row.Cells["CheckedOut"].Value = 1;
												row.Cells["CheckedOutBy"].Value = em7User.CurrentUser.FullName;
												row.Cells["CheckedOutDate"].Value = DateTime.Now;
												row.Update();
											}
										}

										dr.Close();
									}
								}
							}
						}

						tDocsGrid.AfterCellUpdate += tDocsGrid_AfterCellUpdate;
						Functions.ShowExplorer.TempDocsWatcher.Changed += Functions.ShowExplorer.TempDocsWatcher_Changed;
						Functions.ShowExplorer.TempDocsWatcher.Created += Functions.ShowExplorer.TempDocsWatcher_Created;
						con.Close();
						break;
					}

				// Releases only checkouts held by the current user on rows they may edit. Each
				// release clears the database columns, removes the file from TemporaryDocsEditing
				// and resets the grid cells.
				case "btnUndoCheckout":
					{
						var com = new SqlCommand();
						tDocsGrid.AfterCellUpdate -= tDocsGrid_AfterCellUpdate;
						foreach (UltraGridRow row in tDocsGrid.Selected.Rows)
						{
							if (row.IsDataRow)
							{
								if (Conversions.ToBoolean(Operators.OrObject(Operators.ConditionalCompareObjectEqual(row.Cells["ReadOnly"].Value, 0, false), Operators.ConditionalCompareObjectEqual(row.Cells["CreatedBy"].Value, em7User.CurrentUser.FullName, false))))
								{
									if (!(row.Cells["CheckedOut"].Value is DBNull) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["CheckedOut"].Value, 1, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["CheckedOutBy"].Value, em7User.CurrentUser.FullName, false)))
									{
										com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TemporaryDocuments set CheckedOut = 0, CheckedOutBy = '', CheckedOutDate = @CheckedOutDate where TempDocumentID = ", row.Cells["TempDocumentID"].Value));
										// The null checkout date is passed as a parameter, so the
										// column is set to database NULL.
										var p2 = new SqlParameter("@CheckedOutDate", DBNull.Value); // **** PARAMITERIZE NEW STYLE ****
										com.Parameters.Add(p2);
										subs.PerformUpdateQry(com);
										if (Functions.TemporaryDocsEditing.ContainsKey(Interaction.IIf(Conversions.ToString(row.Cells["FriendlyName"].Value).Contains(Conversions.ToString(row.Cells["FileExtension"].Value)), row.Cells["FriendlyName"].Value, Operators.ConcatenateObject(row.Cells["FriendlyName"].Value, row.Cells["FileExtension"].Value))))
										{
											Functions.TemporaryDocsEditing.Remove(Interaction.IIf(Conversions.ToString(row.Cells["FriendlyName"].Value).Contains(Conversions.ToString(row.Cells["FileExtension"].Value)), row.Cells["FriendlyName"].Value, Operators.ConcatenateObject(row.Cells["FriendlyName"].Value, row.Cells["FileExtension"].Value)));
										}

										// The same command object is reused for every row, so its
										// parameters are cleared; otherwise the second row would
										// add @CheckedOutDate a second time.
										com.Parameters.Clear(); // **** PARAMITERIZE NEW STYLE ****
										row.Cells["CheckedOut"].Value = 0;
										row.Cells["CheckedOutBy"].Value = "";
										row.Cells["CheckedOutDate"].Value = DBNull.Value;
										row.Update();
									}
								}
							}
						}

						tDocsGrid.AfterCellUpdate += tDocsGrid_AfterCellUpdate;
						break;
					}

				case "btnDeleteSelected":
					{
						SqlCommand com = new SqlCommand();
						// Confirmation is asked only when rows are selected; with none selected
						// the loop does nothing and the grid is simply reloaded.
						if (tDocsGrid.Selected.Rows.Count > 0)
						{
							if (Interaction.MsgBox("Are you sure you want to delete the selected document(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.No)
							{
								return;
							}
						}

						bool showAlert = false;
						foreach (UltraGridRow row in tDocsGrid.Selected.Rows)
						{
							if (row.IsDataRow)
							{
								// Deletion needs DeleteOnlyByCreator set to 0 or the current user
								// as creator; rows failing this are skipped silently, without
								// raising the alert.
								if (Conversions.ToBoolean(Operators.OrObject(Operators.ConditionalCompareObjectEqual(row.Cells["DeleteOnlyByCreator"].Value, 0, false), Operators.ConditionalCompareObjectEqual(row.Cells["CreatedBy"].Value, em7User.CurrentUser.FullName, false))))
								{
									// Checked-out rows are never deleted; they set showAlert, so
									// one desktop alert covers all of them.
									if (Conversions.ToBoolean(Operators.OrObject(row.Cells["CheckedOut"].Value is DBNull, Operators.ConditionalCompareObjectEqual(row.Cells["CheckedOut"].Value, 0, false))))
									{
										// allow only the deltion if not checked out
										com.CommandText = Conversions.ToString(Operators.ConcatenateObject("Delete from TemporaryDocuments where TempDocumentID = ", row.Cells["TempDocumentID"].Value));
										subs.PerformUpdateQry(com);
										if (Functions.TemporaryDocsEditing.ContainsKey(Interaction.IIf(Conversions.ToString(row.Cells["FriendlyName"].Value).Contains(Conversions.ToString(row.Cells["FileExtension"].Value)), row.Cells["FriendlyName"].Value, Operators.ConcatenateObject(row.Cells["FriendlyName"].Value, row.Cells["FileExtension"].Value))))
										{
											Functions.TemporaryDocsEditing.Remove(Interaction.IIf(Conversions.ToString(row.Cells["FriendlyName"].Value).Contains(Conversions.ToString(row.Cells["FileExtension"].Value)), row.Cells["FriendlyName"].Value, Operators.ConcatenateObject(row.Cells["FriendlyName"].Value, row.Cells["FileExtension"].Value)));
										}

										com.Parameters.Clear();
									}
									else
									{
										showAlert = true;
									}
								}
							}
						}

						if (showAlert)
						{
							Functions.ShowExplorer.UltraDesktopAlert1.Show("e-manage Documents", "Some or all of the documents you were trying to delete are checked out and cannot be deleted while in that state.");
						}

						// Reloading rebuilds the grid from the database, which drops the deleted
						// rows and resets the toolbar state.
						ReloadGrid();
						break;
					}
			}
		}

		/// <summary>
		/// Writes the one edited column back to TemporaryDocuments for that row's TempDocumentID.
		/// Other columns are ignored here.
		/// </summary>
		private void tDocsGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			switch (e.Cell.Column.Key ?? "")
			{
				case "FriendlyName":
					{
						// The characters \ / . * # are stripped before saving. The cell itself is
						// not changed, so the grid shows the typed text until the next reload.
						string tmpFriendly = e.Cell.Value.ToString().Replace(@"\", "").Replace("/", "").Replace(".", "").Replace("*", "").Replace("#", "").Replace(Conversions.ToString(e.Cell.Row.Cells["FileExtension"].Value), "");
						var addQ5 = new SqlCommand();
						addQ5.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TemporaryDocuments set FriendlyName = '" + tmpFriendly.Replace("'", "''") + "' where TempDocumentID = ", e.Cell.Row.Cells["TempDocumentID"].Value));
						subs.PerformUpdateQry(addQ5);
						break;
					}

				case "Description":
					{
						var addQ5 = new SqlCommand();
						addQ5.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TemporaryDocuments set Description = '" + e.Cell.Value.ToString().Replace("'", "''") + "' where TempDocumentID = ", e.Cell.Row.Cells["TempDocumentID"].Value));
						subs.PerformUpdateQry(addQ5);
						break;
					}

				case "Keywords":
					{
						var addQ5 = new SqlCommand();
						addQ5.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TemporaryDocuments set Keywords = '" + e.Cell.Value.ToString().Replace("'", "''") + "' where TempDocumentID = ", e.Cell.Row.Cells["TempDocumentID"].Value));
						subs.PerformUpdateQry(addQ5);
						break;
					}

				// Both keys write to the IntendedFor database column; the grid's own column key is
				// IntededFor.
				case "IntendedFor":
				case "IntededFor":
					{
						var addQ5 = new SqlCommand();
						addQ5.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TemporaryDocuments set IntendedFor = '" + e.Cell.Value.ToString().Replace("'", "''") + "' where TempDocumentID = ", e.Cell.Row.Cells["TempDocumentID"].Value));
						subs.PerformUpdateQry(addQ5);
						break;
					}

				case "DocumentType":
					{
						var addQ5 = new SqlCommand();
						addQ5.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TemporaryDocuments set DocumentType = '" + e.Cell.Value.ToString().Replace("'", "''") + "' where TempDocumentID = ", e.Cell.Row.Cells["TempDocumentID"].Value));
						subs.PerformUpdateQry(addQ5);
						break;
					}

				case "RecordType":
					{
						var addQ5 = new SqlCommand();
						addQ5.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TemporaryDocuments set RecordType = '" + e.Cell.Value.ToString().Replace("'", "''") + "' where TempDocumentID = ", e.Cell.Row.Cells["TempDocumentID"].Value));
						subs.PerformUpdateQry(addQ5);
						break;
					}

				// Only the creator's change is saved. For anyone else a message is shown and the
				// cell keeps the edited value until the next reload.
				case "ReadOnly":
					{
						// only let the creator of the doc to edit this
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["CreatedBy"].Value, em7User.CurrentUser.FullName, false)))
						{
							var addQ5 = new SqlCommand();
							addQ5.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TemporaryDocuments set ReadOnly = ", e.Cell.Value), " where TempDocumentID = "), e.Cell.Row.Cells["TempDocumentID"].Value));
							subs.PerformUpdateQry(addQ5);
						}
						else
						{
							Interaction.MsgBox("Only the creator can change the read only setting on documents.", MsgBoxStyle.OkOnly);
						}

						break;
					}

				// Same creator-only rule as ReadOnly, applied to the DeleteOnlyByCreator flag.
				case "DeleteOnlyByCreator":
					{
						// only let the creator of the doc to edit this
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["CreatedBy"].Value, em7User.CurrentUser.FullName, false)))
						{
							var addQ5 = new SqlCommand();
							addQ5.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TemporaryDocuments set DeleteOnlyByCreator = ", e.Cell.Value), " where TempDocumentID = "), e.Cell.Row.Cells["TempDocumentID"].Value));
							subs.PerformUpdateQry(addQ5);
						}
						else
						{
							Interaction.MsgBox("Only the creator can change the Delete Only By Creator setting on documents.", MsgBoxStyle.OkOnly);
						}

						break;
					}
			}
		}

		/// <summary>
		/// Re-derives which tools are enabled from the selection. Any selection turns the general
		/// and quick-commit tools on; a single row then refines the edit and checkout tools by
		/// checkout owner and by the read-only rule; no selection turns them all off.
		/// </summary>
		private void tDocsGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			if (tDocsGrid.Selected.Rows.Count > 0)
			{
				UltraToolbarsManager1.Tools["popCommit"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["btnDeleteSelected"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["popDocumentSharing"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["popMyCompDocs"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["btnUndoCheckout"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["btnOpen"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["btnSaveAs"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["btnSendEmail"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["cboOpenWindows"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["QCRecordType"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["QCRecordID"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["cboQCDocumentType"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["cboQCSecurity"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["qcRetentionDate"].SharedProps.Enabled = true;
				UltraToolbarsManager1.Tools["btnQC"].SharedProps.Enabled = true;
				// Checkout states are matched on trimmed names. Checked out by someone else
				// disables edit and undo; checked out by you enables both; not checked out allows
				// edit but not undo.
				if (tDocsGrid.Selected.Rows.Count == 1)
				{
					if (!(tDocsGrid.ActiveRow.Cells["CheckedOut"].Value is DBNull) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(tDocsGrid.ActiveRow.Cells["CheckedOut"].Value, 1, false)) && Operators.CompareString(Strings.RTrim(Conversions.ToString(tDocsGrid.ActiveRow.Cells["CheckedOutBy"].Value)), Strings.RTrim(em7User.CurrentUser.FullName), false) != 0)
					{
						// if checked out by someone else, dont allow opening the file or undo the checkout
						UltraToolbarsManager1.Tools["btnOpenForEditing"].SharedProps.Enabled = false;
						UltraToolbarsManager1.Tools["btnUndoCheckout"].SharedProps.Enabled = false;
					}
					else if (!(tDocsGrid.ActiveRow.Cells["CheckedOut"].Value is DBNull) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(tDocsGrid.ActiveRow.Cells["CheckedOut"].Value, 1, false)) && Operators.CompareString(Strings.RTrim(Conversions.ToString(tDocsGrid.ActiveRow.Cells["CheckedOutBy"].Value)), Strings.RTrim(em7User.CurrentUser.FullName), false) == 0)
					{
						UltraToolbarsManager1.Tools["btnUndoCheckout"].SharedProps.Enabled = true;
						UltraToolbarsManager1.Tools["btnOpenForEditing"].SharedProps.Enabled = true;
					}
					else if (tDocsGrid.ActiveRow.Cells["CheckedOut"].Value is DBNull || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(tDocsGrid.ActiveRow.Cells["CheckedOut"].Value, 0, false)))
					{
						UltraToolbarsManager1.Tools["btnOpenForEditing"].SharedProps.Enabled = true;
						UltraToolbarsManager1.Tools["btnUndoCheckout"].SharedProps.Enabled = false;
					}

					// For a read-only document you did not create, the editable columns are locked
					// and the edit, commit, delete and share tools are disabled. Column activation
					// is band-wide, so the lock also applies to the other rows until the selection
					// changes.
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(tDocsGrid.ActiveRow.Cells["CreatedBy"].Value, em7User.CurrentUser.FullName, false)))
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(tDocsGrid.ActiveRow.Cells["ReadOnly"].Value, 1, false)))
						{
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["FriendlyName"].CellActivation = Activation.NoEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["Description"].CellActivation = Activation.NoEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["Keywords"].CellActivation = Activation.NoEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["IntededFor"].CellActivation = Activation.NoEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["DocumentType"].CellActivation = Activation.NoEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["RecordType"].CellActivation = Activation.NoEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["ReadOnly"].CellActivation = Activation.NoEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["DeleteOnlyByCreator"].CellActivation = Activation.NoEdit;
							UltraToolbarsManager1.Tools["btnUndoCheckout"].SharedProps.Enabled = false;
							UltraToolbarsManager1.Tools["btnOpenForEditing"].SharedProps.Enabled = false;
							UltraToolbarsManager1.Tools["popCommit"].SharedProps.Enabled = false;
							UltraToolbarsManager1.Tools["btnDeleteSelected"].SharedProps.Enabled = false;
							UltraToolbarsManager1.Tools["popDocumentSharing"].SharedProps.Enabled = false;
							UltraToolbarsManager1.Tools["popMyCompDocs"].SharedProps.Enabled = false;
						}
						else
						{
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["FriendlyName"].CellActivation = Activation.AllowEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["Description"].CellActivation = Activation.AllowEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["Keywords"].CellActivation = Activation.AllowEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["IntededFor"].CellActivation = Activation.AllowEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["DocumentType"].CellActivation = Activation.AllowEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["RecordType"].CellActivation = Activation.AllowEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["ReadOnly"].CellActivation = Activation.AllowEdit;
							tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["DeleteOnlyByCreator"].CellActivation = Activation.AllowEdit;
							UltraToolbarsManager1.Tools["btnUndoCheckout"].SharedProps.Enabled = true;
							UltraToolbarsManager1.Tools["btnOpenForEditing"].SharedProps.Enabled = true;
							UltraToolbarsManager1.Tools["popCommit"].SharedProps.Enabled = true;
							UltraToolbarsManager1.Tools["btnDeleteSelected"].SharedProps.Enabled = true;
							UltraToolbarsManager1.Tools["popDocumentSharing"].SharedProps.Enabled = true;
							UltraToolbarsManager1.Tools["popMyCompDocs"].SharedProps.Enabled = true;
						}
					}
					else
					{
						tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["FriendlyName"].CellActivation = Activation.AllowEdit;
						tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["Description"].CellActivation = Activation.AllowEdit;
						tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["Keywords"].CellActivation = Activation.AllowEdit;
						tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["IntededFor"].CellActivation = Activation.AllowEdit;
						tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["DocumentType"].CellActivation = Activation.AllowEdit;
						tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["RecordType"].CellActivation = Activation.AllowEdit;
						tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["ReadOnly"].CellActivation = Activation.AllowEdit;
						tDocsGrid.DisplayLayout.Bands["TempDocs"].Columns["DeleteOnlyByCreator"].CellActivation = Activation.AllowEdit;
						UltraToolbarsManager1.Tools["btnUndoCheckout"].SharedProps.Enabled = true;
						UltraToolbarsManager1.Tools["btnOpenForEditing"].SharedProps.Enabled = true;
					}
				}

				// With several rows selected the single-row checks are skipped, and the bulk
				// actions are switched back on.
				if (tDocsGrid.Selected.Rows.Count > 1)
				{
					UltraToolbarsManager1.Tools["popCommit"].SharedProps.Enabled = true;
					UltraToolbarsManager1.Tools["btnDeleteSelected"].SharedProps.Enabled = true;
					UltraToolbarsManager1.Tools["popDocumentSharing"].SharedProps.Enabled = true;
					UltraToolbarsManager1.Tools["popMyCompDocs"].SharedProps.Enabled = true;
				}
			}
			else
			{
				// Toolbars
				UltraToolbarsManager1.Tools["popCommit"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["popMyCompDocs"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["btnOpenForEditing"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["btnOpen"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["btnUndoCheckout"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["btnDeleteSelected"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["popDocumentSharing"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["btnSaveAs"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["btnSendEmail"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["cboOpenWindows"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["QCRecordType"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["QCRecordID"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["cboQCDocumentType"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["cboQCSecurity"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["qcRetentionDate"].SharedProps.Enabled = false;
				UltraToolbarsManager1.Tools["btnQC"].SharedProps.Enabled = false;
			}
		}

		/// <summary>
		/// Saves the checked names as sharing for every selected data row. The same item values
		/// build the stored form "A@B" and the displayed form "A,B", which are written to the grid
		/// cells and to the database in one update.
		/// </summary>
		private void lvwShareWith_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
		{
			if (tDocsGrid.ActiveRow is not null && tDocsGrid.ActiveRow.IsDataRow)
			{
				string ids = null;
				string emails = null;
				foreach (object o in lvwShareWith.CheckedItems)
				{
					ids = Conversions.ToString(ids + Operators.ConcatenateObject(((UltraListViewItem)o).Value, "@")?.ToString());
					emails = Conversions.ToString(emails + Operators.ConcatenateObject(((UltraListViewItem)o).Value, ",")?.ToString());
				}

				// With nothing checked both strings stay null. The update then stores an empty
				// ShareWith, because null is coalesced to "" below.
				if (Operators.CompareString(ids, "", false) > 0)
				{
					ids = ids.TrimEnd('@');
					emails = emails.TrimEnd(',');
				}

				string tempIds = null;
				// The handler is detached while ShareWith cells are set in the grid, then
				// reattached after the database update.
				tDocsGrid.AfterCellUpdate -= tDocsGrid_AfterCellUpdate;
				foreach (UltraGridRow r in tDocsGrid.Selected.Rows)
				{
					if (r.IsDataRow)
					{
						// Collects ids such as "4,9" for the IN clause, so all selected rows are
						// updated in one statement.
						tempIds = Conversions.ToString(tempIds + Operators.ConcatenateObject(r.Cells["tempDocumentID"].Value, ",")?.ToString());
						// this tempid is for the update query later
						r.Cells["ShareWith"].Value = emails;
						r.Cells["OriginalShareWith"].Value = ids;
						r.Update();
					}
				}

				if (Operators.CompareString(tempIds, "", false) > 0)
					tempIds = tempIds.TrimEnd(',');
				var addQ10 = new SqlCommand();
				addQ10.CommandText = "Update TemporaryDocuments set ShareWith = '" + (ids ?? "").Replace("'", "''") + "' where tempDocumentID in (" + tempIds + ")";
				subs.PerformUpdateQry(addQ10);
				tDocsGrid.AfterCellUpdate += tDocsGrid_AfterCellUpdate;
			}
		}

		/// <summary>
		/// Any selected node enables btnNewFolder. The type and security combos open only when grid
		/// rows are selected and the node is a folder rather than a company.
		/// </summary>
		private void tvMyCompDocFolders_AfterSelect(object sender, SelectEventArgs e)
		{
			if (e.NewSelections.Count > 0)
			{
				btnNewFolder.Enabled = true;
				if (tDocsGrid.Selected.Rows.Count > 0)
				{
					if (tvMyCompDocFolders.ActiveNode.Key.Contains("C"))
					{
						// disable it
						cboMyCompanyDocumentType.Enabled = false;
						cboMyCompanyDocumentsSecurity.Enabled = false;
					}
					else
					{
						UltraComboEditor argcboDropDown = cboMyCompanyDocumentType;
						// The root node key gives the company: "12C" becomes 12, and that
						// company's division decides which document types are listed.
						subs.LoadDropDownInfra(subs.getDivisionFromRecord(HistoryType.Company, Conversions.ToInteger(tvMyCompDocFolders.ActiveNode.RootNode.Key.Replace("C", ""))), ref argcboDropDown, "My Company Document Types");
						cboMyCompanyDocumentType = argcboDropDown;
						cboMyCompanyDocumentType.Enabled = true;
						cboMyCompanyDocumentsSecurity.Enabled = true;
					}
				}
				else
				{
					cboMyCompanyDocumentType.Enabled = false;
					cboMyCompanyDocumentsSecurity.Enabled = false;
				}
			}
			else
			{
				btnNewFolder.Enabled = false;
				cboMyCompanyDocumentType.Enabled = false;
				cboMyCompanyDocumentsSecurity.Enabled = false;
			}
		}

		/// <summary>
		/// Commits the selected documents into the active folder. Every selected row is first
		/// passed to MoveTempDocs, then one MoveTempDocToMyCompanyDocs call places them, and the
		/// grid is reloaded.
		/// </summary>
		private void cboMyCompanyDocumentType_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			if (tDocsGrid.Selected.Rows.Count > 0)
			{
				// SelectedIndex is -1 when no list item is chosen, including text typed without a
				// match.
				if (cboMyCompanyDocumentsSecurity.SelectedIndex == -1 || cboMyCompanyDocumentType.SelectedIndex == -1)
				{
					Interaction.MsgBox("You must supply a Document Type and Security Level to commit the selected documents.  Please try again.", MsgBoxStyle.Critical, "Missing Input - Operation Cancelled");
				}
				else
				{
					// The flag starts true and is cleared at the first row with a non-empty
					// CheckedOutBy, and that cancels the whole commit.
					bool isCheckedOut = true;
					SqlCommand com = new SqlCommand();
					com.CommandTimeout = 2700000;
					foreach (UltraGridRow row in tDocsGrid.Selected.Rows)
					{
						if (!(row.Cells["CheckedOutBy"].Value is DBNull) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(row.Cells["CheckedOutBy"].Value, "", false)))
						{
							// found a checked out document - abort the operation
							isCheckedOut = false;
							break;
						}
					}

					if (!isCheckedOut)
					{
						Interaction.MsgBox("You have selected at least one document that is currently checked out.  Since committing these documents removes them from the temporary documents section, they must not be checked out.  This operation has been cancelled.", MsgBoxStyle.Critical, "Error - Some Documents are Checked Out");
					}
					else
					{
						foreach (UltraGridRow row in tDocsGrid.Selected.Rows)
						{
							com.CommandText = subs.BuildIntegerPassingInsertQry("MoveTempDocs", Conversions.ToInteger(row.Cells["TempDocumentID"].Value));
							subs.PerformUpdateQry(com);
						}

						// Arguments are the folder key, the company id from the root key, the
						// type, the security level and the user id. The type combo is enabled only
						// on folder nodes, so the folder key is numeric here.
						com.CommandText = "MoveTempDocToMyCompanyDocs " + tvMyCompDocFolders.ActiveNode.Key + "," + tvMyCompDocFolders.ActiveNode.RootNode.Key.Replace("C", "") + ",'" + cboMyCompanyDocumentType.Text.Replace("'", "''") + "','" + cboMyCompanyDocumentsSecurity.Text.Replace("'", "''") + "'," + em7User.CurrentUser.UserID.ToString();
						subs.PerformUpdateQry(com);
						ReloadGrid();
					}
				}
			}
			else
			{
				Interaction.MsgBox("You must select documents from the temporary documents grid to commit to the my company documents folder.  Please try again.", MsgBoxStyle.Critical, "Missing Input - Operation Cancelled");
			}
		}

		/// <summary>
		/// Commit path for the search panel. The record number comes from ctlSearch's
		/// RecordNumberUpdated event, and the type, security and retention date are read from that
		/// control.
		/// </summary>
		private void UltraButton1_Click(object sender, EventArgs e)
		{
			if (tDocsGrid.Selected.Rows.Count == 0)
			{
				Interaction.MsgBox("Please select the rows from the grid for the documents you want to commit and try again", MsgBoxStyle.Exclamation, "No Documents Selected");
			}
			else if (CurrentRecordNumber == 0)
			{
				Interaction.MsgBox("You must supply the Record ID # in order to commit documents", MsgBoxStyle.Exclamation, "No Record ID # Supplied");
			}
			else if (ctlSearch.DocumentType.Length == 0)
			{
				Interaction.MsgBox("You must supply the Document Type in order to commit documents", MsgBoxStyle.Exclamation, "No Document Type Supplied");
			}
			else if (ctlSearch.SecurityLevel.Length == 0)
			{
				Interaction.MsgBox("You must supply the Security Level in order to commit documents", MsgBoxStyle.Exclamation, "No Security Level Supplied");
			}
			else
			{
				subs.CommitToRecord(tDocsGrid, ctlSearch.SecurityLevel, ctlSearch.DocumentType, ctlSearch.cboAttachTo.Text, CurrentRecordNumber, ctlSearch.RetentionDate);
				ctlSearch.UltraDateTimeEditor1.Value = null;
				// Resetting CurrentRecordNumber to 0 also disables btnCommit through the property
				// setter until a new record is chosen.
				CurrentRecordNumber = 0;
				ctlSearch.UltraCombo1.Text = "";
				ctlSearch.UltraCombo1.Focus();
				// The dropdown is toggled only when the combo has a data source, so the user can
				// pick the next record right away.
				if (ctlSearch.UltraCombo1.DataSource is not null)
				{
					ctlSearch.UltraCombo1.ToggleDropdown();
				}

				ctlSearch.cboOpenWindows.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// Creates a folder under the active node. A company node gives parent 0 (a root folder);
		/// otherwise the node key is the parent id.
		/// </summary>
		private void btnNewFolder_Click(object sender, EventArgs e)
		{
			if (tvMyCompDocFolders.ActiveNode is not null)
			{
				// prompt the user for the name of the folder
				string strName = Interaction.InputBox("Please enter a name for the new folder", "Create New Company Documents Folder");
				if (Operators.CompareString(strName, "", false) > 0)
				{
					int intParent;
					if (tvMyCompDocFolders.ActiveNode.Key.Contains("C"))
					{
						intParent = 0;
					}
					else
					{
						intParent = Conversions.ToInteger(tvMyCompDocFolders.ActiveNode.Key);
					}

					SqlConnection con = new SqlConnection(Functions.ADONet);
					var com = new SqlCommand();
					com.Connection = con;
					con.Open();
					com.CommandTimeout = 33000;
					// The INSERT is followed by SELECT @@IDENTITY, so ExecuteScalar returns the
					// new row's id, which becomes the new node's key.
					com.CommandText = "INSERT INTO MyCompanyDocuments (ParentID, CompanyID, IsFolder, DocumentName, CreatedBy, UserID) VALUES (" + intParent.ToString() + "," + tvMyCompDocFolders.ActiveNode.RootNode.Key.Replace("C", "") + ",1,'" + strName.Replace("'", "''") + "','" + em7User.CurrentUser.FullName.Replace("'", "''") + "'," + Functions.UserID.ToString() + "); SELECT @@IDENTITY";
					var newNode = tvMyCompDocFolders.ActiveNode.Nodes.Add(com.ExecuteScalar().ToString(), strName);
					newNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
					newNode.BringIntoView();
					tvMyCompDocFolders.SelectedNodes.Clear();
					newNode.Selected = true;
					tvMyCompDocFolders.ActiveNode = newNode; // so the event fires and updates the button controls
					con.Close();
				}
				else
				{
					Interaction.MsgBox("The folder must have a name to be valid.  Please try again.", MsgBoxStyle.OkOnly);
				}
			}
		}

		/// <summary>
		/// The item value packs the record as ID@type@division: 42, "Project", 3 becomes
		/// "42@Project@3", which ToolValueChanged splits back on '@'.
		/// </summary>
		private void AddAWindow(int ID, string rType, string displayText, int CorpDiv)
		{
			((ComboBoxTool)UltraToolbarsManager1.Tools["cboOpenWindows"]).ValueList.ValueListItems.Add(Conversions.ToString(ID) + "@" + rType + "@" + CorpDiv, displayText);
		}

		/// <summary>
		/// Removes only the first item whose display text matches; when there is no match, nothing
		/// changes.
		/// </summary>
		private void RemoveAWindow(string DisplayText)
		{
			Infragistics.Win.ValueListItem removeThis = null;
			foreach (Infragistics.Win.ValueListItem i in ((ComboBoxTool)UltraToolbarsManager1.Tools["cboOpenWindows"]).ValueList.ValueListItems)
			{
				if ((i.DisplayText ?? "") == (DisplayText ?? ""))
				{
					removeThis = i;
					break;
				}
			}

			if (removeThis is not null)
			{
				((ComboBoxTool)UltraToolbarsManager1.Tools["cboOpenWindows"]).ValueList.ValueListItems.Remove(removeThis);
			}
		}

		/// <summary>
		/// Reacts to value changes in the quick-commit tools, switched on the tool key.
		/// </summary>
		private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				case "cboOpenWindows":
					{
						// Only indexes above 0 fill the type and ID from the packed value and look
						// the record up; index 0 or -1 clears the record ID.
						if (((ComboBoxTool)e.Tool).SelectedIndex > 0)
						{
							// this is ID # , type of record , so we can pull up the right info
							string[] s = ((object)((ComboBoxTool)e.Tool).Value).ToString().Split('@');
							((ComboBoxTool)UltraToolbarsManager1.Tools["QCRecordType"]).Text = s[1];
							((MaskedEditTool)UltraToolbarsManager1.Tools["QCRecordID"]).Value = s[0];
							// Called directly, because setting the ID in code does not pass
							// through AfterToolExitEditMode.
							GetQCRecordIDInfo();
						}
						else
						{
							((MaskedEditTool)UltraToolbarsManager1.Tools["QCRecordID"]).Value = null;
						}

						break;
					}

				case "QCRecordType":
					{
						// Resetting to None makes GetQCRecordIDInfo derive the type again from the
						// combo text on the next lookup.
						QCRecordType = DragRecordType.None;
						if (((ComboBoxTool)e.Tool).SelectedIndex > -1)
						{
							UltraToolbarsManager1.Tools["QCRecordID"].SharedProps.Enabled = true;
						}
						else
						{
							UltraToolbarsManager1.Tools["QCRecordID"].SharedProps.Enabled = false;
						}

						((MaskedEditTool)UltraToolbarsManager1.Tools["QCRecordID"]).Value = 0;
						break;
					}

				// Once a document type is chosen, focus moves to security when no security level
				// is set yet.
				case "cboQCDocumentType":
					{
						// if the securityLevel has not been filled in, tab over there
						if (((ComboBoxTool)UltraToolbarsManager1.Tools["cboQCDocumentType"]).SelectedIndex > -1)
						{
							if (((ComboBoxTool)UltraToolbarsManager1.Tools["cboQCSecurity"]).SelectedIndex == -1)
							{
								UltraToolbarsManager1.Toolbars["Quick Commit"].Tools["cboQCSecurity"].IsActiveTool = true;
							}
						}

						break;
					}
			}
		}

		/// <summary>
		/// Goes through the property setter, so a non-zero record number enables btnCommit and zero
		/// disables it.
		/// </summary>
		private void ctlSearch_RecordNumberUpdated(int RecordID)
		{
			CurrentRecordNumber = RecordID;
		}

		/// <summary>
		/// The quick-commit tools start disabled; tDocsGrid_AfterSelectChange enables them once
		/// rows are selected.
		/// </summary>
		private void ctlTempDocs_Load(object sender, EventArgs e)
		{
			UltraToolbarsManager1.Tools["cboOpenWindows"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["QCRecordType"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["QCRecordID"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["cboQCDocumentType"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["cboQCSecurity"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["qcRetentionDate"].SharedProps.Enabled = false;
			UltraToolbarsManager1.Tools["btnQC"].SharedProps.Enabled = false;
		}
	}
}
