using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic;

namespace mirevik
{
	public partial class QQImport : System.Windows.Forms.UserControl
	{
		public void ValidateSifParts2()
		{

			// Validate SIF lines using only Temp Qq's.
			// Once validated, go back and upload all Qq Temp lines into main
			SqlConnection cn1 = new SqlConnection(Functions.ADONet);
			SqlCommand cmd1 = new SqlCommand("", cn1);
			cmd1.Connection = cn1;
			cn1.Open();

			if (HoldAllParts.Count == 0)
			{
				FileStream objfilestream;

				if (this.AxAeEntryBox1.SelectedIndex > -1 && AxAeEntryBox1.Value != null && Convert.ToDouble(this.AxAeEntryBox1.Value) > 0)
				{

					// Get bytearray of document from Database
					SqlConnection cn2 = new SqlConnection(Functions.ADONet);
					SqlCommand cmd2 = new SqlCommand();
					cmd2.Connection = cn2;
					cmd2.CommandTimeout = 33000;
					cn2.Open();

					cmd2.CommandText = "SELECT Document FROM ProjectDocuments WHERE ProjectDocumentID = @ProjectDocumentID";
					cmd2.Parameters.AddWithValue("@ProjectDocumentID", this.AxAeEntryBox1.Value);
					SqlDataReader dr = cmd2.ExecuteReader(CommandBehavior.SingleResult);

					if (dr.Read())
					{
						// File to write to, then we'll read stream on our new file just created.
						objfilestream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\" + this.AxAeEntryBox1.Text, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
						BinaryWriter objbinaryreader = new BinaryWriter(objfilestream);

						objbinaryreader.Write((byte[])dr["Document"]);

						objbinaryreader.Close();
						objfilestream.Close();
					}

					dr.Close();
					cn2.Close();

					objfilestream = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\emanage\\Documents\\" + this.AxAeEntryBox1.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				}
				else
				{

					// Using local sif file
					objfilestream = new FileStream(this.AxAeEntryBox1.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				}

				if (objfilestream != null)
				{
					Boolean blnReadB, blnReadN;
					blnReadB = false; // Option B: Read comma separated for option group numbers
					blnReadN = true; // Option N: Read comma separated for option numbers

					StreamReader objreader = new StreamReader(objfilestream);
					string sLine = "";
					string strDesc = "";
					Boolean isReadingOptions = false;

					ImportPartOptions optData = null;

					// Part From the data dictionary, for accessing options in Option N/B
					SifPart tData = null;
					while (!(objreader.EndOfStream))
					{
						sLine = objreader.ReadLine();

						if (string.IsNullOrEmpty(sLine))
						{
							continue;
						}

						string key = "", value = "";
						string[] temp = sLine.Split('=');
						short counter = (short)(((System.Collections.Generic.IEnumerable<string>)temp).Count());

						if (counter > 0)
						{
							key = temp[0];
						}

						if (counter == 1)
						{
							value = "";
						}
						else if (counter == 2)
						{
							value = temp[1];
						}
						else if (counter > 2)
						{
							short index = 1;
							for (short loopTo = (short)(counter - 1); index <= loopTo; index++)
							{
								if (index < counter - 1)
								{
									value = value + temp[index] + "=";
								}
								else
								{
									value += temp[index];
								}
							}
						}
						value = Strings.Replace(Strings.Trim(value), ".00.00", ".00", 1, -1, CompareMethod.Binary);
						if (value == null)
						{
							value = "";
						}
						if (!string.IsNullOrEmpty(this.cboProductCategory.Text))
						{
							if ((key ?? "") == (this.cboProductCategory.Text ?? ""))
							{
								strDesc = value ?? "";
							}
						}
						switch (key ?? "")
						{
							// Test for new part number from Two Key...
							case "PN":

								// New option check to make sure we're putting the right options into the right parts
								if (((tData != null)))
								{
									if (!string.IsNullOrEmpty(tData.partNumber) && !tData.description.ToUpper().Contains("SUBTOT"))
									{
										if (!string.IsNullOrEmpty(tData.EC))
										{
											if (string.IsNullOrEmpty(tData.VendorRef))
											{
												tData.VendorRef = tData.EC;
											}
										}
										if (!string.IsNullOrEmpty(tData.MG))
										{
											if (string.IsNullOrEmpty(tData.VendorRef))
											{
												tData.VendorRef = tData.MG;
											}
										}
										if (!string.IsNullOrEmpty(tData.sifMFGCode))
										{
											// Check to see if we need to change sifmfgcode based on vendor ref instead of MC
											switch (tData.VendorRef ?? "")
											{
												case "HAW":
												case "HGW":
												case "HS3":
												case "ZALVEBEX":
												case "NEM":
												case "HGM":
												case "GEI":
													tData.sifMFGCode = tData.MC + tData.CG;


													break;
												default:
													break;
											}
										}
										if (!HoldSifMFGCodes.ContainsKey(tData.sifMFGCode))
										{
											HoldSifMFGCodes.Add(tData.sifMFGCode, tData.VendorRef);
										}

										// Copy tData to Temp Data holder
										// Hold all parts
										DataRow r = dtHoldParts.NewRow();
										r[0] = tData.LineItemNumber;
										r[1] = tData.partNumber;
										if (!string.IsNullOrEmpty(tData.sifMFGCode))
										{
											r[2] = tData.sifMFGCode;
											if (Functions.ImportMFGHash.ContainsKey(r[2]))
											{
												r[4] = ((MFGCodeType)Functions.ImportMFGHash[r[2]]).MFGCodeID;
												tData.MFGCodeID = Convert.ToInt32(r[4]);
											}
										}
										if (!string.IsNullOrEmpty(tData.VendorRef))
										{
											r[7] = tData.VendorRef;
										}
										r[8] = tData;
										dtHoldParts.Rows.Add(r);

										HoldAllParts.Add(tData.LineItemNumber, tData);
									}
								}



								tData = new SifPart();

								tData.LineItemNumber = (HoldAllParts.Count + 1).ToString();
								tData.Priority = Convert.ToInt16(tData.LineItemNumber);

								tData.partNumber = value;
								if (!string.IsNullOrEmpty(strDesc))
								{
									tData.ProductCategory = strDesc;
								}
								strDesc = "";
								break;
							case "PD":
								if (!string.IsNullOrEmpty(value))
								{
									tData.description = value;
								}
								break;
							case "PL":
								// Single Case Price Value
								if (Information.IsNumeric(value))
								{
									tData.listPrice = Convert.ToDouble(value);
								}
								break;
							case "PP":
								// Single Case Price Value
								if (Information.IsNumeric(value))
								{
									tData.Cost = Convert.ToDouble(value);
									tData.mFGDiscount = 1 - Convert.ToDouble(value) / tData.listPrice;
								}
								break;
							case "SP":
								// Single Case Price Value
								if (Information.IsNumeric(value))
								{
									tData.PriceEach = Convert.ToDouble(value);
									// clientdiscount should be calculated by LP?
									if (tData.listPrice > 0)
										tData.clientDiscount = (tData.listPrice - Convert.ToDouble(value)) / tData.listPrice * 100;
									else
										tData.clientDiscount = 0;

									tData.ProfitMargin = (Convert.ToDouble(value) - tData.Cost) / Convert.ToDouble(value) * 100;
								}
								break;
							case "MC":
								// Manufacturer's Prefix List [multiple lines] - Line should be one number. we should never have to read any SQPMC=
								tData.MC = value;
								tData.sifMFGCode = value;
								break;
							case "QT":
								// Single line item quantity
								if (Information.IsNumeric(value))
								{
									tData.quantity = Convert.ToDecimal(value);
								}
								break;
							case "VC":
								// Vendor Code
								if (!string.IsNullOrEmpty(value) && string.IsNullOrEmpty(tData.EC))
								{
									tData.EC = value;
								}
								break;
							case "VO":
								// number of cubes of each item
								if (Information.IsNumeric(value))
								{
									if (tData.quantity > 0)
									{
										tData.Cubes = Convert.ToDecimal(value) / tData.quantity;
									}
								}
								break;
							case "PE":
								// Pieces Per Carton
								tData.PE = value;
								break;
							case "WT":
								// Weight Per Assembly Line
								if (Information.IsNumeric(value))
								{
									if (tData.quantity > 0)
									{
										tData.UnitWeight = Convert.ToDouble(value) / (double)tData.quantity;
									}
								}
								break;
							case "GC":
								// Group Code
								if (OldAXAeentrybox8Text.Contains("Z-Axis"))
								{
									tData.CG = value;
									tData.GC = "";
								}
								else
								{
									tData.GC = value;
								}

								// GC is being used for the SKU, which maps to T2
								if(!string.IsNullOrEmpty(value) && string.IsNullOrEmpty(tData.T2))
									tData.T2 = value;

								break;
							case "CG":
								tData.CG = value;
								break;
							case "EC":
								// Extended Catagory
								tData.EC = value;
								break;
							case "MG":
								// Marketing Group - This will be used for Ordering
								tData.MG = value;
								break;
							case "IM":
								// Image
								// store bitmap collection of bytes to save temp space
								if (!string.IsNullOrEmpty(value))
								{
									if (System.IO.File.Exists(value))
									{
										FileStream imageStream = new FileStream(value, FileMode.Open, FileAccess.Read, FileShare.Read);

										BinaryReader sr = new BinaryReader(imageStream);
										byte[] bytesBA = sr.ReadBytes((int)imageStream.Length);

										sr.Close();
										imageStream.Close();

										// Using system, not the function returned by qqcompare
										tData.Image = bytesBA;
									}
								}
								break;
							case "TG":
								// Tag Group
								if (!string.IsNullOrEmpty(value))
								{
									tData.TG = value;
								}
								break;
							case "T1":
								// Tag line 1
								if (!string.IsNullOrEmpty(value))
								{
									tData.T1 = value;
								}
								break;
							case "T2":
								// Tag line 2
								if (!string.IsNullOrEmpty(value))
								{
									tData.T2 = value;
								}
								break;
							case "T3":
								// Tag line 3
								if (!string.IsNullOrEmpty(value))
								{
									tData.T3 = value;
								}
								break;
							case "T4":
								// Tag line 4
								if (!string.IsNullOrEmpty(value))
								{
									tData.T4 = value;
								}
								break;
							case "T5":
								// Tag line 5
								if (!string.IsNullOrEmpty(value))
								{
									tData.T5 = value;
								}
								break;
							case "L1":
								// Label Line 1
								if (!string.IsNullOrEmpty(value))
								{
									tData.L1 = value;
								}
								break;
							case "L2":
								// Label Line 2
								if (!string.IsNullOrEmpty(value))
								{
									tData.L2 = value;
								}
								break;
							case "L3":
								// Label Line 3
								if (!string.IsNullOrEmpty(value))
								{
									tData.L3 = value;
								}
								break;
							case "U1":
								// UPS Line 1
								if (!string.IsNullOrEmpty(value))
								{
									tData.U1 = value;
								}
								break;
							case "U2":
								// UPS Line 2
								if (!string.IsNullOrEmpty(value))
								{
									tData.U2 = value;
								}
								break;
							case "U3":
								// UPS Line 3
								if (!string.IsNullOrEmpty(value))
								{
									tData.U3 = value;
								}
								break;
							case "SN":
								// Sales note
								if (!string.IsNullOrEmpty(value))
								{
									tData.SN = value;
								}
								break;
							case "NL":
								// Note Line
								if (!string.IsNullOrEmpty(value))
								{
									tData.NL = value;
								}
								break;
							case "NE":
								// Note Line in Extended Descriptions
								if (!string.IsNullOrEmpty(value))
								{
									tData.NE = value;
								}
								break;
							case "XX":
								// Cabinetry Designer
								// Contract Number lines at the beginning of sif. This is what creates each unique job for a project
								if (nEst != null)
								{
									if (!nEst.isOnePart && !string.IsNullOrEmpty(value))
									{
										if (!value.StartsWith("END"))
										{
											tData.V3 = value;
											tData.ContractNumber = value;
										}
									}
								}
								break;
							case "SQ":
								// Select Kitchen - Contract Number
								if (nEst != null)
								{
									if (!nEst.isOnePart && !string.IsNullOrEmpty(value))
									{
										if (!value.StartsWith("END"))
										{
											tData.V3 = value;
											tData.ContractNumber = value;
										}
									}
								}
								break;
							case "S-":
								// Environmental Pricing - Source Value for Discount %
								if (!string.IsNullOrEmpty(value))
								{
									if (value.Contains("|"))
									{
										string[] vArr = value.Split('|');

										decimal dT1 = 1;
										if (vArr.Count() > 1 && Convert.ToDouble(vArr[2]) > 0)
										{
											for (short i = 1; i <= vArr.Length - 1; i++)
											{
												if (Convert.ToDouble(vArr[i]) > 0)
												{
													dT1 = (decimal)((double)dT1 * ((100 - Convert.ToDouble(vArr[i])) / 100));
												}
												else
												{
													break;
												}
											}
											tData.clientDiscount = (double)(1 - dT1);
										}
										else
										{
											tData.clientDiscount = (double)Convert.ToDecimal(vArr[1]);
										}
									}
									else
									{
										tData.clientDiscount = (double)Convert.ToDecimal(value);
									}
								}
								else
								{
									tData.clientDiscount = 0;
								}
								break;
							case "M%":
								// Source Profit Margin
								if (!string.IsNullOrEmpty(value))
								{
									if (value.Contains("|"))
									{
										string[] vArr = value.Split('|');
										tData.ProfitMargin = Convert.ToDouble(vArr[0]) / 100;
									}
									else
									{
										tData.ProfitMargin = Convert.ToDouble(value) / 100;
									}
								}
								break;
							case "P%":
							case "D%":
								// Dealer Percentage for Mfg Discount
								if (!string.IsNullOrEmpty(value))
								{
									if (value.Contains("|"))
									{
										string[] vArr = value.Split('|');
										decimal dT1 = 1;

										if (vArr.Count() > 1 && Convert.ToDouble(vArr[2]) > 0)
										{
											for (short i = 1; i <= vArr.Length - 1; i++)
											{
												if (Convert.ToDouble(vArr[i]) > 0)
												{
													dT1 = (decimal)((double)dT1 * ((100 - Convert.ToDouble(vArr[i])) / 100));
												}
												else
												{
													break;
												}
											}
											tData.mFGDiscount = (double)(1 - dT1);
										}
										else
										{
											tData.mFGDiscount = (double)Convert.ToDecimal(vArr[1]);
										}
									}
									else
									{
										tData.mFGDiscount = (double)Convert.ToDecimal(value);
									}

								}
								else
								{
									tData.mFGDiscount = 0;
								}
								break;
							case "S+":
								// Environmental Pricing - Source Value for Markup %
								if (!string.IsNullOrEmpty(value))
								{
									if (value.Contains("|"))
									{
										string[] vArr = value.Split('|');
										tData.Markup = Convert.ToDouble(vArr[0]) / 100;
									}
									else
									{
										tData.Markup = Convert.ToDouble(value) / 100;
									}
								}
								break;

							case "END":
								if ((value ?? "") == "OSL")
								{
									isReadingOptions = false;
								}
								break;

							// Start reading Option group name N
							case "OG":
								if (optData == null)
								{
									blnReadN = true;
									blnReadB = false;
								}

								if (blnReadN && !isReadingOptions)
								{
									optData = new ImportPartOptions();
									optData.Priority = (short)(tData.SifOpts.Count + 1);
									tData.SifOpts.Add(optData);
								}

								optData.OptGroup = value;
								break;
							// Start reading Option
							case "OSL":
								isReadingOptions = true;

								// We must add a new opt each time we reach OSL!
								optData = new ImportPartOptions();
								optData.Priority = (short)(tData.SifOpts.Count + 1);
								tData.SifOpts.Add(optData);


								optData.Level = Convert.ToInt16(value);

								break;
							// Check each line for an option number in case it's a list of -OPYs
							// Read all Grouping and Numbers
							case "ON":
								if (optData == null)
								{
									blnReadN = false;
									blnReadB = true;
								}

								if ((blnReadB) && !isReadingOptions)
								{
									optData = new ImportPartOptions();
									optData.Priority = (short)((tData.SifOpts.Count + 1));
									tData.SifOpts.Add(optData);
								}

								optData.OptNum = value ?? "";
								break;
							case "OD":
								if ((!string.IsNullOrEmpty(value) && value.ToUpper().Contains("UNDECIDED")) | value.ToUpper().Contains("SKIPPED") | value.ToUpper().Contains("UNSELECTED"))
								{
									if (value.ToUpper().Contains("NO SELECTION") && tData.VendorRef == "SIT")
									{
										optData.IsError = 0;
									}
									else
									{
										optData.IsError = 1;
									}
								}
								optData.OptDescription = value;

								break;
							// OL only Occurs for Client Pricing via design center
							case "OL":
								// Option list Price
								if (!string.IsNullOrEmpty(value ?? ""))
								{
									if (Information.IsNumeric(value))
									{
										optData.OptList = Convert.ToDouble(value);
									}
									else
									{
										optData.OptList = 0;
									}
								}
								else
								{
									optData.OptList = 0;
								}

								break;
							case "OP":
								// Option Markup
								if (!string.IsNullOrEmpty(value) && Information.IsNumeric(value))
								{
									optData.OptList = Convert.ToDouble(value);
								}
								else
								{
									optData.OptList = 0;
								}
								break;

							default:
								break;
						}
					}

					objreader.Close();
					objfilestream.Close();


					// Save last data for now
					if (tData != null)
					{
						if (!string.IsNullOrEmpty(tData.partNumber) && !tData.description.ToUpper().Contains("SUBTOT"))
						{
							if (!string.IsNullOrEmpty(tData.EC))
							{
								if (string.IsNullOrEmpty(tData.VendorRef))
								{
									tData.VendorRef = tData.EC;
								}
							}
							if (!string.IsNullOrEmpty(tData.MG))
							{
								if (string.IsNullOrEmpty(tData.VendorRef))
								{
									tData.VendorRef = tData.MG;
								}
							}
							if (!string.IsNullOrEmpty(tData.sifMFGCode))
							{
								// Check to see if we need to change sifmfgcode based on vendor ref instead of MC
								switch (tData.VendorRef ?? "")
								{
									case "HAW":
									case "HGW":
									case "HS3":
									case "ZALVEBEX":
									case "NEM":
									case "HGM":
									case "GEI":
										tData.sifMFGCode = tData.MC + tData.CG;
										break;
									default:
										break;
								}
							}

							// Designer is giving us incorrect  discount percentages
							// Discount = 1 - ( (1-MfgDiscount)/(1-ItemMarkup))
							if (tData.clientDiscount == 0 & tData.ProfitMargin > 0 & tData.mFGDiscount > 0)
							{
								double frm; // MFG Discount
								double ftm; // Profit Margin

								frm = (tData.mFGDiscount != 0 && tData.mFGDiscount > 1) ? tData.mFGDiscount / 100 : tData.mFGDiscount;

								ftm = (tData.ProfitMargin != 0 && tData.ProfitMargin > 1) ? tData.ProfitMargin / 100 : tData.ProfitMargin;

								double ff;
								if (ftm != 1)
									ff = 1 - (1 - frm) / (1 - ftm);
								else
									ff = 0;

								if (ff.ToString().Contains("infinity") || ff.ToString().Contains("NaN"))
									tData.clientDiscount = 0;
								else
									tData.clientDiscount = ff;
							}



							// Copy tData to Temp Data holder
							// Hold all parts
							DataRow r = dtHoldParts.NewRow();
							r[0] = tData.LineItemNumber;
							r[1] = tData.partNumber;
							if (!string.IsNullOrEmpty(tData.sifMFGCode))
							{
								r[2] = tData.sifMFGCode;
								if (Functions.ImportMFGHash.ContainsKey(r[2]))
								{
									r[4] = ((MFGCodeType)Functions.ImportMFGHash[r[2]]).MFGCodeID;
								}
							}
							if (!string.IsNullOrEmpty(tData.VendorRef))
							{
								r[7] = tData.VendorRef;
							}
							r[8] = tData;
							dtHoldParts.Rows.Add(r);

							HoldAllParts.Add(tData.LineItemNumber, tData);
						}
					}
				}
			}
			cn1.Close();

			if (HoldAllParts.Count > 0)
			{
				// Insert all parts into temp database
				InsertPartsToTempQQ();
			}
		}
	}
}
