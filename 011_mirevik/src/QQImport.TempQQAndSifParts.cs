/*
 * Collects imported parts and their options into temporary import tables, finds which parts
 * already exist in the catalog, and sends the work on to either the new-part flow or the insert
 * flow. InsertPartsToTempQQ walks HoldAllParts on one open connection. For each part it writes a
 * SifPartImportID row, then the part's options keyed by the new identity, then fills blank part
 * fields from PartExists. Parts that are not found are queued as rows in nParts, and a phase text
 * built from the tag combo boxes is set on each part. NewHandleSifPart builds each part's SifOpts
 * list from XML key/value nodes, and GetPhaseText maps a tag code to the matching SifPart field.
 */
#pragma warning disable 1591

namespace mirevik
{
    using System;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Resources;
    using Infragistics.Win.UltraWinEditors;
    using System.Data.SqlClient;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System.Linq;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class QQImport : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The import loop runs only when nParts starts empty; if rows are already queued it goes
        /// straight to HandleNewParts. Every part in HoldAllParts is inserted and looked up, and
        /// parts not found in PartExists are collected into nParts. That count then decides between
        /// HandleNewParts and InsertParts.
        /// </summary>
        public void InsertPartsToTempQQ()
        {
            // loop through the parts we brought in from the import/copy and put them in our temp table
            if ((this.nParts.Rows.Count == 0))
            {
                // Create ADONET Connection
                var cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                // One command object is reused for every statement in the loop, so its parameters
                // are cleared before each new CommandText.
                var cmd = new System.Data.SqlClient.SqlCommand("", cnn);
                // The connection stays open for the whole loop and is closed only after the last
                // part.
                cnn.Open();
                // tp holds the phase text being built for the current part and tp2 holds the next
                // tag's text while combining.
                string tp = "";
                string tp2 = "";
                this.GetAllDistinctMCodes();
                // Each entry's Value is a SifPart, and changes made to it in this loop are kept
                // for the later InsertParts or HandleNewParts step.
                foreach (System.Collections.DictionaryEntry nDEntry in this.HoldAllParts)
                {
                    var part = ((SifPart)(nDEntry.Value));
                    cmd.Parameters.Clear();
                    // WT is written as 0 and MG and EC as empty strings, so only the remaining
                    // columns come from the part. The trailing SELECT SCOPE_IDENTITY() makes
                    // ExecuteScalar return the identity of the row just inserted.
                    cmd.CommandText = ("Insert SifPartImportID (PN, MC, QT, UserID,TempQQID, Priority, v, PD, TG, L1, L2, T4, T5, WT, PL, M" +
    "G, GC, EC, [P%],[S-], PNL_LBL, T1, T2, T3, L3, V3, SN, NL, NE, CG) VALUES(@PN, @MC, @QT, @UserID, @TempQQID, @Priority, @v, @PD, @TG, @L1, @L2, @T4, @T5, 0, @PL, \'\', @GC, \'\', @MFGDiscount, @ClientDiscount, @PNL_LBL, @T1, @T2, @T3, @L3, @V3, @SN, @NL, @NE, @CG); SELECT SCOPE_IDENTITY()");
                    cmd.Parameters.AddWithValue("@PN", part.partNumber);
                    // A null MFG code is stored as an empty string, as are the other
                    // null-coalesced text fields below.
                    cmd.Parameters.AddWithValue("@MC", (part.sifMFGCode ?? ""));
                    cmd.Parameters.AddWithValue("@QT", part.quantity);
                    cmd.Parameters.AddWithValue("@UserID", mirevik.em7User.CurrentUser.UserID);
                    cmd.Parameters.AddWithValue("@TempQQID", this.TempQQID);
                    cmd.Parameters.AddWithValue("@Priority", part.Priority);
                    cmd.Parameters.AddWithValue("@v", this.v);
                    cmd.Parameters.AddWithValue("@PD", part.description);
                    cmd.Parameters.AddWithValue("@TG", part.TG);
                    cmd.Parameters.AddWithValue("@L1", part.L1);
                    cmd.Parameters.AddWithValue("@L2", part.L2);
                    cmd.Parameters.AddWithValue("@T4", part.T4);
                    cmd.Parameters.AddWithValue("@T5", part.T5);
                    cmd.Parameters.AddWithValue("@PL", part.listPrice);
                    // The GC column takes the vendor reference with trailing spaces removed.
                    cmd.Parameters.AddWithValue("@GC", Strings.RTrim((part.VendorRef ?? "")));
                    // The manufacturer and client discounts go into the bracketed [P%] and [S-]
                    // columns in the order of the column list.
                    cmd.Parameters.AddWithValue("@MFGDiscount", part.mFGDiscount);
                    cmd.Parameters.AddWithValue("@ClientDiscount", part.clientDiscount);
                    cmd.Parameters.AddWithValue("@PNL_LBL", part.PNL_LBL);
                    cmd.Parameters.AddWithValue("@T1", part.T1);
                    cmd.Parameters.AddWithValue("@T2", part.T2);
                    cmd.Parameters.AddWithValue("@T3", part.T3);
                    cmd.Parameters.AddWithValue("@L3", part.L3);
                    // The V3 column takes the part's contract number.
                    cmd.Parameters.AddWithValue("@V3", (part.ContractNumber ?? ""));
                    cmd.Parameters.AddWithValue("@SN", (part.SN ?? ""));
                    cmd.Parameters.AddWithValue("@NL", (part.NL ?? ""));
                    cmd.Parameters.AddWithValue("@NE", (part.NE ?? ""));
                    cmd.Parameters.AddWithValue("@CG", (part.CG ?? ""));
                    // The new identity is saved on the part because every option row below uses it
                    // as its sifImportID.
                    part.sifPartImportID = Conversions.ToInteger(cmd.ExecuteScalar());
                    // x is the 1-based position of each option in SifOpts, stored as SourceIndex,
                    // so the first option gets 1, the second 2, and so on.
                    short x = 1;
                    foreach (ImportPartOptions opt in part.SifOpts)
                    {
                        // A level of 0 is stored as 1, so OptionLevel is never written as 0.
                        if ((opt.Level == 0))
                        {
                            opt.Level = 1;
                        }

                        cmd.Parameters.Clear();
                        // OL is written as 0 here, so the option list price parsed into OptList is
                        // not passed to this table.
                        cmd.CommandText = ("Insert SifPartImportOptions ([ON], OD, OG, OL, GroupCode, sifImportID, Prio" +
    "rity, Error, OptionLevel, SourceIndex) VALUES(@ON, @OD, @OG, 0, @GroupCode, @sifImportID, @Priority, @Error, @OptionLevel, @SourceIndex)");
                        // Dash-zero runs are collapsed: "AB-007" becomes "AB-7" through the first
                        // Replace, and "AB-05" becomes "AB-5" through the second.
                        cmd.Parameters.AddWithValue("@ON", opt.OptNum.Replace("-00", "-").Replace("-0", "-"));
                        cmd.Parameters.AddWithValue("@OD", opt.OptDescription);
                        cmd.Parameters.AddWithValue("@OG", (opt.OptGroup ?? ""));
                        cmd.Parameters.AddWithValue("@GroupCode", opt.GroupCode);
                        // Links each option row to the part row inserted above.
                        cmd.Parameters.AddWithValue("@sifImportID", part.sifPartImportID);
                        cmd.Parameters.AddWithValue("@Priority", opt.Priority);
                        cmd.Parameters.AddWithValue("@Error", opt.IsError);
                        cmd.Parameters.AddWithValue("@OptionLevel", opt.Level);
                        cmd.Parameters.AddWithValue("@SourceIndex", x);
                        cmd.ExecuteNonQuery();
                        x = ((short)((x + 1)));
                    }

                    // The same command is reused to look up the part in PartExists, starting from
                    // a clean parameter set.
                    cmd.Parameters.Clear();
                    // The part number is fully trimmed for the lookup but was inserted untrimmed
                    // above.
                    cmd.Parameters.AddWithValue("@PN", Strings.Trim(part.partNumber));
                    // The match key is chosen in priority order: vendor ID, then vendor reference,
                    // then MFG code, and last a missing MFG code.
                    if (part.VendorID > 0)
                    {
                        cmd.CommandText = "SELECT * From PartExists WHERE MFGPartNum = @PN and CompanyID = @CompanyID";
                        cmd.Parameters.AddWithValue("@CompanyID", part.VendorID);
                    }
                    else if ((Conversions.ToBoolean((Operators.CompareString((part.VendorRef ?? ""), "", false) > 0)) != false))
                    {
                        // Used only when there is no vendor ID and the vendor reference is not
                        // empty. CompareString treats null as an empty string.
                        cmd.CommandText = "SELECT * From PartExists WHERE MFGPartNum = @PN and VendorRef = @VendorRef";
                        cmd.Parameters.AddWithValue("@VendorRef", part.VendorRef);
                    }
                    else if ((Conversions.ToBoolean((Operators.CompareString(part.sifMFGCode, "", false) > 0)) != false))
                    {
                        // Used when only the MFG code is known.
                        cmd.CommandText = "SELECT * From PartExists WHERE MFGPartNum = @PN and MFGCode = @MFGCode";
                        cmd.Parameters.AddWithValue("@MFGCode", part.sifMFGCode);
                    }
                    else
                    {
                        // AND binds tighter than OR, so this matches the part number with either a
                        // null or an empty MFGCode.
                        cmd.CommandText = "SELECT * From PartExists WHERE MFGPartNum = @PN and MFGCode Is Null or MFGPartNum = @PN and MFGCode = \'\'";
                    }

                    // SingleRow means only the first matching PartExists row is used, even if
                    // several match.
                    var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                    // When a row is found, the part takes its PartID and any blank fields are
                    // filled from the catalog. Values the import already supplied are kept.
                    if (rdr.Read())
                    {
                        // part exists get part id to attach to the part option records
                        part.PartID = Conversions.ToInteger(rdr["PartID"]);
                        // check our part against what is in the database to see if we need to add anything
                        if ((string.IsNullOrEmpty(part.ProductType) != false))
                        {
                            // Only a missing product type is replaced.
                            part.ProductType = Conversions.ToString(rdr["ProductType"]);
                        }

                        if ((string.IsNullOrEmpty(part.ProductCategory) != false))
                        {
                            // Concatenating with "" turns a DBNull category into an empty string
                            // before conversion.
                            part.ProductCategory = Conversions.ToString(Operators.ConcatenateObject(rdr["ProductCategory"], ""));
                        }

                        if ((string.IsNullOrEmpty(part.PartsCategory) != false))
                        {
                            part.PartsCategory = Conversions.ToString(rdr["PartsCategory"]);
                        }

                        if ((string.IsNullOrEmpty(part.UOM) != false))
                        {
                            part.UOM = Conversions.ToString(rdr["UnitofMeasure"]);
                        }
                        // add stuff we need if we can from this us that came from the import.
                        if ((part.VendorID == 0))
                        {
                            // Vendor ID and vendor name are taken together, and only when the
                            // import gave no vendor ID.
                            part.VendorID = Conversions.ToInteger(rdr["CompanyID"]);
                            part.vendor = Conversions.ToString(rdr["Vendor"]);
                        }
                        // got to have a vendor ref if we got one add it
                        if ((string.IsNullOrEmpty(part.VendorRef ?? "") != false))
                        {
                            // A null VendorRef in the database becomes an empty string, so the
                            // part never keeps a null reference after a match.
                            if ((rdr["VendorRef"] != System.DBNull.Value))
                            {
                                part.VendorRef = Conversions.ToString(rdr["VendorRef"]);
                            }
                            else
                            {
                                part.VendorRef = "";
                            }

                        }
                        // if we have a cubes number use that or if we already have on skip
                        if ((part.Cubes == 0m))
                        {
                            // Cubes is replaced only when the import left it at zero and the
                            // database has a value.
                            if ((rdr["Cubes"] != System.DBNull.Value))
                            {
                                // if cubes isn't zero then use the value we have
                                part.Cubes = Conversions.ToDecimal(rdr["Cubes"]);
                            }

                        }
                        // if manhours is zero use the value from the database if it isn't 
                        if ((part.InstallHours == 0.0))
                        {
                            // Install hours fall back to the catalog ManHours the same way: only
                            // when zero and not null.
                            if ((rdr["ManHours"] != System.DBNull.Value))
                            {
                                part.InstallHours = Conversions.ToDouble(rdr["ManHours"]);
                            }

                        }
                    }
                    else
                    {
                        // part isn't in the database already so hold it to add to the database
                    }

                    // The reader must be closed before the next part's INSERT, because the shared
                    // connection cannot run another command while this reader is open.
                    rdr.Close();
                    // Parts still without a PartID are queued in nParts for adding to the
                    // database, except lines whose description contains SUBTOTAL in any case.
                    if (((part.PartID == 0) 
                                && (part.description.ToUpper().Contains("SUBTOTAL") != true)))
                    {
                        System.Data.DataRow newRow = null;
                        var isNewRow = false;
                        // Looks for an existing row with the same part number, so repeated part
                        // numbers in one import share a single nParts row.
                        foreach (System.Data.DataRow dr in nParts.Rows)
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["PartNumber"], part.partNumber, false)))
                            {
                                newRow = dr;
                                // isNewRow is true when an existing row was matched; that row is
                                // then overwritten with this part's values.
                                isNewRow = true;
                                break;
                            }
                        }

