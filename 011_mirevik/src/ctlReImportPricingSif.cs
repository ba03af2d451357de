/*
 * Applies a pricing file to the BOM items of one quote. The control lists the project's stored
 * .sif and .xml documents, or takes a browsed path. On Apply it either copies the stored document
 * to a local file or opens the chosen path. An XML file must carry a PONumber equal to the quote
 * ID, and its OrderLineItem entries are matched to BOM lines by line number and sent to pricing
 * stored procedures. Any other file is parsed as key=value lines into the BOMItemReImport staging
 * table, read back through ReImportPricingView, and each row's list price, discounts and
 * commission are written per BOM item; both paths then reload the estimate grid, report success
 * and close the parent form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
	/// <summary>
	/// User control that holds a project ID, a quote ID and a mirevikBOM reference given to its
	/// constructor. It lists candidate documents on creation and, after a successful apply, closes
	/// whichever form contains it.
	/// </summary>
	[DesignerGenerated()]
	public class ctlReImportPricingSif : System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base disposal run even when disposing the component
			// container throws.
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		/// <summary>
		/// Dual-purpose entry. Its list items carry a ProjectDocumentID as Value and the
		/// right-trimmed document name as display text, while its Text may instead hold a browsed
		/// file path. The apply handler tells the two apart by SelectedIndex and Value, and always
		/// uses Text as the file name.
		/// </summary>
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		/// <summary>
		/// File picker opened only by the Browse button, which replaces its filter with XML and
		/// .sif choices before showing it, so the designer-set filter is never the one the user
		/// sees.
		/// </summary>
		internal System.Windows.Forms.OpenFileDialog SSPrice;
		/// <summary>
		/// Apply button; its Click handler does all of the file reading, parsing and database
		/// writes, then closes the parent form.
		/// </summary>
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		/// <summary>
		/// Read only on the non-XML path: when checked, every staging row is matched to BOM items
		/// by part number, even rows that carry a BI value.
		/// </summary>
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLookupByPartNumber;
		/// <summary>
		/// Read only on the non-XML path: when checked, each percentage discount step sends a fixed
		/// 1 to the manufacturer discount procedure and sends the computed value to
		/// UpdateCustomerDiscount2aRedesign instead.
		/// </summary>
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHON;
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance ap = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton db = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
			Infragistics.Win.Appearance ap2 = new Infragistics.Win.Appearance();
			this.AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.AxAeEntryBox1.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AxAeEntryBox1_EditorButtonClick);
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.SSPrice = new System.Windows.Forms.OpenFileDialog();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
			this.chkLookupByPartNumber = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkHON = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkLookupByPartNumber).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkHON).BeginInit();
			this.SuspendLayout();

			//AxAeEntryBox1
			this.AxAeEntryBox1.AutoSize = false;
			this.AxAeEntryBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
			ap.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.AxAeEntryBox1.ButtonAppearance = ap;
			ap2.FontData.Name = "Tahoma";
			ap2.FontData.SizeInPoints = (float)7.75;
			db.Appearance = ap2;
			db.Key = "Browse";
			db.Text = "Browse";
			this.AxAeEntryBox1.ButtonsRight.Add(db);
			this.AxAeEntryBox1.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
			this.AxAeEntryBox1.Location = new System.Drawing.Point(71, 7);
			this.AxAeEntryBox1.Name = "AxAeEntryBox1";
			this.AxAeEntryBox1.Size = new System.Drawing.Size(334, 20);
			this.AxAeEntryBox1.TabIndex = 1208;
			this.AxAeEntryBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
			this.AxAeEntryBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;

			//UltraLabel1
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(10, 10);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(51, 14);
			this.UltraLabel1.TabIndex = 1207;
			this.UltraLabel1.Text = "Filename";

			//SSPrice
			this.SSPrice.Filter = "Tellevan Pricing File (*.qs5)|*.qs5";
			this.SSPrice.Title = "Open Existing Tellevan Pricing File";

			//UltraButton1
			this.UltraButton1.Location = new System.Drawing.Point(306, 62);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.Size = new System.Drawing.Size(97, 23);
			this.UltraButton1.TabIndex = 1209;
			this.UltraButton1.Text = "Apply Pricing";

			//chkLookupByPartNumber
			this.chkLookupByPartNumber.Location = new System.Drawing.Point(78, 36);
			this.chkLookupByPartNumber.Name = "chkLookupByPartNumber";
			this.chkLookupByPartNumber.Size = new System.Drawing.Size(302, 20);
			this.chkLookupByPartNumber.TabIndex = 1210;
			this.chkLookupByPartNumber.Text = "Use Partnumber to Lookup Items";

			//chkHON
			this.chkHON.Location = new System.Drawing.Point(78, 62);
			this.chkHON.Name = "chkHON";
			this.chkHON.Size = new System.Drawing.Size(222, 20);
			this.chkHON.TabIndex = 1211;
			this.chkHON.Text = "HON Contract Pricing";

			//ctlReImportPricingSif
			this.AutoScaleDimensions = new System.Drawing.SizeF((float)7, (float)14);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.chkHON);
			this.Controls.Add(this.chkLookupByPartNumber);
			this.Controls.Add(this.UltraButton1);
			this.Controls.Add(this.AxAeEntryBox1);
			this.Controls.Add(this.UltraLabel1);
			this.Name = "ctlReImportPricingSif";
			this.Size = new System.Drawing.Size(413, 97);
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkLookupByPartNumber).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkHON).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Fills the combo with the project's current documents whose extension is .sif or .xml and
		/// whose SecurityLevel is neither Medium nor High. Each item's value is the
		/// ProjectDocumentID and its text the right-trimmed DocumentName. ProjiD must already be
		/// set, which the constructor does before calling this.
		/// </summary>
		public void LoadFiles()
		{
			// Clearing first lets the list be rebuilt without duplicating entries if this is
			// called again.
			AxAeEntryBox1.Items.Clear();
			SqlConnection con = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", con);
			cmd.CommandText = "Select ProjectDocumentID, DocumentName from ProjectDocuments where ProjectID = " + ProjiD.ToString() + " and CurrentDocument = 1 and FileExtension in ('.sif', '.xml') and SecurityLevel not in ('Medium', 'High')";
			con.Open();
			SqlDataReader drFunction = cmd.ExecuteReader();
			// Each row becomes one list item: column 0 is the value, column 1 the displayed name.
			while (drFunction.Read())
				AxAeEntryBox1.Items.Add(drFunction[0], Strings.RTrim(Conversions.ToString(drFunction[1])));
			drFunction.Close();
			con.Close();
		}
		/// <summary>
		/// Project whose documents LoadFiles lists; used only by that query.
		/// </summary>
		int ProjiD;
		/// <summary>
		/// Quote being priced. It scopes the staging rows, the BOM line lookup, the part-number
		/// lookup and the GST update, and an XML file's PONumber must equal it.
		/// </summary>
		int ProjectQuoteID;
		/// <summary>
		/// Estimate view refreshed after an apply: its main grid is reloaded and its listing search
		/// rerun when saved queries exist.
		/// </summary>
		mirevikBOM nEst;
		/// <summary>
		/// The IDs and the estimate reference are stored before LoadFiles runs, because that query
		/// reads ProjiD.
		/// </summary>
		public ctlReImportPricingSif(int QuoteID, int PrID, mirevikBOM n)
		{
			InitializeComponent();
			ProjectQuoteID = QuoteID;
			ProjiD = PrID;
			nEst = n;
			LoadFiles();
		}
		/// <summary>
		/// Handles the combo's Browse button. It shows the file dialog starting at the desktop and,
		/// if a file name came back, writes the full path into the combo's text.
		/// </summary>
		private void AxAeEntryBox1_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			if (e.Button.Key == "Browse")
			{
				// This filter replaces the one set in InitializeComponent each time the button is
				// pressed, offering XML and .sif files.
				SSPrice.Filter = ".OFDA XML File (*.xml)|*.xml|.sif Pricing File (*.sif)|*.sif";
				SSPrice.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				// The dialog's result is not checked; only whether FileName ends up non-empty
				// decides whether the text changes.
				SSPrice.ShowDialog();
				// CompareString against an empty string is above zero exactly when the name is
				// non-empty.
				if (Operators.CompareString(SSPrice.FileName, "", false) > 0)
				{
					AxAeEntryBox1.Text = SSPrice.FileName;
				}
			}
		}
		/// <summary>
		/// Applies the chosen file. It resolves a readable stream first, clears this user's staging
		/// rows for the quote, then branches on the last four characters of the entry's text:
		/// '.xml' runs the XML line-item pass, anything else the key=value staging pass. Both
		/// branches refresh the estimate, show a success message and close the parent form; only
		/// the non-XML branch reaches the GST tax update.
		/// </summary>
		private void UltraButton1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// With an empty entry the handler returns at once, before any cursor change or
			// connection.
			if (!(Operators.CompareString(AxAeEntryBox1.Text, "", false) > 0))
				return;
			// The wait cursor stays until just before the success message on either branch.
			Cursor.Current = Cursors.WaitCursor;
			SqlConnection cn;
			cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			string SQLFunction = "";
			SqlConnection conFunction;
			conFunction = new SqlConnection(Functions.ADONet);
			SqlCommand cmdFunction = new SqlCommand();
			cmdFunction.Connection = conFunction;
			SqlDataReader dr_Function = null;
			FileStream fs;
			// cn carries cmd for the whole method: the document fetch, the staging delete, every
			// XML-branch update and the ReImportPricingView read.
			cn.Open();

			// A stored document is assumed only when a list item is selected and its Value is
			// above zero; any other entry is treated as a file path and opened directly in the
			// else branch.
			if (AxAeEntryBox1.SelectedIndex > -1 && AxAeEntryBox1.Value != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(AxAeEntryBox1.Value, 0, false)))
			{
				// CommandTimeout is in seconds and applies to every later use of cmd as well,
				// since the same command object is reused.
				cmd.CommandTimeout = 33000;
				// Value is appended by late-bound concatenation, so a ProjectDocumentID of 57
				// produces the query text ending in 'ProjectDocumentID = 57'.
				cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("SELECT Document FROM ProjectDocuments WHERE ProjectDocumentID = ", AxAeEntryBox1.Value));
				dr_Function = cmd.ExecuteReader(CommandBehavior.SingleResult);
				if (dr_Function.Read())
				{
					// The document is written to a Documents folder under the user's
					// application-data directory, named after the entry's display text;
					// FileMode.Create overwrites any earlier copy with that name.
					fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + AxAeEntryBox1.Text, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
					BinaryWriter bw = new BinaryWriter(fs);

					// The Document column is cast to a byte array and written whole.
					bw.Write((byte[])dr_Function["Document"]);
					bw.Close();
					fs.Close();
				}
				dr_Function.Close();
				// After the writer is closed the same file is reopened read-only, so the stream
				// used later starts at the beginning. When the query returned no row nothing was
				// written, and this opens whatever copy already exists at that path.
				fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + AxAeEntryBox1.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			}
			else
				fs = new FileStream(AxAeEntryBox1.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

			// Deletes this user's earlier staging rows for the quote on both branches, so
			// ReImportPricingView later returns only what this file inserts. Rows belonging to
			// other users or quotes are untouched.
			cmd.CommandText = "Delete from BOMItemReImport where ProjectQuoteID = " + ProjectQuoteID.ToString() + " and UserID = " + em7User.CurrentUser.UserID.ToString();
			cmd.ExecuteNonQuery();
			XmlDocument doc = new XmlDocument();
			// A null resolver stops XmlDocument from fetching external DTDs or entities while
			// loading.
			doc.XmlResolver = null;

			string Ext;

			// Mid is 1-based: for 'prices.xml' (length 10) the start is 7 and the four characters
			// are '.xml'. The comparison is case-sensitive, so '.XML' and '.sif' alike take the
			// key=value branch.
			Ext = Strings.Mid(AxAeEntryBox1.Text, Strings.Len(AxAeEntryBox1.Text) - 3, 4);
			if (Ext == ".xml")
			{
				// The XML is loaded by path rather than from fs: the application-data copy for a
				// stored document, the typed or browsed path otherwise.
				if (AxAeEntryBox1.SelectedIndex > -1 && AxAeEntryBox1.Value != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(AxAeEntryBox1.Value, 0, false)))
				{
					doc.Load(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + AxAeEntryBox1.Text);
				}
				else
				{
					doc.Load(AxAeEntryBox1.Text);
				}

				// Snapshot of the quote's BOM items ordered by LineNumber; rows are removed as
				// line items claim them, so each BOM line can be priced once per apply.
				DataTable dtBOM = subs.CreateDataTable("Select BOMItemID, LineNumber from ProjectQuoteBOMItems where ProjectQuoteID = " + ProjectQuoteID.ToString() + " order by LineNumber");
				// These four hold the values of the line item just parsed. They are written out at
				// the top of the next iteration and once more after the loop.
				decimal DealerDiscount = 0m;
				string PO = null;
				int BOMItemID = 0;
				decimal CustomerDiscount = 0m;
				double PublishedPrice = 0;

				XmlNodeList Header;
				// Every PONumber child of every Header element is visited, so if several exist the
				// last one read wins.
				Header = doc.GetElementsByTagName("Header");
				var loopTo = (short)(Header.Count - 1);
				for (short i = 0; i <= loopTo; i++)
				{
					var loopTo1 = (short)(Header[i].ChildNodes.Count - 1);
					for (int ii = 0; ii <= loopTo1; ii++)
					{
						if (Header[i].ChildNodes[ii].Name == "PONumber")
						{
							PO = Header[i].ChildNodes[ii].InnerText;
						}
					}
				}
				// The file's PONumber, converted to a number, must equal ProjectQuoteID. Otherwise
				// the user is told and the method returns with only the staging delete applied and
				// no pricing changed.
				if (!(Conversions.ToDouble(PO) == ProjectQuoteID))
				{
					Interaction.MsgBox("The file you are applying is for Quote # " + PO + ". You are trying to apply it to Quote # " + ProjectQuoteID.ToString() + "\r\n\r\nEach Quote must have it's own xml pricing file. The apply using part number is not feasible for XML pricing files.", Constants.vbCritical, "Wrong Quote Chosen");
					cn.Close();
					return;
				}
				XmlNodeList objNodeList;
				// Writes lag parsing by one item. With three line items, pass 0 writes nothing,
				// pass 1 writes item 0, pass 2 writes item 1, and the block after the loop writes
				// item 2.
				objNodeList = doc.GetElementsByTagName("OrderLineItem");
				short i2;
				var loopTo2 = (short)(objNodeList.Count - 1);
				for (i2 = 0; i2 <= loopTo2; i2++)
				{
					// The published price is passed unchanged. Only a positive price with a
					// matched BOM item is sent, so a zero or missing price leaves the stored list
					// price alone.
					if (PublishedPrice > 0d && BOMItemID > 0)
					{
						cmd.CommandText = "UpdateList2aRedesignAdjustDisc " + BOMItemID.ToString() + "," + PublishedPrice.ToString() + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare) + "'";
						cmd.ExecuteNonQuery();
					}
					if (DealerDiscount > 0m && BOMItemID > 0)
					{
						// Percentages arrive as whole numbers and are divided by 100 before
						// sending: an OrderDealerDiscount of 42.5 is sent as 0.425. Zero or
						// missing discounts make no call.
						cmd.CommandText = "UpdateMfgDiscount2aRedesign " + BOMItemID.ToString() + "," + (DealerDiscount / 100m).ToString() + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare) + "'";
						cmd.ExecuteNonQuery();
					}
					if (CustomerDiscount > 0m && BOMItemID > 0)
					{
						// EndCustomerDiscount follows the same rule: 10 is sent as 0.1.
						cmd.CommandText = "UpdateCustomerDiscount2aRedesign " + BOMItemID.ToString() + "," + (CustomerDiscount / 100m).ToString() + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare) + "'";
						cmd.ExecuteNonQuery();
					}
					if (BOMItemID > 0)
					{
						// Runs after the price and discount calls for the same item and before the
						// commission copy, which reads ProfitMargin.
						cmd.CommandText = "UpdateDiscountMarkupAndMargin " + BOMItemID.ToString();
						cmd.ExecuteNonQuery();
					}
					if (BOMItemID > 0)
					{
						// Only items flagged with UseProfitForVendorComission get VendorCommission
						// set to ProfitMargin times 100, so a margin of 0.25 becomes 25.
						cmd.CommandText = "Update ProjectBOMItems set VendorCommission = ProfitMargin * 100 where UseProfitForVendorComission = 1 and BOMItemiD = " + BOMItemID.ToString();
						cmd.ExecuteNonQuery();
					}
					// Resetting before parsing means an item whose line number matches no
					// remaining BOM row keeps BOMItemID at 0, and every write for it is skipped on
					// the next pass.
					DealerDiscount = 0m;
					PublishedPrice = 0d;
					CustomerDiscount = 0m;
					BOMItemID = 0;
					// Children of the line item are scanned in order; a CustomerLineItemNumber and
					// a Price element may appear in either order.
					var loopTo3 = (short)(objNodeList[i2].ChildNodes.Count - 1);
					for (short ii = 0; ii <= loopTo3; ii++)
					{
						if (objNodeList[i2].ChildNodes[ii].Name == "CustomerLineItemNumber")
						{
							// Empty line numbers never match a BOM row.
							if (Operators.CompareString(objNodeList[i2].ChildNodes[ii].InnerText, "", false) > 0)
							{
								foreach (DataRow row in dtBOM.Rows)
								{
									// Late-bound equality is used, so the text '12' matches a
									// numeric LineNumber of 12. The matched row is removed; a
									// repeated line number in the file falls through to the next
									// row with that number, or matches nothing.
									if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(objNodeList[i2].ChildNodes[ii].InnerText, row["LineNumber"], false)))
									{
										BOMItemID = Conversions.ToInteger(row["BOMItemID"]);
										dtBOM.Rows.Remove(row);
										// Breaking right after Remove stops the foreach from
										// continuing over a row collection that has just changed.
										break;
									}
								}
							}
						}
						// Only the three known children of Price are read; others are ignored, and
						// a later duplicate overwrites an earlier one.
						if (objNodeList[i2].ChildNodes[ii].Name == "Price")
						{
							var loopTo4 = (short)(objNodeList[i2].ChildNodes[ii].ChildNodes.Count - 1);
							for (short iii = 0; iii <= loopTo4; iii++)
							{
								if (objNodeList[i2].ChildNodes[ii].ChildNodes[iii].Name == "PublishedPrice")
								{
									PublishedPrice = Conversions.ToDouble(objNodeList[i2].ChildNodes[ii].ChildNodes[iii].InnerText);
								}
								else if (objNodeList[i2].ChildNodes[ii].ChildNodes[iii].Name == "OrderDealerDiscount")
								{
									DealerDiscount = Conversions.ToDecimal(objNodeList[i2].ChildNodes[ii].ChildNodes[iii].InnerText);
								}
								else if (objNodeList[i2].ChildNodes[ii].ChildNodes[iii].Name == "EndCustomerDiscount")
								{
									CustomerDiscount = Conversions.ToDecimal(objNodeList[i2].ChildNodes[ii].ChildNodes[iii].InnerText);
								}
							}
						}
					}
				}
				// Flushes the final line item, which no later iteration would write; the steps and
				// conditions are the same as at the top of the loop.
				if (PublishedPrice > 0d && BOMItemID > 0)
				{
					cmd.CommandText = "UpdateList2aRedesignAdjustDisc " + BOMItemID.ToString() + "," + PublishedPrice.ToString() + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare) + "'";
					cmd.ExecuteNonQuery();
				}
				if (DealerDiscount > 0m && BOMItemID > 0)
				{
					cmd.CommandText = "UpdateMfgDiscount2aRedesign " + BOMItemID.ToString() + "," + (DealerDiscount / 100m).ToString() + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare) + "'";
					cmd.ExecuteNonQuery();
				}
				if (CustomerDiscount > 0m && BOMItemID > 0)
				{
					cmd.CommandText = "UpdateCustomerDiscount2aRedesign " + BOMItemID.ToString() + "," + (CustomerDiscount / 100m).ToString() + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare) + "'";
					cmd.ExecuteNonQuery();
				}
				if (BOMItemID > 0)
				{
					cmd.CommandText = "UpdateDiscountMarkupAndMargin " + BOMItemID.ToString();
					cmd.ExecuteNonQuery();
				}
				if (BOMItemID > 0)
				{
					cmd.CommandText = "Update ProjectBOMItems set VendorCommission = ProfitMargin * 100 where UseProfitForVendorComission = 1 and BOMItemiD = " + BOMItemID.ToString();
					cmd.ExecuteNonQuery();
				}

				// The connection is closed before the estimate refresh so that no connection is
				// held open while the grid reloads.
				cn.Close();

				// Reloads the estimate's main grid so the new prices show.
				nEst.LoadMainGrid(null);

				// Reruns the listing search only when both saved queries are non-empty. Any
				// exception from it is discarded, so a failed refresh does not stop the success
				// message or the form close.
				try
				{
					if (Operators.CompareString(nEst.pListing.oldSTDQry, "", false) > 0 && Operators.CompareString(nEst.pListing.oldSifQry, "", false) > 0)
					{
						nEst.pListing.FinalizeSearch(nEst.pListing.oldSTDQry, nEst.pListing.oldSifQry);
					}

				}

				catch
				{
				}
				Cursor.Current = Cursors.Default;
				Interaction.MsgBox("Pricing Updated Successfully", Constants.vbOKOnly);
				// Returning here skips the GST tax update, which only the other branch reaches.
				this.ParentForm.Close();
				return;

			}
			else
			{
				// The column schema of BOMItemReImport is fetched once with a query that returns
				// no rows and kept on Functions for later calls. Its column names are the only
				// keys that file lines may write.
				if (Functions.dtReImportPartColumns == null)
					Functions.dtReImportPartColumns = subs.CreateDataTable("Select * from BOMItemReImport where 0 = 1");
				// Separate connections are needed: cmdIndex writes while cmd's reader holds cn,
				// and cmdUpdate's reader is iterated inside that, since one connection carries one
				// open reader at a time unless multiple active result sets are enabled.
				SqlConnection conIndex = new SqlConnection(Functions.ADONet);
				SqlCommand cmdIndex = new SqlCommand("", conIndex);
				int iBOMItemIndex = 0;
				SqlConnection conUpdate = new SqlConnection(Functions.ADONet);
				SqlCommand cmdUpdate = new SqlCommand("", conUpdate);
				SqlDataReader dr_Update;
				short siEnding = 10;
				short siEnding10 = 10;

				// The stream is read as text from its current position, which is the start for
				// both the reopened copy and a directly opened path.
				StreamReader sr = new StreamReader(fs);
				conIndex.Open();
				// The first line is read before the loop; each pass handles the line in hand and
				// then reads the next.
				string strColName = sr.ReadLine();
				string strColumn;
				short sCounter;
				string[] SplitArray;
				string StringValue;
				decimal vMult;
				string[] SplitDisc;
				while (!sr.EndOfStream)
				{
					// Empty lines are skipped without closing the current staging row.
					if (Operators.CompareString(strColName, "", false) > 0)
					{
						strColumn = "";
						StringValue = "";

						// The key is the text before the first '='; the rest is rejoined with '='
						// so a value may contain it. 'PD=A=B' gives key 'PD' and value 'A=B'; a
						// line without '=' gives an empty value.
						SplitArray = strColName.Split('=');
						sCounter = (short)Enumerable.Count(SplitArray);
						if (sCounter > 0)
							StringValue = SplitArray[0];
						// This is for the delimited value
						if (sCounter == 1)
							strColumn = "";
						else if (sCounter == 2)
							strColumn = SplitArray[1];
						else if (sCounter > 2)
						{
							var loopTo5 = (short)(sCounter - 1);
							for (short ii = 1; ii <= loopTo5; ii++)
							{
								if (ii < sCounter - 1)
									strColumn += SplitArray[ii] + "=";
								else
									strColumn += SplitArray[ii];
							}
						}

						// Any key beginning with 'PN' opens a new staging row holding the part
						// number, owned by this user and quote; later field lines fill that row.
						if (StringValue.StartsWith("PN"))
						{
							// Reset before the check: a PN line with an empty value leaves the
							// index at 0, so following fields are dropped until the next non-empty
							// PN.
							iBOMItemIndex = 0;
							if (Operators.CompareString(strColumn, "", false) > 0)
							{
								siEnding = 10;
								// SELECT @@IDENTITY returns the new row's key, which later field
								// lines use as ReImportBOMItemID. Single quotes in the part number
								// are doubled to keep the literal intact.
								cmdIndex.CommandText = "Insert BOMItemReImport (PN, UserID,ProjectQuoteID) VALUES('" + strColumn.Replace("'", "''") + "'," + em7User.CurrentUser.UserID.ToString() + "," + ProjectQuoteID.ToString() + "); SELECT @@IDENTITY";
								iBOMItemIndex = Conversions.ToInteger(cmdIndex.ExecuteScalar());
							}
						}
						else if (Functions.dtReImportPartColumns.Columns.Contains(StringValue))
						{
							{
								// A field is written only if its key names a BOMItemReImport
								// column and a row is open. On this path an empty value still
								// overwrites the column with an empty string.
								if (iBOMItemIndex > 0)
								{
									// The key becomes the bracketed column name and the value a
									// quoted literal with its single quotes doubled.
									cmdIndex.CommandText = "Update BOMItemReImport set [" + StringValue + "] = '" + strColumn.Replace("'", "''") + "' where ReImportBOMItemID = " + iBOMItemIndex.ToString();
									cmdIndex.ExecuteNonQuery();
								}
							}
						}

					}
					// Reading ahead here means the loop test sees EndOfStream once the last line
					// has been taken, so that line is handled in the block below rather than in
					// another pass.
					strColName = sr.ReadLine();
					strColumn = "";
					StringValue = "";
					// This is for the last line read in
					if (sr.EndOfStream)
					{
						// The final line is parsed the same way, except that a non-PN field with
						// an empty value is not written.
						if (Operators.CompareString(strColName, "", false) > 0)
						{
							SplitArray = strColName.Split('=');
							sCounter = (short)Enumerable.Count(SplitArray);
							if (sCounter > 0)
								StringValue = SplitArray[0];
							// This is for the delimited value
							if (sCounter == 1)
								strColumn = "";
							else if (sCounter == 2)
								strColumn = SplitArray[1];
							else if (sCounter > 2)
							{
								var loopTo6 = (short)(sCounter - 1);
								for (short ii = 1; ii <= loopTo6; ii++)
								{
									if (ii < sCounter - 1)
										strColumn += SplitArray[ii] + "=";
									else
										strColumn += SplitArray[ii];
								}
							}

							if (StringValue.StartsWith("PN"))
							{
								iBOMItemIndex = 0;
								if (Operators.CompareString(strColumn, "", false) > 0)
								{
									siEnding = 10;
									cmdIndex.CommandText = "Insert BOMItemReImport (PN, UserID,ProjectQuoteID) VALUES('" + strColumn.Replace("'", "''") + "'," + em7User.CurrentUser.UserID.ToString() + "," + ProjectQuoteID.ToString() + "); SELECT @@IDENTITY";
									iBOMItemIndex = Conversions.ToInteger(cmdIndex.ExecuteScalar());
								}
							}
							else if (Operators.CompareString(strColumn, "", false) > 0)
							{
								if (Functions.dtReImportPartColumns.Columns.Contains(StringValue))
								{
									if (iBOMItemIndex > 0)
									{
										cmdIndex.CommandText = "Update BOMItemReImport set [" + StringValue + "] = '" + strColumn.Replace("'", "''") + "' where ReImportBOMItemID = " + iBOMItemIndex.ToString();
										cmdIndex.ExecuteNonQuery();
									}
								}
							}

						}
					}
				}
				// Staging is complete; the reader and file are closed before the database pass.
				sr.Close();
				fs.Close();
				conUpdate.Open();
				// ReImportPricingView is read for this quote and user; its BI, PN, PL, P%, D%, BP,
				// S- and PricingType columns drive every update below.
				cmd.CommandText = "Select * from ReImportPricingView where ProjectQuoteID = " + ProjectQuoteID.ToString() + " and UserID = " + em7User.CurrentUser.UserID.ToString();

				dr_Function = cmd.ExecuteReader();

				while (dr_Function.Read())
				{
					string strDiscType;
					strDiscType = "";

					// A row uses part-number lookup when BI is null or the checkbox is set;
					// otherwise BI is taken directly as the BOM item. The non-short-circuit '|'
					// evaluates both operands.
					if (dr_Function["BI"] == DBNull.Value | chkLookupByPartNumber.Checked)
					{
						// Rows with a blank PN after right-trimming are skipped entirely on this
						// path.
						if (Operators.CompareString(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr_Function["PN"], ""))), "", false) > 0)
						{
							// Parameterised lookup of every BOM item in this quote with that part
							// number. Each match receives the same updates, so two items sharing a
							// part number are both repriced, and no match means no change.
							cmdUpdate.CommandText = "Select BOMItemID from ProjectBOMItems where BOMItemID in (Select BOMItemID from ProjectQuoteBOMItems where ProjectQuoteID = " + ProjectQuoteID.ToString() + ") and PartNumber = @PartNumber";
							cmdUpdate.Parameters.Clear();
							cmdUpdate.Parameters.AddWithValue("@PartNumber", dr_Function["PN"]);
							dr_Update = cmdUpdate.ExecuteReader();
							while (dr_Update.Read())
							{
								strDiscType = Conversions.ToString(dr_Function["PricingType"]);
								// List price step: PL must be present and non-empty and
								// PricingType non-empty. The pricing type selects the procedure,
								// each called with the BOM item ID, PL and the user's full name; a
								// type matching none of the four cases makes no call.
								if (dr_Function["PL"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Function["PL"], "", false)) && Operators.CompareString(strDiscType, "", false) > 0)
								{
									switch (strDiscType ?? "")
									{
										case "Lump Sum Sale":
											{
												cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateListaRedesign ", dr_Update["BOMItemID"]), ","), dr_Function["PL"]), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
												cmdIndex.ExecuteNonQuery();
													break;
											}
										case "Lump Sum Sale + Tax":
											{
												cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateList3aRedesign ", dr_Update["BOMItemID"]), ","), dr_Function["PL"]), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
												cmdIndex.ExecuteNonQuery();
													break;
											}
										case "Discount From List":
											{
												// For 'Discount From List' a PL of zero or below is
												// not sent.
												if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Function["PL"], 0, false)))
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateList2aRedesign ", dr_Update["BOMItemID"]), ","), dr_Function["PL"]), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
												}

												break;
											}

										case "Markup":
											{
												cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateList4aRedesign ", dr_Update["BOMItemID"]), ","), dr_Function["PL"]), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
												cmdIndex.ExecuteNonQuery();
												break;
											}
									}
								}

								// P% applies only when D% is null. When both are present neither
								// percentage step runs, and when both are blank the BP step below
								// may run instead.
								if (dr_Function["D%"] == DBNull.Value && dr_Function["P%"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Function["P%"], "", false)) && Operators.CompareString(strDiscType, "", false) > 0)
								{
									// Without chkHON the percentage, divided by 100 so that 45
									// becomes 0.45, goes to the manufacturer discount procedure
									// for the pricing type.
									if (chkHON.Checked == false)
									{
										switch (strDiscType ?? "")
										{
											case "Lump Sum Sale":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscountaRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Lump Sum Sale + Tax":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount3aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Discount From List":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Markup":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount4aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
										}
									}
									else
									{
										// With chkHON the manufacturer procedure gets a fixed 1
										// and UpdateCustomerDiscount2aRedesign gets the
										// percentage, for every pricing type, in that order.
										switch (strDiscType ?? "")
										{
											case "Lump Sum Sale":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscountaRedesign ", dr_Update["BOMItemID"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Lump Sum Sale + Tax":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount3aRedesign ", dr_Update["BOMItemID"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Discount From List":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount2aRedesign ", dr_Update["BOMItemID"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Markup":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount4aRedesign ", dr_Update["BOMItemID"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
										}
									}
								}

								// D% mirrors the P% step and applies only when P% is null, with
								// the same routing by chkHON and pricing type.
								if (dr_Function["P%"] == DBNull.Value && dr_Function["D%"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Function["D%"], "", false)) && Operators.CompareString(strDiscType, "", false) > 0)
								{
									if (chkHON.Checked == false)
									{
										switch (strDiscType ?? "")
										{
											case "Lump Sum Sale":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscountaRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Lump Sum Sale + Tax":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount3aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Discount From List":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Markup":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount4aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
										}
									}
									else
									{
										switch (strDiscType ?? "")
										{
											case "Lump Sum Sale":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscountaRedesign ", dr_Update["BOMItemID"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Lump Sum Sale + Tax":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount3aRedesign ", dr_Update["BOMItemID"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Discount From List":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount2aRedesign ", dr_Update["BOMItemID"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Markup":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount4aRedesign ", dr_Update["BOMItemID"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
										}
									}
								}
								// Derived discount: with P% and D% both blank, PL and BP numeric,
								// and PL above BP, vMult = 1 - BP/PL. PL 200 and BP 80 give 1 -
								// 0.4 = 0.6. An empty PricingType matches no case, so nothing is
								// written.
								if (string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr_Function["P%"], "")))) && string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr_Function["D%"], "")))) && Information.IsNumeric(dr_Function["PL"]) && Information.IsNumeric(dr_Function["BP"]) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Function["PL"], dr_Function["BP"], false)))
								{
									// vMult is already a fraction, so it is passed without
									// dividing by 100.
									vMult = Conversions.ToDecimal(Operators.SubtractObject(1, Operators.DivideObject(dr_Function["BP"], dr_Function["PL"])));
									if (chkHON.Checked == false)
									{
										switch (strDiscType ?? "")
										{
											case "Lump Sum Sale":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscountaRedesign ", dr_Update["BOMItemID"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Lump Sum Sale + Tax":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount3aRedesign ", dr_Update["BOMItemID"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Discount From List":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Markup":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount4aRedesign ", dr_Update["BOMItemID"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
										}
									}
									else
									{
										switch (strDiscType ?? "")
										{
											case "Lump Sum Sale":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscountaRedesign ", dr_Update["BOMItemID"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Lump Sum Sale + Tax":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount3aRedesign ", dr_Update["BOMItemID"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Discount From List":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount2aRedesign ", dr_Update["BOMItemID"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
											case "Markup":
												{
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount4aRedesign ", dr_Update["BOMItemID"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
													cmdIndex.ExecuteNonQuery();
													break;
												}
										}
									}
								}
								// S- is split on '|' and only the first part is used, divided by
								// 100: '30|5' sends 0.3. This call comes after the steps above, so
								// in chkHON mode it is the later of two customer-discount calls.
								if (dr_Function["S-"] != DBNull.Value)
								{
									if (Operators.CompareString(strDiscType, "", false) > 0)
									{
										SplitDisc = dr_Function["S-"].ToString().Split('|');
										if (Enumerable.Count(SplitDisc) > 0)
										{
											if (Operators.CompareString(SplitDisc[0], "", false) > 0)
											{
												cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Update["BOMItemID"]), ","), Conversions.ToDouble(SplitDisc[0]) / 100d), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
												cmdIndex.ExecuteNonQuery();
											}
										}
									}
								}
								// Margin recalculation and then the commission copy close out each
								// matched item, in the same order as the XML branch.
								if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Update["BOMItemID"], 0, false)))
								{
									cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject("UpdateDiscountMarkupAndMargin ", dr_Update["BOMItemID"]));
									cmdIndex.ExecuteNonQuery();
								}
								if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Update["BOMItemID"], 0, false)))
								{
									cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectBOMItems set VendorCommission = ProfitMargin * 100 where UseProfitForVendorComission = 1 and BOMItemiD = ", dr_Update["BOMItemID"]));
									cmdIndex.ExecuteNonQuery();
								}
							}
							// The lookup reader is closed per staging row so cmdUpdate can run
							// again for the next row.
							dr_Update.Close();
						}
					}
					// Handle Quote Level Parameters
					else
					{
						// Quote-level path: BI is used directly as the BOM item ID, with the same
						// steps, order and routing as the part-number path.
						strDiscType = Conversions.ToString(dr_Function["PricingType"]);
						if (dr_Function["PL"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Function["PL"], "", false)) && Operators.CompareString(strDiscType, "", false) > 0)
						{
							switch (strDiscType ?? "")
							{
								case "Lump Sum Sale":
									{
										cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateListaRedesign ", dr_Function["BI"]), ","), dr_Function["PL"]), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
										cmdIndex.ExecuteNonQuery();
											break;
									}
								case "Lump Sum Sale + Tax":
									{
										cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateList3aRedesign ", dr_Function["BI"]), ","), dr_Function["PL"]), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
										cmdIndex.ExecuteNonQuery();
											break;
									}
								case "Discount From List":
									{
										if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Function["PL"], 0, false)))
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateList2aRedesign ", dr_Function["BI"]), ","), dr_Function["PL"]), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
										}

										break;
									}

								case "Markup":
									{
										cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateList4aRedesign ", dr_Function["BI"]), ","), dr_Function["PL"]), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
										cmdIndex.ExecuteNonQuery();
										break;
									}
							}
						}

						if (dr_Function["D%"] == DBNull.Value && dr_Function["P%"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Function["P%"], "", false)) && Operators.CompareString(strDiscType, "", false) > 0)
						{
							if (chkHON.Checked == false)
							{
								switch (strDiscType ?? "")
								{
									case "Lump Sum Sale":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscountaRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Lump Sum Sale + Tax":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount3aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Discount From List":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount2aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Markup":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount4aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
								}
							}
							else
							{
								switch (strDiscType ?? "")
								{
									case "Lump Sum Sale":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscountaRedesign ", dr_Function["BI"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Lump Sum Sale + Tax":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount3aRedesign ", dr_Function["BI"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Discount From List":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount2aRedesign ", dr_Function["BI"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Markup":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount4aRedesign ", dr_Function["BI"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["P%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
								}
							}
						}

						if (dr_Function["P%"] == DBNull.Value && dr_Function["D%"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Function["D%"], "", false)) && Operators.CompareString(strDiscType, "", false) > 0)
						{
							if (chkHON.Checked == false)
							{
								switch (strDiscType ?? "")
								{
									case "Lump Sum Sale":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscountaRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Lump Sum Sale + Tax":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount3aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Discount From List":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount2aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Markup":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount4aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
								}
							}
							else
							{
								switch (strDiscType ?? "")
								{
									case "Lump Sum Sale":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscountaRedesign ", dr_Function["BI"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Lump Sum Sale + Tax":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount3aRedesign ", dr_Function["BI"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Discount From List":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount2aRedesign ", dr_Function["BI"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Markup":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount4aRedesign ", dr_Function["BI"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), Operators.DivideObject(dr_Function["D%"], 100)), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
								}
							}
						}
						// Unlike the part-number path, this test requires PL and BP only to be
						// non-null, not numeric, before comparing them.
						if (string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr_Function["P%"], "")))) && string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr_Function["D%"], "")))) && dr_Function["PL"] != DBNull.Value && dr_Function["BP"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Function["PL"], dr_Function["BP"], false)))
						{
							vMult = Conversions.ToDecimal(Operators.SubtractObject(1, Operators.DivideObject(dr_Function["BP"], dr_Function["PL"])));
							if (chkHON.Checked == false)
							{
								switch (strDiscType ?? "")
								{
									case "Lump Sum Sale":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscountaRedesign ", dr_Function["BI"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Lump Sum Sale + Tax":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount3aRedesign ", dr_Function["BI"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Discount From List":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount2aRedesign ", dr_Function["BI"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Markup":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount4aRedesign ", dr_Function["BI"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
								}
							}
							else
							{
								switch (strDiscType ?? "")
								{
									case "Lump Sum Sale":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscountaRedesign ", dr_Function["BI"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Lump Sum Sale + Tax":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount3aRedesign ", dr_Function["BI"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Discount From List":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount2aRedesign ", dr_Function["BI"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
									case "Markup":
										{
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateMfgDiscount4aRedesign ", dr_Function["BI"]), ",1,'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), vMult), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
											cmdIndex.ExecuteNonQuery();
											break;
										}
								}
							}
						}

						// Same S- handling as the part-number path, applied to BI.
						if (dr_Function["S-"] != DBNull.Value)
						{
							if (Operators.CompareString(strDiscType, "", false) > 0)
							{
								SplitDisc = dr_Function["S-"].ToString().Split('|');
								if (Enumerable.Count(SplitDisc) > 0)
								{
									if (Operators.CompareString(SplitDisc[0], "", false) > 0)
									{
										cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateCustomerDiscount2aRedesign ", dr_Function["BI"]), ","), Conversions.ToDouble(SplitDisc[0]) / 100d), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, Constants.vbBinaryCompare)), "'"));
										cmdIndex.ExecuteNonQuery();
									}
								}
							}
						}
						// BI must compare greater than zero before the margin and commission
						// updates run.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Function["BI"], 0, false)))
						{
							cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject("UpdateDiscountMarkupAndMargin ", dr_Function["BI"]));
							cmdIndex.ExecuteNonQuery();
						}

						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr_Function["BI"], 0, false)))
						{
							cmdIndex.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectBOMItems set VendorCommission = ProfitMargin * 100 where UseProfitForVendorComission = 1 and BOMItemiD = ", dr_Function["BI"]));
							cmdIndex.ExecuteNonQuery();
						}
					}
				}

				// Both extra connections are closed once every staging row has been handled.
				conUpdate.Close();
				conIndex.Close();
			}
			// Closes the ReImportPricingView reader; only the non-XML branch reaches this line,
			// and it has always assigned the reader.
			dr_Function.Close();
			// For users with UseGST set, every BOM item in the quote gets tax = psttax + gsttax,
			// after all pricing calls have run.
			if (em7User.CurrentUser.UseGST)
			{
				cmd.CommandText = "update projectbomitems set tax = psttax + gsttax where bomitemid in (select bomitemid from projectquotebomitems where projectquoteid = " + ProjectQuoteID.ToString() + ")";
				cmd.ExecuteNonQuery();
			}
			cn.Close();

			// Same refresh sequence as the XML branch: reload the grid, then rerun the saved
			// listing search with errors discarded.
			nEst.LoadMainGrid(null);

			try
			{
				if (Operators.CompareString(nEst.pListing.oldSTDQry, "", false) > 0 && Operators.CompareString(nEst.pListing.oldSifQry, "", false) > 0)
				{
					nEst.pListing.FinalizeSearch(nEst.pListing.oldSTDQry, nEst.pListing.oldSifQry);
				}

			}

			catch
			{
			}
			Cursor.Current = Cursors.Default;
			Interaction.MsgBox("Pricing Updated Successfully", Constants.vbOKOnly);
			// The containing form is closed after the success message is dismissed.
			this.ParentForm.Close();
		}

	}
}
