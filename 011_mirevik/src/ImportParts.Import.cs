/*
 * Imports the rows selected in an Infragistics grid into a parts catalogue held in SQL Server,
 * mapping grid columns to part fields through the screen's combo boxes. The click handler checks
 * the mappings, loads a default profit, and then for each row with a part number looks up a live
 * part by number and vendor (or web part number). It then either updates that part's pricing,
 * updates it through a stored procedure, or inserts it as new. It then sets the web category,
 * links the part to checked warehouses and adds one stock row per unit of quantity, and finally
 * removes the imported rows from the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{

	public partial class ImportParts : System.Windows.Forms.UserControl
	{


		/// <summary>
		/// Three connections are opened and used side by side: pConn3 for the default-profit read
		/// and part lookups, pConn2 for the insert or update, pConn for category, warehouse and
		/// stock writes. Only the selected grid rows are imported.
		/// </summary>
		private void btnImport_Click(System.Object sender, System.EventArgs e)
		{
			// A quantity column, whose text names the cell read for the number of stock rows,
			// needs a cost column too, because every stock insert takes PriceEachPaid from that
			// column.
			if (!string.IsNullOrEmpty(TextComboBox3.Text) && string.IsNullOrEmpty(TextComboBox4.Text))
			{
				Microsoft.VisualBasic.Interaction.MsgBox("You must supply an Inventory Cost Field In Order To Import Inventory Items", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
				return;
			}
			// When the inventory-item box is checked, at least one warehouse must be checked,
			// since stock and min/max rows are written per checked warehouse. The
			// non-short-circuit & still evaluates both sides, which has no side effects here.
			if (CheckBoxEx1.Checked & ListView1.CheckedItems.Count == 0)
			{
				Microsoft.VisualBasic.Interaction.MsgBox("You must supply a warehouse to apply inventory to", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
				return;
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// The import is refused when the part number is not mapped. The loop indexes cells by
			// the part number column's text.
			if (cboInternalPartNum.SelectedIndex == -1)
			{
				Microsoft.VisualBasic.Interaction.MsgBox("Part number, description, and list price must be mapped fields from your import file.\r\n\r\nPlease map these fields by choosing the field from the drop down list and try again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
				return;
			}

			// The empty branch means all four fields are filled; if any one of them is blank, the
			// else branch shows the message and stops the import.
			if (!string.IsNullOrEmpty(cboVendor.Text) & !string.IsNullOrEmpty(cboPartsCategory.Text) & !string.IsNullOrEmpty(cboProductType.Text) & !string.IsNullOrEmpty(cboListEach.Text))
			{
			}
			else
			{
				Microsoft.VisualBasic.Interaction.MsgBox("You must supply vendor, List Price, parts category, and product type to continue.  Please choose selections from the drop down lists and try again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
				return;
			}
			// These three may be typed rather than chosen, in which case the typed text is used as
			// one value for every row (see the unit, weight and discount handling below).
			if (!string.IsNullOrEmpty(cboUnit.Text) & !string.IsNullOrEmpty(cboWeight.Text) & !string.IsNullOrEmpty(cboMFGDisc.Text))
			{
			}
			else
			{
				Microsoft.VisualBasic.Interaction.MsgBox("You must supply unit of measure, weight and discount.  These may be chosen from the drop down or manually entered for global insertion.  Please fill out these fields and try again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
				return;
			}
			SqlConnection pConn = new SqlConnection(Functions.ADONet);
			SqlCommand pCmd = new SqlCommand("", pConn);
			pConn.Open();
			Label17.Visible = true;
			Label18.Visible = true;
			Label19.Visible = true;
			decimal margin = 0m;
			string category = "";
			// Label17 shows the number of selected rows and Label18 the running count, so the user
			// can follow progress.
			Label17.Text = impGrid.Selected.Rows.Count.ToString();
			int rc = 0;
			SqlConnection pConn2 = new SqlConnection(Functions.ADONet);
			SqlCommand pCmd2 = new SqlCommand("", pConn2);
			pConn2.Open();
			SqlParameter p;
			SqlConnection pConn3 = new SqlConnection(Functions.ADONet);
			SqlCommand pCmd3 = new SqlCommand("", pConn3);
			pConn3.Open();
			pCmd3.CommandText = "LoadDefaultProfit";
			// ExecuteScalar returns the first column of the first row; Convert.ToDecimal turns a
			// null result into 0.
			decimal defaultMargin = (decimal)Convert.ToDecimal(pCmd3.ExecuteScalar());
			// A stored profit above 1 is read as a percent, so 25 becomes 0.25; a value of 0.25 is
			// kept as is.
			if (defaultMargin > 1m)
				defaultMargin = defaultMargin / 100m;
			SqlDataReader pRs;
			int partid = 0;
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow pRow in impGrid.Selected.Rows)
			{
				// category is reset per row so that one row's web category is never carried into
				// the next.
				category = "";
				// Adding "" turns both null and DBNull into an empty string, so rows with no part
				// number skip the lookup and the insert or update.
				if ((pRow.Cells[cboInternalPartNum.Text].Value + "") != "")
				{
					// pCmd3 is reused for every row, so its parameters from the previous lookup
					// are cleared first.
					pCmd3.Parameters.Clear();
					// With either vendor option box checked and customization type 2, the match is
					// by web part number alone. In every other case the match is by part number
					// plus vendor, where the vendor comes from the row's cell when the vendor
					// combo's Grid button is checked and from the combo's selected value
					// otherwise.
					if (CheckBoxEx2.CheckState == System.Windows.Forms.CheckState.Checked | chkIgnore.CheckState == System.Windows.Forms.CheckState.Checked)
					{
						if (em7User.CurrentUser.CustomizationType == 2)
						{
							pCmd3.CommandText = "Select PartID from Parts where WebPartNumber = @WebPartNumber and discontinued = 0";
							pCmd3.Parameters.AddWithValue("@WebPartNumber", Conversions.ToString(pRow.Cells[cboWebPartNum.Text].Value + ""));
						}
						else if (((StateEditorButton)cboVendor.ButtonsRight["Grid"]).Checked)
						{
							pCmd3.CommandText = "Select PartID from Parts where PartNumber = @PartNumber and CompanyID = @CompanyID And discontinued = 0";
							pCmd3.Parameters.AddWithValue("@PartNumber", Conversions.ToString(pRow.Cells[cboInternalPartNum.Text].Value + ""));
							pCmd3.Parameters.AddWithValue("@CompanyID", pRow.Cells[cboVendor.Text].Value);
						}
						else
						{
							pCmd3.CommandText = "Select PartID from Parts where PartNumber = @PartNumber and CompanyID = @CompanyID And discontinued = 0";
							pCmd3.Parameters.AddWithValue("@PartNumber", Conversions.ToString(pRow.Cells[cboInternalPartNum.Text].Value + ""));
							pCmd3.Parameters.AddWithValue("@CompanyID", cboVendor.Value);
						}
					}
					else
					{
						if (((StateEditorButton)cboVendor.ButtonsRight["Grid"]).Checked)
						{
							pCmd3.CommandText = "Select PartID from Parts where PartNumber = @PartNumber and CompanyID = @CompanyID And discontinued = 0";
							pCmd3.Parameters.AddWithValue("@PartNumber", Conversions.ToString(pRow.Cells[cboInternalPartNum.Text].Value + ""));
							pCmd3.Parameters.AddWithValue("@CompanyID", pRow.Cells[cboVendor.Text].Value);
						}
						else
						{
							pCmd3.CommandText = "Select PartID from Parts where PartNumber = @PartNumber and CompanyID = @CompanyID And discontinued = 0";
							pCmd3.Parameters.AddWithValue("@PartNumber", Conversions.ToString(pRow.Cells[cboInternalPartNum.Text].Value + ""));
							pCmd3.Parameters.AddWithValue("@CompanyID", cboVendor.Value);
						}
					}
					// margin is the manufacturer discount as a fraction. A mapped column gives a
					// value per row, and cell values above 1 are read as percents: 15 becomes
					// 0.15, while 0.15 stays 0.15. DBNull gives 0.
					if (cboMFGDisc.SelectedIndex > -1)
					{
						if (pRow.Cells[cboMFGDisc.Text].Value != DBNull.Value)
						{
							if (Operators.ConditionalCompareObjectGreater(pRow.Cells[cboMFGDisc.Text].Value, 1, false))
							{
								margin = (decimal)Convert.ToDecimal(Operators.DivideObject(pRow.Cells[cboMFGDisc.Text].Value, 100));
							}
							else
							{
								margin = (decimal)Convert.ToDecimal(pRow.Cells[cboMFGDisc.Text].Value);
							}
						}
						else
						{
							margin = 0m;
						}
					}
					else if (Information.IsNumeric(cboMFGDisc.Text))
					{
						margin = (decimal)Convert.ToDecimal(cboMFGDisc.Text);
						if (margin > 1m)
						{
							margin = margin / 100m;
						}
					}
					else
					{
						margin = 0m;
					}
					// The reader is closed in both branches before anything else runs on pConn3,
					// since a connection serves only one open reader at a time unless multiple
					// active result sets are on.
					pRs = pCmd3.ExecuteReader();
					if (pRs.Read())
					{
						// Only the first matching PartID is used if several live parts match.
						partid = Convert.ToInt32(pRs[0]);
						pRs.Close();
						// With update-pricing checked, only List and cost of the existing part are
						// changed and the remaining field parameters below are skipped.
						if (chkUpdatePricing.Checked)
						{
							pCmd2.CommandType = CommandType.Text;
							pCmd2.Parameters.Clear();
							pCmd2.Parameters.AddWithValue("@List", Conversions.ToDecimal(pRow.Cells[cboListEach.Text].Value));
							pCmd2.Parameters.AddWithValue("@PartID", partid);
							if (cboMFGDisc.SelectedIndex > -1)
							{
								// Here the SQL always divides @Discount by 100, so the normalised
								// discount fraction is passed as a percent. A discount of 15 or
								// 0.15 on list 100 gives cost 85.
								pCmd2.CommandText = "Update Parts set List = @List, cost = @List * (1-(@Discount/ 100)) where partid = @PartID";
								pCmd2.Parameters.AddWithValue("@Discount", margin * 100m);
							}
							else if (cboMFGDisc.TextLength > 0)
							{
								pCmd2.CommandText = "Update Parts set List = @List, cost = @List * (1-(@Discount/ 100)) where partid = @PartID";
								pCmd2.Parameters.AddWithValue("@Discount", margin * 100m);
							}
							else
							{
								// With no discount given, cost is worked out from the part's
								// stored stdDiscount column, for example list 100 and stdDiscount
								// 0.2 give cost 80.
								pCmd2.CommandText = "Update Parts set List = @List, cost = @List * (1-stdDiscount) where partid = @PartID";
							}
							pCmd2.ExecuteNonQuery();
						}
						else
						{
							// Both the vendor box and the default case call the with-vendor
							// procedure. The no-vendor one is used only when the ignore box is
							// checked and the vendor box is not. The parameter list is empty at
							// this point because it is cleared at the end of each row.
							pCmd2.CommandType = CommandType.StoredProcedure;
							if (CheckBoxEx2.CheckState == System.Windows.Forms.CheckState.Checked)
							{
								pCmd2.CommandText = "[UpdateImportPartsV7withVendor]";
								p = new SqlParameter("@CompanyID", cboVendor.Value);
								pCmd2.Parameters.Add(p);
							}
							else if (chkIgnore.CheckState == System.Windows.Forms.CheckState.Checked)
							{
								pCmd2.CommandText = "UpdateImportPartsV7NoVendor";
							}
							else
							{
								pCmd2.CommandText = "[UpdateImportPartsV7withVendor]";
								p = new SqlParameter("@CompanyID", cboVendor.Value);
								pCmd2.Parameters.Add(p);
							}
							p = new SqlParameter("@PartID", partid);
							pCmd2.Parameters.Add(p);
						}
					}
					else
					{
						// partid 0 marks the row as new, which sends it to ExecuteScalar below so
						// that the new id can be captured.
						partid = 0;
						pRs.Close();
						pCmd2.Parameters.Clear();
						pCmd2.CommandType = CommandType.StoredProcedure;
						pCmd2.CommandText = "ImportPartsV7";
						p = new SqlParameter("@UserID", SqlDbType.Int);
						p.Value = em7User.CurrentUser.UserID;
						pCmd2.Parameters.Add(p);
						p = new SqlParameter("@PartNumber", pRow.Cells[cboInternalPartNum.Text].Value);
						pCmd2.Parameters.Add(p);
						// With no manufacturer part column mapped, the internal part number is
						// also sent as the manufacturer part number.
						if (cboMFGPartNum.SelectedIndex == -1)
						{
							p = new SqlParameter("@mfgpartnum", pRow.Cells[cboInternalPartNum.Text].Value);
						}
						else
						{
							p = new SqlParameter("@mfgpartnum", pRow.Cells[cboMFGPartNum.Text].Value);
						}
						pCmd2.Parameters.Add(p);
						if (((StateEditorButton)cboVendor.ButtonsRight["Grid"]).Checked)
						{
							p = new SqlParameter("@CompanyID", pRow.Cells[cboVendor.Text].Value);
						}
						else
						{
							p = new SqlParameter("@CompanyID", cboVendor.Value);
						}
						pCmd2.Parameters.Add(p);
					}
					// These parameters are shared by ImportPartsV7 and both update procedures, so
					// they are added after whichever procedure was chosen.
					if (chkUpdatePricing.Checked == false)
					{
						p = new SqlParameter("@Description", pRow.Cells[cboDescription.Text].Value + "");
						pCmd2.Parameters.Add(p);
						p = new SqlParameter("@ProductType", SqlDbType.Char);
						if (cboProductType.SelectedIndex > -1)
						{
							// The combo's first right button picks the source: unchecked uses the
							// combo's selected value for all rows, checked reads the column it
							// names from each row. Apostrophes are doubled in either case before
							// the value is passed.
							if (((StateEditorButton)cboProductType.ButtonsRight[0]).Checked == false)
							{
								p.Value = Strings.Replace(Conversions.ToString(cboProductType.Value), "\'", "\'\'");
							}
							else
							{
								p.Value = Strings.Replace(Conversions.ToString(pRow.Cells[cboProductType.Text].Value + ""), "\'", "\'\'");
							}
						}
						else
						{
							p.Value = "";
						}
						pCmd2.Parameters.Add(p);
						p = new SqlParameter("@PartsCategory", SqlDbType.Char);
						if (cboPartsCategory.SelectedIndex > -1)
						{
							if (((StateEditorButton)cboPartsCategory.ButtonsRight[0]).Checked == false)
							{
								p.Value = Strings.Replace(Conversions.ToString(cboPartsCategory.Value), "\'", "\'\'");
							}
							else
							{
								p.Value = Strings.Replace(Conversions.ToString(pRow.Cells[cboPartsCategory.Text].Value + ""), "\'", "\'\'");
							}
						}
						else
						{
							p.Value = "";
						}
						pCmd2.Parameters.Add(p);
						// The check state is passed as a number: Unchecked 0, Checked 1,
						// Indeterminate 2.
						p = new SqlParameter("@IsInventoryItem", (short)(int)CheckBoxEx1.CheckState);
						pCmd2.Parameters.Add(p);
						bool usePurchUnit;
						// Purchase unit, conversion and cost fall back to "Each", 1 and 0 when no
						// column is mapped.
						usePurchUnit = TextComboBox6.SelectedIndex > -1;
						if (usePurchUnit)
						{
							p = new SqlParameter("@PurchaseUOM", pRow.Cells[TextComboBox6.Text].Value);
						}
						else
						{
							p = new SqlParameter("@PurchaseUOM", "Each");
						}
						pCmd2.Parameters.Add(p);
						if (TextComboBox5.SelectedIndex > -1)
						{
							p = new SqlParameter("@PurchaseConversion", pRow.Cells[TextComboBox5.Text].Value);
						}
						else
						{
							p = new SqlParameter("@PurchaseConversion", 1);
						}
						pCmd2.Parameters.Add(p);
						if (TextComboBox7.SelectedIndex > -1)
						{
							p = new SqlParameter("@PurchaseCost", pRow.Cells[TextComboBox7.Text].Value);
						}
						else
						{
							p = new SqlParameter("@PurchaseCost", (object)0);
						}
						pCmd2.Parameters.Add(p);
						if (cboGSA.SelectedIndex > -1)
						{
							p = new SqlParameter("@GSA", pRow.Cells[cboGSA.Text].Value);
						}
						else
						{
							p = new SqlParameter("@GSA", (object)0);
						}
						pCmd2.Parameters.Add(p);
						if (cboWebPartNum.SelectedIndex > -1)
						{
							p = new SqlParameter("@WebPartNumber", pRow.Cells[cboWebPartNum.Text].Value);
						}
						else
						{
							p = new SqlParameter("@WebPartNumber", DBNull.Value);
						}
						pCmd2.Parameters.Add(p);
						// A DBNull list price is sent as 0, so cost and customer price below also
						// come out as 0.
						if (pRow.Cells[cboListEach.Text].Value != DBNull.Value)
						{
							p = new SqlParameter("@List", pRow.Cells[cboListEach.Text].Value);
							pCmd2.Parameters.Add(p);
						}
						else
						{
							p = new SqlParameter("@List", (object)0);
							pCmd2.Parameters.Add(p);
						}
						// The web discount box holds a percent, so 10 is sent as 0.1.
						p = new SqlParameter("@WebDiscount", Conversions.ToDouble(AxAeEntrybox7.Value) / 100.0);
						pCmd2.Parameters.Add(p);
						// A mapped column gives a per-row value; otherwise the typed text is sent
						// unchanged for every row.
						if (cboUnit.SelectedIndex > -1)
						{
							p = new SqlParameter("@UnitofMeasure", pRow.Cells[cboUnit.Text].Value);
						}
						else
						{
							p = new SqlParameter("@UnitofMeasure", cboUnit.Text);
						}
						pCmd2.Parameters.Add(p);
						if (cboManufacturer.SelectedIndex > -1)
						{
							p = new SqlParameter("@Manufacturer", pRow.Cells[cboManufacturer.Text].Value);
						}
						else
						{
							p = new SqlParameter("@Manufacturer", cboManufacturer.Text);
						}
						pCmd2.Parameters.Add(p);
						if (cboProductLine.SelectedIndex > -1)
						{
							p = new SqlParameter("@ProductLine", pRow.Cells[cboProductLine.Text].Value);
						}
						else
						{
							p = new SqlParameter("@ProductLine", cboProductLine.Text);
						}
						pCmd2.Parameters.Add(p);
						if (cboProductCategory.SelectedIndex > -1)
						{
							p = new SqlParameter("@ProductCategory", pRow.Cells[cboProductCategory.Text].Value);
						}
						else
						{
							p = new SqlParameter("@ProductCategory", cboProductCategory.Text);
						}
						pCmd2.Parameters.Add(p);
						// Weight comes from the mapped column, else from typed numeric text, and
						// is 0 when the text is not numeric.
						if (cboWeight.SelectedIndex > -1)
						{
							p = new SqlParameter("@Weight", pRow.Cells[cboWeight.Text].Value);
						}
						else if (Information.IsNumeric(cboWeight.Text))
						{
							p = new SqlParameter("@Weight", cboWeight.Text);
						}
						else
						{
							p = new SqlParameter("@Weight", (object)0);
						}
						pCmd2.Parameters.Add(p);
						p = new SqlParameter("@STDDiscount", margin);
						pCmd2.Parameters.Add(p);
						p = new SqlParameter("@STDProfit", defaultMargin);
						pCmd2.Parameters.Add(p);
						// Cost is the list less the discount, read back from the @List parameter
						// just added: list 100 with margin 0.15 gives 85.
						p = new SqlParameter("@Cost", Operators.MultiplyObject(pCmd2.Parameters["@List"].Value, decimal.One - margin));
						pCmd2.Parameters.Add(p);
						// With a positive default margin, the price marks cost up so that the
						// margin is a share of price: cost 85 and margin 0.25 give 85 / 0.75 =
						// 113.33 after rounding to 2 places.
						if (defaultMargin > decimal.Zero)
						{
							p = new SqlParameter("@CustomerPrice", Math.Round((decimal)Operators.DivideObject(Operators.MultiplyObject(pCmd2.Parameters["@List"].Value, decimal.One - margin), decimal.One - defaultMargin), 2));
						}
						else if (cboMFGDisc.SelectedIndex == -1)
						{
							p = new SqlParameter("@CustomerPrice", (object)0);
						}
						else
						{
							// This branch runs only when the default margin is 0 or less and a
							// discount column is mapped. The price is then the list less the
							// normalised discount, so 100 with 15 or 0.15 gives 85, with no markup.
							p = new SqlParameter("@CustomerPrice", Operators.MultiplyObject(pCmd2.Parameters["@List"].Value, decimal.One - margin));
						}
						pCmd2.Parameters.Add(p);
					}
					// For a new part the procedure's first returned value is taken as the new
					// PartID. The category and warehouse steps below use it, and they write
					// nothing to the warehouse tables while it stays 0.
					if (partid == 0)
					{
						partid = Convert.ToInt32(pCmd2.ExecuteScalar());
					}
					else
					{
						pCmd2.ExecuteNonQuery();
					}
				}
				// This block sits outside the part-number check and runs for every row. Clearing
				// pCmd2's parameters here is what leaves the list empty for the next row's update
				// procedure.
				if (chkUpdatePricing.Checked == false)
				{
					pCmd2.Parameters.Clear();
					if (cboWebCategory.SelectedIndex > -1)
					{
						if (((StateEditorButton)cboWebCategory.ButtonsRight[0]).Checked == false)
						{
							category = Conversions.ToString(cboWebCategory.Value);
						}
						else
						{
							category = Conversions.ToString(pRow.Cells[cboWebCategory.Text].Value + "");
						}
					}
					else
					{
						category = "";
					}
					// CompareString returns a positive value for any non-empty string compared
					// with "", so the category is written only when one was found.
					if (Operators.CompareString(category, "", false) > 0)
					{
						pCmd.Parameters.Clear();
						pCmd.CommandText = "Update parts set CatalogCategory = @Category where partID = @PartID";
						pCmd.Parameters.AddWithValue("@Category", category);
						pCmd.Parameters.AddWithValue("@PartID", partid);
						pCmd.ExecuteNonQuery();
					}
					if (ListView1.CheckedItems.Count > 0)
					{
						if (partid > 0)
						{
							// Every item in the list is walked and unchecked ones are skipped.
							// Each checked item's Tag is used as the warehouse id.
							foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in ListView1.Items)
							{
								if (item.CheckState != System.Windows.Forms.CheckState.Checked)
									continue;
								pCmd.Parameters.Clear();
								pCmd.Parameters.AddWithValue("@InvWarehouseID", item.Tag);
								pCmd.Parameters.AddWithValue("@PartID", partid);
								// Minimum and maximum are read from the row only when both the min
								// and max combos have a selected value equal to 1. Otherwise the
								// min/max row is inserted with just the warehouse and part.
								if (cboMin.SelectedIndex > -1 && Operators.ConditionalCompareObjectEqual(cboMin.Value, 1, false) && cboMax.SelectedIndex > -1 && Operators.ConditionalCompareObjectEqual(cboMax.Value, 1, false))
								{
									// The IF NOT EXISTS guards make re-importing a part leave one
									// min/max row and one warehouse link per warehouse.
									pCmd.CommandText = "IF NOT EXISTS (SELECT 1 FROM InventoryWarehouseMinMax WHERE InvWarehouseID = @InvWarehouseID AND PartID = @PartID) Insert InventoryWarehouseMinMax(InvWarehouseID, PartID, Minimum, Maximum) VALUES(@InvWarehouseID, @PartID, @Minimum, @Maximum)";
									pCmd.Parameters.AddWithValue("@Minimum", pRow.Cells[cboMin.Text].Value);
									pCmd.Parameters.AddWithValue("@Maximum", pRow.Cells[cboMax.Text].Value);
								}
								else
								{
									pCmd.CommandText = "IF NOT EXISTS (SELECT 1 FROM InventoryWarehouseMinMax WHERE InvWarehouseID = @InvWarehouseID AND PartID = @PartID) Insert InventoryWarehouseMinMax(InvWarehouseID, PartID) VALUES(@InvWarehouseID, @PartID)";
								}
								pCmd.ExecuteNonQuery();
								pCmd.CommandText = "IF NOT EXISTS (SELECT 1 FROM InventoryPartsWarehouseJoin WHERE InvWarehouseID = @InvWarehouseID AND PartID = @PartID) Insert InventoryPartsWarehouseJoin(InvWarehouseID,PartID) VALUES(@InvWarehouseID, @PartID)";
								pCmd.ExecuteNonQuery();
								// The quantity cell sets how many stock rows are added, each with
								// AddToStock 1: a quantity of 3 gives three inserts per checked
								// warehouse, and 0 gives none.
								if (TextComboBox3.SelectedIndex > -1 && !(pRow.Cells[TextComboBox3.Text].Value is DBNull))
								{
									int q = Conversions.ToInteger(pRow.Cells[TextComboBox3.Text].Value);
									for (int i = 1; i <= q; i++)
									{
										// Parameters are rebuilt on each pass because the insert
										// text and its parameter set change with the bin, serial
										// and vendor options.
										pCmd.Parameters.Clear();
										pCmd.Parameters.AddWithValue("@PartID", partid);
										pCmd.Parameters.AddWithValue("@InvWarehouseID", item.Tag);
										// A bin location is included only when the bin combo's
										// selected value equals 1, and a serial number only when a
										// serial column is mapped and the cell is not DBNull.
										if (cboBinLoc.SelectedIndex > -1 && Operators.ConditionalCompareObjectEqual(cboBinLoc.Value, 1, false))
										{
											if (cboSerialNumber.SelectedIndex > -1 && pRow.Cells[cboSerialNumber.Text].Value != DBNull.Value)
											{
												if (((StateEditorButton)cboVendor.ButtonsRight["Grid"]).Checked)
												{
													pCmd.CommandText = "Insert InventoryStockItems(PartID, AddToStock, PriceEachPaid, InvWarehouseID, Type, ReceivedDate, BinLocation, VendorID, SerialNumber) VALUES(@PartID,1,@PriceEachPaid,@InvWarehouseID,\'Received\', getdate(), @BinLocation, @VendorID,@SerialNumber)";
													pCmd.Parameters.AddWithValue("@VendorID", pRow.Cells[cboVendor.Text].Value);
												}
												else
												{
													pCmd.CommandText = "Insert InventoryStockItems(PartID, AddToStock, PriceEachPaid, InvWarehouseID, Type, ReceivedDate, BinLocation, VendorID, SerialNumber) VALUES(@PartID,1,@PriceEachPaid,@InvWarehouseID,\'Received\', getdate(), @BinLocation, @VendorID,@SerialNumber)";
													pCmd.Parameters.AddWithValue("@VendorID", cboVendor.Value);
												}
												// In the bin branches the cost cell is passed as is,
												// while the other branches below replace a DBNull
												// cost with 0.
												pCmd.Parameters.AddWithValue("@PriceEachPaid", pRow.Cells[TextComboBox4.Text].Value);
												pCmd.Parameters.AddWithValue("@BinLocation", pRow.Cells[cboBinLoc.Text].Value);
												pCmd.Parameters.AddWithValue("@SerialNumber", Conversions.ToString(pRow.Cells[cboSerialNumber.Text].Value));
											}
											else if (((StateEditorButton)cboVendor.ButtonsRight["Grid"]).Checked)
											{
												pCmd.CommandText = "Insert InventoryStockItems(PartID, AddToStock, PriceEachPaid, InvWarehouseID, Type, ReceivedDate, BinLocation, VendorID) VALUES(@PartID,1,@PriceEachPaid,@InvWarehouseID,\'Received\', getdate(), @BinLocation, @VendorID)";
												pCmd.Parameters.AddWithValue("@PriceEachPaid", pRow.Cells[TextComboBox4.Text].Value);
												pCmd.Parameters.AddWithValue("@BinLocation", pRow.Cells[cboBinLoc.Text].Value);
												pCmd.Parameters.AddWithValue("@VendorID", pRow.Cells[cboVendor.Text].Value);
											}
											else
											{
												pCmd.CommandText = "Insert InventoryStockItems(PartID, AddToStock, PriceEachPaid, InvWarehouseID, Type, ReceivedDate, BinLocation, VendorID) VALUES(@PartID,1,@PriceEachPaid,@InvWarehouseID,\'Received\', getdate(), @BinLocation, @VendorID)";
												pCmd.Parameters.AddWithValue("@PriceEachPaid", pRow.Cells[TextComboBox4.Text].Value);
												pCmd.Parameters.AddWithValue("@BinLocation", pRow.Cells[cboBinLoc.Text].Value);
												pCmd.Parameters.AddWithValue("@VendorID", cboVendor.Value);
											}
										}
										else if (cboSerialNumber.SelectedIndex > -1 && pRow.Cells[cboSerialNumber.Text].Value != DBNull.Value)
										{
											if (((StateEditorButton)cboVendor.ButtonsRight["Grid"]).Checked)
											{
												pCmd.CommandText = "Insert InventoryStockItems(PartID, AddToStock, PriceEachPaid, InvWarehouseID, Type, ReceivedDate, VendorID, SerialNumber) VALUES(@PartID,1,@PriceEachPaid,@InvWarehouseID,\'Received\', getdate(), @VendorID,@SerialNumber)";
												pCmd.Parameters.AddWithValue("@VendorID", pRow.Cells[cboVendor.Text].Value);
											}
											else
											{
												pCmd.CommandText = "Insert InventoryStockItems(PartID, AddToStock, PriceEachPaid, InvWarehouseID, Type, ReceivedDate, VendorID, SerialNumber) VALUES(@PartID,1,@PriceEachPaid,@InvWarehouseID,\'Received\', getdate(), @VendorID,@SerialNumber)";
												pCmd.Parameters.AddWithValue("@VendorID", cboVendor.Value);
											}
											// IIf is a function, so both of its arguments are
											// evaluated before one is chosen; a DBNull cost is
											// sent as 0.
											pCmd.Parameters.AddWithValue("@PriceEachPaid", Interaction.IIf(pRow.Cells[TextComboBox4.Text].Value != DBNull.Value, pRow.Cells[TextComboBox4.Text].Value, 0));
											pCmd.Parameters.AddWithValue("@SerialNumber", Conversions.ToString(pRow.Cells[cboSerialNumber.Text].Value));
										}
										else if (((StateEditorButton)cboVendor.ButtonsRight["Grid"]).Checked)
										{
											pCmd.CommandText = "Insert InventoryStockItems(PartID, AddToStock, PriceEachPaid, InvWarehouseID, Type, ReceivedDate, VendorID) VALUES(@PartID,1,@PriceEachPaid,@InvWarehouseID,\'Received\', getdate(), @VendorID)";
											pCmd.Parameters.AddWithValue("@PriceEachPaid", Interaction.IIf(pRow.Cells[TextComboBox4.Text].Value != DBNull.Value, pRow.Cells[TextComboBox4.Text].Value, 0));
											pCmd.Parameters.AddWithValue("@VendorID", pRow.Cells[cboVendor.Text].Value);
										}
										else
										{
											pCmd.CommandText = "Insert InventoryStockItems(PartID, AddToStock, PriceEachPaid, InvWarehouseID, Type, ReceivedDate, VendorID) VALUES(@PartID,1,@PriceEachPaid,@InvWarehouseID,\'Received\', getdate(), @VendorID)";
											pCmd.Parameters.AddWithValue("@PriceEachPaid", Interaction.IIf(pRow.Cells[TextComboBox4.Text].Value != DBNull.Value, pRow.Cells[TextComboBox4.Text].Value, 0));
											pCmd.Parameters.AddWithValue("@VendorID", cboVendor.Value);
										}
										// A failed stock insert shows its message and the loop
										// goes on with the next unit; other failures in the row
										// are not caught.
										try
										{
											pCmd.ExecuteNonQuery();
										}
										catch (Exception ex)
										{
											Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
										}
									}
								}
							}
						}
					}
				}
				// partid is reset so that a following row with no part number keeps 0 and adds no
				// warehouse or stock rows.
				partid = 0;
				rc++;
				Label18.Text = rc.ToString();
				// DoEvents lets the window repaint the progress count while the loop is still
				// running.
				System.Windows.Forms.Application.DoEvents();
			}
			pConn3.Close();
			pConn.Close();
			// The imported rows are removed from the grid with no confirmation prompt, so a second
			// click would not import them again.
			impGrid.DeleteSelectedRows(false);
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			Label17.Visible = false;
			Label18.Visible = false;
			Label19.Visible = false;
		}
	}
}