                        if ((newRow == null))
                        {
                            newRow = nParts.NewRow();
                        }

                        // Columns are set by ordinal, and the part number goes into both column 1
                        // and column 2.
                        newRow[1] = part.partNumber;
                        newRow[2] = part.partNumber;
                        newRow[3] = part.description;
                        newRow[4] = part.UOM;
                        newRow[5] = part.sifMFGCode;
                        newRow[12] = part.ProductType;
                        newRow[6] = part.UnitWeight;
                        // Net price is list price times one minus the discount, where a discount
                        // above 1 is read as a percentage. For example, a list price of 200 with a
                        // discount of 25 gives 200 × (1 − 0.25) = 150, the same as a discount of
                        // 0.25.
                        newRow[7] = Operators.MultiplyObject(part.listPrice, Operators.SubtractObject(1, Interaction.IIf((part.mFGDiscount > 1d), (part.mFGDiscount / 100d), part.mFGDiscount)));
                        newRow[11] = part.listPrice;
                        // Column 8 stores the discount as a fraction, using the same above-1 rule
                        // as the net price.
                        newRow[8] = Interaction.IIf((part.mFGDiscount > 1d), (part.mFGDiscount / 100d), part.mFGDiscount);
                        newRow[0] = (part.VendorRef ?? "");
                        newRow[13] = (part.PartsCategory ?? "");
                        // The image column is left as it was when the part has no image.
                        if ((part.Image != null))
                        {
                            newRow[19] = part.Image;
                        }

