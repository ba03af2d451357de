/*
 * Writes the parts held in the import queue into the project's database records, then closes the
 * hosting form. ImportMe has three paths. A "PartsControl" source runs fixed stored procedures
 * against TempQQID. A multi-part estimate walks the queue's phases and product types, creating or
 * reusing option, phase and BOM records, and inserts parts with a procedure picked by pricing
 * type. A single catalog item inserts into the existing CatOptID, CatPhaseID and CatBOMID. Each
 * path raises ImportCompleted with TempQQID and an option ID before the form closes.
 * InsertNewOption creates and names an option and returns its ID. The editor-button handler shows
 * the settings panel or opens the import-definition editor.
 */
using System.Data;
using System.Windows.Forms;
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class QQImport : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// The PartsControl path always forces the "Discount From List" pricing type and reports an
        /// option ID of 0.
        /// </summary>
        public void ImportMe()
        {
            if (Source == "PartsControl")
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                cboPricingType.Text = "Discount From List";
                SqlConnection connection = new SqlConnection(Functions.ADONet);
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                connection.Open();

                // A tax rate above 1 is treated as a percent, so 8.25 is passed as 0.0825, while
                // 0.0825 and exactly 1 pass unchanged. Apostrophes in the state are doubled so the
                // value stays within one quoted SQL literal.
                command.CommandText = "ImportDiscountQQStateV72 " + TempQQID + "," + ((taxrate > 1) ? (taxrate / 100) : taxrate) + "," + CDivID + "," + ImportQueueID + ",'" + (qqState + "").Replace("'", "''") + "'";
                command.ExecuteNonQuery();

                // Sif options are moved only after the main import procedure has run, so this call
                // follows it on the same command.
                command.CommandText = "MoveImporItemSifOptionsQQ2 " + TempQQID;
                command.ExecuteNonQuery();

                if (em7User.CurrentUser.UseGST == true)
                {
                    // GST and PST rates are held as percents and sent as fractions, so 5 becomes
                    // 0.05.
                    command.CommandText = "updatePSTGSTTempQQ " + TempQQID + "," + GSTTaxRate / 100 + ", " + PSTTaxRate / 100;
                    command.ExecuteNonQuery();
                }

                ImportCompleted?.Invoke(TempQQID, 0);

                connection.Close();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                // Closing ParentForm means this control must be hosted inside a form when ImportMe
                // runs.
                this.ParentForm.Close();
            }
            else
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                SqlConnection cn2021 = new SqlConnection(Functions.ADONet);
                SqlCommand cmd2021 = new SqlCommand("", cn2021);
                SqlConnection cn2 = new SqlConnection(Functions.ADONet);
                SqlCommand cmd2 = new SqlCommand("", cn2);
                SqlDataReader drTemp2;
                bool CreateNewOption = false;
                bool CreateNewPhase = false;
                int CatalogID = Conversions.ToInteger(TextComboBox1.Value);


                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                SqlDataReader drTemp;
                // Separate connections are needed because an open SqlDataReader keeps its
                // connection busy. cn carries the phase reader; cn2 carries the product-type
                // reader and later updates; cn20 carries the inserts made while both readers are
                // open.
                SqlConnection cn20 = new SqlConnection(Functions.ADONet);
                SqlCommand cmd20 = new SqlCommand();
                cmd20.Connection = cn20;
                cn20.Open();
                int POID = 0;
                int POPhasID;
                int POBOMID = 0;
                // Choosing an existing option sends everything there. Without "import as options",
                // one new option is created with the default name. With "import as options", POID
                // stays 0 until the loop creates one option per phase.
                if (nEst.isOnePart == false)
                {
                    if (cboImportIntoOption.SelectedIndex > -1)
                    {
                        POID = System.Convert.ToInt32(cboImportIntoOption.Value);
                        CreateNewOption = true;
                    }
                    else if (chkImportAsOptions.Checked == false)
                    {
                        POID = InsertNewOption("");
                    }
                }

                
                cn.Open();
                cn2.Open();
                if (nEst.isOnePart == false)
                {
                    // Each phase row supplies the phase name in column 0, which is trimmed and
                    // quote-escaped, and a second text value in column 1 that is passed along when
                    // a phase is created.
                    cmd.CommandText = "LoadBOMImportPhasesV7 " + ImportQueueID;
                    var cat100 = "";
                    drTemp = cmd.ExecuteReader();

                    while (drTemp.Read()) // for each phase in import queue
                    {
                        if (chkImportAsOptions.Checked == true)
                            POID = InsertNewOption(((string)drTemp[0]).TrimEnd());

                        // With no phase selected, every queue phase becomes a new phase, whose ID
                        // comes back from ExecuteScalar. Otherwise all queue phases are merged
                        // into the single chosen phase.
                        if (cboImportIntoPhase.SelectedIndex == -1)
                        {
                            cmd20.CommandText = "InsertNewPhaseImportC " + PrID + "," + POID + "," + Functions.UserID + ",'" + ((string)drTemp[0]).TrimEnd().Replace("'", "''") + "','" + Convert.ToString(drTemp[1]).Replace("'", "''") + "'";
                            POPhasID = Conversions.ToInteger(cmd20.ExecuteScalar());
                        }
                        else
                        {
                            POPhasID = (int)System.Convert.ToInt32(cboImportIntoPhase.Value);
                        }

                        // Each product type in the phase gets its own BOM record under the current
                        // option and phase. Its name is also appended to cat100.
                        cmd2.CommandText = "LoadProductTypesByPhaseV72 " + ImportQueueID + " , '" + (drTemp[0] + "").TrimEnd().Replace("'", "''") + "'";
                        drTemp2 = cmd2.ExecuteReader();
                        while (drTemp2.Read())
                        {
                            cat100 = cat100 + ((string)drTemp2[0]).TrimEnd() + ",";
                            cmd20.CommandText = "InsertNewBOMD " + PrID + "," + POID + "," + POPhasID + "," + Functions.UserID + ",'" + ((string)drTemp2[0]).TrimEnd().Replace("'", "''") + "'";
                            POBOMID = Conversions.ToInteger(cmd20.ExecuteScalar());

                            // The four pricing procedures take the same argument list: option,
                            // phase and BOM IDs, tax rate, division, queue ID, product type, phase
                            // name and state.
                            switch (cboPricingType.Text ?? "")
                            {
                                case "Lump Sum Sale":
                                    {
                                        cmd20.CommandText = "InsertImportedPartSifStateLumpV7WithPic " + POID + "," + POPhasID + "," + POBOMID + "," + taxrate + "," + CDivID + "," + ImportQueueID + ",'" + Convert.ToString(drTemp2[0]).Replace("'", "''") + "','" + ((string)drTemp[0] + "").TrimEnd().Replace("'", "''") + "','" + (nEst.MPForm.State + "").Replace("'", "''") + "'";
                                        break;
                                    }
                                case "Lump Sum Sale + Tax":
                                    {
                                        cmd20.CommandText = "InsertImportedPartSifStateLump2V7WithPic " + POID + "," + POPhasID + "," + POBOMID + "," + taxrate + "," + CDivID + "," + ImportQueueID + ",'" + Convert.ToString(drTemp2[0]).Replace("'", "''") + "','" + ((string)drTemp[0] + "").TrimEnd().Replace("'", "''") + "','" + (nEst.MPForm.State + "").Replace("'", "''") + "'";
                                        break;
                                    }
                                case "Discount From List":
                                    {
                                        cmd20.CommandText = "InsertImportedPartsStateDiscountV7WithPic " + POID + "," + POPhasID + "," + POBOMID + "," + taxrate + "," + CDivID + "," + ImportQueueID + ",'" + Convert.ToString(drTemp2[0]).Replace("'", "''") + "','" + ((string)drTemp[0] + "").TrimEnd().Replace("'", "''") + "','" + (nEst.MPForm.State + "").Replace("'", "''") + "'";
                                        break;
                                    }
                                case "Markup":
                                    {
                                        cmd20.CommandText = "InsertImportedPartsStateMarkupV7WithPic " + POID + "," + POPhasID + "," + POBOMID + "," + taxrate + "," + CDivID + "," + ImportQueueID + ",'" + Convert.ToString(drTemp2[0]).Replace("'", "''") + "','" + ((string)drTemp[0] + "").TrimEnd().Replace("'", "''") + "','" + (nEst.MPForm.State + "").Replace("'", "''") + "'";
                                        break;
                                    }
                            }

                            int NewQQPartID = Conversions.ToInteger(cmd20.ExecuteScalar());
                            // After the parts are inserted, their sif options are moved to the new
                            // BOM. Every item in that BOM is then recorded as recently used by the
                            // current user for this project.
                            cmd20.CommandText = "MoveImportBOMSifOptions " + POBOMID + ",'" + Convert.ToString(drTemp2[0]).Replace("'", "''") + "'";
                            cmd20.ExecuteNonQuery();
                            cmd20.CommandText = "Insert UserRecentlyUsedParts(UserID, PartID, ProjectID) Select " + em7User.CurrentUser.UserID + ",PartID," + PrID + " from ProjectBOMItems where ProjectBOMID = " + POBOMID;
                            cmd20.ExecuteNonQuery();
                        }
                        drTemp2.Close();
                        // ItemsImported is set to the total held part count, so every phase
                        // iteration writes the same value.
                        nEst.ItemsImported = (Int16)HoldAllParts.Count;
                        // Auto-part templates go into the per-phase option when importing as
                        // options, with quantities recalculated at once. Otherwise they go into
                        // the current phase.
                        if (Functions.ChosenTemplates.Count > 0)
                        {
                            if (chkImportAsOptions.Checked == true)
                            {
                                nEst.InsertAutoPartsOption((int)POID);
                                subs.UpdateAllAutoPartQtys(POID, DirectBill, nEst.CurrentPricingType);
                            }
                            else
                            {
                                nEst.InsertAutoParts((int)POID, POPhasID);
                            }
                        }

                        // Applies only to direct-bill imports without a discount template. isnull
                        // makes both values non-null, so the margin flag is always copied; flagged
                        // rows get VendorCommission = ProfitMargin * 100 (a margin of 0.25 gives
                        // 25). A positive fixed company commission then runs last and overrides
                        // that.
                        if (DirectBill == true && cboDiscountTemplate.SelectedIndex == -1)
                        {
                            DataTable VendComRec = subs.CreateDataTable("Select isnull(CommissionUseMargin, 0), isnull(VendorCommission,0), CompanyID from Companies where Companyid in (select Distinct companyid from projectbomitems where ProjectOptionID = " + POID + ")");
                            foreach (DataRow VendComRow in VendComRec.Rows)
                            {
                                if (VendComRow[0] != DBNull.Value)
                                {
                                    cmd2.CommandText = "Update ProjectBOMItems set UseProfitForVendorComission = " + VendComRow[0] + " where ProjectOptionID = " + POID + " and CompanyID = " + VendComRow[2];
                                    cmd2.ExecuteNonQuery();
                                    cmd2.CommandText = "Update ProjectBOMItems set VendorCommission = ProfitMargin * 100 where UseProfitForVendorComission = 1 and ProjectOptionID = " + POID + " and CompanyID = " + VendComRow[2];
                                    cmd2.ExecuteNonQuery();
                                }
                                if (VendComRow[1] != DBNull.Value)
                                {
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(VendComRow[1], 0, false)))
                                    {
                                        cmd2.CommandText = "Update ProjectBOMItems set VendorCommission = " + VendComRow[1] + " where ProjectOptionID = " + POID + " and CompanyID = " + VendComRow[2];
                                        cmd2.ExecuteNonQuery();
                                    }
                                }

                            }
                        }
                    }

                    drTemp.Close();

                    cn.Close();
                    cn20.Close();
                    // When everything went into one newly created option, templates are added to
                    // that option once, after all phases are done.
                    if (Functions.ChosenTemplates.Count > 0 && chkImportAsOptions.Checked == false && cboImportIntoOption.SelectedIndex == -1)
                    {
                        nEst.InsertAutoPartsOption(POID);
                    }

                    if (em7User.CurrentUser.UseGST == true)
                    {
                        cmd2.CommandText = "update ProjectBOMItems set Tax = GSTTax + PSTTax where ProjectOptionID = " + POID;
                        cmd2.ExecuteNonQuery();
                    }
                    cn2.Close();
                    // Freight parts are added before UpdateAllAutoPartQtys, so the recalculated
                    // quantities include them.
                    nEst.AddFreightParts(POID);
                    subs.UpdateAllAutoPartQtys(POID, DirectBill, nEst.CurrentPricingType);
                    ImportCompleted?.Invoke(TempQQID, POID);
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    this.ParentForm.Close();
                }
                else //cat item
                {
                    int NewQQPartID2 = 0;
                    // The priority places the new items after the rows already listed, for example
                    // 3 rows give 3 * 10 + 10 = 40. Every product type's item gets that same
                    // value.
                    short ct = (Int16)(nEst.pListing.PartsListingGrid.Rows.Count * 10 + 10);


                    // Strings.Replace doubles the apostrophes in CatPhaseName so it stays within
                    // one quoted SQL literal.
                    cmd2.CommandText = "LoadProductTypesByPhaseV72 " + ImportQueueID + " , '" + Strings.Replace(CatPhaseName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                    drTemp2 = cmd2.ExecuteReader();
                    while (drTemp2.Read())
                    {

                        // The catalog path uses the "…WithPic2" procedure variants and targets the
                        // existing catalog option, phase and BOM instead of creating new ones.
                        switch (cboPricingType.Text ?? "")
                        {
                            case "Lump Sum Sale":
                                {
                                    cmd20.CommandText = "InsertImportedPartSifStateLumpV7WithPic2 " + CatOptID + "," + CatPhaseID + "," + CatBOMID + "," + taxrate + "," + CDivID + "," + ImportQueueID + ",'" + Convert.ToString(drTemp2[0]).Replace("'", "''") + "','" + CatPhaseName.Replace("'", "''") + "','" + (nEst.MPForm.State + "").Replace("'", "''") + "'";
                                    break;
                                }
                            case "Lump Sum Sale + Tax":
                                {
                                    cmd20.CommandText = "InsertImportedPartSifStateLump2V7WithPic2 " + CatOptID + "," + CatPhaseID + "," + CatBOMID + "," + taxrate + "," + CDivID + "," + ImportQueueID + ",'" + Convert.ToString(drTemp2[0]).Replace("'", "''") + "','" + CatPhaseName.Replace("'", "''") + "','" + (nEst.MPForm.State + "").Replace("'", "''") + "'";
                                    break;
                                }
                            case "Discount From List":
                                {
                                    cmd20.CommandText = "InsertImportedPartsStateDiscountV7WithPic2 " + CatOptID + "," + CatPhaseID + "," + CatBOMID + "," + taxrate + "," + CDivID + "," + ImportQueueID + ",'" + Convert.ToString(drTemp2[0]).Replace("'", "''") + "','" + CatPhaseName.Replace("'", "''") + "','" + (nEst.MPForm.State + "").Replace("'", "''") + "'";
                                    break;
                                }
                            case "Markup":
                                {
                                    cmd20.CommandText = "InsertImportedPartsStateMarkupV7WithPic2 " + CatOptID + "," + CatPhaseID + "," + CatBOMID + "," + taxrate + "," + CDivID + "," + ImportQueueID + ",'" + Convert.ToString(drTemp2[0]).Replace("'", "''") + "','" + CatPhaseName.Replace("'", "''") + "','" + (nEst.MPForm.State + "").Replace("'", "''") + "'";
                                    break;
                                }
                        }

                        NewQQPartID2 = Conversions.ToInteger(cmd20.ExecuteScalar());
                        cmd20.CommandText = "Update ProjectBOMItems set Priority = " + ct + " where BOMItemID = " + NewQQPartID2;
                        cmd20.ExecuteNonQuery();
                        cmd20.CommandText = "MoveImportBOMItemSifOptions " + NewQQPartID2;
                        cmd20.ExecuteNonQuery();
                        // Discount, markup and margin are recalculated for the whole catalog BOM
                        // after each item is inserted.
                        cmd20.CommandText = "UpdateDiscountMarkupAndMargin " + CatBOMID;
                        cmd20.ExecuteNonQuery();
                        cmd20.CommandText = "Insert UserRecentlyUsedParts(UserID, PartID, ProjectID) select " + em7User.CurrentUser.UserID + ", PartID," + PrID + " from ProjectBOMItems where BOMItemID = " + NewQQPartID2;
                        cmd20.ExecuteNonQuery();
                        if (em7User.CurrentUser.UseGST == true)
                        {
                            cmd20.CommandText = "updatePSTGSTBOMItem " + NewQQPartID2 + "," + GSTTaxRate / 100 + ", " + PSTTaxRate / 100;
                            cmd20.ExecuteNonQuery();
                        }
                    }

                    drTemp2.Close();
                    cn.Close();
                    cn20.Close();
                    // Same commission rules as the multi-part path, but scoped to the catalog BOM
                    // instead of the option.
                    if (DirectBill == true && cboDiscountTemplate.SelectedIndex == -1)
                    {
                        DataTable VendComRec = subs.CreateDataTable("Select isnull(CommissionUseMargin, 0), isnull(VendorCommission,0), CompanyID from Companies where Companyid in (select Distinct companyid from projectbomitems where ProjectBOMID = " + CatBOMID + ")");
                        foreach (DataRow VendComRow in VendComRec.Rows)
                        {
                            if (VendComRow[0] != DBNull.Value)
                            {
                                cmd2.CommandText = "Update ProjectBOMItems set UseProfitForVendorComission = " + VendComRow[0] + " where ProjectBOMID = " + CatBOMID + " and CompanyID = " + VendComRow[2];
                                cmd2.ExecuteNonQuery();
                                cmd2.CommandText = "Update ProjectBOMItems set VendorCommission = ProfitMargin * 100 where UseProfitForVendorComission = 1 and ProjectBOMID = " + CatBOMID + " and CompanyID = " + VendComRow[2];
                                cmd2.ExecuteNonQuery();
                            }
                            if (VendComRow[1] != DBNull.Value)
                            {
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(VendComRow[1], 0, false)))
                                {
                                    cmd2.CommandText = "Update ProjectBOMItems set VendorCommission = " + VendComRow[1] + " where ProjectBOMID = " + CatBOMID + " and CompanyID = " + VendComRow[2];
                                    cmd2.ExecuteNonQuery();
                                }
                            }

                        }
                    }
                    cn2.Close();

                    nEst.AddFreightParts(CatOptID);
                    nEst.RemoveFreightParts(CatOptID);
                    subs.UpdateAllAutoPartQtys(CatOptID, DirectBill, nEst.CurrentPricingType);
                    // The estimate is flagged so it can highlight the last item inserted. The ID
                    // stays 0 when the queue had no product types for the phase.
                    nEst.NewPartAdded = true;
                    nEst.highlightNewBOMItemID = NewQQPartID2;
                    ImportCompleted?.Invoke(TempQQID, CatOptID);
                    this.ParentForm.Close();
                }
            }
        }

        /// <summary>
        /// "Settings" shows or hides the settings panel to match the state button, so that button
        /// must be a StateEditorButton for the cast to work. "New" opens a blank definition editor.
        /// "Edit" opens the selected definition and does nothing when none is selected.
        /// </summary>
        private void AxAeEntrybox8_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			switch (e.Button.Key ?? "")
			{
				case "Settings":
					{
						pnlSifSettings.Visible = ((StateEditorButton)e.Button).Checked;
						pnlSifSettings.Height = 534;
						pnlSifStuff.Visible = true;
						break;
					}
				case "New":
					{
						var ICreateIDef = new ctlImportDefinition(this);
						subs.AddV7ToolWindow(ICreateIDef, "Create / Edit BOM Import Definition");
						break;
					}
				case "Edit":
					{
						if (AxAeEntrybox8.SelectedIndex > -1)
						{
							var ICreateIDef = new ctlImportDefinition(System.Convert.ToInt32(AxAeEntrybox8.Value), this);

							subs.AddV7ToolWindow(ICreateIDef, "Create / Edit BOM Import Definition");
						}

						break;
					}
			}
		}

		/// <summary>
		/// An empty DefaultName produces "Imported By &lt;user full name&gt; on &lt;short
		/// date&gt;". The timestamp uses a fixed invariant pattern so the SQL text does not depend
		/// on culture. The returned ID is the new option's, taken from ExecuteScalar.
		/// </summary>
		public int InsertNewOption(string DefaultName)
        {
            int functionReturnValue;
            SqlConnection connection = new SqlConnection(Functions.ADONet);
            SqlCommand command = new SqlCommand("", connection);

            connection.Open();
            command.CommandText = "InsertNewOptionImportedV7 " + PrID + ",'" + cboPricingType.Text.Replace("'", "''") + "'," + Functions.UserID + ",'" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture).Replace("'", "''") + "','" + (string.IsNullOrEmpty(DefaultName) == true ? "Imported By " + em7User.CurrentUser.FullName + " on " + DateTime.Today.ToShortDateString() : DefaultName).Replace("'", "''") + "'";
            functionReturnValue = Conversions.ToInteger(command.ExecuteScalar());
            connection.Close();

            return functionReturnValue;
        }

    }
	
}
