/*
 * Saves a part record from the edit form and keeps its pricing fields consistent with one another.
 * The save handler checks the required fields, then inserts or updates the Parts row on one open
 * connection. It reuses a single command for the follow-up statements that set the assembly flag,
 * create or fill the picture row, and link newly selected warehouses. After a first insert the new
 * identity becomes PartID, so later saves on the same form update that row. The two pricing
 * handlers recompute cost, customer price, profit percent and markup when the list price or
 * manufacturer discount changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
	public partial class ctlNewEditPart : UserControl
	{
		private void btnSavePart_Click(object sender, EventArgs e)
		{
			// A 100% profit is rejected because the pricing handlers compute the price as cost
			// divided by (100 - profit) / 100, which would be zero.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(this.nupProfitPerc.Value, 100, false)))
			{
				Interaction.MsgBox("Parts cannot be saved with 100% margin. 100% profit is not mathmatically possible", Microsoft.VisualBasic.MsgBoxStyle.Exclamation, "Part Save Aborted");
			}
			else 
			{
				// The connection stays open for every statement below. It is closed both after a
				// successful save and on the validation-failure path.
				var con = new SqlConnection(Functions.ADONet);
				var cmd = new SqlCommand();
				
				cmd.Connection = con;
				con.Open();
				
				SqlParameter sqlParam;
				// Holds the ID of the row just inserted or updated. The assembly flag, picture
				// row, warehouse links and the final PartID assignment all use it.
				int PartIDinsertupdate;
                
				// Part number and manufacturer part number are checked after trimming trailing
				// spaces, so a value made only of spaces fails. The other required fields are
				// checked as entered, and Web Category is not among them.
				if (!string.IsNullOrEmpty(Strings.RTrim(txtPartNumber.Text)) && !string.IsNullOrEmpty(Strings.RTrim(txtMfgPartNum.Text)) && !string.IsNullOrEmpty(txtPartDescription.Text) && !string.IsNullOrEmpty(cboUOM.Text) && !string.IsNullOrEmpty(cboProductType.Text) && !string.IsNullOrEmpty(cboPartPartsCategory.Text) && !string.IsNullOrEmpty(cboPartVendor.Text))
				{
					if (PartID == 0)
					{
						// Select @@IDENTITY returns the new PartID for ExecuteScalar below. UserID
						// is bound only here, because the update's SET list does not include it.
						cmd.CommandText = "Insert Parts(UseSetPrice,UserID,PartNumber,MFGPartNum,WebPartNumber,Description,UnitofMeasure,Manufacturer,ProductLine,Cost,QtyMultiplyFactor,List,GSA,CustomerPrice,STDDiscount,Weight,IsInventoryItem,CanBeSupplied,CarrierID,STDProfit,Markup,Manhours,PurchaseConversion,PurchaseCost,WebDiscount,CompanyID,Starters,Adders,WebSale,ProductType,PurchaseUOM,CatalogCategory,PartsCategory,ImportPartNumber,Discontinued, Cubes,IsSerialized, ProductCategory) VALUES(@UseSetPrice, @UserID,@PartNumber,@MFGPartNum,@WebPartNumber,@Description,@UnitofMeasure,@Manufacturer,@ProductLine,@Cost,@QtyMultiplyFactor,@List,@GSA,@CustomerPrice,@STDDiscount,@Weight,@IsInventoryItem,@CanBeSupplied,@CarrierID,@STDProfit,@Markup,@Manhours,@PurchaseConversion,@PurchaseCost,@WebDiscount,@CompanyID,@Starters,@Adders,@WebSale,@ProductType,@PurchaseUOM,@CatalogCategory,@PartsCategory,@ImportPartNumber,@Discontinued, @Cubes,@IsSerialized, @ProductCategory); Select @@IDENTITY";
						cmd.Parameters.Add(new SqlParameter("@UserID", Functions.UserID));
					}
					else
					{
						// For an existing part the ID is formatted into the statement text, while
						// every other value is a parameter. Both statements share the parameter
						// list built next.
						cmd.CommandText = string.Format("Update Parts set PartNumber = @PartNumber,MFGPartNum = @MFGPartNum,WebPartNumber = @WebPartNumber,Description = @Description,UnitofMeasure = @UnitofMeasure,Manufacturer = @Manufacturer,ProductLine = @ProductLine,Cost = @Cost,QtyMultiplyFactor = @QtyMultiplyFactor,List = @List,GSA = @GSA,CustomerPrice = @CustomerPrice,UseSetPrice = @UseSetPrice,STDDiscount = @STDDiscount,Weight = @Weight,IsInventoryItem = @IsInventoryItem,CanBeSupplied = @CanBeSupplied,CarrierID = @CarrierID,STDProfit = @STDProfit,Markup = @Markup,Manhours = @Manhours,PurchaseConversion = @PurchaseConversion,PurchaseCost = @PurchaseCost,WebDiscount = @WebDiscount,CompanyID = @CompanyID,Starters = @Starters,Adders = @Adders,WebSale = @WebSale,ProductType = @ProductType,PurchaseUOM = @PurchaseUOM,CatalogCategory = @CatalogCategory,PartsCategory = @PartsCategory,ImportPartNumber = @ImportPartNumber, Cubes = @Cubes, Discontinued = @Discontinued, IsSerialized = @IsSerialized, ProductCategory = @ProductCategory where PartID = {0}", PartID);
					} sqlParam = new SqlParameter("@PartNumber", txtPartNumber.Text);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@MFGPartNum", txtMfgPartNum.Text);
					cmd.Parameters.Add(sqlParam);
					// Under the EVVATO customization, the web part number always equals the part
					// number.
					if ((em7User.CurrentUser.CustomizationType != Functions.eCustomizationType.EVVATO.GetHashCode()))
					{
						sqlParam = new SqlParameter("@WebPartNumber", TextBoxEx10.Text);
						cmd.Parameters.Add(sqlParam);
					}
					else
					{
						sqlParam = new SqlParameter("@WebPartNumber", txtPartNumber.Text);
						cmd.Parameters.Add(sqlParam);
					}
					sqlParam = new SqlParameter("@Description", txtPartDescription.Text);
					cmd.Parameters.Add(sqlParam);
					// Check states are stored as their numeric enum value: 0 for unchecked, 1 for
					// checked and 2 for indeterminate.
					sqlParam = new SqlParameter("@UseSetPrice", (short)chkUseCustomerPrice.CheckState);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@UnitofMeasure", cboUOM.Text);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@Manufacturer", TextComboBox4.Text);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@ProductLine", TextComboBox1.Text);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@Cost", txtCost.Value);
					cmd.Parameters.Add(sqlParam);
					// A multiply factor of 0 is saved as 1.
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(NumericUpDownEx1.Value, 0, false)))
					{
						sqlParam = new SqlParameter("@QtyMultiplyFactor", 1);
					}
					else 
					{
						sqlParam = new SqlParameter("@QtyMultiplyFactor", NumericUpDownEx1.Value);
					} cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@Cubes", txtCubes.Value);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@List", txtList.Value);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@GSA", txtGSA.Value);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@CustomerPrice", txtCustomerPrice.Value);
					cmd.Parameters.Add(sqlParam);
					// Percent fields are entered as whole numbers and stored as fractions, so a 25
					// on the form is saved as 0.25. STDProfit, Markup and WebDiscount follow the
					// same rule.
					sqlParam = new SqlParameter("@STDDiscount", Operators.DivideObject(nupMFGDisc.Value, 100));
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@Weight", nupWeight.Value);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@IsInventoryItem", (short)CheckBoxEx3.CheckState);
					cmd.Parameters.Add(sqlParam);
                    sqlParam = new SqlParameter("@IsSerialized", (short)chkIsSerialized.CheckState);
                    cmd.Parameters.Add(sqlParam);
                    sqlParam = new SqlParameter("@CanBeSupplied", (short)CheckBoxEx9.CheckState);
					cmd.Parameters.Add(sqlParam);
					// An empty carrier is saved as NULL rather than as text.
					if (!string.IsNullOrEmpty(TextComboBox6.Text))
					{
						sqlParam = new SqlParameter("@CarrierID", TextComboBox6.Text);
						cmd.Parameters.Add(sqlParam);
					}
					else 
					{
						sqlParam = new SqlParameter("@CarrierID", DBNull.Value);
						cmd.Parameters.Add(sqlParam);
					}
					sqlParam = new SqlParameter("@STDProfit", Operators.DivideObject(nupProfitPerc.Value, 100));
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@Markup", Operators.DivideObject(TextBoxEx1.Value, 100));
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@Manhours", TextBoxEx8.Value);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@PurchaseConversion", TextBoxEx5.Value);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@PurchaseCost", TextBoxEx6.Value);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@WebDiscount", Operators.DivideObject(nupWebDisc.Value, 100));
					cmd.Parameters.Add(sqlParam);
					if (!string.IsNullOrEmpty(cboPartVendor.Text))
					{
						sqlParam = new SqlParameter("@CompanyID", cboPartVendor.Value);
						cmd.Parameters.Add(sqlParam);
					}
					else 
					{
						sqlParam = new SqlParameter("@CompanyID", DBNull.Value);
						cmd.Parameters.Add(sqlParam);
					} sqlParam = new SqlParameter("@Starters", (short)chkStarters.CheckState);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@Adders", (short)chkAdders.CheckState);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@WebSale", (short)chkWebSale.CheckState);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@ProductType", cboProductType.Text);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@PurchaseUOM", TextComboBox5.Text);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@CatalogCategory", cboPartWebCategory.Text);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@PartsCategory", cboPartPartsCategory.Text);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@ImportPartNumber", "");
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@Discontinued", (short)chkDiscontinued.CheckState);
					cmd.Parameters.Add(sqlParam);
					sqlParam = new SqlParameter("@ProductCategory", cboProductCategory.Text);
					cmd.Parameters.Add(sqlParam);
					// An insert takes its ID from the scalar result, while an update keeps the
					// current PartID.
					if (PartID == 0)
					{
						PartIDinsertupdate = Conversions.ToInteger(cmd.ExecuteScalar());
					}
					else 
					{
						PartIDinsertupdate = PartID;
						cmd.ExecuteNonQuery();
					}
					// Parameters are cleared so the reused command starts the follow-up statements
					// with no leftover values. IsAssembly is written by its own statement, with
					// the check state's integer placed in the text.
					cmd.Parameters.Clear();
					cmd.CommandType = CommandType.Text;
					cmd.CommandText = "Update parts set IsAssembly = " + ((int)chkAssembly.CheckState).ToString() + " where PartID = " + PartIDinsertupdate.ToString();
					
					cmd.ExecuteNonQuery();
					// A picture row is created only while PartPicID is 0. Its identity is then
					// kept in PartPicID, so later saves update the same row.
					if (PartPicID == 0)
					{
						cmd.CommandText = string.Format("Insert PartPictures(PartID) VALUES({0}); Select @@Identity", PartIDinsertupdate);
						PartPicID = Conversions.ToInteger(cmd.ExecuteScalar());
					}
					// The timeout is raised before the picture updates, which send whole image
					// files.
					cmd.CommandTimeout = 900000;
					// Each picture is written only when its dialog holds a file name. Without one,
					// the stored image is left as it is.
					if (LoadPicLarge.FileName != "")
					{
						cmd.CommandText = string.Format("Update PartPictures set PartPictureLarge = @Picture where PartPictureID = {0}", PartPicID);
						sqlParam = new SqlParameter("@Picture", SqlDbType.Image);
						sqlParam.Value = FileToByteArray(LoadPicLarge.FileName);
						cmd.Parameters.Add(sqlParam);
						cmd.ExecuteNonQuery();
					}
					// The small picture uses its own parameter name because the large picture's
					// parameter may still be on the command.
					if (LoadPicSmall.FileName != "")
					{
						cmd.CommandText = string.Format("Update PartPictures set PartPictureSmall = @Picture2 where PartPictureID = {0}", PartPicID);
						sqlParam = new SqlParameter("@Picture2", SqlDbType.Image);
						sqlParam.Value = FileToByteArray(LoadPicSmall.FileName);
						cmd.Parameters.Add(sqlParam);
						cmd.ExecuteNonQuery();
					}
					
					// This runs whenever warehouses are selected. Each selected ID not yet in
					// currentWarehouses gets both a join row and a min/max
					// row. Warehouses removed from the selection are not deleted here.
					if(ultraComboWarehouse.Value != null)
					{
						// Only @PartID is bound. Each warehouse ID comes from the combo's list of
						// selected values and is placed in the statement text.
						cmd.Parameters.Clear();
						cmd.Parameters.Add(new SqlParameter("@PartID", PartIDinsertupdate));
						foreach(int id in ultraComboWarehouse.Value as System.Collections.IList)
						{
                            if(!currentWarehouses.Contains(id))
                            {
                                cmd.CommandText = $"Insert InventoryPartsWarehouseJoin(InvWarehouseID, PartID) VALUES({id}, @PartID)";
                                cmd.ExecuteNonQuery();
                                cmd.CommandText = $"Insert InventoryWarehouseMinMax(InvWarehouseID, PartID) VALUES({id}, @PartID)";
                                cmd.ExecuteNonQuery();
                                // Recording the ID keeps a second save on the same form from
                                // inserting the join and min/max rows again.
                                currentWarehouses.Add(id);
                            }
						}
					}
					con.Close();
					Interaction.MsgBox("Part Saved Sucessfully", MsgBoxStyle.OkOnly, null);
				}
				else 
				{
					// On failure nothing has been written. The method returns before PartID is
					// touched, so the form stays in insert or update mode as before.
					Interaction.MsgBox("All information and drop downs must be filled out with the exception of Web Category.  Please fill out all fields and try again.", MsgBoxStyle.OkOnly, null);
					cmd.Parameters.Clear();
					con.Close();
					return ;
					
				} cmd.Parameters.Clear();
				// After an insert the new ID becomes PartID, so the next save runs the update
				// branch instead of inserting a second row.
				if (PartIDinsertupdate > 0)
				{
					PartID = PartIDinsertupdate;
				}
			}
		}
		/// <summary>
		/// Resets the form for entering a new part and disables the tab at index 1.
		/// </summary>
		private void btnNewPart_Click(object sender, EventArgs e)
		{
			ClearPartsForm();
			UltraTabControl1.Tabs[1].Enabled = false;
		}
		
		/// <summary>
		/// Recalculates the cost when the list price changes, then the customer price and the
		/// profit and markup pair from that cost.
		/// </summary>
		private void txtList_ValueChanged(object sender, EventArgs e)
		{
			
			// The handlers of the fields written below are detached so these writes don't set off
			// their own recalculations. They are reattached at the end in the same set.
			nupProfitPerc.ValueChanged -= new System.EventHandler(nupProfitPerc_ValueChanged);
			txtCustomerPrice.ValueChanged -= new System.EventHandler(txtCustomerPrice_ValueChanged);
			txtCost.ValueChanged -= new System.EventHandler(txtCost_ValueChanged);
			TextBoxEx1.ValueChanged -= new System.EventHandler(TextBoxEx1_ValueChanged);
			nupMFGDisc.ValueChanged -= new System.EventHandler(nupMFGDisc_ValueChanged);
			// When AdjustMFGDisc is set for the current user, the discount is derived from list
			// and cost. For example, list 200 and cost 150 give (200 - 150) / 200 * 100 = 25. The
			// list > 0 check avoids dividing by zero.
			if ((em7User.CurrentUser.AdjustMFGDisc))
			{
				if ((txtList.Value > 0))
				{
					nupMFGDisc.Value = (((Math.Round(txtList.Value, 2) - Math.Round(txtCost.Value, 2)) / Math.Round(txtList.Value, 2)) * 100);
				}

			}
			else
			{
				txtCost.Value = Conversions.ToDecimal(Math.Round((decimal)Operators.MultiplyObject(Math.Round(txtList.Value, 2), Operators.DivideObject(nupMFGDisc.Value, 100)), 2));
			} txtCost.Value = Conversions.ToDecimal(Operators.SubtractObject(txtList.Value, Math.Round((decimal)Operators.MultiplyObject(Math.Round(txtList.Value, 2), Operators.DivideObject(nupMFGDisc.Value, 100)), 2)));
			// Profit percent drives the price when it is numeric and under 100. For example, cost
			// 150 at 25% gives 150 / 0.75 = 200, and markup becomes (200 - 150) / 150 * 100 =
			// 33.33.
			if ((Information.IsNumeric(nupProfitPerc.Value) && Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(nupProfitPerc.Value, 100, false))))
			{
				txtCustomerPrice.Value = Conversions.ToDecimal(Math.Round((decimal)Operators.DivideObject(Math.Round(txtCost.Value, 2), Operators.DivideObject(Operators.SubtractObject(100, nupProfitPerc.Value), 100)), 2));
				if ((txtCustomerPrice.Value > 0) && Math.Round(txtCost.Value, 2) != 0)
				{
					// Markup on cost, computed only when the cost is not zero, since it divides by the cost.
					TextBoxEx1.Value = (((Math.Round(txtCustomerPrice.Value, 2) - Math.Round(txtCost.Value, 2)) / Math.Round(txtCost.Value, 2)) * 100);
				}

			}
			else if (Information.IsNumeric(TextBoxEx1.Value))
			{
				// Otherwise markup drives the price. For example, cost 150 with 20% markup gives
				// 180, and profit becomes (180 - 150) / 180 * 100 = 16.67.
				txtCustomerPrice.Value = Conversions.ToDecimal(Math.Round((decimal)Operators.MultiplyObject(Math.Round(txtCost.Value, 2), Operators.AddObject(1, Operators.DivideObject(TextBoxEx1.Value, 100))), 2));
				if ((txtCustomerPrice.Value > 0))
				{
					nupProfitPerc.Value = (((Math.Round(txtCustomerPrice.Value, 2) - Math.Round(txtCost.Value, 2)) / Math.Round(txtCustomerPrice.Value, 2)) * 100);
				}

			}
			else
			{
				// With neither percent usable, the list price becomes the customer price and both
				// percents are derived from it. Markup is skipped when cost is zero.
				txtCustomerPrice.Value = Math.Round(txtList.Value, 2);
				if ((txtCustomerPrice.Value > 0))
				{
					nupProfitPerc.Value = (((Math.Round(txtCustomerPrice.Value, 2) - Math.Round(txtCost.Value, 2)) / Math.Round(txtCustomerPrice.Value, 2)) * 100);
					if (Math.Round(txtCost.Value, 2) != 0)
						TextBoxEx1.Value = (((Math.Round(txtCustomerPrice.Value, 2) - Math.Round(txtCost.Value, 2)) / Math.Round(txtCost.Value, 2)) * 100);
				}

			}
			nupProfitPerc.ValueChanged += new System.EventHandler(nupProfitPerc_ValueChanged);
			txtCustomerPrice.ValueChanged += new System.EventHandler(txtCustomerPrice_ValueChanged);
			txtCost.ValueChanged += new System.EventHandler(txtCost_ValueChanged);
			TextBoxEx1.ValueChanged += new System.EventHandler(TextBoxEx1_ValueChanged);
			nupMFGDisc.ValueChanged += new System.EventHandler(nupMFGDisc_ValueChanged);
		}
		/// <summary>
		/// Recomputes cost from the list price and manufacturer discount, then the customer price,
		/// profit and markup. While it writes, it detaches the list-price handler so the two
		/// pricing handlers don't trigger each other.
		/// </summary>
		private void nupMFGDisc_ValueChanged(object sender, EventArgs e)
		{
			
			nupProfitPerc.ValueChanged -= new System.EventHandler(nupProfitPerc_ValueChanged);
			txtCustomerPrice.ValueChanged -= new System.EventHandler(txtCustomerPrice_ValueChanged);
			txtCost.ValueChanged -= new System.EventHandler(txtCost_ValueChanged);
			TextBoxEx1.ValueChanged -= new System.EventHandler(TextBoxEx1_ValueChanged);
			txtList.ValueChanged -= new System.EventHandler(txtList_ValueChanged);
			
			
			// Cost is list * (100 - discount) / 100, rounded to cents. For example, list 200 at
			// 25% gives 150.
			txtCost.Value = Conversions.ToDecimal(Math.Round((decimal)Operators.MultiplyObject(Math.Round(txtList.Value, 2), Operators.DivideObject(Operators.SubtractObject(100, nupMFGDisc.Value), 100)), 2));
			
			
			if(Information.IsNumeric(nupProfitPerc.Value)) 
			{
				// A profit of 100 or more leaves the customer price unchanged, since (100 -
				// profit) would be zero or negative.
				if ((Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(nupProfitPerc.Value, 100, false))))
				{
					txtCustomerPrice.Value = Conversions.ToDecimal(Math.Round((decimal)Operators.DivideObject(Math.Round(txtCost.Value, 2), Operators.DivideObject(Operators.SubtractObject(100,nupProfitPerc.Value), 100)), 2));
					
				}
			
				if((txtCustomerPrice.Value > 0) && Math.Round(txtCost.Value, 2) != 0)
				{
					TextBoxEx1.Value = ((Math.Round(txtCustomerPrice.Value, 2) - Math.Round(txtCost.Value, 2)) / Math.Round(txtCost.Value, 2)) * 100;
				}
			}
			else if(Information.IsNumeric(TextBoxEx1.Value))
			{
				
				// When profit is not numeric, markup sets the price: cost * (1 + markup / 100),
				// rounded to cents.
				txtCustomerPrice.Value = Conversions.ToDecimal(Math.Round((decimal)Operators.MultiplyObject(Math.Round(txtCost.Value, 2), Operators.AddObject(1, Operators.DivideObject(TextBoxEx1.Value, 100))), 2));
				if((txtCustomerPrice.Value > 0))
				{
					nupProfitPerc.Value = (((Math.Round(txtCustomerPrice.Value, 2) - Math.Round(txtCost.Value, 2)) / Math.Round(txtCustomerPrice.Value, 2)) * 100);
				}
			}
			else
			{
				// With neither percent numeric, the customer price falls back to the list price.
				txtCustomerPrice.Value = Math.Round(txtList.Value, 2);
			}
			// Whichever branch ran, profit is then recomputed from the final rounded price and
			// cost, so it reflects any rounding. For example, price 200 and cost 150 give 25.
			// Markup is recomputed the same way, except when cost is zero.
			if((txtCustomerPrice.Value > 0))
			{
				nupProfitPerc.Value = (((Math.Round(txtCustomerPrice.Value, 2) - Math.Round(txtCost.Value, 2)) / Math.Round(txtCustomerPrice.Value, 2)) * 100);
				if (Math.Round(txtCost.Value, 2) != 0)
					TextBoxEx1.Value = (((Math.Round(txtCustomerPrice.Value, 2) - Math.Round(txtCost.Value, 2)) / Math.Round(txtCost.Value, 2)) * 100);
			}
			
			
			nupProfitPerc.ValueChanged += new System.EventHandler(nupProfitPerc_ValueChanged);
			txtCustomerPrice.ValueChanged += new System.EventHandler(txtCustomerPrice_ValueChanged);
			txtCost.ValueChanged += new System.EventHandler(txtCost_ValueChanged);
			TextBoxEx1.ValueChanged += new System.EventHandler(TextBoxEx1_ValueChanged);
			txtList.ValueChanged += new System.EventHandler(txtList_ValueChanged);
		}
	}
}
