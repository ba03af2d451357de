/*
 * Lists acknowledgement XML files from a folder under the user's Documents directory in a grid,
 * lets the user fetch more from a SOAP service, and imports the checked files against purchase
 * orders. Choosing a division loads SpaceNetAutomationID, which the download button needs before
 * DownloadAcknowledgments writes one file per customer order and appends the new files to dtAcks.
 * The upload handler reads each checked file and resolves its PO. It stages line items in
 * ProjectAcknowledgmentsXMLImportItems, turns them into acknowledgement records and stores the
 * file as a project document. It then deletes the processed files and shows a summary built from
 * the PO and acknowledgement IDs it gathered.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
namespace mirevik {
	public partial class ctlUploadAcknowledgementsTellevan {
		public ctlUploadAcknowledgementsTellevan() {
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			subs.LoadCorporateDivisionsInfra(cboDivision);
			if (cboDivision.Items.Count > 0) {
				cboDivision.SelectedIndex = 0;
			}

			// The upload handler reads these column names, and so do the editability settings
			// below, so renaming one here breaks both. DirectBill is not set on new rows, so it
			// starts as DBNull, which the upload treats as not direct-billed.
			dtAcks.Columns.Add("Process", typeof(System.Boolean));
			dtAcks.Columns.Add("FileName", typeof(string));
			dtAcks.Columns.Add("FullPath", typeof(string));
			dtAcks.Columns.Add("DirectBill", typeof(System.Boolean));

			// The template's inner grid becomes AckProcessGrid and is bound to dtAcks, so any row
			// later added to dtAcks appears in the grid.
			AckProcessCTL = new GridTemplate(null, "", DragRecordType.None);
			AckProcessCTL.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlGrid.Controls.Add(AckProcessCTL);
			this.AckProcessGrid = AckProcessCTL.grid;
			msgDataTable = new System.Data.DataTable("ProcessingMessages");
			DiscrepancyTable = new System.Data.DataTable("ProcessingPriceDifference");
			AckProcessGrid.DataSource = dtAcks;
			AckProcessCTL.GridName = "XML Acks";
			// The band columns exist only once DataSource has been set, which is why these lines
			// come after the binding.
			AckProcessGrid.DisplayLayout.Bands[0].Columns["Process"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
			AckProcessGrid.DisplayLayout.Bands[0].Columns["Process"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			AckProcessGrid.DisplayLayout.Bands[0].Columns["DirectBill"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
			AckProcessGrid.DisplayLayout.Bands[0].Columns["DirectBill"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			// Directory.GetFiles throws if the folder does not exist. Each file found starts with
			// Process checked.
			string[] fl = System.IO.Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One Tellevan Acknowledgments", "*.xml");
			int x;
			// GetUpperBound(0) is the last index, so the loop runs through it. An empty folder
			// gives -1, and the loop body never runs.
			int loopTo = fl.GetUpperBound(0);
			for (x = 0; x <= loopTo; x++) {
				System.IO.FileInfo fi = new System.IO.FileInfo(Conversions.ToString(fl[x]));
				DataRow dr = dtAcks.NewRow();
				dr["Process"] = true;
				dr["FileName"] = fi.Name;
				dr["FullPath"] = fi.FullName;
				dtAcks.Rows.Add(dr);
			}
		}

		/// <summary>
		/// Processes every checked row in grid order. adoCmdQ runs the lookups and the staging
		/// inserts on one connection, and adoCmd writes on a second one. A second connection is
		/// needed because adoData keeps the first connection busy while acknowledgements are
		/// inserted.
		/// </summary>
		private void btnUpload_Click(object sender, System.EventArgs e) {
			DataRow newRecord;
			DataTable cloneHeader, cloneLine;
			DataRow header, row;
			int lineCnt;
			DataRow dr;
			DataRow[] rowList;
			string POIDList = null;
			int AckItemID;
			SqlConnection adoCon = new SqlConnection(Functions.ADONet);
			SqlCommand adoCmd = new SqlCommand("", adoCon);
			adoCon.Open();
			string UploadingPOIDQ = null;
			System.DateTime OneUploadQ;
			int LineNumberQ;
			string CatalogUomQ;
			short QuantityQ;
			double UnitPriceQ;
			string dirq;
			SqlConnection adoCmdQ1 = new SqlConnection(Functions.ADONet);
			SqlCommand adoCmdQ = new SqlCommand("", adoCmdQ1);
			adoCmdQ1.Open();
			SqlDataReader adoData;
			string OARPO;
			int POID;
			string[] sg;
			bool CommissionResult = false;
			short ackedCount = 0;
			foreach(UltraGridRow aRow in AckProcessGrid.Rows) {
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["Process"].Value, true, false))) {
					DataSet o = new DataSet();
					o.ReadXml(Conversions.ToString(aRow.Cells["FullPath"].Value));
					// ReadXml infers a table per repeated element. Only the first CUSTOMER_ORDER
					// row is read, so each file is treated as one order.
					cloneHeader = o.Tables[o.Tables.IndexOf("CUSTOMER_ORDER")];
					OARPO = Conversions.ToString(cloneHeader.Rows[0]["ORDER_NO"]);
					adoCmdQ.CommandText = "Select POID from ProjectPurchaseOrders where AssignedPO = @AssignedPO and deleted = 0";
					adoCmdQ.Parameters.Clear();
					adoCmdQ.Parameters.AddWithValue("@AssignedPO", cloneHeader.Rows[0]["CUSTOMER_PO_NO"].ToString());
					POID = Conversions.ToInteger(adoCmdQ.ExecuteScalar());
					// ExecuteScalar returns null when nothing matches, and that converts to 0, so
					// the manual-choice dialog opens. That dialog is expected to set POIDtoUse on
					// this control; otherwise it stays 0 and the file is not imported.
					if (POID > 0) {
						POIDtoUse = POID;
					} else {
						POIDtoUse = 0;
						ctlChoosePOForUpload choosepo = new ctlChoosePOForUpload(null, this, Conversions.ToString(cloneHeader.Rows[0]["CUSTOMER_PO_NO"]), null, null, null);
						subs.AddV7ToolWindowDialog(choosepo, "No PO Matches Found. Manual Choice.");
					}
					// POIDtoUse is cleared before the manual choice, so a file with no match and
					// no choice is not imported.
					if (POIDtoUse > 0) {
            POID = POIDtoUse;
            CommissionResult = false;
            // Check to see if we need to calculate commission
            adoCmdQ.CommandText = "Select Count(BOMItemID) from ProjectBOMItems where  POID = " + POID.ToString() + " and VendorCommission > 0";
            if (Conversions.ToInteger(adoCmdQ.ExecuteScalar()) > 0) {
              CommissionResult = true;
            }

            // The project ID is used at the end as ColumnMappingID, to attach the uploaded file to
            // the project.
            adoCmdQ.CommandText = "Select ProjectID from ProjectPurchaseOrders where POID = " + POID.ToString();
            int com_ProjectID = Conversions.ToInteger(adoCmdQ.ExecuteScalar());

            // Builds a comma-separated list such as "12,45,". The trailing comma is trimmed before
            // the list goes into the summary queries.
            UploadingPOIDQ = UploadingPOIDQ + POID.ToString() + ",";
            cloneLine = o.Tables[o.Tables.IndexOf("LINE")];
            foreach(DataRow oLine in cloneLine.Rows) {
              OneUploadQ = Conversions.ToDate(oLine["SHIP_DATE"]);
              QuantityQ = Conversions.ToShort(oLine["QUANTITY"]);
              // Non-direct-bill lines keep the price rounded to two places. Math.Round on a
              // decimal rounds halves to even, so 12.345 becomes 12.34. Direct-bill lines are
              // acknowledged at 0.
              if (aRow.Cells["DirectBill"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["DirectBill"].Value, false, false))) {
                UnitPriceQ = (double)System.Math.Round(Conversions.ToDecimal(oLine["Unit_Price"]), 2);
              } else {
                UnitPriceQ = 0.0;
              }

              // For configured items the part number is the last ", "-separated piece of the
              // description. For example, "DESK, CONFIGURED, AB12" gives "AB12". Other items use
              // CATALOG_NO.
              if (Strings.InStr(oLine["CATALOG_DESC"].ToString(), ", CONFIGURED, ") > 0) {
                sg = oLine["CATALOG_DESC"].ToString().Split(new string[] {
                  ", "
                }, StringSplitOptions.None); // Splits
                CatalogUomQ = sg[Information.UBound(sg)];
              } else {
                CatalogUomQ = Conversions.ToString(oLine["CATALOG_NO"]);
              }

              // Lines with a quantity of zero or less are skipped. Inside the try block, a failure
              // in the lookup or the insert quietly drops just that line.
              if (QuantityQ > 0) {
                try {
                  // Single quotes in the part number are doubled so the value stays inside the SQL
                  // string literal.
                  adoCmdQ.CommandText = "Select ProjectPOItemID from FullPartNumberforTellevanXMLImport where POID = " + POID.ToString() + " and MFGPartNumber = '" + Strings.Replace(CatalogUomQ, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                  LineNumberQ = Conversions.ToInteger(adoCmdQ.ExecuteScalar());
                  if (LineNumberQ > 0) {
                    adoCmdQ.CommandText = "Select isnull(Balance,0) from ackbalancesView where ProjectPOItemID = " + LineNumberQ.ToString();
                    // A line is staged only when the remaining balance covers it. A balance of 5
                    // against a quantity of 8 skips the line.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreaterEqual(adoCmdQ.ExecuteScalar(), QuantityQ, false))) {
                      adoCmdQ.CommandText = "Insert ProjectAcknowledgmentsXMLImportItems(AckNo, POID, ProjectPOItemID, AckQty, AckPrice, AckDate, UserID, Processed) VALUES(@AckNo," + POID + "," + LineNumberQ + "," + QuantityQ + "," + UnitPriceQ + ",@AckDate," + em7User.CurrentUser.UserID + ",0)";
                      adoCmdQ.Parameters.Clear();
                      adoCmdQ.Parameters.AddWithValue("@AckNo", OARPO);
                      adoCmdQ.Parameters.AddWithValue("@AckDate", Conversions.ToString(OneUploadQ));
                      adoCmdQ.ExecuteNonQuery();
                    }
                  }
                } catch {
                }
              }

              // Resets the per-line values. ackedCount counts every line read, staged or not.
              CatalogUomQ = "";
              QuantityQ = 0;
              UnitPriceQ = 0;
              OneUploadQ = default(System.DateTime);
              ackedCount = (short)(ackedCount + 1);
            }

            // Each distinct acknowledgement number and date staged for this PO becomes one
            // ProjectPurchaseOrderAcknowledgements row.
            adoCmdQ.CommandText = "select distinct ackno, Ackdate from ProjectAcknowledgmentsXMLImportItems where POID = " + POID.ToString();
            adoData = adoCmdQ.ExecuteReader();
            while (adoData.Read()) {
              try {
                // Select @@Identity returns the new acknowledgement's ID. That ID is appended to
                // POIDList, which therefore holds acknowledgement IDs for the discrepancy query.
                adoCmd.CommandText = "Insert ProjectPurchaseOrderAcknowledgements(POID, AcknowledgementNumber, AckShipDate, AckNote, UserID) VALUES(" + POID.ToString() + ",@AckNo,@AckDate,'Automatically Processed via Tellevan XML Acknowledgement'," + em7User.CurrentUser.UserID + "); Select @@Identity";
                adoCmd.Parameters.Clear();
                adoCmd.Parameters.AddWithValue("@AckNo", OARPO);
                adoCmd.Parameters.AddWithValue("@AckDate", adoData["AckDate"]);
                AckItemID = Conversions.ToInteger(adoCmd.ExecuteScalar());
                POIDList = POIDList + AckItemID.ToString() + ",";
                // Staged quantities are summed per item and price. Two staged rows of 3 and 2 for
                // the same item at 10.00 give one row of 5 at 10.00.
                adoCmd.CommandText = "Insert ProjectPOItemsAckQty(ProjectPOItemID, ProjectPOAcknowledgementID, AcknowledgedQty, AcknowledgedPrice) select ProjectPOItemID, " + AckItemID.ToString() + ", Sum(AckQty), AckPrice from ProjectAcknowledgmentsXMLImportItems" + " where ackno = @AckNo and ackdate = @AckDate Group By ProjectPOItemID, AckPrice";
                adoCmd.Parameters.Clear();
                adoCmd.Parameters.AddWithValue("@AckNo", adoData[0]);
                adoCmd.Parameters.AddWithValue("@AckDate", adoData["AckDate"]);
                adoCmd.ExecuteNonQuery();
                // Any failure inside this try block skips the rest of this acknowledgement and
                // moves on to the next pair.
                subs.AcknowledgmentAdded(AckItemID);

              } catch {
              }
            }

            // Clearing the staged rows for this PO keeps a later file for the same PO from
            // grouping them again.
            adoCmd.CommandText = "Delete from ProjectAcknowledgmentsXMLImportItems where POID = " + POID.ToString();
            adoCmd.ExecuteNonQuery();
            adoData.Close();
            adoCmdQ.CommandText = "";
					Document fd = new Document();
					// FileShare.None keeps other processes out of the file while its whole content
					// is read into memory.
					System.IO.FileStream fs = new System.IO.FileStream(aRow.Cells["FullPath"].Value.ToString(), System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
					System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
					// Mid is 1-based and LastIndexOf is 0-based, so +2 starts just after the last
					// backslash. For "C:\a\b.xml", LastIndexOf gives 4 and Mid from 6 gives
					// "b.xml". The third argument is the grid file name with ".xml" removed.
					File f = new File(br.ReadBytes((int)fs.Length), Strings.Mid(Conversions.ToString(aRow.Cells["FullPath"].Value), aRow.Cells["FullPath"].Value.ToString().LastIndexOf(@"\") + 2), Strings.Replace(Conversions.ToString(aRow.Cells[1].Value), ".xml", "", 1, -1, CompareMethod.Binary));

					f.Type = "Tellevan XML Acknowledgment";
					f.IsPublic = true;
					f.IsCustomerViewable = false;
					f.UserID = Functions.UserID;
					f.KeywordsDescription = "";
					f.CreatedBy = em7User.CurrentUser.FullName;
					f.CreatedDate = System.DateTime.Now;
					f.SecurityLevel = "Low";
					if (string.IsNullOrEmpty(f.SecurityLevel)) {
						f.SecurityLevel = "Low";
					}
					f.TableMapping = "ProjectDocuments";
					f.ColumnMapping = "ProjectID";
					// The document is mapped as a project document, and ColumnMappingID carries
					// the ProjectID looked up earlier.
					fd.DocumentMap = new DocumentMapping(DocumentMapping.DocumentTypes.Project);
					f.ColumnMappingID = com_ProjectID;
					f.DocumentRef = fd;
					FileTransferManager.UploadFile(f);
					br.Close();
					fs.Close();
					this.Cursor = Cursors.Default;
					o = null;
          } else {
            aRow.Cells["Process"].Value = false;
          }
				}
			}

			// CompareString treats a null string as empty, so this block runs only when at least
			// one PO was processed.
			if (Operators.CompareString(UploadingPOIDQ, "", false) > 0) {
				UploadingPOIDQ = UploadingPOIDQ.TrimEnd(',');
				// A query that returns no rows leaves the field null, so that table does not reach
				// the summary.
				msgDataTable = subs.CreateDataTable("Select * from POsWithBalance where POID in (" + UploadingPOIDQ + ")");
				if (msgDataTable.Rows.Count == 0) {
					msgDataTable.Clear();
					msgDataTable = null;
				}
				ProcessedPOsTable = subs.CreateDataTable("Select * from POSearchV7 Where POID in (" + UploadingPOIDQ + ")");
				if (ProcessedPOsTable.Rows.Count == 0) {
					ProcessedPOsTable.Clear();
					ProcessedPOsTable = null;
				}
			}
			if (Operators.CompareString(POIDList, "", false) > 0) {
				POIDList = POIDList.TrimEnd(',');
				DiscrepancyTable = subs.CreateDataTable("Select * from AutoAckProcessingDiscrepancies where ProjectPOAcknowledgementID in (" + POIDList + ")");
				if (DiscrepancyTable.Rows.Count == 0) {
					DiscrepancyTable.Clear();
					DiscrepancyTable = null;
				}
			}
			// Clearing the selection first means only the rows selected in the loop below are
			// removed by DeleteSelectedRows.
			AckProcessGrid.Selected.Rows.Clear();
			// Every checked file is deleted and its row removed; files that found no PO were
			// unchecked above and stay listed.
			foreach(UltraGridRow aRow in AckProcessGrid.Rows) {
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(aRow.Cells["Process"].Value, true, false))) {
					System.IO.File.Delete(Conversions.ToString(aRow.Cells["FullPath"].Value));
					aRow.Selected = true;
				}
			}

			// These fields keep their values between clicks, and the constructor's empty tables
			// stay non-null whenever their query did not run.
			if (msgDataTable != null | ProcessedPOsTable != null | DiscrepancyTable != null) {
				ctlMessageGrid report = new ctlMessageGrid(ProcessedPOsTable, msgDataTable, DiscrepancyTable, null);
				subs.AddV7ToolWindow(report, "Processed Acknowledgements Summary", null);
			}
			AckProcessGrid.DeleteSelectedRows(false);
			adoCmdQ1.Close();
			adoCon.Close();
			// Once every file has been processed, the hosting form closes.
			if (AckProcessGrid.Rows.Count == 0) {
				this.ParentForm.Close();
			}
		}

		/// <summary>
		/// Calls the service with the division's automation ID and splits the returned XML on the
		/// opening CUSTOMER_ORDER tag. Piece 0 holds the text before the first order, so orders
		/// start at index 1, and each piece gets its opening tag back before it is parsed.
		/// </summary>
		public void DownloadAcknowledgments() {
			mirevik.SpaceNetAcks.SSCOrderAcknowledgementsSoapClient sClient = new mirevik.SpaceNetAcks.SSCOrderAcknowledgementsSoapClient();
			System.Xml.XmlNode xEle = sClient.GetAcknowledgements(SpaceNetAutomationID);
			var xmllist = xEle.InnerXml.Split(new string[] {
				"<CUSTOMER_ORDER>"
			}, StringSplitOptions.None);

			// Split always returns at least one piece. Removing the closing wrapper tag from the
			// last piece lets that piece parse on its own.
			if (Enumerable.Count(xmllist) > 0) {
				xmllist[xmllist.Length - 1] = xmllist[xmllist.Length - 1].Replace("</CUSTOMER_ORDERS>", "");
			}
			if (Enumerable.Count(xmllist) > 1) {
				// An empty second piece means the response had nothing after the first tag.
				if (Operators.CompareString(xmllist[1], "", false) > 0) {
					System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
					string POID = null;
					string AckRefID = null;
          string POIDReturned;
          string AckRefReturned;
          short x;
          short hi = (short)(xmllist.Length - 1);
          for (x = 1; x <= hi; x++) {
						xdoc.LoadXml("<CUSTOMER_ORDER>" + xmllist[x]);
            System.Xml.XmlNodeList xnCustomerOrders = xdoc.GetElementsByTagName("CUSTOMER_ORDER");
            short i1 = (short)(xnCustomerOrders.Count - 1);
            // Later children override earlier ones. POID and AckRefID are declared outside the
            // loop, so an order without one of these elements keeps the value from the previous
            // order.
            for (short i = 0; i <= i1; i++) {
              for (int a = 0; a <= xnCustomerOrders[i].ChildNodes.Count - 1; a++) {
                if (xnCustomerOrders[i].ChildNodes[a].Name == "ORDER_NO") {
                  AckRefID = xnCustomerOrders[i].ChildNodes[a].InnerText;
                } else if (xnCustomerOrders[i].ChildNodes[a].Name == "CUSTOMER_PO_NO") {
                  POID = xnCustomerOrders[i].ChildNodes[a].InnerText;
                }
              }
            }
            // Strips slash, backslash, dot, percent and plus so the values can be used in a file
            // name. For example, "A/12.3" becomes "A123". A repeated PO and acknowledgement pair
            // overwrites the same file.
            POIDReturned = POID.Replace("/", "").Replace(@"\", "").Replace(".", "").Replace("%", "").Replace("+","");
            AckRefReturned = (AckRefID ?? "").Replace("/", "").Replace(@"\", "").Replace(".", "").Replace("%", "").Replace("+","");
            xdoc.Save(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One Tellevan Acknowledgments\\" + "PO Num " + POIDReturned + " Ack Num " + AckRefReturned + ".xml");
          }
						// Files in the folder that are not yet in the grid are appended.
						string[] fl = System.IO.Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One Tellevan Acknowledgments", "*.xml");
						int z;
						int loopTo1 = fl.GetUpperBound(0);
						for (z = 0; z <= loopTo1; z++) {
							System.IO.FileInfo fi = new System.IO.FileInfo(Conversions.ToString(fl[z]));
							// Matching on the full path skips files already listed, including
							// those the constructor loaded.
							if (dtAcks.Rows.Cast<DataRow>().Any(r => Conversions.ToString(r["FullPath"]) == fi.FullName)) continue;
							DataRow dr = dtAcks.NewRow();
							dr["Process"] = true;
							dr["FileName"] = fi.Name;
							dr["FullPath"] = fi.FullName;
							dtAcks.Rows.Add(dr);
						}

					}
			}
		}

		private void UltraButton1_Click(object sender, System.EventArgs e) {
			// The download runs only once the selected division has a non-empty Tellevan
			// automation ID.
			if (Operators.CompareString(SpaceNetAutomationID, "", false) > 0) {
				DownloadAcknowledgments();
			} else {
				Interaction.MsgBox("Your Tellevan Automation ID Has not been setup in the coporate division. Please see your administrator or call e-manage | ONE support for help to do this.");
				return;
			}
		}

		/// <summary>
		/// Stores the selected division's automation ID for the download button. A null combo value
		/// is sent as DBNull, and ISNULL turns a missing column value into an empty string.
		/// Deselecting the division leaves the previous ID in place.
		/// </summary>
		private void cboDivision_SelectionChanged(object sender, System.EventArgs e) {
			if (cboDivision.SelectedIndex > -1) {
				SqlConnection adoCon7 = new SqlConnection(Functions.ADONet);
				SqlCommand adoCmd7 = new SqlCommand("", adoCon7);
				adoCon7.Open();
				adoCmd7.CommandText = "select isnull(TellevanAutomationID,'') from corporateDivision where corporatedivisionid = @CorporateDivisionID";
				adoCmd7.Parameters.AddWithValue("@CorporateDivisionID", cboDivision.Value ?? DBNull.Value);
				SpaceNetAutomationID = Conversions.ToString(adoCmd7.ExecuteScalar());
				adoCon7.Close();

			} else {
			}

		}
	}
}