                        newRow[20] = (part.Manufacturer ?? "");
                        newRow[21] = (part.ProductLine ?? "");
                        newRow[22] = part.MFGCodeID;
                        newRow[23] = part.LineItemNumber;
                        newRow[25] = (part.ProductCategory ?? "");
                        newRow[9] = part.vendor;
                        newRow[10] = part.VendorID;
                        // The SifPart object itself is kept in the row so the new-part step can
                        // reach the full part.
                        newRow["sifPart"] = part;
                        if (isNewRow)
                        {
                            // A reused row is already in the table, so its edits are only
                            // committed.
                            nParts.AcceptChanges();
                        }
                        else
                        {
                            // put new row in the table if it doesn't already exist then add it to the list  of partnumber
                            // if the row exists our in the list already 
                            if (!nPartsPartNums.ContainsValue(part.partNumber))
                            {
                                // add part to our options list that way we can get to it later
                                nParts.Rows.Add(newRow);
                                // The row is added only if its part number is not yet mapped, and
                                // the line item is mapped to the part number.
                                nPartsPartNums.Add(part.LineItemNumber, part.partNumber);
                            }
                            else
                            {
                                // The part number is already mapped, so only this line item's
                                // mapping is recorded and no second row is added.
                                nPartsPartNums.Add(part.LineItemNumber, part.partNumber);
                            }

                        }

                    }

                    // Cleared for each part so one part's phase text never carries over to the
                    // next.
                    tp = "";
                    // this puts the tag and the description together
                    if ((nEst != null))
                    {
                        // Phase and package tags apply only to multi-part estimates; a one-part
                        // estimate leaves the part unchanged.
                        if ((nEst.isOnePart != true))
                        {
                            // do multiple parts
                            // do the tags for the phases here first
                            // if we checked the combine tags box then add the tags together, but only for tag1, tag2 and tag3
                            if ((chkCombineTags.Checked == true))
                            {
                                // With combine checked, each non-empty tag choice adds its field
                                // value, joined with single spaces. For example, L1 = "Floor2" and
                                // T1 = "Room5" give "Floor2 Room5".
                                if ((Conversions.ToBoolean((Operators.CompareString(this.cboPhaseTag1.Text, "", false) > 0)) != false))
                                {
                                    tp = this.GetPhaseText(this.cboPhaseTag1.Text, part);
                                }

                                if ((Conversions.ToBoolean((Operators.CompareString(this.cboPhaseTag2.Text, "", false) > 0)) != false))
                                {
                                    tp2 = this.GetPhaseText(this.cboPhaseTag2.Text, part);
                                    if (((Conversions.ToBoolean((Operators.CompareString(tp, "", false) > 0)) 
                                                && (Conversions.ToBoolean((Operators.CompareString(tp2, "", false) > 0)) != false)) 
                                                == true))
                                    {
                                        // Both pieces are present, so they are joined with a
                                        // space.
                                        tp = tp + (" " + tp2);
                                    }
                                    else if (string.IsNullOrEmpty(tp) && Conversions.ToBoolean((Operators.CompareString(tp2, "", false) > 0)))
                                    {
                                        // Nothing was built yet, so this tag's text starts the
                                        // phase.
                                        tp = tp2;
                                    }
                                    // if a tag wasn't created before use the add tags were.
                                }
                                // combine the three together with spaces in between
                                if ((Conversions.ToBoolean((Operators.CompareString(this.cboPhaseTag3.Text, "", false) > 0)) != false))
                                {
                                    tp2 = this.GetPhaseText(this.cboPhaseTag3.Text, part);
                                    if (((Conversions.ToBoolean((Operators.CompareString(tp, "", false) > 0)) 
                                                && (Conversions.ToBoolean((Operators.CompareString(tp2, "", false) > 0)) != false)) 
                                                == true))
                                    {
                                        tp = tp + (" " + tp2);
                                    }
                                    else if (string.IsNullOrEmpty(tp) && Conversions.ToBoolean((Operators.CompareString(tp2, "", false) > 0)))
                                    {
                                        tp = tp2;
                                    }
                                    // if a tag wasn't created before use the add tags were.
                                }

                                // if we didn't check the box then look for the first tag that has text and use that
                            }
                            else if ((Conversions.ToBoolean((Operators.CompareString(this.cboPhaseTag1.Text, "", false) > 0)) != false))
                            {
                                // Without combining, the first tag that yields text wins. Tags 2
                                // and 3 are tried only when tag 1 is selected but gives an empty
                                // value.
                                tp = this.GetPhaseText(this.cboPhaseTag1.Text, part);
                                if ((string.IsNullOrEmpty(tp) && Conversions.ToBoolean((Operators.CompareString(this.cboPhaseTag2.Text, "", false) > 0))))
                                {
                                    tp = this.GetPhaseText(this.cboPhaseTag2.Text, part);
                                    if ((string.IsNullOrEmpty(tp) && Conversions.ToBoolean((Operators.CompareString(this.cboPhaseTag3.Text, "", false) > 0))))
                                    {
                                        tp = this.GetPhaseText(this.cboPhaseTag3.Text, part);
                                    }

                                }

                            }
                            else
                            {
                                // No first tag is selected, so no phase text is built even if tags
                                // 2 or 3 are set.
                                tp = "";
                            }

                            // add the package tag text if there is any to the front of the text.
                            if ((Conversions.ToBoolean((Operators.CompareString(this.cboPackageTag.Text, "", false) > 0)) != false))
                            {
                                // The package tag sets PackagingTag directly and does not affect
                                // the phase text.
                                part.PackagingTag = this.GetPhaseText(this.cboPackageTag.Text, part);
                            }

                            if (((Conversions.ToBoolean((Operators.CompareString(tp, "", false) > 0)) 
                                        && (string.IsNullOrEmpty(part.Phase) != false)) 
                                        == true))
                            {
                                // An existing phase on the part is never overwritten by tag text.
                                part.Phase = tp;
                            }

                        }
                        else
                        {
                        }

                    }
                    else
                    {
                        // there isn't any est loaded assume multi-part
                        // do the tags for the phases here first, this is the same as above
                        if ((chkCombineTags.Checked == true))
                        {
                            // With no estimate loaded, the same tag rules as the multi-part branch
                            // run, except that the package tag is not applied.
                            if ((Conversions.ToBoolean((Operators.CompareString(this.cboPhaseTag1.Text, "", false) > 0)) != false))
                            {
                                tp = this.GetPhaseText(this.cboPhaseTag1.Text, part);
                            }

                            if ((Conversions.ToBoolean((Operators.CompareString(this.cboPhaseTag2.Text, "", false) > 0)) != false))
                            {
                                tp2 = this.GetPhaseText(this.cboPhaseTag2.Text, part);
                                if (((Conversions.ToBoolean((Operators.CompareString(tp, "", false) > 0)) 
                                            && (Conversions.ToBoolean((Operators.CompareString(tp2, "", false) > 0)) != false)) 
                                            == true))
                                {
                                    tp = tp + (" " + tp2);
                                }
                                else if (string.IsNullOrEmpty(tp) && Conversions.ToBoolean((Operators.CompareString(tp2, "", false) > 0)))
                                {
                                    tp = tp2;
                                }
                                // if a tag wasn't created before use the add tags were.
                            }
                            // combine the three together with spaces in between
                            if ((Conversions.ToBoolean((Operators.CompareString(this.cboPhaseTag3.Text, "", false) > 0)) != false))
                            {
                                tp2 = this.GetPhaseText(this.cboPhaseTag3.Text, part);
                                if (((Conversions.ToBoolean((Operators.CompareString(tp, "", false) > 0)) 
                                            && (Conversions.ToBoolean((Operators.CompareString(tp2, "", false) > 0)) != false)) 
                                            == true))
                                {
                                    tp = tp + (" " + tp2);
                                }
                                else if (string.IsNullOrEmpty(tp) && Conversions.ToBoolean((Operators.CompareString(tp2, "", false) > 0)))
                                {
                                    tp = tp2;
                                }
                                // if a tag wasn't created before use the add tags were.
                            }

                            // if we didn't check the box then look for the first tag that has text and use that
                        }
                        else if ((Conversions.ToBoolean((Operators.CompareString(this.cboPhaseTag1.Text, "", false) > 0)) != false))
                        {
                            tp = this.GetPhaseText(this.cboPhaseTag1.Text, part);
                            if ((string.IsNullOrEmpty(tp) && Conversions.ToBoolean((Operators.CompareString(this.cboPhaseTag2.Text, "", false) > 0))))
                            {
                                tp = this.GetPhaseText(this.cboPhaseTag2.Text, part);
                                if ((string.IsNullOrEmpty(tp) && Conversions.ToBoolean((Operators.CompareString(this.cboPhaseTag3.Text, "", false) > 0))))
                                {
                                    tp = this.GetPhaseText(this.cboPhaseTag3.Text, part);
                                }

                            }

                        }
                        else
                        {
                            tp = "";
                        }

                        if (((Conversions.ToBoolean((Operators.CompareString(tp, "", false) > 0)) 
                                    && (string.IsNullOrEmpty(part.Phase) != false)) 
                                    == true))
                        {
                            // As above, the phase is filled only when the part has none.
                            part.Phase = tp;
                        }

                    }

                }

                // Closed only after every part's inserts and lookups have finished.
                cnn.Close();
            }

            // insert the parts or add the parts to the db if needed
            if ((this.nParts.Rows.Count > 0))
            {
                // Queued new parts go to the new-part flow; otherwise every part already matched
                // and goes straight to InsertParts.
                this.HandleNewParts();
            }
            else
            {
                this.InsertParts();
            }
            // all done
        }

        /// <summary>
        /// Returns the SifPart field named by a tag code, such as "L2" giving part.L2. An unknown
        /// code returns "", and a known code can return null if that field is null.
        /// </summary>
        public string GetPhaseText(string tp, SifPart part)
        {
            string strphasetext = "";

            // A null code is treated as "", which matches no case.
            switch ((tp ?? ""))
            {
                case "TG":
                    strphasetext = part.TG;
                    break;
                case "T1":
                    strphasetext = part.T1;
                    break;
                case "T2":
                    strphasetext = part.T2;
                    break;
                case "T3":
                    strphasetext = part.T3;
                    break;
                case "T4":
                    strphasetext = part.T4;
                    break;
                case "T5":
                    strphasetext = part.T5;
                    break;
                case "L1":
                    strphasetext = part.L1;
                    break;
                case "L2":
                    strphasetext = part.L2;
                    break;
                case "L3":
                    strphasetext = part.L3;
                    break;
                case "U1":
                    strphasetext = part.U1;
                    break;
                case "U2":
                    strphasetext = part.U2;
                    break;
                case "U3":
                    strphasetext = part.U3;
                    break;
            }

            return strphasetext;
        }

        /// <summary>
        /// With queued rows, it commits them, calls AddPartsToDB, and re-checks the count. Only
        /// while rows remain does it show the form and refresh the lookup lists for editing; with
        /// no rows it goes straight to InsertParts.
        /// </summary>
        public void HandleNewParts()
        {
            // add the new parts to the db
            if ((this.nParts.Rows.Count > 0))
            {
                // Pending row changes are committed before AddPartsToDB reads the table.
                nParts.AcceptChanges();
                AddPartsToDB();
                // if all the parts he had to add are in the database then move on
                if ((this.nParts.Rows.Count > 0))
                {
                    // The hidden parent form is shown here only for a one-part estimate with rows
                    // still left; its opacity 0 is set to 1.
                    if ((this.nEst != null))
                    {
                        if ((this.nEst.isOnePart == true))
                        {
                            if (this.ParentForm != null)
                            {
                                if (this.ParentForm.Opacity == 0)
                                {
                                    this.ParentForm.Opacity = 1;
                                }

                            }

                        }

                    }
                    // reload the dropdowns because a new vendor might have been added
                    var partsCategoryCombo = cboPartPartsCategory;
                    // The parts-category list is reloaded for the current division, as are the
                    // product types, units of measure and product categories below.
                    subs.LoadDropDownInfra(this.CDivID, ref partsCategoryCombo, "Parts Categories");
                    cboPartPartsCategory = partsCategoryCombo;

                    var productTypeCombo = cboProductType;
                    subs.LoadDropDownInfra(this.CDivID, ref productTypeCombo, "Product Types");
                    cboProductType = productTypeCombo;

                    var uomCombo = cboUOM;
                    subs.LoadDropDownInfra(this.CDivID, ref uomCombo, "Units of Measure");
                    cboUOM = uomCombo;

                    var productCategoryCombo = cboProductCategory;
                    subs.LoadDropDownInfra(this.CDivID, ref productCategoryCombo, "Product Category");
                    cboProductCategory = productCategoryCombo;

                    // The vendor list is reloaded so a vendor added with the new parts can be
                    // chosen.
                    ddlists.LoadVendorDropDown(cboPartVendor);

                    // Enables the next button and expands the splitter panel so the remaining new
                    // parts can be worked on.
                    ButtonEx4.Enabled = true;
                    UltraSplitter2.Collapsed = false;
                }

            }
            else
            {
                // No new parts are queued, so the parts are inserted directly.
                this.InsertParts();
            }

        }

        /// <summary>
        /// Fills prt.SifOpts from the children of n. Each child is read as a key node followed by a
        /// value node. A "PO" key starts a new option, and the ON, OG, OD and OL keys after it fill
        /// in that option. Each option is added when the next "PO" arrives or when the loop ends.
        /// </summary>
        public void NewHandleSifPart(System.Xml.XmlNode n, SifPart prt)
        {
            // These locals hold the option being built until it is added to the part.
            var ON = "";
            short IsError = 0;
            string OG = "";
            string GC = "";
            // pr is the 1-based order of the options on this part, stored as Priority.
            int pr = 1;
            ImportPartOptions opt;
            string OD = "";
            double OL = 0;
            foreach (System.Xml.XmlNode nod in n.ChildNodes)
            {
                // A "PO" key marks a new option, so any option already pending, shown by a
                // non-empty GC, is added first.
                if ((nod.ChildNodes[0].InnerXml == "PO"))
                {
                    // first see if we have a optiok number and group coded loaded
                    if ((Conversions.ToBoolean(Operators.CompareString(GC, "", false) > 0)))
                    {
                        // add option to our part
                        opt = new ImportPartOptions();
                        // Dash-zero runs in the option number are collapsed the same way as when
                        // it is inserted.
                        opt.OptNum = ON.Replace("-00", "-").Replace("-0", "-");
                        opt.OptDescription = OD;
                        opt.GroupDescription = OG;
                        opt.OptList = OL;
                        opt.GroupCode = GC;
                        // Option Level is not set here; a level of 0 is raised to 1 when the
                        // option is inserted.
                        opt.Priority = ((short)pr);
                        opt.IsError = IsError;
                        prt.SifOpts.Add(opt);
                        pr = (pr + 1);
                        // The option fields are reset after adding, but ON is not, so an option
                        // with no ON node keeps the previous number.
                        IsError = 0;
                        OD = "";
                        OL = 0;
                        GC = "";
                        OG = "";
                    }

                    // The group code is the PO value, or "N/A" when that value is empty. This
                    // keeps GC non-empty, so the option is still added later.
                    if ((Operators.CompareString((nod.ChildNodes[1].InnerXml ?? ""), "", false) > 0))
                    {
                        GC = nod.ChildNodes[1].InnerXml;
                    }
                    else
                    {
                        GC = "N/A";
                    }

                }
                else if ((nod.ChildNodes[0].InnerXml == "ON"))
                {
                    // option number
                    ON = (nod.ChildNodes[1].InnerXml ?? "");
                }
                else if ((nod.ChildNodes[0].InnerXml == "OG"))
                {
                    // option groupname
                    OG = (nod.ChildNodes[1].InnerXml ?? "");
                }
                else if ((nod.ChildNodes[0].InnerXml == "OD"))
                {
                    // option description
                    OD = (nod.ChildNodes[1].InnerXml + "").TrimStart(new char[] {'@'}).TrimStart(new char[] {'+'}).TrimStart(new char[] {'*'});
                    // see if this option is undecided or skippedused to say skipped for undecided i think
                    if (Conversions.ToBoolean(Conversions.ToBoolean(OD.ToUpper().Contains("UNDECIDED") | OD.ToUpper().Contains("SKIPPED")) | OD.ToUpper().Contains("UNSELECTED")))
                    {
                        // IsError is set from the latest OD node: 1 when the description, in upper
                        // case, contains UNDECIDED, SKIPPED or UNSELECTED. Leading '@', '+' and
                        // '*' are trimmed one kind at a time in that order, so "@+*Red" becomes
                        // "Red".
                        IsError = 1;
                    }
                    else
                    {
                        IsError = 0;
                    }

                    // if skipped, undecided, or unselected is in the description set this to true
                }
                else if ((nod.ChildNodes[0].InnerXml == "OL"))
                {
                    // option list pric
                    if ((Operators.CompareString(nod.ChildNodes[1].InnerXml ?? "", "", false) > 0))
                    {
                        // An OL value that is present is converted to a double as the option list
                        // price; an empty value gives 0.
                        OL = Conversions.ToDouble(nod.ChildNodes[1].InnerXml);
                    }
                    else
                    {
                        OL = 0;
                    }

                }

            }

            // After the loop, the last pending option is added, because it has no later "PO" to
            // trigger it.
            if ((Conversions.ToBoolean(Operators.CompareString(GC, "", false) > 0)))
            {
                // add part option
                opt = new ImportPartOptions();
                opt.OptNum = ON.Replace("-00", "-").Replace("-0", "-");
                opt.OptDescription = OD;
                opt.GroupDescription = OG;
                opt.OptList = OL;
                opt.GroupCode = GC;
                opt.Priority = ((short)pr);
                opt.IsError = IsError;
                prt.SifOpts.Add(opt);
                pr = (pr + 1);
                IsError = 0;
                OD = "";
                OL = 0;
                GC = "";
                OG = "";
            }

        }
    }
}

#pragma warning restore 1591
