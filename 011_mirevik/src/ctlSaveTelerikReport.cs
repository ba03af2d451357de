/*
 * Lets the user name, classify and store a rendered report as a document attached to one record.
 * The constructor keeps the record type, record ID, report name and report source, suggests a
 * document name (looking up PO, vendor, invoice or acknowledgement rows for some report names),
 * then calls LoadInformation. LoadInformation fills the read-only summary box, sets CorpDivID and
 * DocType, and binds the document-type list that GetDocTypes builds from those two fields. On
 * Save, btnSave_Click checks the name and document type, maps the report name to a document table
 * and key column, renders the report in the chosen format and uploads the bytes. A successful
 * upload or Cancel closes the parent form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Infragistics.Win;
using DevExpress.XtraEditors;
using jalvoTec;


namespace mirevik
{

	public partial class ctlSaveTelerikReport
	{
		/// <summary>
		/// Chooses which query LoadInformation runs and what DocType becomes.
		/// </summary>
		private RecordType recordType;
		/// <summary>
		/// ID of the record the document belongs to; used in every LoadInformation query and stored
		/// as the file's ColumnMappingID on save.
		/// </summary>
		private int entityID;
		/// <summary>
		/// Drives both the suggested name in the constructor and the table/column mapping in
		/// btnSave_Click.
		/// </summary>
		private string reportName;
		/// <summary>
		/// Report source that ReportProcessor renders when Save is clicked.
		/// </summary>
		private ReportSource rSource;
		/// <summary>
		/// Set from the CorporateDivisionID column only when LoadInformation finds a row; otherwise
		/// it keeps 0. GetDocTypes passes it on to scope the dropdown values.
		/// </summary>
		private int CorpDivID;
		/// <summary>
		/// Set by LoadInformation to a label such as "Project"; GetDocTypes appends " Document
		/// Types" to it to name the dropdown list.
		/// </summary>
		private string DocType = string.Empty;

		/// <summary>
		/// MainID becomes entityID; what SecondaryID holds depends on repName (a quote number, PO
		/// ID, payment ID or an '@'-separated key).
		/// </summary>
		public ctlSaveTelerikReport(RecordType RecType, int MainID, string SecondaryID, string repName, ReportSource src)
		{
			InitializeComponent();

			// Index 0 is "PDF", the first item the designer adds to cboFileType.
			cboFileType.SelectedIndex = 0;

			recordType = RecType;
			entityID = MainID;
			reportName = repName;
			rSource = src;

			switch (repName)
			{
				case "LineItemQuote":
				case "PhaseQuote":
					// With MainID 12 and SecondaryID "3" the name becomes "Quote 12-3".
					txtName.Text = "Quote " + MainID.ToString() + "-" + SecondaryID;
					break;

				case "DepositInvoice":
					txtName.Text = "Deposit Invoice for Quote " + SecondaryID;
					break;

				case "OnePO":
					// Opens a data context with the connection string and current user ID; it is
					// disposed when the block ends.
					using (var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
					{
						// SecondaryID is converted to a double to compare with Poid;
						// SingleOrDefault yields null when no PO matches.
						var thisPO = db.ProjectPurchaseOrders.Where(po => po.Poid == Conversions.ToDouble(SecondaryID)).SingleOrDefault();
						if (thisPO is null)
						{
							Interaction.MsgBox(
								$"There was an error retrieving the PO with ID of {SecondaryID}. ",
								Microsoft.VisualBasic.MsgBoxStyle.OkOnly
							);

							// Returning here ends the constructor early, so the later chPublic and
							// file type settings, LoadInformation and focus are skipped and the
							// summary box and doc type list stay empty.
							return;
						}

						var ven = db.Companies
							.Where(v => v.CompanyId == thisPO.VendorId)
							.SingleOrDefault();

						if (ven is null)
						{
							Interaction.MsgBox(
								$"There was an error retrieving the Vendor with Company ID of {thisPO.VendorId}. ",
								Microsoft.VisualBasic.MsgBoxStyle.OkOnly
							);
							return;
						}

						// Suggested name is the trimmed vendor name and assigned PO number, e.g.
						// "Vendor - 1001".
						txtName.Text = $"{ven.CompanyName.Trim()} - {thisPO.AssignedPo.Trim()}";
					}
					break;

				case "Invoice":
					using (var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
					{
						var invoice = db.ProjectPayments
							.Where(inv => inv.ProjectPaymentId == Conversions.ToDouble(SecondaryID))
							.SingleOrDefault();
						if (invoice is null)
						{
							Interaction.MsgBox(
								string.Format("There was an error retrieving the Invoice with ID of {0}. ", SecondaryID),
								Microsoft.VisualBasic.MsgBoxStyle.OkOnly
							);

							return;
						}

						// Suggested name is "Invoice " plus the trimmed invoice number of the
						// payment row.
						txtName.Text = $"Invoice {invoice.InvoiceNumber.Trim()}";

					}
					break;

				case "Receiver":
					using (var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
					{
						// create the doc name
						var ackID = Conversions.ToInteger(SecondaryID.Split('@')[0]);
						var poID = SecondaryID.Split('@')[2];

						var thisPO = db.ProjectPurchaseOrders.Where(po => po.Poid == Conversions.ToDouble(poID)) .SingleOrDefault();
						if (thisPO is null)
						{
							Interaction.MsgBox(
								string.Format("There was an error retrieving the PO with ID of {0}. ", poID),
								Microsoft.VisualBasic.MsgBoxStyle.OkOnly
							);

							return;
						}

						var ven = db.Companies
							.Where(v => v.CompanyId == thisPO.VendorId)
							.SingleOrDefault();

						if (ven is null)
						{
							Interaction.MsgBox(
								$"There was an error retrieving the Vendor with Company ID of {thisPO.VendorId}. ",
								Microsoft.VisualBasic.MsgBoxStyle.OkOnly
							);
							return;
						}

						var thisAck = db.ProjectPurchaseOrderAcknowledgements
							.Where(ack => ack.ProjectPoacknowledgementId == ackID)
							.SingleOrDefault();

						// The null-conditional Trim calls turn a null name or number into empty
						// text in the suggested name.
						txtName.Text = $"Receiver {ven.CompanyName?.Trim()} PO {thisPO.AssignedPo?.Trim()} Ack {thisAck.AcknowledgementNumber?.Trim()}";
					}
					break;

				// the ServiceAgreementInvoice has the id of a ProjectPayment record, just like an "Invoice
				case "ServiceAgreementInvoice":

					// Same lookup and naming as the "Invoice" case.
					using (var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
					{
						var invoice = db.ProjectPayments
							.Where(inv => inv.ProjectPaymentId == Conversions.ToDouble(SecondaryID))
							.SingleOrDefault();

						if (invoice is null)
						{
							Interaction.MsgBox(
								string.Format("There was an error retrieving the Invoice with ID of {0}. ", SecondaryID),
								Microsoft.VisualBasic.MsgBoxStyle.OkOnly
							);

							return;
						}

						txtName.Text = $"Invoice {invoice.InvoiceNumber.Trim()}";

					}
					break;

				default:
					// Any other report name is used as the suggested document name.
					txtName.Text = repName;
					break;
			}

			// chPublic is hidden and already checked by the designer; its value goes to
			// file.IsPublic on save.
			chPublic.Checked = true;

			cboFileType.SelectedIndex = 0;

			// Runs after recordType and entityID are set, since every query depends on them.
			LoadInformation();

			txtName.Focus();
		}


		// This is where we change wether or not the information is for a company,
		// project, contact, etc.
		private void LoadInformation()
		{
			// Both using declarations dispose the connection and command when the method returns.
			using var connection = new SqlConnection(Functions.ADONet);
			using var command = new SqlCommand();
			command.Connection = connection;
			connection.Open();

			// Depending on what the recordtype is, we'll load the appropriate 
			// information into the textbox.
			SqlDataReader dr;
			// Each case runs one single-row query, fills the summary only if a row comes back,
			// closes the reader, then sets DocType whether or not a row was found.
			switch (recordType)
			{
				case RecordType.Company:
					// The procedure name and ID are sent as command text, e.g.
					// "LoadLocationAddress 42".
					command.CommandText = "LoadLocationAddress " + entityID.ToString();
					dr = command.ExecuteReader(CommandBehavior.SingleRow);
					if (dr.Read())
					{
						// Appending "" turns a DBNull column into empty text before RTrim strips
						// trailing spaces.
						txtRecordInfo.Text = Strings.RTrim((dr["CompanyName"] + "")) + "\r\n";
						txtRecordInfo.Text += Strings.RTrim((dr["LocationName"] + "")) + "\r\n";
						txtRecordInfo.Text += Strings.RTrim((dr["Address"] + ""));
						// Address2 is joined to the first address line after a comma; otherwise
						// the line just ends.
						if (!(dr["Address2"] is DBNull))
						{
							txtRecordInfo.Text += ", " + Strings.RTrim((dr["Address2"] + "")) + "\r\n";
						}
						else
						{
							txtRecordInfo.Text += "\r\n";
						}
						txtRecordInfo.Text += Strings.RTrim((dr["City"] + "")) + ", " + Strings.RTrim((dr["State"] + "")) + " " + Strings.RTrim((dr["ZipCode"] + ""));
						if (!(dr["MainPhone"] is DBNull))
						{
							txtRecordInfo.Text = txtRecordInfo.Text + "\r\nMain Phone: " + (dr["mainPhone"] + "");
						}

						CorpDivID = Conversions.ToInteger(dr["CorporateDivisionID"]);

					}
					dr.Close();
					DocType = "Company";
					break;
				case RecordType.Contact:
					command.CommandText = "LoadOneContactWithCompanyName " + entityID.ToString();
					dr = command.ExecuteReader(CommandBehavior.SingleRow);
					if (dr.Read())
					{
						txtRecordInfo.Text = Strings.RTrim((dr["ContactName"] + "")) + "\r\n";
						if (!(dr["Department"] is DBNull))
						{
							txtRecordInfo.Text += "Dept: " + Strings.RTrim((dr["Department"] + "")) + "\r\n";
						}
						if (!(dr["DirectPhone"] is DBNull))
						{
							txtRecordInfo.Text += "Phone: " + Strings.RTrim((dr["DirectPhone"] + "")) + "\r\n";
						}
						else if (Strings.RTrim((dr["MainPhone"] + "")) != "")
						{
							txtRecordInfo.Text += "Main Phone: " + Strings.RTrim((dr["MainPhone"] + "")) + "\r\n";
						}
						if (!(dr["WorkEmail"] is DBNull))
						{
							txtRecordInfo.Text += "Email: " + Strings.RTrim((dr["WorkEmail"] + ""));
						}

						CorpDivID = Conversions.ToInteger(dr["CorporateDivisionID"]);

					}
					dr.Close();
					DocType = "Contact";
					break;
				case RecordType.Employee:
					// The query builds the display text in SQL, so column 0 is the text and column
					// 1 the division ID.
					command.CommandText = "SELECT 'Employee: ' + rtrim(FirstName) + ' ' + rtrim(LastName), CorporateDivisionID FROM Employees WHERE EmployeeID = " + entityID.ToString();
					dr = command.ExecuteReader(CommandBehavior.SingleRow);
					if (dr.Read())
					{
						txtRecordInfo.Text = Conversions.ToString(dr[0]);

						CorpDivID = Conversions.ToInteger(dr[1]);
					}
					dr.Close();
					DocType = "Employee";
					break;
				case RecordType.HelpDesk:
					command.CommandText = "LoadOneHelpDeskIncident " + entityID.ToString();
					dr = command.ExecuteReader(CommandBehavior.SingleRow);
					if (dr.Read())
					{
						// A Regarding text over 50 characters is cut to its first 50 plus "..", so
						// a 60-character subject shows 52 characters.
						txtRecordInfo.Text = Conversions.ToString("Incident ID: " + (dr["HelpDeskIncidentID"] + "") + "\r\n" + Interaction.IIf((Strings.RTrim((dr["Regarding"] + "")).Length > 50), (Strings.Mid(Strings.RTrim((dr["Regarding"] + "")), 1, 50) + ".."), (Strings.RTrim((dr["Regarding"] + "")))));

						CorpDivID = Conversions.ToInteger(dr["CorporateDivisionID"]);

					}
					dr.Close();
					DocType = "Help Desk Incident";
					break;
				case RecordType.KBArticle:
					command.CommandText = "Select * from KBArticleView where KBArticleID = " + entityID.ToString();
					dr = command.ExecuteReader(CommandBehavior.SingleRow);
					if (dr.Read())
					{
						// Column 0 of the view row is appended after the "Knowledge Base Article #
						// " prefix.
						txtRecordInfo.Text = Conversions.ToString(Operators.ConcatenateObject("Knowledge Base Article # ", dr[0]));

						CorpDivID = Conversions.ToInteger(dr["CorporateDivisionID"]);

					}
					dr.Close();
					DocType = "Knowledge Base Article";
					break;
				case RecordType.Project:
					command.CommandText = "LoadProjectInformation " + entityID.ToString();
					dr = command.ExecuteReader(CommandBehavior.SingleRow);
					if (dr.Read())
					{
						txtRecordInfo.Text = Conversions.ToString("Project Name: " + (dr["projectName"] + "") + "\r\n");
						// When JobNumber is null or blank the ProjectID is shown in its place.
						if (dr["JobNumber"] == DBNull.Value | string.IsNullOrEmpty(Strings.RTrim((dr["JobNumber"] + ""))))
						{
							txtRecordInfo.Text = Conversions.ToString(txtRecordInfo.Text + "ProjectID: " + (dr["ProjectID"] + "") + "\r\n");
						}
						else
						{
							txtRecordInfo.Text += "JobNumber: " + Strings.RTrim(Conversions.ToString(dr["JobNumber"])) + "\r\n";
						}

						txtRecordInfo.Text += "Project Type: " + Strings.RTrim((dr["ProjectType"] + ""));

						CorpDivID = Conversions.ToInteger(dr["CorporateDivisionID"]);

					}
					dr.Close();
					DocType = "Project";
					break;
				case RecordType.ServiceableItem:
					command.CommandText = "LoadOneInstalledEquipment " + entityID.ToString();
					dr = command.ExecuteReader(CommandBehavior.SingleRow);
					if (dr.Read())
					{
						// The installed line is added only when InstallationDate has a value,
						// formatted as a short date.
						if (dr["InstallationDate"] != DBNull.Value)
						{
							txtRecordInfo.Text = Conversions.ToString(("Serviceable Item ID: " + (dr[0] + "") + "\r\n" + ("Serviceable Item Type: " + Strings.RTrim((dr["EquipmentType"] + "")) + "\r\n" + ("Product Type: " + Strings.RTrim((dr["ProductType"] + "")) + "\r\n" + ("Intalled: " + Strings.FormatDateTime(Conversions.ToDate(dr["InstallationDate"]), DateFormat.ShortDate))))));
						}
						else
						{
							txtRecordInfo.Text = Conversions.ToString(("Serviceable Item ID: " + (dr[0] + "") + "\r\n" + ("Serviceable Item Type: " + Strings.RTrim((dr["EquipmentType"] + "")) + "\r\n" + ("Product Type: " + Strings.RTrim((dr["ProductType"] + ""))))));
						}

						CorpDivID = Conversions.ToInteger(dr["CorporateDivisionID"]);

					}
					dr.Close();
					DocType = "Serviceable Item";
					break;
				case RecordType.ServiceAgreement:
					command.CommandText = "SELECT * FROM ServiceAgreementView WHERE AgreementID = " + entityID.ToString();
					dr = command.ExecuteReader(CommandBehavior.SingleRow);
					if (dr.Read())
					{
						txtRecordInfo.Text = Conversions.ToString("Agreement ID: " + (dr["AgreementID"] + "") + "\r\n" + ("Agreement Type: " + Strings.RTrim((dr["AgreementType"] + "")) + "\r\n" + ("Agrement Status: " + Strings.RTrim((dr["ServiceAgreementStatus"] + "")) + "\r\n" + ("Agreement Ending: " + Strings.RTrim((dr["AgreementEnding"] + ""))))));

						CorpDivID = Conversions.ToInteger(dr["CorporateDivisionID"]);

					}
					dr.Close();
					DocType = "Service Agreement";
					break;
				case RecordType.ServiceTicket:
					command.CommandText = "SELECT * FROM ServiceTicketSearchView WHERE ServiceTicketID = " + entityID.ToString();
					dr = command.ExecuteReader(CommandBehavior.SingleRow);
					if (dr.Read())
					{
						txtRecordInfo.Text = Conversions.ToString("Ticket ID: " + (dr["ServiceTicketID"] + "") + "\r\n" + ("Ticket Type: " + Strings.RTrim((dr["ServiceTicketType"] + "")) + "\r\n" + ("Ticket Status: " + Strings.RTrim((dr["Status"] + "")))));

						CorpDivID = Conversions.ToInteger(dr["CorporateDivisionID"]);

					}

					dr.Close();
					DocType = "Service Ticket";
					break;
				case RecordType.Asset:

					command.CommandText = $"SELECT CompanyAssetID, CompanyAssetDivision, CompanyAssetType, AssetName, CorporateDivisionID FROM CompanyAssets WHERE CompanyAssetID = {entityID}";
					dr = command.ExecuteReader(CommandBehavior.SingleRow);

					if (dr.Read())
					{
						txtRecordInfo.Text = $"Asset ID: {dr["CompanyAssetID"]}{Environment.NewLine}Asset Name: {dr["AssetName"]}{Environment.NewLine}Asset Division: {dr["CompanyAssetDivision"]}{Environment.NewLine}Asset Type: {dr["CompanyAssetType"]}";
						CorpDivID = Convert.ToInt32(dr["CorporateDivisionID"]);
					}

					dr.Close();
					DocType = "Company Asset";
					break;
			}
			// Closed before GetDocTypes, which opens its own data context.
			connection.Close();

			// Binds the list for the DocType and CorpDivID just set.
			var docTypes = GetDocTypes(DocType);
			cboDocType.Properties.DataSource = docTypes;
		}

		private void cboDocType_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The glyph button gets this Tag in the designer; clicks on the combo dropdown button
			// do nothing here.
			if (e.Button.Tag?.ToString() == "btnRefreshDocTypes")
			{
				var docTypes = GetDocTypes(DocType);
				cboDocType.Properties.DataSource = docTypes;
			}
		}

		/// <summary>
		/// Reads the active values of the dropdown list named parentType plus " Document Types",
		/// e.g. "Project Document Types", for the current CorpDivID.
		/// </summary>
		private List<string> GetDocTypes(string parentType)
		{
			List<string> docTypes = new();
			using (var db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
			{
				var dropDowns = new jalvoTec.BusinessObjects.EMDropDownValues(db);
				docTypes = dropDowns.GetActiveDropDownValuesNoAsync(parentType + " Document Types", CorpDivID);
			}
			return docTypes;
		}
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Every character that cannot appear in a file name is looked for in the typed name.
			char[] invalids = Path.GetInvalidFileNameChars();
			short invalidCNT = 0;
			string bad = null;

			foreach (var element in invalids)
			{
				// InStr returns a 1-based position, so above 0 means found; each found character
				// is added once, followed by a comma.
				if (Strings.InStr(txtName.Text, Conversions.ToString(element), Microsoft.VisualBasic.CompareMethod.Binary) > 0)
				{
					invalidCNT += 1;
					bad = bad + Conversions.ToString(element) + ",";
				}
			}

			if (Strings.Len(bad) > 0)
			{
				// Drops the final comma, so "/,:," becomes "/,:" in the message.
				bad = Strings.Left(bad, Strings.Len(bad) - 1);
				DevExpress.XtraEditors.XtraMessageBox.Show("The filename you supplied has the following invalid characters:" + "\r\n\r\n" + bad + "\r\n\r\nPlease remove these special characters and try again.");
				return;
			}

			// EditValue stays null until a document type is picked, since the lookup allows null
			// input.
			if (cboDocType.EditValue == null)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Please select a Document Type before saving to documents");
				return;
			}

			// The wait cursor is reset on both the error and upload paths further down.
			this.Cursor = Cursors.WaitCursor;

			string tableMap = "";
			string columnMap = "";

			Document doc = new Document();
			// Name plus the file type as shown, e.g. "Quote 12-3.PDF"; the uploaded file name
			// below uses the lower-cased extension.
			doc.OriginalFileName = Conversions.ToString(Operators.ConcatenateObject(txtName.Text + ".", cboFileType.Text));
			// The mapping follows the report name, not recordType, so entityID must be the ID of
			// the record kind the chosen table expects.
			switch (reportName ?? "")
			{
				case "NewBOM":
				case "telviriaLetter":
				case "OnePO":
				case "BillofMaterials":
				case "DepositInvoice":
				case "EstimatedProfit":
				case "NewEstProf":
				case "FinalProfit":
				case "Acknowledgment":
				case "Survey":
				case "SurveyAll":
				case "BudgetQuote":
				case "ProjectInformation":
				case "Receiver":
				case "Pallet":
				case "ProjectManhours":
				case "PurchaseOrder":
				case "ProjectManhoursByProject":
				case "ProjectMarketingConstruction":
				case "ProjectMarketingConstructionAll":
				case "Presiteform":
				case "InstallationInformation":
				case "TelviriaInstallationInformationV7":
				case "TelviriaInstallationInformationHTML":
				case "InstallationInformation2":
				case "TelviriaQuickLineItemQuote":
				case "TelviriaQuickPhaseQuote":
				case "TelviriaVariance":
				case "Variance":
				case "InvoiceInfo":
				case "WorkOrder":
				case "PackingSlip":
				case "Invoice":
				case "LineItemQuote":
				case "PhaseQuote":
				case "LineItemQuote3":
				case "LineItemQuote4":
				case "NewLineItemQuote":
				case "NewLineItemQuote2":
				case "NewPhaseQuote":
				case "NewPhaseQuote2":
				case "NewLineItemQuote3":
				case "NewLineItemQuote4":
				case "NewPhaseQuote3":
				case "NewPhaseQuote4":
				case "TelviriaFinalProfit":
				case "NewerLineItemQuote":
				case "NewerPhaseQuote":
				case "NewerLineItemQuoteHTML":
				case "NewerPhaseQuoteHTML":
				case "InstallationInformationHTML":
					tableMap = "ProjectDocuments";
					columnMap = "ProjectID";
					doc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
					break;

				case "kbArticle":
					tableMap = "KBArticleDocuments";
					columnMap = "KBArticleID";
					doc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.KBArticle);
					break;

				case "ContactReport":
					tableMap = "ContactDocuments";
					columnMap = "ContactID";
					doc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Contact);
					break;

				case "EmployeeReview":
				case "Anniversary":
				case "Birthday":
					tableMap = "EmployeeDocuments";
					columnMap = "EmployeeID";
					doc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Employee);
					break;

				case "IncidentReport":
				case "HelpDeskSurvey":
					tableMap = "HelpDeskIncidentDocuments";
					columnMap = "HelpDeskIncidentID";
					doc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.HelpDeskIncident);
					break;

				case "ServiceItem":
					tableMap = "EquipmentDocuments";
					columnMap = "EquipmentID";
					doc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceableItem);
					break;

				case "PM":
				case "ServiceAgreement":
				case "ServiceAgreementInvoice":
					tableMap = "ServiceAgreementDocuments";
					columnMap = "ServiceAgreementID";
					doc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceAgreement);
					break;

				case "OneSTPO":
				case "STPurchaseOrder":
				case "ServiceTicketInvoice":
				case "ServiceTicket":
				case "TelviriaServiceTicket":
				case "ServiceTicketInvoiceOne":
				case "ServiceTicketHTML":
					tableMap = "ServiceTicketDocuments";
					columnMap = "ServiceTicketID";
					doc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.ServiceTicket);
					break;

				case "AssetIssuance":
				case "AssetIssuanceDetails":
				case "AssetIssuanceAssetDetails":
				case "AssetLabel":
					tableMap = "CompanyAssetDocuments";
					columnMap = "CompanyAssetID";
					doc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Asset);
					break;

				// Report names not listed above are filed as project documents.
				default:
					// project is the default
					tableMap = "ProjectDocuments";
					columnMap = "ProjectID";
					doc.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
					break;
			}

			switch (tableMap)
			{
				case "":
					DevExpress.XtraEditors.XtraMessageBox.Show("This report can not be attached to e-manage. It may not be configured as a top level record report. Please call e-manage | ONE support.");
					this.Cursor = Cursors.Default;
					return;

				default:
					ReportProcessor rProcessor = new ReportProcessor();
					// The file type text ("PDF", "DOCX" and so on) is the rendering format; the
					// empty Hashtable passes no device settings.
					RenderingResult result = rProcessor.RenderReport(Conversions.ToString(cboFileType.Text), rSource, new System.Collections.Hashtable());

					try
					{
						// Rendered report bytes; any exception from here to the upload is shown
						// and the form stays open.
						var buffer = result.DocumentBytes;
						File file = new File(buffer, txtName.Text + "." + cboFileType.Text.ToString().ToLower(), txtName.Text);
						// The document type is stored as the lookup's display text.
						file.Type = cboDocType.Text;
						file.IsPublic = chPublic.Checked;
						file.IsCustomerViewable = chkCustomerViewable.Checked;
						file.UserID = Functions.UserID;
						file.KeywordsDescription = txtKeywords.Text;
						file.CreatedBy = em7User.CurrentUser.FullName;
						file.CreatedDate = DateTime.Now;
						file.SecurityLevel = "Low";
						if (string.IsNullOrEmpty(file.SecurityLevel))
						{
							file.SecurityLevel = "Low";
						}
						file.TableMapping = tableMap;
						file.ColumnMapping = columnMap;
						// Together with TableMapping and ColumnMapping this links the file to the
						// record in the mapped table.
						file.ColumnMappingID = entityID;
						file.DocumentRef = doc;
						// The Document with its DocumentMap travels with the file in this upload.
						FileTransferManager.UploadFile(file);

						// Closes the hosting form only once the upload has returned without an
						// exception.
						this.ParentForm.Close();
					}

					catch (Exception ex)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
					}
					// Restores the cursor whether the upload succeeded or failed.
					this.Cursor = Cursors.Default;
					break;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Closes the hosting form without rendering or saving anything.
			this.ParentForm.Close();
		}
	}
}
