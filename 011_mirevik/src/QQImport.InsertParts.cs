/*
 * Turns the imported parts held in HoldAllParts into BOMImportItems rows for the current import
 * and then applies any group contract that matches. The first pass walks each part. It settles the
 * quantity, optionally pulls pricing from a project BOM option, derives cost, phase and line
 * price, then inserts the row and stores the part picture. A second pass runs only when a discount
 * template is chosen. It reads the matching contracts and rewrites contract number, manufacturer
 * discount, cost, customer discount and commission on the rows that were just inserted. After that
 * it recomputes totals when needed, calls ImportMe, and warns about parts with a zero list price.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;
using System.Data;
using DevExpress.XtraGrid.Columns;
using Infragistics.Win.UltraWinEditors;
using DevExpress.Utils;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinGrid;
using System.Linq;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
	public partial class QQImport : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Replaces every BOMImportItems row for ImportQueueID, so running it again does not add
        /// duplicate rows.
        /// </summary>
        public void InsertParts()
		{
			// Collects "part number - description" for each part whose list price is zero, for the
			// warning shown at the end.
			var pnoemList = new List<string>();
			// cn carries the per-part lookups, the picture writes and the contract count queries.
			var cn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand();
			SqlDataReader dr;

			// DataContext0 holds the outer contract reader. An open SqlDataReader keeps its
			// connection busy, so the count queries and updates that run inside that loop use cn
			// and cn1 instead.
			var DataContext0 = new SqlConnection(Functions.ADONet);
			var cmd0 = new SqlCommand("", DataContext0);
			SqlDataReader dr0;

			// cn1 carries the BOMImportItems updates made while the contract reader is open.
			var cn1 = new SqlConnection(Functions.ADONet);
			var cmd1 = new SqlCommand();


			DataContext0.Open();
            subs.PerformUpdateQry("Delete from BOMImportItems where BOMImportID = " + ImportQueueID);
            string[] sa;
            string sPHSort;

            short LineNumber = 0;

			cmd.Connection = cn;
			cn.Open();

			foreach (SifPart s in HoldAllParts.Values)
			{
				// With an estimate set, a one-part estimate forces quantity 1. Without an
				// estimate, only a zero quantity becomes 1. So with a multi-part estimate a zero
				// quantity stays zero, and the part is skipped by the check below.
				if (nEst != null)
				{
					if (nEst.isOnePart)
					{
						s.quantity = 1;
					}
				}
				else if (s.quantity == 0)
				{
					s.quantity = 1;
				}

				if (s.quantity > 0)
				{

					// Project pricing applies only when a pricing guide is selected and its value
					// is greater than zero. The lookup reads the ProjectBOMItems row for this part
					// in that option. If no row comes back, the part keeps its imported margin,
					// discount or markup.
					if (cboPricingGuide.SelectedIndex > -1)
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboPricingGuide.Value, 0, false)))
						{
							// The pricing type decides which column is read and which part field
							// receives it.
							switch (cboPricingType.Text ?? "")
							{
								case "Lump Sum Sale":
								case "Lump Sum Sale + Tax":
                                    cmd.CommandText = "Select Profitmargin from projectbomitems where partID = " + s.PartID + " and projectoptionid = @OptionID";
									break;
								case "Discount From List":
                                    cmd.CommandText = "Select Discount from projectbomitems where partID = " + s.PartID + " and projectoptionid = @OptionID";
									break;
								case "Markup":
                                    cmd.CommandText = "Select Markup from projectbomitems where partID = " + s.PartID + " and projectoptionid = @OptionID";
									break;
							}

							cmd.Parameters.AddWithValue("@OptionID", cboPricingGuide.Value);
							dr = cmd.ExecuteReader();
							if (dr.Read())
							{
								switch (cboPricingType.Text ?? "")
								{
									case "Lump Sum Sale":
									case "Lump Sum Sale + Tax":
										s.ProfitMargin = Conversions.ToDouble(dr[0]);
										break;
									case "Discount From List":
										s.clientDiscount = Conversions.ToDouble(dr[0]);
										break;
									case "Markup":
										s.Markup = Conversions.ToDouble(dr[0]);
										break;
								}
							}

							dr.Close();
							// Clearing the parameters matters because cmd is reused for the
							// picture and contract queries. A leftover @OptionID would collide
							// with the next AddWithValue of the same name.
							cmd.Parameters.Clear();

						}
					}

                    sPHSort = "";

					// The zero-list check runs before currency conversion.
					if (s.listPrice == 0)
						pnoemList.Add(s.partNumber + " - " + s.description);

					// A missing cost is derived from list less the manufacturer discount. Values
					// at or below 1 count as fractions and larger ones as percentages. Example:
					// list 100.00 with discount 40 gives 100.00 × (1 − 0.40) = 60.00.
					if (s.Cost == 0)
					{
						s.Cost = Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(Math.Round(s.listPrice, 2), Operators.SubtractObject(1, Interaction.IIf(s.mFGDiscount <= 1, (object)s.mFGDiscount, s.mFGDiscount / 100D)))), 2));
					}

					// Only listPrice is converted. A cost derived above has already used the
					// unconverted list.
					if (chkCanadaCurr.Checked)
					{
						if (Functions.CurrConvert != 0)
						{
							s.listPrice = s.listPrice * Functions.CurrConvert;
						}
					}



					string Phases = "";

					// CatPhaseName overrides every per-part phase. Without it, a blank phase falls
					// back to the product type, or to "New Phase" when chkNoProductPhase is
					// checked.
					if (string.IsNullOrEmpty(CatPhaseName))
					{
						if (string.IsNullOrEmpty(Strings.Trim(s.Phase)))
						{
							if (chkNoProductPhase.CheckState == System.Windows.Forms.CheckState.Unchecked)
							{
								Phases = s.ProductType;
							}
							else
							{
								Phases = "New Phase";
							}
						}
						else
						{
							// Conversions.ToChar keeps only the first character, so the split is
							// on ')'. Example: "3) Framing" gives sort "3" and phase "Framing".
							// Text after a second ')' is dropped. A phase without ')' keeps its
							// text and gets an empty sort.
							sa = s.Phase.Split(Conversions.ToChar(") "));
							if (sa.Count() > 1)
							{
								s.Phase = Strings.Trim(sa[1]);
                                sPHSort = sa[0];
							}
							else
							{
                                sPHSort = "";
							}
							Phases = s.Phase??"";
						}
					}
					else
					{
						Phases = CatPhaseName;
					}

					// A margin that is zero or NaN is rebuilt from price and cost when both are
					// positive. Example: price 100, cost 60 gives (100 − 60) / 100 = 0.40.
					if ((s.ProfitMargin == 0 | s.ProfitMargin.ToString() == "NaN") & (s.PriceEach > 0 && s.Cost > 0))
					{
						s.ProfitMargin = (s.PriceEach - s.Cost) / s.PriceEach;
					}

                    decimal linePrice = 0;
					switch (cboPricingType.Text ?? "")
					{
						case "Lump Sum Sale":
							// The line price is quantity × ((cost + cost × tax) ÷ (1 − margin)),
							// rounding each step to cents. Tax and margin are read as fractions
							// below 1, otherwise as percentages. Example: cost 60, tax 8, margin
							// 40, quantity 2 gives 60 + 4.80 = 64.80, then 64.80 ÷ 0.60 = 108.00,
							// then 216.00.
							linePrice = System.Convert.ToDecimal(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(s.quantity, Math.Round(Conversions.ToDouble(Operators.DivideObject(Math.Round(Conversions.ToDouble(Operators.AddObject(Math.Round(s.Cost, 2), Math.Round(Conversions.ToDouble(Operators.MultiplyObject(Math.Round(s.Cost, 2), Interaction.IIf(taxrate < 1, taxrate, taxrate / 100))), 2))), 2), Operators.SubtractObject(1, Interaction.IIf(s.ProfitMargin < 1, (object)s.ProfitMargin, s.ProfitMargin / 100D)))), 2))), 2));
							break;
						case "Lump Sum Sale + Tax":
							// Same margin division as Lump Sum Sale but without adding tax.
							// Example: cost 60, margin 40, quantity 2 gives 60 ÷ 0.60 = 100.00
							// each, so 200.00.
							linePrice = Math.Round(s.quantity * (Math.Round(System.Convert.ToDecimal(s.Cost), 2) / Math.Round(1 - (s.ProfitMargin < 1 ? System.Convert.ToDecimal(s.ProfitMargin) : System.Convert.ToDecimal(s.ProfitMargin) / 100), 2)), 2);
							break;
						case "Discount From List":
							// The discount counts as a fraction only when it is greater than 0 and
							// at most 1, otherwise it is divided by 100. Example: list 100,
							// discount 25, quantity 3 gives 75.00 each, so 225.00.
							linePrice = Math.Round(s.quantity * Math.Round(System.Convert.ToDecimal(s.listPrice) * (1 - (s.clientDiscount <= 1 && s.clientDiscount > 0 ? System.Convert.ToDecimal(s.clientDiscount) : System.Convert.ToDecimal(s.clientDiscount) / 100)), 2), 2);
							break;
						case "Markup":
							// The markup factor is rounded to two places before multiplying.
							// Example: cost 60, markup 20, quantity 2 gives 60 × 1.20 × 2 =
							// 144.00.
							linePrice = Math.Round(s.quantity * System.Convert.ToDecimal(s.Cost) * Math.Round(1 + (s.Markup <= 1 ? System.Convert.ToDecimal(s.Markup) : System.Convert.ToDecimal(s.Markup) / 100), 2), 2);
							break;
					}

					var oQImportItem = new jalvoTec.BusinessObjects.EMBOMImportItem();
					if (cboDiscountTemplate.SelectedIndex > -1)
					{
						oQImportItem.GroupContractId = 0;
					}

					oQImportItem.BOMImportId = ImportQueueID;
					oQImportItem.PartId = s.PartID;
					oQImportItem.Qty = s.quantity;
					oQImportItem.PartNumber = s.partNumber;
					// For these vendor references, leading '@', then '+', then '*' are stripped in
					// that order. So "*@Desk" becomes "@Desk", because the '@' only surfaces after
					// its trim has already run.
					oQImportItem.Description = (s.VendorRef == "ZALVEBEX" | s.VendorRef == "GEI" | s.VendorRef == "NEM" | s.VendorRef == "HS3" | s.VendorRef == "HGM") ? s.description.TrimStart('@').TrimStart('+').TrimStart('*') : s.description;
					oQImportItem.Cost = System.Convert.ToDecimal(s.Cost);
					oQImportItem.List = System.Convert.ToDecimal(s.listPrice);
					oQImportItem.Weight = System.Convert.ToDouble(s.Weight);
					oQImportItem.ProductType = s.ProductType;
					oQImportItem.PartsCategory = s.PartsCategory;
					oQImportItem.UserId = em7User.CurrentUser.UserID;
					oQImportItem.Taxable = (short)1;
                    oQImportItem.Commissionable = (short)1;
					oQImportItem.Phase = Phases;
					oQImportItem.PhaseDescription = "";
					oQImportItem.priority = s.Priority;
					oQImportItem.mfgDiscount = s.mFGDiscount;
					oQImportItem.InstallHours = s.InstallHours;
					oQImportItem.VendorId = s.VendorID;
					oQImportItem.LineError = s.LineError;
					oQImportItem.MFGCode = s.sifMFGCode;
					oQImportItem.LineNumber = LineNumber;
					// The customer discount is stored as a percentage. A fraction in (0, 1] is
					// scaled by 100, so 0.25 becomes 25, and larger values pass through unchanged.
					oQImportItem.CustomerDiscount = System.Convert.ToDecimal((s.clientDiscount <= 1 & s.clientDiscount > 0) ? s.clientDiscount * 100 : s.clientDiscount);
					// A NaN margin is stored as 0. Otherwise the margin is stored as it is,
					// whether it holds a fraction or a percentage.
					oQImportItem.ProfitMargin = System.Convert.ToDecimal(s.ProfitMargin.ToString() == "NaN" ? 0 : s.ProfitMargin);
					// A markup at or below 1, including 0, is scaled by 100, so 0.20 becomes 20.
					oQImportItem.Markup = System.Convert.ToDecimal(s.Markup <= 1 ? s.Markup * 100 : s.Markup);
					oQImportItem.Cubes = (s.quantity > 0 ? s.Cubes : 0);
					oQImportItem.TaxRate = taxrate;
					oQImportItem.TaxedTotal = linePrice;
					oQImportItem.Adjustable = s.Adjustable;
					// A non-positive import id is stored as null rather than as the number.
					oQImportItem.sifImportId = s.sifPartImportID <= 0 ? (int?)null : s.sifPartImportID;
					oQImportItem.PackagingTag = s.PackagingTag;
					oQImportItem.PNL_LBL = s.PNL_LBL;
					oQImportItem.HideOpts = s.HideOpts;
					oQImportItem.VendorRef = s.VendorRef;
					oQImportItem.OptSort = "";
                    oQImportItem.PhaseSort = sPHSort;
					oQImportItem.GroupContractNumber = s.ContractNumber;
					oQImportItem.ProductCategory = s.ProductCategory;

					// Insert EMBOMImportItem
					var DataContext1 = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
					var BOMPartsR = new jalvoTec.Repositories.EMPartRepository(DataContext1);
					BOMPartsR.AddBOMImportPart(oQImportItem);

                    // This is an upsert. When the part has no PartPictures row, one is inserted;
                    // otherwise the small picture on every row for that part is replaced.
                    // Parameters are cleared after each write so cmd carries no @Picture into
                    // later queries.
                    if (s.Image != null)
                    {
                        cmd.CommandText = "Select count(PartPictureID) from partpictures where partid = " + s.PartID;
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cmd.ExecuteScalar(), 0, false)))
                        {
                            cmd.CommandText = "Insert PartPictures(PartID, PartPictureSmall) VALUES(" + s.PartID + ",@Picture)";
                            var pictureParam = new SqlParameter("@Picture", SqlDbType.Image);
                            pictureParam.Value = s.Image;
                            cmd.Parameters.Add(pictureParam);
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        else
                        {
                            cmd.CommandText = "update PartPictures set PartPictureSmall = @Picture where partid = " + s.PartID;
                            var pictureParam = new SqlParameter("@Picture", SqlDbType.Image);
                            pictureParam.Value = s.Image;
                            cmd.Parameters.Add(pictureParam);
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                    }

				}
			}

            // ApplyRedupe records that a contract changed the customer discount, which triggers
            // the total recalculation after the contract loop.
            bool ApplyRedupe = false;
            // The contract pass runs only when a discount template is selected and its text is not
            // blank.
            if (cboDiscountTemplate.SelectedIndex > -1 && (Strings.RTrim(cboDiscountTemplate.Text).Length > 0))
            {
                var cn2 = new SqlConnection(Functions.ADONet);
                cmd1.Connection = cn1;
                cn1.Open();
                cn2.Open();


                // SQL gives AND higher precedence than OR, which is why the template and date
                // tests appear in both halves. A contract qualifies if its detail is tied, for
                // this division, either to a product type or to an MFG code that occurs in this
                // import.
                cmd0.CommandText = "Select * from GroupContractLookup where ContractTemplateID = @TemplateID" + " and ValidDate < getdate() " + "and GroupContractDetailID in (Select Distinct GroupContractDetailID from GroupContractProductJoin where ProductType in (Select ProductType from BOMImportItems where BOMImportID = " + ImportQueueID + ") and onoff = 1 and CorporateDivisionID = " + CDivID + ") " + "or ContractTemplateID = @TemplateID" + " and ValidDate < getdate() " + "and GroupContractDetailID in (Select Distinct GroupContractDetailID from MFGCodeContractJoinWDivision where Corporatedivisionid = " + CDivID + " and MFGCode in (Select distinct MFGCode from BOMImportItems where BOMImportID = " + ImportQueueID + ") and onoff = 1)";
                cmd0.Parameters.AddWithValue("@TemplateID", cboDiscountTemplate.Value);
                dr0 = cmd0.ExecuteReader();
                while (dr0.Read())
                {
                    // These counts decide whether the detail matches rows by product type or by
                    // MFG code. Product type wins when both are positive.
                    cmd.CommandText = "Select MFGCodeCount from CountContractMFGCodes where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and CorporateDivisionID = " + CDivID;
                    short mfgCount = Conversions.ToShort(cmd.ExecuteScalar());

                    cmd.CommandText = "Select ProductTypeCount from CountContractProductTypes where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and CorporateDivisionID = " + CDivID;
                    short prodTypeCount = Conversions.ToShort(cmd.ExecuteScalar());

                    if (prodTypeCount > 0)
                    {
                        cmd.CommandText =
                            "Select isnull(Sum(totalList), 0) from ContractDiscountLookupViewV7 where BOMImportID = " + ImportQueueID +
                            " and VendorID = " + dr0["VendorID"] + " and ProductType in (Select ProductType from GroupContractProductJoin where GroupContractDetailID = " +
                            dr0["GroupContractDetailID"] + " and onoff = 1 and CorporateDivisionID = " + CDivID + ")";
                    }
                    else if (mfgCount > 0)
                    {
                        cmd.CommandText =
                            "Select isnull(Sum(totalList), 0) from ContractDiscountMFGCodeLookupView where BOMImportID = " + ImportQueueID + " and VendorID = " +
                            dr0["VendorID"] + " and MFGCode in (Select MFGCode from GroupContractMFGCodeJoin where GroupContractDetailID = " +
                            dr0["GroupContractDetailID"] + " and onoff = 1 and CorporateDivisionID = " + CDivID + ")";
                    }
                    
                    // When neither count is positive, cmd still holds the product-type count
                    // query. Rowcount is then that zero and the detail is skipped.
                    decimal Rowcount = Conversions.ToDecimal(cmd.ExecuteScalar());
                    // The vendor's matching list total must lie within ListLow to ListHigh,
                    // inclusive. Example: with bounds 1000 and 5000, a total of 3200 applies and
                    // 5200 does not.
                    if (Rowcount > 0 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreaterEqual(Rowcount, dr0["ListLow"], false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectLessEqual(Rowcount, dr0["ListHigh"], false)))
                    {
                        // Rows are tagged with GroupContractID first, because every later update
                        // for this contract filters on that ID.
                        if (prodTypeCount > 0)
                        {
                            cmd1.CommandText = "Update BOMImportItems set GroupContractID = " + dr0["GroupContractID"] + ", GroupContractNumber = @GroupContractNumber where VendorID = " + dr0["VendorID"] + " and ProductType in (Select ProductType from GroupContractProductJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                            cmd1.Parameters.AddWithValue("@GroupContractNumber", dr0["GroupContractNumber"].ToString());
                            cmd1.ExecuteNonQuery();
                            cmd1.Parameters.Clear();
                        }
                        else if (mfgCount > 0)
                        {
                            cmd1.CommandText = "Update BOMImportItems set GroupContractID = " + dr0["GroupContractID"] + ", GroupContractNumber = @GroupContractNumber where VendorID = " + dr0["VendorID"] + " and MFGCode in (Select MFGCode from GroupContractMFGCodeJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                            cmd1.Parameters.AddWithValue("@GroupContractNumber", dr0["GroupContractNumber"].ToString());
                            cmd1.ExecuteNonQuery();
                            cmd1.Parameters.Clear();
                        }

                        // The contract's manufacturer discount is written before cost is
                        // recomputed from it. In SQL the discount is always read as a percentage.
                        // Example: list 200 at 45 gives round(200 × 0.55, 2) = 110.00.
                        if (dr0["MFGDiscount"] != DBNull.Value)
                        {
                            if (prodTypeCount > 0)
                            {
                                cmd1.CommandText = "Update BOMImportItems set MFGDiscount = " + dr0["MFGDiscount"] + " where GroupContractID = " + dr0["GroupContractID"] + " and VendorID = " + dr0["VendorID"] + " and ProductType in (Select ProductType from GroupContractProductJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                                cmd1.ExecuteNonQuery();

                                cmd1.CommandText = "Update BOMImportItems set Cost = round(List * (1-(mfgdiscount/100)),2) where GroupContractID = " + dr0["GroupContractID"] + " and VendorID = " + dr0["VendorID"] + " and ProductType in (Select ProductType from GroupContractProductJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                                cmd1.ExecuteNonQuery();
                            }
                            else if (mfgCount > 0)
                            {
                                cmd1.CommandText = "Update BOMImportItems set MFGDiscount = " + dr0["MFGDiscount"] + " where GroupContractID = " + dr0["GroupContractID"] + " and VendorID = " + dr0["VendorID"] + " and MFGCode in (Select MFGCode from GroupContractMFGCodeJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                                cmd1.ExecuteNonQuery();

                                cmd1.CommandText = "Update BOMImportItems set Cost = round(List * (1-(mfgdiscount/100)),2) where GroupContractID = " + dr0["GroupContractID"] + " and VendorID = " + dr0["VendorID"] + " and MFGCode in (Select MFGCode from GroupContractMFGCodeJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                                cmd1.ExecuteNonQuery();
                            }
                        }

                        // When the first right button of txtPercent is checked, contract customer
                        // discounts are skipped. Otherwise UltraOptionSet1 picks the Installed,
                        // Door or Dock percentage. Each of these locks the row by setting
                        // Adjustable to 0.
                        if (!((StateEditorButton)txtPercent.ButtonsRight[0]).Checked)
                        {
                            if (dr0["InstalledPercent"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Installed", false)))
                            {
                                if (prodTypeCount > 0)
                                {
                                    cmd1.CommandText = "Update BOMImportItems set CustomerDiscount = " + dr0["InstalledPercent"] + ", Adjustable = 0 where GroupContractID = " + dr0["GroupContractID"] + " and VendorID = " + dr0["VendorID"] + " and ProductType in (Select ProductType from GroupContractProductJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                                    cmd1.ExecuteNonQuery();
                                    ApplyRedupe = true;
                                }
                                else if (mfgCount > 0)
                                {
                                    cmd1.CommandText = "Update BOMImportItems set CustomerDiscount = " + dr0["InstalledPercent"] + ", Adjustable = 0 where GroupContractID = " + dr0["GroupContractID"] + " and VendorID = " + dr0["VendorID"] + " and MFGCode in (Select MFGCode from GroupContractMFGCodeJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                                    cmd1.ExecuteNonQuery();
                                    ApplyRedupe = true;
                                }
                            }

                            if (dr0["DoorDeliveryPercent"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Door", false)))
                            {
                                if (prodTypeCount > 0)
                                {
                                    cmd1.CommandText = "Update BOMImportItems set CustomerDiscount = " + dr0["DoorDeliveryPercent"] + ", Adjustable = 0 where GroupContractID = " + dr0["GroupContractID"] + " and VendorID = " + dr0["VendorID"] + " and ProductType in (Select ProductType from GroupContractProductJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                                    cmd1.ExecuteNonQuery();
                                    ApplyRedupe = true;
                                }
                                else if (mfgCount > 0)
                                {
                                    cmd1.CommandText = "Update BOMImportItems set CustomerDiscount = " + dr0["DoorDeliveryPercent"] + ", Adjustable = 0 where GroupContractID = " + dr0["GroupContractID"] + " and VendorID = " + dr0["VendorID"] + " and MFGCode in (Select MFGCode from GroupContractMFGCodeJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                                    cmd1.ExecuteNonQuery();
                                    ApplyRedupe = true;
                                }
                            }

                            if (dr0["DockDeliveryPercent"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Dock", false)))
                            {
                                if (prodTypeCount > 0)
                                {
                                    cmd1.CommandText = "Update BOMImportItems set CustomerDiscount = " + dr0["DockDeliveryPercent"] + ", Adjustable = 0 where GroupContractID = " + dr0["GroupContractID"] + " and VendorID = " + dr0["VendorID"] + " and ProductType in (Select ProductType from GroupContractProductJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                                    cmd1.ExecuteNonQuery();
                                    ApplyRedupe = true;
                                }
                                else if (mfgCount > 0)
                                {
                                    cmd1.CommandText = "Update BOMImportItems set CustomerDiscount = " + dr0["DockDeliveryPercent"] + ", Adjustable = 0 where GroupContractID = " + dr0["GroupContractID"] + " and VendorID = " + dr0["VendorID"] + " and MFGCode in (Select MFGCode from GroupContractMFGCodeJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                                    cmd1.ExecuteNonQuery();
                                    ApplyRedupe = true;
                                }
                            }
                        }

                        // The vendor commission is copied to the same rows that the contract
                        // tagged.
                        if (dr0["VendorCommission"] != DBNull.Value)
                        {
                            if (prodTypeCount > 0)
                            {
                                cmd1.CommandText = "Update BOMImportItems set VendorCommission = " + dr0["VendorCommission"] + " where GroupContractID = " + dr0["GroupContractID"] + " and VendorID = " + dr0["VendorID"] + " and ProductType in (Select ProductType from GroupContractProductJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                                cmd1.ExecuteNonQuery();
                            }
                            else if (mfgCount > 0)
                            {
                                cmd1.CommandText = "Update BOMImportItems set VendorCommission = " + dr0["VendorCommission"] + " where GroupContractID = " + dr0["GroupContractID"] + " and VendorID = " + dr0["VendorID"] + " and MFGCode in (Select MFGCode from GroupContractMFGCodeJoin where GroupContractDetailID = " + dr0["GroupContractDetailID"] + " and OnOff = 1 and CorporateDivisionID = " + CDivID + ") and BOMImportID = " + ImportQueueID;
                                cmd1.ExecuteNonQuery();
                            }
                        }
                    }
                }

                dr0.Close();

                // Only "Discount From List" totals depend on CustomerDiscount, so only they are
                // recomputed, as qty × round(list × (1 − discount/100), 2). Example: qty 3, list
                // 100, discount 30 gives 3 × 70.00 = 210.00. Totals for the other pricing types
                // keep their loop values.
                if (ApplyRedupe && (cboPricingType.Text ?? "") == "Discount From List")
                {
                    cmd1.CommandText = "Update BOMImportItems set TaxedTotal = Round((Qty * Round((List * (1-(CustomerDiscount / 100))),2)),2) where BOMImportID = " + ImportQueueID;
                    cmd1.ExecuteNonQuery();
                }

                cn1.Close();
                cn2.Close();
            }

            // The connections are closed before ImportMe runs, so all inserts and contract updates
            // have completed by then.
            DataContext0.Close();
			cn.Close();

			// Do remaining funcitons here

			ImportMe();

            // The warning is shown only after the import, listing each zero-list part on its own
            // line.
            if (pnoemList.Count > 0)
            {
                var pnoemStr = string.Join(Environment.NewLine, pnoemList);
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("You have {0} Parts with a $0 list.{1}Parts with $0 list price will import into the BOM, but not with pricing information from the sif/xml file.{2}The Parts are:{3}{4}", pnoemList.Count, Environment.NewLine, Environment.NewLine, Environment.NewLine, pnoemStr), "Parts with $0 List", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
		}
	}
}
