/*
 * Writes one edited cell of the parts grid to the database and then runs the recalculations that
 * depend on it. It first drops edits that should not be stored: the grid is busy, the column has a
 * formula, the column repeats the last handled one, the value was cleared, or the margin is 100.
 * It then opens one SqlConnection and reuses one SqlCommand for every statement. Percentage and
 * tax inputs are turned into a fraction, and a statement is chosen by column key and by
 * NewEst.CurrentPricingType. It always ends with UpdateDiscountMarkupAndMargin, refreshes freight
 * and auto-part quantities, and saves pending change-history fields it shares with other members
 * of the class.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using mirevik;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraBars;

namespace mirevik
{
	public partial class ctlPartListing : UserControl
	{

		/// <summary>
		/// Every statement below targets the edited row by its BOMItemID cell. The option-band
		/// columns use its ProjectBOMItemOptionsID cell instead.
		/// </summary>
		public void PartsListingGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			// Edits made while the grid reports an update in progress are skipped, so values set
			// in bulk are not each written back.
			if (PartsListingGrid.IsUpdating)
				return;

			// Columns with a formula are calculated by the grid, so their values are never stored
			// here.
			if (Strings.Len(e.Cell.Column.Formula) > 0)
				return;

			// lastPartEditColumn keeps the key of the last column handled, and a second event for
			// the same key returns without writing. If clearing the cell in the Margin check
			// raises this handler again, that second call also stops here.
			if ((lastPartEditColumn ?? "") == (e.Cell.Column.Key ?? ""))
			{
				return;
			}
			else
				lastPartEditColumn = e.Cell.Column.Key;

			// A cleared cell (DBNull) is never written. The method returns before the connection
			// is opened.
			if (!(e.Cell.Value == Convert.DBNull))
			{
				switch (e.Cell.Column.Key ?? "")
				{
					case "Margin":
						{
							// Only the value 100 is refused. The cell is reset to DBNull and
							// nothing is written.
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 100, false)))
							{
								Interaction.MsgBox("100% Margin is not valid. Please choose another margin.", MsgBoxStyle.Exclamation, "Invalid Margin Supplied.");
								e.Cell.Value = DBNull.Value;
								return;
							}

							break;
						}
				}
			}
			else
				return;

			// CommandText starts empty, and the PartNumber branch depends on that. The connection
			// is closed at the two list-price aborts and at the end of the method.
			var w = new SqlConnection(Functions.ADONet);
			var wc = new SqlCommand("", w);
			w.Open();
			int BOMItemID = Conversions.ToInteger(e.Cell.Row.Cells["BOMItemID"].Value);

			if (e.Cell.Row.Band.Columns.Exists("LastModification"))
			{
				// The row is logged through subs.LogBOMChangeHistory before any update runs, and
				// only when its LastModification text is non-empty. Concatenating with an empty
				// string turns DBNull into an empty string for the comparison.
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(e.Cell.Row.Cells["LastModification"].Value, ""), "", false)))
				{
					if(string.IsNullOrEmpty(e.Cell.Column.Formula))
					subs.LogBOMChangeHistory(Conversions.ToInteger(e.Cell.Row.Cells["BOMItemID"].Value));
				}
			}

			// val holds a rate as a fraction for the percentage and tax columns. For every other
			// column it stays 0.
			decimal val = 0;
			switch (e.Cell.Column.Key ?? "")
			{
				case "Margin":
				case "Discount":
				case "MFGDisc":
				case "Markup":
					{
						// Without a special discount string, a value above 1 is read as a whole
						// percentage, so 35 becomes 0.35. A value of 0.35 or exactly 1 passes
						// through unchanged.
						if (string.IsNullOrEmpty(SpecialDiscPart))
						{
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, 1, false)))
							{
								val = Conversions.ToDecimal(e.Cell.Value) / 100;
							}
							else
							{
								val = Conversions.ToDecimal(e.Cell.Value);
							}
						}
						else
						{
							// With a special discount string, Discount and MFGDisc take val from
							// that string first. The string is split on the first separator found,
							// tried in the order '/', ',' and then '|'.
							if (e.Cell.Column.Key == "Discount" | e.Cell.Column.Key == "MFGDisc")
							{
								string[] pdarr = null;
								if (SpecialDiscPart.Contains("/"))
								{
									pdarr = SpecialDiscPart.Split('/');
								}
								else if (SpecialDiscPart.Contains(","))
								{
									pdarr = SpecialDiscPart.Split(',');
								}
								else if (SpecialDiscPart.Contains("|"))
								{
									pdarr = SpecialDiscPart.Split('|');
								}

								decimal tempdiscount = 1;
								if (pdarr != null && pdarr.Length > 0)
								{

									// The discounts are chained, not added. "50/10" leaves 0.5 ×
									// 0.9 = 0.45, so val is 0.55. The loop stops at the first
									// entry that is not positive, so "50/0/10" gives 0.5.
									for (short discountIndex = 0, loopTo = Conversions.ToShort((int)(pdarr.Length - 1)); discountIndex <= loopTo; discountIndex++)
									{
										if (Conversions.ToDouble(pdarr[Conversions.ToInteger(discountIndex)]) > 0)
										{
											tempdiscount *= (decimal)((100d - Conversions.ToDouble(pdarr[Conversions.ToInteger(discountIndex)])) / 100d);
										}
										else
											break;
									}
									val = 1 - tempdiscount;
								}
								else
								{
									// A string with none of the separators is a single rate,
									// scaled like the cell values, so "40" gives 0.4.
									if (Conversions.ToDecimal(SpecialDiscPart) > 1)
									{
										val = Conversions.ToDecimal(SpecialDiscPart) / 100;
									}
									else
									{
										val = Conversions.ToDecimal(SpecialDiscPart);
									}
								}
							}
							// A cell value above 1 then replaces the string-derived result for
							// every column in this branch; a Discount of 25 sets val to 0.25. For
							// Discount or MFGDisc, a value of 1 or less keeps the special-discount
							// result. Margin and Markup take such a value as it is.
							if (Conversions.ToDecimal(e.Cell.Value) > 1)
							{
								val = Conversions.ToDecimal(Operators.DivideObject(e.Cell.Value, 100));
							}
							else if (!(e.Cell.Column.Key == "Discount" | e.Cell.Column.Key == "MFGDisc"))
							{
								val = Conversions.ToDecimal(e.Cell.Value);
							}
						}

						break;
					}

				case "TaxRate":
				case "UseTaxRate":
				case "GSTTaxRate":
				case "PSTTaxRate":
					{
						// Tax rates are scaled the same way: 8.25 becomes 0.0825, and 0.0825 stays
						// as it is.
						if (Conversions.ToDecimal(e.Cell.Value) > 1)
						{
							val = Conversions.ToDecimal(Operators.DivideObject(e.Cell.Value, 100));
						}
						else
						{
							val = Conversions.ToDecimal(e.Cell.Value);
						}

						break;
					}
			}

			// This second dispatch writes the edited column. Most branches build either a direct
			// UPDATE of ProjectBOMItems or a stored procedure call. The procedure receives the
			// BOMItemID, the value and the current user's full name, with single quotes in text
			// doubled.
			switch (e.Cell.Column.Key ?? "")
			{
				// BaseQty is stored first. The pricing procedure then receives the effective
				// quantity BaseQty × QtyMultiplyFactor, for example 3 × 4 = 12.
				case "BaseQty":
					{
						wc.CommandText = "Update ProjectBOMItems set BaseQty = " + e.Cell.Value + " where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						wc.ExecuteNonQuery();
                        // The four pricing-type strings select parallel procedure families all
                        // through this method. A new pricing type needs a branch in every such
                        // chain.
                        if (NewEst.CurrentPricingType == "Lump Sum Sale")
                        {
                            wc.CommandText = "UpdateBOMQtyRedesignLump511 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Operators.MultiplyObject(e.Cell.Value, e.Cell.Row.Cells["QtyMultiplyFactor"].Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
                        }
                        else if (NewEst.CurrentPricingType == "Lump Sum Sale + Tax")
                        {
                            wc.CommandText = "UpdateBOMQty4aRedesign511 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Operators.MultiplyObject(e.Cell.Value, e.Cell.Row.Cells["QtyMultiplyFactor"].Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
                        }
                        else if (NewEst.CurrentPricingType == "Discount From List")
                        {
                            wc.CommandText = "UpdateBOMQty3aRedesign511 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Operators.MultiplyObject(e.Cell.Value, e.Cell.Row.Cells["QtyMultiplyFactor"].Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
                        }
                        else if (NewEst.CurrentPricingType == "Markup")
                        {
                            wc.CommandText = "UpdateBOMQty5aRedesign511 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Operators.MultiplyObject(e.Cell.Value, e.Cell.Row.Cells["QtyMultiplyFactor"].Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
                        }

						wc.ExecuteNonQuery();
						break;
					}

				case "PartNumber":
					{
						// Both branches need a non-empty part number. When
						// AutoUpdateIntPartNoOnMFGPartNoChange is 1, the internal part number is
						// updated too; when it is 0, only the part number changes. For an empty
						// value or any other flag, CommandText stays empty and the length check
						// skips execution.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, "", false)) && Functions.AutoUpdateIntPartNoOnMFGPartNoChange == 1)
						{
							wc.CommandText = "bomUpdatePartNoandInternalPartNo " + e.Cell.Row.Cells["BOMItemID"].Value + ",'" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "','" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
						}
						else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, "", false)) && Functions.AutoUpdateIntPartNoOnMFGPartNoChange == 0)
						{
							wc.CommandText = "bomUpdatePartNoOnly " + e.Cell.Row.Cells["BOMItemID"].Value + ",'" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "','" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
						}
						if (Strings.Len(wc.CommandText) > 0)
							wc.ExecuteNonQuery();
						break;
					}

				case "InternalPartNumber":
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, "", false)))
						{
							wc.CommandText = "bomUpdateInternalPartNoOnly " + e.Cell.Row.Cells["BOMItemID"].Value + ",'" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "','" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
							wc.ExecuteNonQuery();
						}

						break;
					}

				// This mirrors BaseQty. The factor is stored, and then the pricing procedure gets
				// factor × BaseQty as the new quantity.
				case "QtyMultiplyFactor":
					{
						wc.CommandText = "Update ProjectBOMItems set QtyMultiplyFactor = " + e.Cell.Value + " where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						wc.ExecuteNonQuery();
						if (NewEst.CurrentPricingType == "Lump Sum Sale")
						{
							wc.CommandText = "UpdateBOMQtyRedesignLump511 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Operators.MultiplyObject(e.Cell.Value, e.Cell.Row.Cells["BaseQty"].Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
						}
						else if (NewEst.CurrentPricingType == "Lump Sum Sale + Tax")
						{
							wc.CommandText = "UpdateBOMQty4aRedesign511 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Operators.MultiplyObject(e.Cell.Value, e.Cell.Row.Cells["BaseQty"].Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
						}
						else if (NewEst.CurrentPricingType == "Discount From List")
						{
							wc.CommandText = "UpdateBOMQty3aRedesign511 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Operators.MultiplyObject(e.Cell.Value, e.Cell.Row.Cells["BaseQty"].Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
						}
						else if (NewEst.CurrentPricingType == "Markup")
						{
							wc.CommandText = "UpdateBOMQty5aRedesign511 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Operators.MultiplyObject(e.Cell.Value, e.Cell.Row.Cells["BaseQty"].Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
						}

						wc.ExecuteNonQuery();
						break;
					}

				// Favorite is passed with the whole row to subs.UpdateFavorite instead of being
				// written by a direct update.
				case "Favorite":
					{
						subs.UpdateFavorite(e.Cell.Row, "");

						break;
					}

				case "OFDABidNumber":
					{
						// Text columns are quoted with single quotes doubled. Numeric and flag
						// columns such as Cubes, HideOptions and WeightEach are put into the
						// statement unquoted, in the cell value's string form.
						wc.CommandText = "Update ProjectBOMItems set OFDABidNumber = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "' where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						wc.ExecuteNonQuery();
						break;
					}

				case "OFDAComments":
					{
						wc.CommandText = "Update ProjectBOMItems set OFDAComments = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "' where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						wc.ExecuteNonQuery();
						break;
					}

				case "PackagingTag":
					{
						wc.CommandText = "Update ProjectBOMItems set PackagingTag = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "' where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						wc.ExecuteNonQuery();
						break;
					}

				case "Cubes":
					{
						wc.CommandText = "Update ProjectBOMItems set Cubes = " + e.Cell.Value + " where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						wc.ExecuteNonQuery();
						break;
					}

				case "HideOptions":
					{
						wc.CommandText = "Update ProjectBOMItems set HideOptions = " + e.Cell.Value + " where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						wc.ExecuteNonQuery();
						break;
					}

				case "WeightEach":
					{
						wc.CommandText = "Update ProjectBOMItems set WeightEach = " + e.Cell.Value + " where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						wc.ExecuteNonQuery();
						break;
					}

				case "VendorCommission":
					{
						// Only a positive commission is stored. Zero or a negative value sets the
						// column to NULL.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, 0, false)))
						{
							wc.CommandText = "Update ProjectBOMItems set VendorCommission = " + e.Cell.Value + " where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						}
						else
						{
							wc.CommandText = "Update ProjectBOMItems set VendorCommission = Null where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						}

						wc.ExecuteNonQuery();
						break;
					}

				case "ShowOnQuote":
					{
						wc.CommandText = "Update ProjectBOMItems set ShowOnQuote = " + e.Cell.Value + " where bomitemid = " + e.Cell.Row.Cells["BOMItemID"].Value;
						wc.ExecuteNonQuery();
						break;
					}

				// Qty goes to the pricing procedure as entered. BaseQty is then recomputed as Qty
				// ÷ QtyMultiplyFactor, for example 12 ÷ 4 = 3, so the two columns agree.
				case "Qty":
					{
                        
                        if (NewEst.CurrentPricingType == "Lump Sum Sale")
						{
							wc.CommandText = "UpdateBOMQtyRedesignLump511 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
						}
						else if (NewEst.CurrentPricingType == "Lump Sum Sale + Tax")
						{
							wc.CommandText = "UpdateBOMQty4aRedesign511 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
						}
						else if (NewEst.CurrentPricingType == "Discount From List")
						{
							wc.CommandText = "UpdateBOMQty3aRedesign511 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
						}
						else if (NewEst.CurrentPricingType == "Markup")
						{
							wc.CommandText = "UpdateBOMQty5aRedesign511 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
						}

						wc.ExecuteNonQuery();

						wc.CommandText = "Update ProjectBOMItems set BaseQty = " + Operators.DivideObject(e.Cell.Value, e.Cell.Row.Cells["QtyMultiplyFactor"].Value) + " where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
                        wc.ExecuteNonQuery();

						break;
					}

				case "Manhours":
					{
						wc.CommandText = "Update ProjectBOMItems Set Manhours = " + e.Cell.Value + " where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						wc.ExecuteNonQuery();
						break;
					}

				// GST and PST rates are written directly as the fraction in val, not as the raw
				// cell value.
				case "GSTTaxRate":
				case "PSTTaxRate":
					{
						wc.CommandText = "Update ProjectBOMItems Set " + e.Cell.Column.Key + " = " + val.ToString() + " where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						wc.ExecuteNonQuery();

						break;
					}

				case "OptionNumber":
					{
						// Option columns update ProjectBOMItemsSifOptions, keyed by the row's
						// ProjectBOMItemOptionsID.
						wc.CommandText = "Update ProjectBOMItemsSifOptions Set OptionNumber = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "' where ProjectBOMItemOptionsID = " + e.Cell.Row.Cells["ProjectBOMItemOptionsID"].Value;
						wc.ExecuteNonQuery();
						break;
					}

				case "OptionDescription":
					{
						wc.CommandText = "Update ProjectBOMItemsSifOptions Set OptionDescription = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "' where ProjectBOMItemOptionsID = " + e.Cell.Row.Cells["ProjectBOMItemOptionsID"].Value;
						wc.ExecuteNonQuery();
						break;
					}

				case "OptionGroup":
					{
						wc.CommandText = "Update ProjectBOMItemsSifOptions Set OptionGroup = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "' where ProjectBOMItemOptionsID = " + e.Cell.Row.Cells["ProjectBOMItemOptionsID"].Value;
						wc.ExecuteNonQuery();
						break;
					}

				case "error":
					{
						// The value is stored as 1 only when it equals true; anything else is
						// stored as 0.
						wc.CommandText = "Update ProjectBOMItemsSifOptions Set error = " + Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false)), 1, 0) + " where ProjectBOMItemOptionsID = " + e.Cell.Row.Cells["ProjectBOMItemOptionsID"].Value;
						wc.ExecuteNonQuery();
						break;
					}

				case "Priority":
					{
						// Priority exists in both bands. Rows in band 1 update the options table,
						// and rows in any other band update the BOM item.
						if (e.Cell.Band.Index == 1)
						{
							wc.CommandText = "Update ProjectBOMItemsSifOptions Set Priority = " + e.Cell.Value + " where ProjectBOMItemOptionsID = " + e.Cell.Row.Cells["ProjectBOMItemOptionsID"].Value;
						}
						else
						{
							wc.CommandText = "Update ProjectBOMItems Set Priority = " + e.Cell.Value + " where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						}

						wc.ExecuteNonQuery();
						break;
					}

				// The new company's entry in Functions.vRefHash supplies a VendorRef. It is
				// written only when it is non-empty and differs from the row's current VendorRef;
				// otherwise only CompanyID changes.
				case "CompanyID":
					{
						string vendorRefLookup = null;
						if (Functions.vRefHash.ContainsKey(e.Cell.Value))
						{
							vendorRefLookup = Conversions.ToString((Functions.vRefHash[e.Cell.Value] + ""));
							if (Strings.Len(vendorRefLookup) > 0)
							{
								if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(vendorRefLookup, e.Cell.Row.Cells["VendorRef"].Value + "", false)))
								{
									vendorRefLookup = "";
								}
							}
						}

						if (Strings.Len(vendorRefLookup) > 0)
						{
							wc.CommandText = "Update ProjectBOMItems set CompanyID = " + e.Cell.Value + ", VendorRef = '" + vendorRefLookup.Replace("'", "''") + "' where bomitemid = " + e.Cell.Row.Cells["bomitemid"].Value;
						}
						else
						{
							wc.CommandText = "Update ProjectBOMItems set CompanyID = " + e.Cell.Value + " where bomitemid = " + e.Cell.Row.Cells["bomitemid"].Value;
						}

						wc.ExecuteNonQuery();

						break;
					}

				case "Kit Qty":
					{
						// A kit quantity change runs as a chain. Qty is stored with a modification
						// note, and the kit's Starters, Adders and Rws counts are read with nulls
						// as 0. Those counts go to UpdateKitStarters2, and then the whole
						// ProjectBOM is repriced for the current pricing type.
						wc.CommandText = "Update ProjectBOMItems set Qty = " + e.Cell.Value + ", LastModification = 'Kit Qty Updated', ModifiedBy = '" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "' where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
						wc.ExecuteNonQuery();

						// Update Qtys for Starters, Adders and RWs
						wc.CommandText = "Select isnull(Starters,0) as Starters, isnull(Adders,0) as Adders, isnull(Rws, 0) as Rws from ProjectBOM where ProjectBOMID = " + e.Cell.Row.Cells["ProjectBOMID"].Value;
						// SingleRow limits the read to the one ProjectBOM row. If no row comes
						// back, the UpdateKitStarters2 call is not set.
						var rs = wc.ExecuteReader(System.Data.CommandBehavior.SingleRow);
						if (rs.Read())
						{
							wc.CommandText = "UpdateKitStarters2 " + e.Cell.Row.Cells["ProjectBOMID"].Value + "," + rs["Starters"] + "," + rs["Adders"] + "," + rs["Rws"];
						}

						// The reader must be closed before the same connection can run another
						// command.
						rs.Close();
						wc.ExecuteNonQuery();

						// recalculate all bom prices based  on new qtys
						switch (NewEst.CurrentPricingType ?? "")
						{
							case "Lump Sum Sale":
								{
									wc.CommandText = "UpdateStarterPricingLumpSumRedesign2 " + e.Cell.Row.Cells["ProjectBOMID"].Value;
									break;
								}

							case "Lump Sum Sale + Tax":
								{
									wc.CommandText = "UpdateStarterPricingLumpTaxRedesign2 " + e.Cell.Row.Cells["ProjectBOMID"].Value;
									break;
								}

							case "Discount From List":
								{
									wc.CommandText = "UpdateStarterPricingDiscountRedesign2 " + e.Cell.Row.Cells["ProjectBOMID"].Value;
									break;
								}

							case "Markup":
								{
									wc.CommandText = "UpdateStarterPricingMarkupRedesign " + e.Cell.Row.Cells["ProjectBOMID"].Value;
									break;
								}
						}

						wc.ExecuteNonQuery();

						break;
					}

				case "UOM":
					{
						wc.CommandText = "Update ProjectBOMItems set UnitOfMeasure =  '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "' where bomitemid = " + e.Cell.Row.Cells["bomitemid"].Value;

						wc.ExecuteNonQuery();
						break;
					}

				// Margin, TaxRate and the percentage columns in the default branch send val, the
				// fraction derived above, never the raw cell value.
				case "Margin":
					{
						wc.CommandText = "UpdateProfitMarginaRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";

						wc.ExecuteNonQuery();

						break;
					}

				case "TaxRate":
					{
						switch (NewEst.CurrentPricingType ?? "")
						{
							case "Lump Sum Sale + Tax":
							case "Lump Sum Sale":
								{
									wc.CommandText = "UpdateTaxRate3aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
									wc.ExecuteNonQuery();

									break;
								}

							case "Discount From List":
								{
									wc.CommandText = "UpdateTaxRate2aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
									wc.ExecuteNonQuery();

									break;
								}

							case "Markup":
								{
									wc.CommandText = "UpdateTaxRate4aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
									wc.ExecuteNonQuery();

									break;
								}
						}

						break;
					}

				// Columns with no case above land here and are matched again by key. A key with no
				// match here writes nothing but still reaches the margin recalculation after the
				// switch.
				default:
					{
						switch (e.Cell.Column.Key ?? "")
						{
							case "UseTaxRate":
								{
									// Both lump-sum types share one use-tax procedure. A pricing
									// type that matches none of these writes nothing.
									if (NewEst.CurrentPricingType == "Lump Sum Sale" | NewEst.CurrentPricingType == "Lump Sum Sale + Tax")
									{
										wc.CommandText = "UpdateTaxRateaRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
										wc.ExecuteNonQuery();
									}
									else if (NewEst.CurrentPricingType == "Discount From List")
									{
										wc.CommandText = "UpdateTaxRateaDiscountRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
										wc.ExecuteNonQuery();
									}
									else if (NewEst.CurrentPricingType == "Markup")
									{
										wc.CommandText = "UpdateTaxRateaMarkupRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
										wc.ExecuteNonQuery();
									}

									break;
								}

							case "ExtPartNum":
								{
									wc.CommandText = "UpdateExtPart " + e.Cell.Row.Cells["BOMItemID"].Value + ",'" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "','" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
									wc.ExecuteNonQuery();
									break;
								}

							case "Description":
								{
									wc.CommandText = "UpdateDescription2 " + e.Cell.Row.Cells["BOMItemID"].Value + ",'" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''") + "','" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";

									wc.ExecuteNonQuery();
									break;
								}

							case "CostEach":
								{
									// Cost is passed as entered, without scaling, to one of four
									// V7 procedures chosen by pricing type.
									switch (NewEst.CurrentPricingType ?? "")
									{
                                        case "Lump Sum Sale":
                                            {
												wc.CommandText = "UpdateCostLumpV7 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
                                            }

										case "Lump Sum Sale + Tax":
											{
												wc.CommandText = "UpdateCostLumpPlusV7 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}

										case "Discount From List":
											{
												wc.CommandText = "UpdateCostDiscountV7 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}

										case "Markup":
											{
												wc.CommandText = "UpdateCostMarkupV7 " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}
									}

									wc.ExecuteNonQuery();

									break;
								}

							// This uses the val derived earlier, so the special discount string or
							// the scaling of values above 1 already applies.
							case "MFGDisc":
								{
                                    // val is a percentage e.g .10 = 10%
									switch (NewEst.CurrentPricingType ?? "")
									{
										case "Lump Sum Sale":
											{
												wc.CommandText = "UpdateMfgDiscountaRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}

										case "Lump Sum Sale + Tax":
											{
												wc.CommandText = "UpdateMfgDiscount3aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}

										case "Discount From List":
											{
												wc.CommandText = "UpdateMfgDiscount2aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}

										case "Markup":
											{
												wc.CommandText = "UpdateMfgDiscount4aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}
									}

									wc.ExecuteNonQuery();

									break;
								}

							case "ListEach":
								{
									// The current user's AdjustMFGDisc flag selects the AdjustDisc
									// family for list-price edits. Otherwise the branches match
									// pricing type for pricing type.
									if (!em7User.CurrentUser.AdjustMFGDisc)
									{
										switch (NewEst.CurrentPricingType ?? "")
										{
											case "Lump Sum Sale":
												{
													wc.CommandText = "UpdateListaRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													break;
												}

											case "Lump Sum Sale + Tax":
												{
													wc.CommandText = "UpdateList3aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													break;
												}

											case "Discount From List":
												{
													// The row's ListEach cell already holds the new
													// value, so this tests the edit itself. Under
													// Discount From List, a list price of zero or less
													// is refused, the connection is closed, and the
													// method returns before any recalculation or flag is
													// set.
													if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["ListEach"].Value, 0, false)))
													{
														wc.CommandText = "UpdateList2aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													}
													else
													{
														Interaction.MsgBox("Zero is not a valid list price when using the Discount From List Pricing Option.  If you are trying to give the customer a Zero Price, use the price each column or give a 100% Discount off of the regular list price." + Constants.vbCrLf + Constants.vbCrLf + " Operation was aborted!", MsgBoxStyle.OkOnly, "Error in Pricing Formula");
														w.Close();
														return;
													}

													break;
												}

											case "Markup":
												{
													wc.CommandText = "UpdateList4aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													break;
												}
										}

										wc.ExecuteNonQuery();
									}
									else
									{
										// If the user checked Adj MFGDisc this routine should run, "UpdateListaRedesignAdjustDisc"
										switch (NewEst.CurrentPricingType ?? "")
										{
											case "Lump Sum Sale":
												{
													wc.CommandText = "UpdateListaRedesignAdjustDisc " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													break;
												}

											case "Lump Sum Sale + Tax":
												{
													wc.CommandText = "UpdateList3aRedesignAdjustDisc " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													break;
												}

											case "Discount From List":
												{
													if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["ListEach"].Value, 0, false)))
													{
														wc.CommandText = "UpdateList2aRedesignAdjustDisc " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													}
													else
													{
														Interaction.MsgBox("Zero is not a valid list price when using the Discount From List Pricing Option.  If you are trying to give the customer a Zero Price, use the price each column or give a 100% Discount off of the regular list price." + Constants.vbCrLf + Constants.vbCrLf + " Operation was aborted!", MsgBoxStyle.OkOnly, "Error in Pricing Formula");
														w.Close();
														return;
													}

													break;
												}

											case "Markup":
												{
													wc.CommandText = "UpdateList4aRedesignAdjustDisc " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													break;
												}
										}

										wc.ExecuteNonQuery();
									}

									break;
								}

							case "Discount":
								{
									// Customer discount uses one procedure for every pricing type
									// and is given the scaled val.
									wc.CommandText = "UpdateCustomerDiscount2aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
									wc.ExecuteNonQuery();
									break;
								}

							case "UseProfitForVendorComission":
								{
									wc.CommandText = "Update ProjectBomitems set UseProfitForVendorComission = " + e.Cell.Value + " where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
									wc.ExecuteNonQuery();
									break;
								}

							case "PreTaxSell":
								{
									switch (NewEst.CurrentPricingType ?? "")
									{
										case "Lump Sum Sale":
											{
												// For both lump-sum types, a pre-tax sale of exactly
												// 0 is sent as .0001. Discount From List and Markup
												// pass the value unchanged.
												if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 0, false)))
												{
													wc.CommandText = "UpdateSalePriceaRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + ",.0001" + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
                                                }
                                                else
                                                {
                                                    wc.CommandText = "UpdateSalePriceaRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
                                                }

												break;
											}

										case "Lump Sum Sale + Tax":
											{
												if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 0, false)))
												{
													wc.CommandText = "UpdateSalePrice3aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + ",.0001" + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
                                                }
                                                else
                                                {
                                                    wc.CommandText = "UpdateSalePrice3aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
                                                }

												break;
											}

										case "Discount From List":
											{
												wc.CommandText = "UpdateSalePrice2aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}

										case "Markup":
											{
												wc.CommandText = "UpdateSalePrice4aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}
									}

									wc.ExecuteNonQuery();

									break;
								}

							case "LineError":
								{
									// The row is also stamped with a modification note, the user's
									// name and the server's current date.
									wc.CommandText = "Update ProjectBOMItems set LineError = " + Interaction.IIf(Conversions.ToBoolean(e.Cell.Value), 1, 0) + ", LastModification = 'Line Error Status Changed', ModifiedBy = '" + em7User.CurrentUser.FullName.Replace("'", "''") + "', ModifiedDate = getdate() where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
									wc.ExecuteNonQuery();
									break;
								}

							// Markup also sends val. When a special discount string is set, a
							// value of 1 or less is used as entered.
							case "Markup":
								{
                                    // val is a percentage .20 = 20%
									switch (NewEst.CurrentPricingType ?? "")
									{
										case "Lump Sum Sale":
											{
												wc.CommandText = "UpdateMarkupRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}

										case "Lump Sum Sale + Tax":
											{
												wc.CommandText = "UpdateMarkup3Redesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}

										case "Discount From List":
											{
												wc.CommandText = "UpdateMarkup2Redesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}

										case "Markup":
											{
												wc.CommandText = "UpdateMarkup6Redesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + val + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
												break;
											}
									}

									wc.ExecuteNonQuery();

									break;
								}

							case "Commissionable":
								{
									// Commissionable, Adjustable and BookingCredit pass the raw
									// cell value to their own procedures, whatever the pricing
									// type.
									wc.CommandText = "UpdateCommissionablePart " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value;
									wc.ExecuteNonQuery();
									break;
								}

							case "Adjustable":
								{
									wc.CommandText = "UpdateAdjustablePart " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value;
									wc.ExecuteNonQuery();
									break;
								}

							case "BookingCredit":
								{
									wc.CommandText = "UpdateBookingPart " + e.Cell.Row.Cells["BOMItemID"].Value + "," + e.Cell.Value;
									wc.ExecuteNonQuery();
									break;
								}

							case "PriceEa":
								{
									// The digits after '.' in the value's text set the precision.
									// More than two, as in 1.255, use the 3dec procedures and
									// round Qty × PriceEa to 3 places, so 10 × 1.255 = 12.55.
									// Otherwise the result is rounded to 2 places, as in 3 × 2.5 =
									// 7.5. Text without a '.' takes the two-place path.
									var spaceArr = e.Cell.Value.ToString().Split('.');
									bool persistDec = false;
									if (spaceArr.Count() > 1)
									{
										if (spaceArr[1].Length > 2)
											persistDec = true;
										else
											persistDec = false;
									}

									if (persistDec)
									{

										// Pretax Sale = Quantity * Price Each
										switch (NewEst.CurrentPricingType ?? "")
										{
											case "Lump Sum Sale":
											case "Lump Sum Sale + Tax":
												{
													// Price each becomes the pre-tax sale total the
													// procedures expect, Qty × PriceEa. Both lump-sum
													// types use the same procedure.
													wc.CommandText = "UpdateSalePriceaRedesign3dec " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Math.Round(Conversions.ToDouble(Operators.MultiplyObject(e.Cell.Row.Cells["Qty"].Value, e.Cell.Value)), 3) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													break;
												}

											case "Discount From List":
												{
													wc.CommandText = "UpdateSalePrice2aRedesign3dec " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Math.Round(Conversions.ToDouble(Operators.MultiplyObject(e.Cell.Row.Cells["Qty"].Value, e.Cell.Value)), 3) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													break;
												}

											case "Markup":
												{
													wc.CommandText = "UpdateSalePrice4aRedesign3dec " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Math.Round(Conversions.ToDouble(Operators.MultiplyObject(e.Cell.Row.Cells["Qty"].Value, e.Cell.Value)), 3) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													break;
												}
										}
									}
									else
									{
										switch (NewEst.CurrentPricingType ?? "")
										{
											case "Lump Sum Sale":
											case "Lump Sum Sale + Tax":
												{
													wc.CommandText = "UpdateSalePriceaRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Math.Round(Conversions.ToDouble(Operators.MultiplyObject(e.Cell.Row.Cells["Qty"].Value, e.Cell.Value)), 2) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													break;
												}

											case "Discount From List":
												{
													wc.CommandText = "UpdateSalePrice2aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Math.Round(Conversions.ToDouble(Operators.MultiplyObject(e.Cell.Row.Cells["Qty"].Value, e.Cell.Value)), 2) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													break;
												}

											case "Markup":
												{
													wc.CommandText = "UpdateSalePrice4aRedesign " + e.Cell.Row.Cells["BOMItemID"].Value + "," + Math.Round(Conversions.ToDouble(Operators.MultiplyObject(e.Cell.Row.Cells["Qty"].Value, e.Cell.Value)), 2) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
													break;
												}
										}

									}

									wc.ExecuteNonQuery();

									break;
								}
						}

						break;
					}
			}

			// Every edit that reaches this point runs UpdateDiscountMarkupAndMargin for the row,
			// after its own statement has run.
			wc.CommandText = "UpdateDiscountMarkupAndMargin " + e.Cell.Row.Cells["BOMItemID"].Value;
			wc.ExecuteNonQuery();

			// Force Kit Qty Recalculation ( Taken from cascade option changed) and update overall order prices
			if (NewEst.DirectBill & e.Cell.Column.Band.Key != "Sif Options")
			{
				if (e.Cell.Row.Cells["UseProfitForVendorComission"].Value != Convert.DBNull)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["UseProfitForVendorComission"].Value, 1, false)))
					{
						wc.CommandText = "Update ProjectBOMItems set VendorCommission = ProfitMargin * 100 where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value + " and UseProfitForVendorComission = 1";
						wc.ExecuteNonQuery();
					}
				}
			}

			// ReloadingPart stays true while the recalculation block runs. It is cleared only
			// after the connection has been closed.
			ReloadingPart = true;
			// Keys are compared in lower case here. producttype and mfgcode start recalculation
			// even though no write branch above handles them.
			switch (e.Cell.Column.Key.ToLower() ?? "")
			{
				case "mfgdisc":
				case "producttype":
				case "companyid":
				case "listeach":
				case "costeach":
				case "qty":
				case "kit qty":
				case "manhours":
				case "weighteach":
				case "usetaxrate":
				case "priceea":
				case "pretaxsell":
				case "taxrate":
				case "margin":
				case "gsttaxrate":
				case "psttaxrate":
				case "discount":
				case "markup":
				case "cubes":
				case "baseqty":
				case "qtymultiplyfactor":
				case "mfgcode":
					{
                        if (em7User.CurrentUser.UseGST) // canadian order so tax will = GST + PST
                        {
                            wc.CommandText = "update ProjectBOMItems set Tax = GSTTax + PSTTax where BOMItemID = " + e.Cell.Row.Cells["BOMItemID"].Value;
                            wc.ExecuteNonQuery();
                        }
						switch (e.Cell.Column.Key.ToLower() ?? "")
						{
							case "baseqty":
							case "qty":
							case "kit qty":
							case "listeach":
							case "costeach":
							case "mfgdisc":
							case "companyid":
								{
									// only these will affect shipping calc
									NewEst.AddFreightParts(Conversions.ToInteger(e.Cell.Row.Cells["ProjectOptionID"].Value));
									NewEst.RemoveFreightParts(Conversions.ToInteger(e.Cell.Row.Cells["ProjectOptionID"].Value));
									break;
								}
						}

						// Auto-part quantities for the option are recomputed using the estimate's
						// DirectBill flag and pricing type. runAfterExitEditMode and
						// highlightNewBOMItemID are set for later handling.
						subs.UpdateAllAutoPartQtys(Conversions.ToInteger(e.Cell.Row.Cells["ProjectOptionID"].Value), NewEst.DirectBill, NewEst.CurrentPricingType);
						runAfterExitEditMode = true;
						NewEst.highlightNewBOMItemID = Conversions.ToInteger(e.Cell.Row.Cells["bomitemid"].Value);
						break;
					}

				case "partnumber":
					{
						// Make sure to run the after grid edit mode section.
						runAfterExitEditMode = true;
						break;
					}
			}

			w.Close();
			ReloadingPart = false;

			// A pending change kept in the ChangedFrom and ChangedTo fields is saved against this
			// BOM item. All five fields are then reset, so the next edit starts empty. The history
			// reloads only when its splitter panel is not collapsed.
			if (Strings.Len(ChangedFromBItem) > 0)
			{
				subs.SaveBOMChangeFrom(ChangedFromBItem, ChangedToBItem, ChangedColumnKeyBItem, ChangedColumnCaptionBItem, ChangedColDataTypeBItem.ToString(), Conversions.ToInteger(e.Cell.Row.Cells["BOMItemID"].Value), DragRecordType.BOMPart);
				ChangedFromBItem = "";
				ChangedToBItem = "";
				ChangedColDataTypeBItem = null;
				ChangedColumnKeyBItem = "";
				ChangedColumnCaptionBItem = "";
                if (NewEst != null)
                {
                    if (!NewEst.spltBOMItemHistory.Collapsed)
                    {
                        NewEst.LoadHistoryForSelected();
                    }
                }
			}
		}

	}
}
