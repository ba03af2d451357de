/*
 * Edits one knowledge-base article. Setting KBArticleID to a positive id reads that row from
 * KBArticleView into the form and sets which fields can be edited, based on approval state and the
 * user's rights. It also refills four grids (incidents, web links, documents, related articles);
 * each grid sits in a GridTemplate inside a panel that a popup tool on the "Related" toolbar
 * opens. Saving runs a stored procedure. For a new article, the returned id is assigned back to
 * KBArticleID, which reloads everything and links any held help-desk incident. Toolbar handlers
 * are detached while data is loaded, so filling the approve button and the AppliesTo checklist
 * writes nothing back to the database.
 */
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
	public partial class KBArticle : UserControl
	{
		/// <summary>
		/// Each GridTemplate is paired with a direct reference to its inner grid, so the load
		/// methods can set DataSource and walk the rows without going through the template.
		/// </summary>
		private GridTemplate SupportingIncidentsCTL;
		internal UltraGrid SupportingIncidentsGrid;
		private GridTemplate SupportingWebPagesCTL;
		internal UltraGrid SupportingWebPagesGrid;
		private GridTemplate SupportingDocumentsCTL;
		internal UltraGrid SupportingDocumentsGrid;
		private GridTemplate RelatedArticlesCTL;
		internal UltraGrid RelatedArticlesGrid;
		/// <summary>
		/// Help-desk incident id passed to the second constructor. It is kept until the first save
		/// creates the article, then linked and reset to 0 so later saves do not link it again.
		/// </summary>
		private int HoldHDID;

		/// <summary>
		/// Looks up the shared tool by key in the toolbar manager. The key must match the tool
		/// registered in InitializeComponent, or the cast gets null.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.StateButtonTool btnApproveArticle
		{
			get
			{
				return (Infragistics.Win.UltraWinToolbars.StateButtonTool)UltraToolbarsManager1.Tools["btnApproveArticle"];
			}
		}

		/// <summary>
		/// The AppliesTo tool's ValueList uses check boxes. Its items come from InsertAppliesToList
		/// and their checked states from LoadAppliesToList.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.ComboBoxTool AppliesTo
		{
			get
			{
				return (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["AppliesTo"];
			}
		}

		/// <summary>
		/// Constructor for a new article: KBArticleID stays 0, so nothing is read, the grids stay
		/// empty and the Add buttons refuse to act until the article is saved. The DocumentUploaded
		/// subscription is removed again in Dispose.
		/// </summary>
		public KBArticle()
		{
			InitializeComponent();
			subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
			subs.LoadSecurityDropDown(cboSecurityLevel);
			SupportingDocumentsCTL = new GridTemplate(null, "", DragRecordType.Document);
			SupportingDocumentsCTL.Dock = DockStyle.Fill;
			pnlDocumentsGrid.Controls.Add(SupportingDocumentsCTL);
			SupportingDocumentsGrid = SupportingDocumentsCTL.grid;
			SupportingIncidentsCTL = new GridTemplate(null, "", DragRecordType.HelpDesk);
			SupportingIncidentsCTL.Dock = DockStyle.Fill;
			pnlIncidentsGrid.Controls.Add(SupportingIncidentsCTL);
			SupportingIncidentsGrid = SupportingIncidentsCTL.grid;
			SupportingWebPagesCTL = new GridTemplate(null, "", DragRecordType.None);
			SupportingWebPagesCTL.Dock = DockStyle.Fill;
			pnlWebPagesGrid.Controls.Add(SupportingWebPagesCTL);
            SupportingWebPagesGrid = SupportingWebPagesCTL.grid;
			RelatedArticlesCTL = new GridTemplate(null, "", DragRecordType.KBArticle);
			RelatedArticlesCTL.Dock = DockStyle.Fill;
			pnlRelatedArticlesGrid.Controls.Add(RelatedArticlesCTL);
			RelatedArticlesGrid = RelatedArticlesCTL.grid;
			// Rights only enable or disable these controls here; the field read-only states are
			// decided when an article is loaded.
			btnApproveArticle.SharedProps.Enabled = Globals.LoggedInUser.CheckRight("User Can Approve KB Articles");
			chkCustomerViewable.Enabled = Globals.LoggedInUser.CheckRight("User Can Make KB Articles Customer Viewable");
			InsertAppliesToList();
            ctlAttachDocs.HistoryItemChanged += DocumentUploaded;
		}

		/// <summary>
		/// Constructor for an existing article. Assigning kbID runs the whole load in the
		/// KBArticleID setter. InsertAppliesToList must run first, because loading checks AppliesTo
		/// items by matching display text, and with no items nothing could be checked.
		/// </summary>
		public KBArticle(int kbID, int HDID)
		{
			InitializeComponent();
			subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
			subs.LoadSecurityDropDown(cboSecurityLevel);
			SupportingDocumentsCTL = new GridTemplate(null, "", DragRecordType.Document);
			SupportingDocumentsCTL.Dock = DockStyle.Fill;
			pnlDocumentsGrid.Controls.Add(SupportingDocumentsCTL);
            SupportingDocumentsGrid = SupportingDocumentsCTL.grid;
			SupportingIncidentsCTL = new GridTemplate(null, "", DragRecordType.HelpDesk);
			SupportingIncidentsCTL.Dock = DockStyle.Fill;
			pnlIncidentsGrid.Controls.Add(SupportingIncidentsCTL);
			SupportingIncidentsGrid = SupportingIncidentsCTL.grid;
			SupportingWebPagesCTL = new GridTemplate(null, "", DragRecordType.None);
			SupportingWebPagesCTL.Dock = DockStyle.Fill;
			pnlWebPagesGrid.Controls.Add(SupportingWebPagesCTL);
            SupportingWebPagesGrid = SupportingWebPagesCTL.grid;
			RelatedArticlesCTL = new GridTemplate(null, "", DragRecordType.KBArticle);
			RelatedArticlesCTL.Dock = DockStyle.Fill;
			pnlRelatedArticlesGrid.Controls.Add(RelatedArticlesCTL);
			RelatedArticlesGrid = RelatedArticlesCTL.grid;
			btnApproveArticle.SharedProps.Enabled = Globals.LoggedInUser.CheckRight("User Can Approve KB Articles");
			chkCustomerViewable.Enabled = Globals.LoggedInUser.CheckRight("User Can Make KB Articles Customer Viewable");
			InsertAppliesToList();
			KBArticleID = kbID;
			// A zero or negative HDID leaves HoldHDID at 0, so saving links no incident.
			if (HDID > 0)
			{
				HoldHDID = HDID;
			}
			LoadAppliesToList();
            ctlAttachDocs.HistoryItemChanged += DocumentUploaded;
		}

		int _KBArticleID;
		public int KBArticleID
		{
			get
			{
				return _KBArticleID;
			}
			set
			{
				_KBArticleID = value;

				// A zero or negative value is only stored: the fields and grids keep whatever they
				// showed before.
				if (value > 0)
				{
					SqlConnection conn = new SqlConnection(Functions.ADONet);
					SqlCommand cmd = new SqlCommand("" ,conn);
					// Detaching both toolbar handlers keeps the load from acting on its own
					// changes. Setting btnApproveArticle.Checked would otherwise run
					// approve/unapprove, and checking AppliesTo items would delete and rewrite the
					// applies-to rows.
					UltraToolbarsManager1.ToolClick -= this.UltraToolbarsManager1_ToolClick ;
					UltraToolbarsManager1.ToolValueChanged -= this.UltraToolbarsManager1_ToolValueChanged ;
					cmd.CommandText = "Select * from KBArticleView where KBArticleID = " + value;

					conn.Open();
					SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow);
					// If no row matches, the fields keep their previous values, but the grids
					// below still reload for the new id.
					if (reader.Read())
					{
						cboCorporateDivision.Value = reader["CorporateDivisionID"];
						// The first column of the view is shown as the article number.
						lblArticleNum.Text = Conversions.ToString(reader[0]);
						cboArticleType.Text = Conversions.ToString(reader["KBType"]);
						txtCauses.Text = Conversions.ToString(reader["KBCauses"]);
						txtResolution.Text = Conversions.ToString(reader["KBResolution"]);
						txtSummary.Text = Conversions.ToString(reader["KBSummary"]);
						txtSymptoms.Text = Conversions.ToString(reader["KBSymptoms"]);
						txtTitle.Text = Conversions.ToString(reader["KBTitle"]);
						txtWorkAround.Text = Conversions.ToString(reader["KBWorkaround"]);
						lblSubmittedBy.Text = Strings.RTrim(Conversions.ToString(reader["FullName"]));
						lblSubmittedDate.Text = Strings.FormatDateTime(Conversions.ToDate(reader["CreateDate"]), DateFormat.ShortDate);
						// A non-null ApprovedBy marks the article approved: the approver and date
						// are shown and the toggle is set. Editing then needs the after-approval
						// right. An unapproved article needs only the submit right.
						// chkCustomerViewable is not part of these read-only rules.
						if (!(reader["ApprovedBy"] is DBNull))
						{
							lblApprovedBy.Text = Strings.RTrim(Conversions.ToString(reader["ApprovedBy"]));
							lblApprovedDate.Text = Strings.FormatDateTime(Conversions.ToDate(reader["ApprovedDate"]), DateFormat.ShortDate);
							btnApproveArticle.Checked = true;
							if (Globals.LoggedInUser.CheckRight("User Can Edit KB Articles After Approval"))
							{
								cboArticleType.ReadOnly = false;
								cboCorporateDivision.ReadOnly = false;
								txtCauses.ReadOnly = false;
								txtSummary.ReadOnly = false;
								txtResolution.ReadOnly = false;
								txtSymptoms.ReadOnly = false;
								txtTitle.ReadOnly = false;
								txtWorkAround.ReadOnly = false;
							}
							else
							{
								cboArticleType.ReadOnly = true;
								cboCorporateDivision.ReadOnly = true;
								txtCauses.ReadOnly = true;
								txtSummary.ReadOnly = true;
								txtResolution.ReadOnly = true;
								txtSymptoms.ReadOnly = true;
								txtTitle.ReadOnly = true;
								txtWorkAround.ReadOnly = true;
							}
						}
						else if (Globals.LoggedInUser.CheckRight("User Can Submit KB Articles"))
						{
							cboArticleType.ReadOnly = false;
							cboCorporateDivision.ReadOnly = false;
							txtCauses.ReadOnly = false;
							txtSummary.ReadOnly = false;
							txtResolution.ReadOnly = false;
							txtSymptoms.ReadOnly = false;
							txtTitle.ReadOnly = false;
							txtWorkAround.ReadOnly = false;
						}
						else
						{
							cboArticleType.ReadOnly = true;
							cboCorporateDivision.ReadOnly = true;
							txtCauses.ReadOnly = true;
							txtSummary.ReadOnly = true;
							txtResolution.ReadOnly = true;
							txtSymptoms.ReadOnly = true;
							txtTitle.ReadOnly = true;
							txtWorkAround.ReadOnly = true;
						}
						// The stored integer maps straight onto CheckState: 0 is Unchecked, 1 is
						// Checked, 2 is Indeterminate.
						chkCustomerViewable.CheckState = (CheckState)Conversions.ToInteger(reader["CustomerViewable"]);
					}
					reader.Close();
					conn.Close();
					LoadHDIncidents();

					LoadHDDocuments();


					LoadRelatedArticles();

					ListWebLinks();
					LoadAppliesToList();
					UltraToolbarsManager1.ToolClick += this.UltraToolbarsManager1_ToolClick ;
					UltraToolbarsManager1.ToolValueChanged += this.UltraToolbarsManager1_ToolValueChanged ;
				}
			}
		}

		/// <summary>
		/// For each stored row, every item whose DisplayText equals AppliesToText is checked,
		/// compared case-sensitively. Example: rows "A" and "B" check those two items. Items are
		/// never unchecked here, so checks set earlier stay checked.
		/// </summary>
		public void LoadAppliesToList()
		{
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("" ,conn);
			// Removing the handler stops each CheckState change from firing the
			// delete-and-reinsert in UltraToolbarsManager1_ToolValueChanged.
			UltraToolbarsManager1.ToolValueChanged -= this.UltraToolbarsManager1_ToolValueChanged ;
			cmd.CommandText = "Select * from kbarticleappliesto where kbarticleid = " + KBArticleID;
			conn.Open();
			SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
			while (reader.Read())
			{
				foreach (Infragistics.Win.ValueListItem item in AppliesTo.ValueList.ValueListItems)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(item.DisplayText, reader["AppliesToText"], false)))
					{
						item.CheckState = CheckState.Checked;
					}
				}
			}
			reader.Close();
			conn.Close();
			this.UltraToolbarsManager1.ToolValueChanged += this.UltraToolbarsManager1_ToolValueChanged ;
		}

		/// <summary>
		/// KBArticleID must already be assigned, because the row is written with the current value;
		/// an HDID of 0 or less writes nothing.
		/// </summary>
		public void InsertHelpDeskIncident(int HDID)
		{
			if (HDID > 0)
			{
				SqlConnection conn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("" ,conn);
				cmd.CommandText = "Insert KBArticleIncidents(KBArticleID, HelpDeskIncidentID, UserID) VALUES(" + KBArticleID + "," + HDID + "," + Functions.UserID + ")";
			 
				conn.Open();
				cmd.ExecuteNonQuery();
				conn.Close();
			}
		}

		/// <summary>
		/// Each row's DropDownListItemText becomes both the value and the display text of an item.
		/// Items are appended, so a second call would list every entry twice.
		/// </summary>
		public void InsertAppliesToList()
		{
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("" ,conn);
			cmd.CommandText = "LoadDropDown 'Knowledge Base Article Applies To List'";
			conn.Open();
			SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.Default);
			while (reader.Read())
			{
				Infragistics.Win.ValueListItem item = new Infragistics.Win.ValueListItem(reader["DropDownListItemText"], Conversions.ToString(reader["DropDownListItemText"]));
				AppliesTo.ValueList.ValueListItems.Add(item);
			}
			reader.Close();
			conn.Close();
		}

        /// <summary>
        /// Runs only for KBArticle history events whose parent is the article on screen. Uploads
        /// for other records are ignored. The document grid is rebuilt from the database either
        /// way.
        /// </summary>
        private void DocumentUploaded(HistoryType type, int id, int parentID)
        {
            if (type == HistoryType.KBArticle && parentID == KBArticleID)
            {
                Document TempDocument = new Document();
                TempDocument.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.KBArticle);
                TempDocument.DocumentMap.DocumentID = id;
                TempDocument = DocumentManager.GetDocumentFromMirevikDocument(TempDocument.DocumentMap.Table, TempDocument.DocumentMap.Column, TempDocument.DocumentMap.MapColumn, TempDocument.DocumentMap.DocumentID, DocumentMapping.DocumentTypes.KBArticle);
                LoadHDDocuments();
            }
        }

		public void LoadRelatedArticles()
		{
			// Articles are matched on RelationID equal to the current article id.
			RelatedArticlesGrid.DataSource = subs.CreateDataTable("Select * from KBRelatedArticlesViewV7 where RelationID = " + KBArticleID);
			RelatedArticlesCTL.GridName = "Related Articles V7";
		}

		public void LoadHDIncidents()
		{
			SupportingIncidentsGrid.DataSource =  subs.CreateDataTable("Select * from helpdesknodebuilderview where helpdeskincidentid in (select helpdeskincidentID from KBArticleIncidents where KBArticleID = " + _KBArticleID + ")");

			SupportingIncidentsCTL.GridName = "Help Desk Incidents V7";
		}

		/// <summary>
		/// Adds two unbound columns, Image and Document, to the loaded table and fills them per
		/// row. Then it binds the table, strikes out documents that are not current, and sets
		/// column editing per user right.
		/// </summary>
		public void LoadHDDocuments()
		{
            DataTable documents = subs.CreateDataTable("LoadKBDocsV72 " + KBArticleID);
            documents.Columns.Add("Image", typeof(Image)).AllowDBNull = true;
            documents.Columns.Add("Document", typeof(Document));
            SupportingDocumentsCTL.DocumentType = "KB Article";
            foreach (DataRow document in documents.Rows)
            {
                // The extension is taken from the last dot. For example, "report.final.pdf" gives
                // ".pdf". A name without a dot gets no icon and no Document object.
                if (Conversions.ToString(document["OriginalFileName"]).Contains("."))
                {
                    // Icons are cached in the shared DocImages list. The first time an extension
                    // is seen, its icon is added and the new last index (Count - 1) is recorded
                    // against that extension in documentImageList.
                    if (!Functions.documentImageList.Contains(Conversions.ToString(((string)document["OriginalFileName"]).Substring(Conversions.ToString(document["OriginalFileName"]).LastIndexOf(".")))))
                    {
                        Functions.DocImages.Images.Add(ExtractIcon.GetIcon(Conversions.ToString(document["OriginalFileName"]).Substring(Conversions.ToString(document["OriginalFileName"]).LastIndexOf(".")), true));
                        Functions.documentImageList.Add(Conversions.ToString(((string)document["OriginalFileName"]).Substring(Conversions.ToString(document["OriginalFileName"]).LastIndexOf("."))), Functions.DocImages.Images.Count - 1);
                    }
                    document["Image"] = Functions.getDocumentIcon(Conversions.ToString(document["OriginalFileName"]).Substring(Conversions.ToString(document["OriginalFileName"]).LastIndexOf(".")));
                    document["Document"] = subs.BuildDocument("KBArticleDocuments", Conversions.ToInteger(document["Ident"]));
                    ((Document)document["Document"]).RecentRecordType = Document.RecentTypes.KBArticle;
                }
            }
            SupportingDocumentsGrid.DataSource = documents;

			// A CurrentDocument value of 0 marks an older version; those rows are drawn with
			// strikeout. Bands without that column are skipped.
			foreach (UltraGridRow item in SupportingDocumentsGrid.Rows)
			{
				if (item.IsDataRow && item.Band.Columns.Exists("CurrentDocument") && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(item.Cells["CurrentDocument"].Value, 0, false)))
				{
					item.Appearance.FontData.Strikeout = Infragistics.Win.DefaultableBoolean.True;
				}
			}

			SupportingDocumentsCTL.GridName = "Attached Documents V7";

			foreach (UltraGridBand band in SupportingDocumentsGrid.DisplayLayout.Bands)
			{
				// Editing is configured only on bands that have all three of these columns; other
				// bands keep the grid's defaults.
				if (band.Columns.Exists("RetentionDate") && band.Columns.Exists("SecurityLevel") && band.Columns.Exists("DocumentName"))
				{
					if (!Globals.LoggedInUser.CheckRight("User Can Set / Modify the Retention Date of Documents"))
					{
						band.Columns["RetentionDate"].Hidden = true;
						band.Columns["RetentionDate"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
					}
					if (Globals.LoggedInUser.CheckRight("Can Make Document Current and Not-Current Version"))
					{
						band.Columns["CurrentDocument"].CellClickAction = CellClickAction.Edit;
						band.Columns["CurrentDocument"].CellActivation = Activation.AllowEdit;
						band.Columns["RetentionDate"].CellClickAction = CellClickAction.Edit;
						band.Columns["RetentionDate"].CellActivation = Activation.AllowEdit;
					}
					if (Globals.LoggedInUser.CheckRight("Can Make Documents Customer Viewable"))
					{
						band.Columns["CustomerViewable"].CellClickAction = CellClickAction.Edit;
						band.Columns["CustomerViewable"].CellActivation = Activation.AllowEdit;
					}
					// The cell editors are the two combos placed off-screen on the form.
					// cboGridDocType gets its list when a division is selected, and
					// cboSecurityLevel gets its list in the constructors.
					band.Columns["DocumentType"].EditorComponent = this.cboGridDocType;
					band.Columns["DocumentType"].CellActivation = Activation.AllowEdit;
					band.Columns["DocumentType"].CellClickAction = CellClickAction.Edit;
					band.Columns["SecurityLevel"].EditorComponent = this.cboSecurityLevel;
					band.Columns["SecurityLevel"].CellActivation = Activation.AllowEdit;
					band.Columns["SecurityLevel"].CellClickAction = CellClickAction.Edit;
					band.Columns["DocumentName"].CellActivation = Activation.AllowEdit;
					band.Columns["DocumentName"].CellClickAction = CellClickAction.EditAndSelectText;
				}
			}
		}

		/// <summary>
		/// The link and description are sent as parameters, with null replaced by an empty string.
		/// cView is stored directly as CustomerViewable. The grid is reloaded afterward.
		/// </summary>
		public void InsertWebLink(string t, string d, short cView)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "Insert KBArticleWebLinks(KBArticleID, WebLink, WebLinkDescription, UserID, CustomerViewable) VALUES(" + KBArticleID + ",@WebLink,@WebLinkDescription," + Functions.UserID + "," + cView + ") ; SElect @@Identity";
			cmd.Parameters.AddWithValue("@WebLink", t ?? "");
			cmd.Parameters.AddWithValue("@WebLinkDescription", d ?? "");
			subs.PerformUpdateQry(cmd);
			ListWebLinks();
		}

		public void ListWebLinks()
		{
			// Newest links are listed first.
			SupportingWebPagesGrid.DataSource = subs.CreateDataTable("Select * from KBArticleWebLinks where kbarticleID = " + KBArticleID + " order by createdate desc");
			SupportingWebPagesCTL.GridName = "KB Web Pages V7";
        }

		public void InsertRelatedArticle(int articleID, string Title)
		{
			SqlCommand cmd = new SqlCommand();
			// The current article goes in KBArticleID and the chosen one goes in RelationID.
			cmd.CommandText = "Insert KBArticleRelationships(KBArticleID, RelationID, UserID) VALUES(" + KBArticleID + "," + articleID + "," + Functions.UserID + ")";
			subs.PerformUpdateQry(cmd);
			LoadRelatedArticles();
		}

		private void UltraToolbarsManager1_ToolClick(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				// Works only for a saved article. The handler approves when the tool reports
				// Checked false at this event and unapproves otherwise.
				case "btnApproveArticle":
					if (KBArticleID > 0)
					{
						if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool).Checked == false)
						{
							subs.ApproveKBArticle(KBArticleID);
						}
						else
						{
							subs.UnApproveKBArticle(KBArticleID);
						}
					}
					break;
				case "btnScanDocuments":
					break;
				case "btnPrintArticle":
					// The report receives the current user id and the article id; the window title
					// repeats the article number.
					if (KBArticleID > 0)
					{
						subs.OpenReport("KBArticle", Functions.UserID.ToString(), null, KBArticleID.ToString(), String.Format("Knowledge Base Article {0}", KBArticleID), "Knowledge Base Article " + KBArticleID);
					}
					break;
				case "btnDeleteArticle":
					bool deletemessage;
					// For an unsaved article, no prompt is shown and nothing is deleted.
					if (KBArticleID > 0)
					{
						deletemessage = Interaction.MsgBox("Are you sure you want to delete this article?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes;
					}
					else
					{
						deletemessage = false;
					}
					if (deletemessage)
					{
						SqlCommand cmd = new SqlCommand();
						cmd.CommandText = "Delete from KBArticles where KBArticleID = " + KBArticleID;
						subs.PerformUpdateQry(cmd);
					}
					break;
			}
		}

		private void UltraToolbarsManager1_ToolValueChanged(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				case "AppliesTo":
					// The stored set is replaced with the current checked items: all rows for the
					// article are deleted, then one row is inserted per checked item. Example:
					// with A and B checked, two rows remain. Before the first save, nothing is
					// written.
					if (KBArticleID > 0)
					{
						SqlConnection conn = new SqlConnection(Functions.ADONet);
						SqlCommand cmd = new SqlCommand("" ,conn);
						conn.Open();

						cmd.CommandText = "Delete from KBArticleAppliesTo where KBArticleID = " + KBArticleID;

						cmd.ExecuteNonQuery();
						foreach (Infragistics.Win.ValueListItem enchecked in AppliesTo.ValueList.CheckedItems)
						{
							cmd.CommandText = "Insert KBArticleAppliesTo(KBArticleID, AppliesToText) VALUES(" + KBArticleID + ",@AppliesToText)";
							// The same command is reused for each item, so clearing keeps exactly
							// one @AppliesToText value on each insert.
							cmd.Parameters.Clear();
							cmd.Parameters.AddWithValue("@AppliesToText", enchecked.DisplayText);
							cmd.ExecuteNonQuery();
						}
						conn.Close();
					}
					break;
			}
		}

		/// <summary>
		/// Opens the incident picker as a tool window. Its LinkIncident event reloads the incident
		/// grid each time an incident is linked.
		/// </summary>
		private void btnAddIncidents_Click(System.Object sender, EventArgs e)
		{
			if (KBArticleID > 0)
			{
				kbSupportingIncidents kbsi = new kbSupportingIncidents(KBArticleID);
				subs.AddV7ToolWindow(kbsi, "Add Supporting Incidents");
				kbsi.LinkIncident += ( incidentID => LoadHDIncidents() );
			}
			else
			{
				Interaction.MsgBox("You must save the article before adding supporting incidents");
			}
		}
		private void btnAddDocuments_Click(System.Object sender, EventArgs e)
		{
			if (KBArticleID > 0)
			{
                // New attachments reach this control through DocumentUploaded, which refreshes the
                // grid. Unlike the other Add buttons, an unsaved article gets no message here.
                subs.OpenAttachmentWindow(HistoryType.KBArticle, KBArticleID, "Knowledge Base Article " + KBArticleID.ToString());
			}
		}
		private void btnAddWebPages_Click(System.Object sender, EventArgs e)
		{
			if (KBArticleID > 0)
			{
				kbSupportingWebLinks kbswl = new kbSupportingWebLinks(KBArticleID);
				subs.AddV7ToolWindow(kbswl, "Add Web Links to Article");
				// Each LinkWeb event reloads the web-link grid.
				kbswl.LinkWeb += ( articleID => ListWebLinks() );
			}
			else
			{
				Interaction.MsgBox("You must save the article before adding supporting web links");
			}
		}
		private void btnAddArticles_Click(System.Object sender, EventArgs e)
		{
			if (KBArticleID > 0)
			{
				kbRelatedArticles kbra = new kbRelatedArticles(KBArticleID);
				subs.AddV7ToolWindow(kbra, "Related KB Articles");
				// Each LinkArticle event reloads the related-articles grid.
				kbra.LinkArticle += ( incidentID => LoadRelatedArticles() );
			}
			else
			{
				Interaction.MsgBox("You must save the article before adding supporting incidents");
			}
		}

		private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
		{
			// A change to the division reloads the article types for that division and the
			// explorer's document-type list. The grid's document-type editor then shares that
			// list. Each combo is passed by ref through a local and written back afterward.
			if (cboCorporateDivision.SelectedIndex > -1)
			{
				Infragistics.Win.UltraWinEditors.UltraComboEditor _cboArticleType = cboArticleType;
				subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref _cboArticleType, "Knowledge Base Article Types");
				cboArticleType = _cboArticleType;
				Infragistics.Win.UltraWinEditors.UltraComboEditor _cboDocumentType = Functions.ShowExplorer.cboDocumentTypes;
				subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref _cboDocumentType, "Service Ticket Document Types");
				Functions.ShowExplorer.cboDocumentTypes = _cboDocumentType;
				cboGridDocType.ValueList = Functions.ShowExplorer.cboDocumentTypes.ValueList;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Saving needs a title, some article-type text and a selected division; otherwise only
			// the message is shown.
			if (!string.IsNullOrEmpty(txtTitle.Text) && !string.IsNullOrEmpty(cboArticleType.Text) && cboCorporateDivision.SelectedIndex > -1)
			{
				SqlConnection conn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", conn);
				cmd.CommandType = CommandType.StoredProcedure;
				// The division is read before the procedure runs. For a new article, the reload
				// triggered by assigning KBArticleID can reset cboCorporateDivision.Value before
				// the division update at the end is built.
				int CorporateDivisionID = Conversions.ToInteger(cboCorporateDivision.Value);
				// A KBArticleID of 0 means the article is not in the database yet. The insert
				// procedure is given the creator and timestamp, while the update procedure is
				// given the id and the modifying user.
				if (KBArticleID == 0)
				{
					cmd.CommandText = "InsertKBArticle2";
					cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
					cmd.Parameters.AddWithValue("@CreateDate", DateTime.Now);
				}
				else
				{
					cmd.CommandText = "UpdateKBArticle";
					cmd.Parameters.AddWithValue("@KBArticleID", KBArticleID);
					cmd.Parameters.AddWithValue("@LastModifiedBy", Functions.UserID);
				}
				cmd.Parameters.AddWithValue("@Title", txtTitle.Text);
				cmd.Parameters.AddWithValue("@KBType", cboArticleType.Text);
				cmd.Parameters.AddWithValue("@Summary", txtSummary.Text);
				cmd.Parameters.AddWithValue("@Symptoms", txtSymptoms.Text);
				cmd.Parameters.AddWithValue("@Causes", txtCauses.Text);
				cmd.Parameters.AddWithValue("@WorkAround", txtWorkAround.Text);
				cmd.Parameters.AddWithValue("@Resolution", txtResolution.Text);
				// The CheckState is stored as 0, 1 or 2.
				cmd.Parameters.AddWithValue("@CustomerViewable", (short)chkCustomerViewable.CheckState);
				conn.Open();
				if (KBArticleID > 0)
				{
					cmd.ExecuteNonQuery();
				}
				else
				{
					// The insert returns the new id. For example, if it returns 42, the setter
					// reloads article 42 from the view, and only then is the label set.
					KBArticleID = Conversions.ToInteger(cmd.ExecuteScalar());
					lblArticleNum.Text = KBArticleID.ToString();
					// The held incident is linked once and the hold is cleared, so saving again
					// does not insert a duplicate link.
					if (HoldHDID > 0)
					{
						InsertHelpDeskIncident(HoldHDID);
						HoldHDID = 0;
					}
				}
				cmd.CommandType = CommandType.Text;
				cmd.Parameters.Clear();
				// The division is not a procedure parameter, so it is written with a separate
				// update after either procedure, using the id that is now assigned.
				cmd.CommandText = "Update KBArticles set corporatedivisionid = " + CorporateDivisionID + " where kbarticleid = " + KBArticleID;
				cmd.ExecuteNonQuery();
				conn.Close();
				ListWebLinks();
			}
			else
			{
				Interaction.MsgBox("You must supply at least a title and type of Article you are working on to save.", MsgBoxStyle.OkOnly);
			}
		}
	}
}
