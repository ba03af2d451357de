/*
 * Saves imported part rows from ImpPartsGrid into the Parts table, running one INSERT per row on a
 * single open connection and reading each new identity back onto the row's SifPart. A PartPictures
 * row is also inserted when the part has an image. AddPartsToDB selects only rows whose Vendor,
 * ProductType, PartsCategory and UOM are filled, and also fills in the PartID on matching rows in
 * dtHoldParts and HoldAllParts. AddPartsToDBSelected inserts whatever the user has selected and
 * copies the computed values onto each SifPart. Both then remove the saved rows from nParts,
 * calling InsertParts when none remain and HandleNewParts otherwise. The remaining handlers show
 * the grid's context menu on right-click and let the user browse for a price file, listing an
 * Excel workbook's sheets in cboWorksheet.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class QQImport
    {
        /// <summary>
        /// Prices each part from its list price and discount, using nEst.defProfit when nEst is
        /// set, and makes sure a saved part's PartID reaches the held-part copies that share its
        /// part number.
        /// </summary>
        public void AddPartsToDB()
        {
            // The selection is cleared first so that Selected.Rows can be reused as the list of
            // rows that pass the check below.
            if (ImpPartsGrid.Selected.Rows.Count > 0)
            {
                ImpPartsGrid.Selected.Rows.Clear();
            }

            foreach (UltraGridRow row in ImpPartsGrid.Rows)
            {
                // checkPartNumber becomes true as soon as any required cell is blank, and the row
                // is selected only if it stays false.
                var checkRow = row;
                var checkPartNumber = false;

                // Concatenating the cell value with "" turns null or DBNull into an empty string,
                // so a missing value and an empty one both count as blank.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(
                        Operators.ConcatenateObject(checkRow.Cells["Vendor"].Value, ""), "", false)))
                {
                    checkPartNumber = true;
                }

                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(
                        Operators.ConcatenateObject(checkRow.Cells["ProductType"].Value, ""), "", false)))
                {
                    checkPartNumber = true;
                }

                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(
                        Operators.ConcatenateObject(checkRow.Cells["PartsCategory"].Value, ""), "", false)))
                {
                    checkPartNumber = true;
                }

                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(
                        Operators.ConcatenateObject(checkRow.Cells["UOM"].Value, ""), "", false)))
                {
                    checkPartNumber = true;
                }

                // A row is selected for insertion only when all four of Vendor, ProductType,
                // PartsCategory and UOM are filled. Rows with a blank stay in the grid untouched.
                if (!checkPartNumber)
                {
                    ImpPartsGrid.Selected.Rows.Add(checkRow);
                }
            }

            // If no row is valid, nothing is opened or inserted, and nParts and the window are
            // left as they are.
            if (ImpPartsGrid.Selected.Rows.Count > 0)
            {
                // One connection and one command are reused for every row. The command's
                // parameters are cleared after each insert so the next row starts with an empty
                // set.
                var insertConnection = new SqlConnection(Functions.ADONet);
                var insertCommand = new SqlCommand();
                insertCommand.Connection = insertConnection;
                var getListPrice = new SqlCommand();

                insertConnection.Open();
                int newPartID;
                // partsAdded collects the grid rows that were saved, so they can be taken out of
                // nParts after the loop.
                var partsAdded = new ArrayList(nParts.Rows.Count);

                foreach (UltraGridRow row in ImpPartsGrid.Selected.Rows)
                {
                    // The trailing SELECT SCOPE_IDENTITY() returns the identity created by this
                    // INSERT, and ExecuteScalar reads it as the new PartID.
                    insertCommand.CommandText = "INSERT INTO Parts (UserID, PartNumber, MFGPartNum, Description, " +
                                                "UnitOfMeasure, Cost, List, CustomerPrice, STDDiscount, Weight, " +
                                                "STDProfit, CompanyID, Starters, Adders, WebSale, ProductType, PartsCategory, Discontinued, Markup, " +
                                                "PriceEach, MFGCode, ProductLine, Manufacturer, VendorRef, PurchaseCost, ProductCategory) " +
                                                "VALUES (@UserID, @PartNumber, @MFGPartNum, @Description, @UnitOfMeasure, @Cost, " +
                                                "@List, @CustomerPrice, @STDDiscount, @Weight, @STDProfit, @CompanyID, @Starters, " +
                                                "@Adders, @WebSale, @ProductType, @PartsCategory, @Discontinued, @Markup, @PriceEa, @MFGCode, " +
                                                "@ProductLine, @Manufacturer, @VendorRef, @PurchaseCost, @ProductCategory); " +
                                                "SELECT SCOPE_IDENTITY()";

                    var parmUserID = new SqlParameter("@UserID", Functions.UserID);

                    insertCommand.Parameters.Add(parmUserID);
                    var parmPartNumber = new SqlParameter("@PartNumber", row.Cells["PartNumber"].Value);

                    insertCommand.Parameters.Add(parmPartNumber);
                    var parmMFGPartNum = new SqlParameter("@MFGPartNum", row.Cells["MFGPartNum"].Value);

                    insertCommand.Parameters.Add(parmMFGPartNum);
                    var parmDescription = new SqlParameter("@Description", row.Cells["Description"].Value);

                    insertCommand.Parameters.Add(parmDescription);
                    var parmUnitOfMeasure = new SqlParameter("@UnitOfMeasure", row.Cells["UOM"].Value);

                    insertCommand.Parameters.Add(parmUnitOfMeasure);
                    // ProductLine, Manufacturer and VendorRef are sent as strings, with null
                    // turned into "" by the concatenation. Most other cells are passed through as
                    // their raw values.
                    var parmProductLine = new SqlParameter("@ProductLine", Conversions.ToString(Operators
                        .ConcatenateObject(row.Cells["ProductLine"].Value, "")));

                    insertCommand.Parameters.Add(parmProductLine);
                    var parmManufacturer = new SqlParameter("@Manufacturer",
                        Conversions.ToString(Operators.ConcatenateObject(row.Cells["Manufacturer"].Value, "")));

                    insertCommand.Parameters.Add(parmManufacturer);
                    // Cost is the list price less the discount fraction: ListEa 100 with
                    // STDDiscount 0.25 gives 100 - 25 = 75. PurchaseCost below uses the same
                    // formula.
                    var parmCost = new SqlParameter("@Cost",
                        Operators.SubtractObject(row.Cells["ListEa"].Value,
                            Operators.MultiplyObject(row.Cells["ListEa"].Value, row.Cells["STDDiscount"].Value)));

                    insertCommand.Parameters.Add(parmCost);
                    var parmPurchaseCost = new SqlParameter("@PurchaseCost",
                        Operators.SubtractObject(row.Cells["ListEa"].Value,
                            Operators.MultiplyObject(row.Cells["ListEa"].Value, row.Cells["STDDiscount"].Value)));

                    insertCommand.Parameters.Add(parmPurchaseCost);
                    var parmList = new SqlParameter("@List", row.Cells["ListEA"].Value);

                    insertCommand.Parameters.Add(parmList);
                    var parmVendorRef = new SqlParameter("@VendorRef", Conversions.ToString(Operators
                        .ConcatenateObject(row.Cells["VendorRef"].Value, "")));

                    insertCommand.Parameters.Add(parmVendorRef);

                    // With nEst set, the customer price grosses the cost up by defProfit as a
                    // margin: cost 75 with defProfit 0.25 gives 75 / 0.75 = 100. Without nEst the
                    // divisor is 1, so the price equals the cost.
                    if (nEst != null)
                    {
                        var parmCustomerPrice = new SqlParameter("@CustomerPrice",
                            Operators.DivideObject(
                                Operators.SubtractObject(row.Cells["ListEa"].Value,
                                    Operators.MultiplyObject(row.Cells["ListEa"].Value, row.Cells["STDDiscount"].Value)),
                                Operators.SubtractObject(1, nEst.defProfit)));

                        insertCommand.Parameters.Add(parmCustomerPrice);
                    }
                    else
                    {
                        var parmCustomerPrice = new SqlParameter("@CustomerPrice",
                            Operators.DivideObject(
                                Operators.SubtractObject(row.Cells["ListEa"].Value,
                                    Operators.MultiplyObject(row.Cells["ListEa"].Value, row.Cells["STDDiscount"].Value)),
                                1));

                        insertCommand.Parameters.Add(parmCustomerPrice);
                    }

                    // PriceEa is the same customer price rounded to two decimal places, worked out
                    // again in each branch.
                    if (nEst != null)
                    {
                        var parmPriceEA = new SqlParameter("@PriceEa",
                            Math.Round((double)Operators.DivideObject(
                                Operators.SubtractObject(row.Cells["ListEa"].Value,
                                    Operators.MultiplyObject(row.Cells["ListEa"].Value, row.Cells["STDDiscount"].Value)),
                                Operators.SubtractObject(1, nEst.defProfit)), 2));

                        insertCommand.Parameters.Add(parmPriceEA);
                    }
                    else
                    {
                        var parmPriceEa = new SqlParameter("@PriceEa",
                            Math.Round((decimal)Operators.DivideObject(
                                Operators.SubtractObject(row.Cells["ListEa"].Value,
                                    Operators.MultiplyObject(row.Cells["ListEa"].Value, row.Cells["STDDiscount"].Value)),
                                1), 2));

                        insertCommand.Parameters.Add(parmPriceEa);
                    }

                    var parmDiscount = new SqlParameter("@STDDiscount", row.Cells["STDDiscount"].Value);

                    insertCommand.Parameters.Add(parmDiscount);
                    var parmWeight = new SqlParameter("@Weight", row.Cells["WeightEA"].Value);

                    insertCommand.Parameters.Add(parmWeight);
                    // Markup and STDProfit come from the current user's defaults exactly as
                    // stored, not from the grid row.
                    var parmMarkup = new SqlParameter("@Markup", em7User.CurrentUser.DefaultMarkup);

                    insertCommand.Parameters.Add(parmMarkup);
                    var parmProfit = new SqlParameter("@STDProfit", em7User.CurrentUser.DefaultProfitMargin);

                    insertCommand.Parameters.Add(parmProfit);
                    var parmCompanyID = new SqlParameter("@CompanyID", row.Cells["CompanyID"].Value);

                    insertCommand.Parameters.Add(parmCompanyID);

                    // An MFGCode of "Unknown" is stored as an empty string. Any other value,
                    // including a blank cell, is stored as text.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(
                            Operators.ConcatenateObject(row.Cells["MFGCode"].Value, ""), "Unknown", false)))
                    {
                        var parmMFGCode = new SqlParameter("@MFGCode",
                            Conversions.ToString(Operators.ConcatenateObject(row.Cells["MFGCode"].Value, "")));

                        insertCommand.Parameters.Add(parmMFGCode);
                    }
                    else
                    {
                        var parmMFGCode = new SqlParameter("@MFGCode", "");

                        insertCommand.Parameters.Add(parmMFGCode);
                    }

                    var parmStarters = new SqlParameter("@Starters", row.Cells["Starters"].Value);

                    insertCommand.Parameters.Add(parmStarters);
                    var parmAdders = new SqlParameter("@Adders", row.Cells["Adders"].Value);

                    insertCommand.Parameters.Add(parmAdders);
                    // Every imported part is saved with WebSale and Discontinued set to 0.
                    var parmWebSale = new SqlParameter("@WebSale", (object)0);

                    insertCommand.Parameters.Add(parmWebSale);
                    var parmProductType = new SqlParameter("@ProductType", row.Cells["ProductType"].Value);

                    insertCommand.Parameters.Add(parmProductType);
                    var parmProductCategory = new SqlParameter("@PartsCategory", row.Cells["PartsCategory"].Value);

                    insertCommand.Parameters.Add(parmProductCategory);

                    var parmDiscontinued = new SqlParameter("@Discontinued", (decimal)0);

                    insertCommand.Parameters.Add(parmDiscontinued);

                    // ProductCategory comes from the SifPart held in the bound row's "sifPart"
                    // column, not from a grid cell. A null or empty category is stored as DBNull.
                    var cat = ((SifPart)((DataRowView)row.ListObject)["sifPart"]).ProductCategory ?? "";

                    if (Operators.CompareString(cat, "", false) > 0)
                    {
                        var parmProductPartsCategory = new SqlParameter("@ProductCategory", ((SifPart)((DataRowView)row.ListObject)["sifPart"]).ProductCategory);

                        insertCommand.Parameters.Add(parmProductPartsCategory);
                    }
                    else
                    {
                        var parmProductPartsCategory = new SqlParameter("@ProductCategory", DBNull.Value);

                        insertCommand.Parameters.Add(parmProductPartsCategory);
                    }

                    // The new identity is written back to the row's SifPart so that the matching
                    // below and later steps see the saved PartID.
                    newPartID = Conversions.ToInteger(insertCommand.ExecuteScalar());
                    var holdNewPart = (SifPart)((DataRowView)row.ListObject)["sifPart"];
                    holdNewPart.PartID = newPartID;

                    // Finds held parts with the same part number that have no PartID yet. Single
                    // quotes are doubled so the filter expression stays valid, e.g. O'Ring becomes
                    // 'O''Ring'.
                    var matchedRows = dtHoldParts.Select("PartNumber = '" +
                                                         Strings.Replace(holdNewPart.partNumber, "'", "''", 1, -1, CompareMethod.Binary) +
                                                         "' and PartID is null");

                    // GetUpperBound returns -1 when nothing matched, so the loop body is skipped.
                    // Columns are addressed by position (0 is the key into HoldAllParts, 3 is
                    // PartID), so the column order of dtHoldParts must not change.
                    for (short i = 0, loopTo1 = (short)matchedRows.GetUpperBound(0); i <= loopTo1; i++)
                    {
                        // The HoldAllParts object and the dtHoldParts row both receive the new
                        // PartID, which keeps the two in step.
                        var spHold = (SifPart)HoldAllParts[matchedRows[i][0]];
                        spHold.PartID = holdNewPart.PartID;
                        matchedRows[i][3] = holdNewPart.PartID;
                        // Columns 4, 5 and 6 are overwritten from the newly saved part only when
                        // the held part already has, in turn, an MFGCodeID above 0, a VendorID
                        // above 0, or a non-empty vendor.
                        if (spHold.MFGCodeID > 0)
                        {
                            matchedRows[i][4] = holdNewPart.MFGCodeID;
                        }

                        if (spHold.VendorID > 0)
                        {
                            matchedRows[i][5] = holdNewPart.VendorID;
                        }

                        if (Operators.CompareString(spHold.vendor, "", false) > 0)
                        {
                            matchedRows[i][6] = holdNewPart.vendor;
                        }
                    }

                    partsAdded.Add(row);

                    // Clearing here keeps the Parts parameters out of the picture insert and stops
                    // them piling up for the next row's INSERT.
                    insertCommand.Parameters.Clear();

                    // The picture row is linked through the new integer PartID, which is built
                    // into the SQL text. The image bytes go in an Image-typed parameter.
                    if (((SifPart)row.Cells["sifPart"].Value).Image != null)
                    {
                        insertCommand.CommandText = "Insert PartPictures(PartID, PartPictureSmall) VALUES(" +
                                                    newPartID + ",@Picture)";
                        SqlParameter param = new SqlParameter("@Picture", ((SifPart)row.Cells["sifPart"].Value).Image);
                        param.SqlDbType = SqlDbType.Image;
                        insertCommand.Parameters.Add(param);
                        insertCommand.ExecuteNonQuery();
                        insertCommand.Parameters.Clear();
                    }
                }

                // The saved rows are removed from nParts only after the insert loop has finished
                // and the connection is closed, not while Selected.Rows is being enumerated.
                insertConnection.Close();

                for (var i = 0; i < partsAdded.Count; i++)
                {
                    nParts.Rows.Remove(((DataRowView)((UltraGridRow)partsAdded[i]).ListObject).Row);
                }

                // AcceptChanges marks whatever is left in nParts as unchanged.
                nParts.AcceptChanges();

                // When every row has been saved, the parent window is made borderless and fully
                // transparent before InsertParts runs. ParentForm must be a NewToolWindow, because
                // the cast throws otherwise.
                if (nParts.Rows.Count == 0)
                {
                    NewToolWindow pForm = (NewToolWindow)ParentForm;
                    pForm.FormBorderStyle = FormBorderStyle.None;
                    pForm.Opacity = 0d;
                    InsertParts();
                }
                else
                {
                    // When rows remain and nEst is a one-part estimate, the window gets its
                    // sizable border back and becomes opaque before HandleNewParts. Otherwise
                    // HandleNewParts runs with the window as it is.
                    if (nEst != null && nEst.isOnePart)
                    {
                        NewToolWindow pForm = (NewToolWindow)ParentForm;
                        pForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                        pForm.Opacity = 1d;
                        HandleNewParts();
                    }
                    else
                    {
                        HandleNewParts();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the rows the user has selected, with no required-field check, and copies each
        /// computed value onto the row's SifPart. It leaves out VendorRef and PurchaseCost, prices
        /// from the current user's profit margin rather than nEst, and does not touch dtHoldParts
        /// or HoldAllParts.
        /// </summary>
        public void AddPartsToDBSelected()
        {
            var connection1 = new SqlConnection(Functions.ADONet);
            var sqlInsert = new SqlCommand();
            sqlInsert.Connection = connection1;

            SqlParameter parmUserID;
            SqlParameter parmMFGPartNum;
            SqlParameter parmDescription;
            SqlParameter parmUnitOfMeasure;
            SqlParameter parmCost;
            SqlParameter parmList;
            SqlParameter parmCustomerPrice;
            SqlParameter parmDiscount;
            SqlParameter parmWeight;
            SqlParameter parmProfit;
            SqlParameter parmCompanyID;
            SqlParameter parmMFGCode;
            SqlParameter parmStarters;
            SqlParameter parmAdders;
            SqlParameter parmMarkup;
            SqlParameter parmPartNumber;
            SqlParameter parmProductType;
            SqlParameter parmProductCategory;
            SqlParameter parmDiscontinued;
            SqlParameter parmProductLine;
            SqlParameter parmManufacturer;

            var sqlListPriceCommand = new SqlCommand();
            connection1.Open();

            var newPartID = 0;

            // partsAdded holds the underlying DataRows of the saved grid rows, so they can be
            // removed from nParts after the loop without another lookup.
            var partsAdded = new ArrayList(nParts.Rows.Count);

            var imagePartsAdded = new ArrayList();


            foreach (UltraGridRow row in ImpPartsGrid.Selected.Rows)
            {
                SifPart thePart = (SifPart)row.Cells["sifPart"].Value;

                // This is the same INSERT as in AddPartsToDB without VendorRef and PurchaseCost.
                // SELECT SCOPE_IDENTITY() returns the new PartID for ExecuteScalar.
                sqlInsert.CommandText = "INSERT INTO Parts (UserID, PartNumber, MFGPartNum, Description, " +
                                        "UnitOfMeasure, Cost, List, CustomerPrice, STDDiscount, Weight, " +
                                        "STDProfit, CompanyID, Starters, Adders, WebSale, ProductType, PartsCategory, Discontinued, Markup, " +
                                        "PriceEach, MFGCode, ProductLine, Manufacturer, ProductCategory) " +
                                        "VALUES (@UserID, @PartNumber, @MFGPartNum, @Description, @UnitOfMeasure, @Cost, " +
                                        "@List, @CustomerPrice, @STDDiscount, @Weight, @STDProfit, @CompanyID, @Starters, " +
                                        "@Adders, @WebSale, @ProductType, @PartsCategory, @Discontinued, @Markup, @PriceEa, @MFGCode, " +
                                        "@ProductLine, @Manufacturer, @ProductCategory); " +
                                        "SELECT SCOPE_IDENTITY()";


                parmUserID = new SqlParameter("@UserID", Functions.UserID);
                sqlInsert.Parameters.Add(parmUserID);

                parmPartNumber = new SqlParameter("@PartNumber", row.Cells["PartNumber"].Value);
                sqlInsert.Parameters.Add(parmPartNumber);

                parmMFGPartNum = new SqlParameter("@MFGPartNum", row.Cells["MFGPartNum"].Value);
                sqlInsert.Parameters.Add(parmMFGPartNum);

                parmDescription = new SqlParameter("@Description", row.Cells["Description"].Value);
                sqlInsert.Parameters.Add(parmDescription);

                parmUnitOfMeasure = new SqlParameter("@UnitOfMeasure", row.Cells["UOM"].Value);
                sqlInsert.Parameters.Add(parmUnitOfMeasure);
                // Alongside most parameters, the same value is copied onto thePart, so the
                // in-memory SifPart carries what was written to the database.
                thePart.UOM = Conversions.ToString(row.Cells["UOM"].Value);

                parmProductLine = new SqlParameter("@ProductLine", Conversions.ToString(Operators
                    .ConcatenateObject(row.Cells["ProductLine"].Value, "")));

                sqlInsert.Parameters.Add(parmProductLine);
                thePart.ProductLine = Conversions.ToString(Operators.ConcatenateObject(row.Cells["ProductLine"].Value, ""));

                parmManufacturer = new SqlParameter("@Manufacturer",
                    Conversions.ToString(Operators.ConcatenateObject(row.Cells["Manufacturer"].Value, "")));

                sqlInsert.Parameters.Add(parmManufacturer);
                thePart.Manufacturer = Conversions.ToString(parmManufacturer.Value);

                // Cost is the list price less the discount, e.g. ListEa 80 with STDDiscount 0.1
                // gives 80 - 8 = 72, which is stored on thePart as a double.
                parmCost = new SqlParameter("@Cost", Operators.SubtractObject(row.Cells["ListEa"].Value,
                    Operators.MultiplyObject(row.Cells["ListEa"].Value, row.Cells["STDDiscount"].Value)));

                sqlInsert.Parameters.Add(parmCost);
                thePart.Cost = Conversions.ToDouble(parmCost.Value);

                parmList = new SqlParameter("@List", row.Cells["ListEA"].Value);
                sqlInsert.Parameters.Add(parmList);

                // The profit margin is read as a percentage when above 1 and as a fraction
                // otherwise, so 20 and 0.2 both become 0.2. The customer price is then cost / (1 -
                // margin), e.g. 72 / 0.8 = 90.
                parmCustomerPrice = new SqlParameter("@CustomerPrice",
                    Operators.DivideObject(
                        Operators.SubtractObject(row.Cells["ListEa"].Value,
                            Operators.MultiplyObject(row.Cells["ListEa"].Value, row.Cells["STDDiscount"].Value)),
                        Operators.SubtractObject(1,
                            Interaction.IIf(em7User.CurrentUser.DefaultProfitMargin > 1,
                                em7User.CurrentUser.DefaultProfitMargin / 100m,
                                em7User.CurrentUser.DefaultProfitMargin))));

                sqlInsert.Parameters.Add(parmCustomerPrice);
                thePart.PriceEach = Conversions.ToDouble(parmCustomerPrice.Value);

                // PriceEa is the same price rounded to two decimal places. thePart.PriceEach keeps
                // the unrounded customer price and switches to this rounded value only when that
                // price is 0.
                var parmPriceEA = new SqlParameter("@PriceEa", Math.Round((decimal)Operators.DivideObject(
                    Operators.SubtractObject(row.Cells["ListEa"].Value,
                        Operators.MultiplyObject(row.Cells["ListEa"].Value, row.Cells["STDDiscount"].Value)),
                    Operators.SubtractObject(1,
                        Interaction.IIf(em7User.CurrentUser.DefaultProfitMargin > 1,
                            em7User.CurrentUser.DefaultProfitMargin / 100m,
                            em7User.CurrentUser.DefaultProfitMargin))), 2));
                sqlInsert.Parameters.Add(parmPriceEA);
                if (thePart.PriceEach == 0d)
                {
                    thePart.PriceEach = Conversions.ToDouble(parmPriceEA.Value);
                }

                parmDiscount = new SqlParameter("@STDDiscount", row.Cells["STDDiscount"].Value);
                sqlInsert.Parameters.Add(parmDiscount);

                parmWeight = new SqlParameter("@Weight", row.Cells["WeightEA"].Value);
                sqlInsert.Parameters.Add(parmWeight);
                thePart.Weight = Conversions.ToDecimal(parmWeight.Value);

                // Markup is normalised the same way as the margin: a default above 1 is divided by
                // 100, so 15 becomes 0.15.
                parmMarkup = new SqlParameter("@Markup",
                    Interaction.IIf(em7User.CurrentUser.DefaultMarkup > 1, em7User.CurrentUser.DefaultMarkup / 100m,
                        em7User.CurrentUser.DefaultMarkup));

                sqlInsert.Parameters.Add(parmMarkup);
                thePart.Markup = Conversions.ToDouble(parmMarkup.Value);

                parmProfit = new SqlParameter("@STDProfit",
                    Interaction.IIf(em7User.CurrentUser.DefaultProfitMargin > 1,
                        em7User.CurrentUser.DefaultProfitMargin / 100m, em7User.CurrentUser.DefaultProfitMargin));

                sqlInsert.Parameters.Add(parmProfit);
                thePart.ProfitMargin = Conversions.ToDouble(parmProfit.Value);

                // The CompanyID cell is both sent as CompanyID and stored on thePart as VendorID.
                parmCompanyID = new SqlParameter("@CompanyID", row.Cells["CompanyID"].Value);
                sqlInsert.Parameters.Add(parmCompanyID);
                thePart.VendorID = Conversions.ToInteger(parmCompanyID.Value);

                // MFGCode is saved as given here, including "Unknown", with null turned into an
                // empty string.
                parmMFGCode = new SqlParameter("@MFGCode", Conversions.ToString(Operators
                    .ConcatenateObject(row.Cells["MFGCode"].Value, "")));

                sqlInsert.Parameters.Add(parmMFGCode);
                thePart.mFGCode = Conversions.ToString(parmMFGCode.Value);

                parmStarters = new SqlParameter("@Starters", row.Cells["Starters"].Value);
                sqlInsert.Parameters.Add(parmStarters);

                parmAdders = new SqlParameter("@Adders", row.Cells["Adders"].Value);
                sqlInsert.Parameters.Add(parmAdders);

                var parmWebSale = new SqlParameter("@WebSale", (object)0);
                sqlInsert.Parameters.Add(parmWebSale);

                parmProductType = new SqlParameter("@ProductType", row.Cells["ProductType"].Value);
                sqlInsert.Parameters.Add(parmProductType);
                thePart.ProductType = Conversions.ToString(parmProductType.Value);

                parmProductCategory = new SqlParameter("@PartsCategory", row.Cells["PartsCategory"].Value);
                sqlInsert.Parameters.Add(parmProductCategory);
                thePart.PartsCategory = Conversions.ToString(parmProductCategory.Value);

                parmDiscontinued = new SqlParameter("@Discontinued", (object)0);
                sqlInsert.Parameters.Add(parmDiscontinued);

                // ProductCategory is taken from the row's SifPart when it is non-empty. A null or
                // empty category is sent as DBNull.
                if (Operators.CompareString(((SifPart)((DataRowView)row.ListObject)["sifPart"]).ProductCategory ?? "", "",
                    false) > 0)
                {
                    var parmProductPartsCategory = new SqlParameter("@ProductCategory",
                        ((SifPart)((DataRowView)row.ListObject)["sifPart"]).ProductCategory);
                    sqlInsert.Parameters.Add(parmProductPartsCategory);
                }
                else
                {
                    var parmProductPartsCategory = new SqlParameter("@ProductCategory", DBNull.Value);
                    sqlInsert.Parameters.Add(parmProductPartsCategory);
                }


                // The identity from SCOPE_IDENTITY() becomes thePart.PartID.
                newPartID = Conversions.ToInteger(sqlInsert.ExecuteScalar());
                thePart.PartID = newPartID;
                partsAdded.Add(((DataRowView)row.ListObject).Row);

                sqlInsert.Parameters.Clear();

                // As in AddPartsToDB, the picture row uses the new PartID in the SQL text and the
                // image bytes as an Image parameter.
                if (((SifPart)row.Cells["sifPart"].Value).Image != null)
                {
                    sqlInsert.CommandText = "Insert PartPictures(PartID, PartPictureSmall) VALUES(" + newPartID +
                                            ",@Picture)";
                    SqlParameter param = new SqlParameter("@Picture", ((SifPart)row.Cells["sifPart"].Value).Image);
                    param.SqlDbType = SqlDbType.Image;
                    sqlInsert.Parameters.Add(param);
                    sqlInsert.ExecuteNonQuery();
                    sqlInsert.Parameters.Clear();
                }
            }

            connection1.Close();

            // The collected rows are removed from nParts, working from the last one collected back
            // to the first.
            for (var i = (short)(partsAdded.Count - 1); i >= 0; i--)
            {
                nParts.Rows.Remove((DataRow)partsAdded[i]);
            }

            nParts.AcceptChanges();

            // Unlike AddPartsToDB, this step leaves the parent window's border and opacity
            // unchanged. It continues with HandleNewParts if rows remain and with InsertParts once
            // nParts is empty.
            if (nParts.Rows.Count > 0)
            {
                HandleNewParts();
            }
            else
            {
                InsertParts();
            }
        }

        /// <summary>
        /// Right-clicking the grid opens the PartsContextMenu popup, but only when ImpParts has no
        /// current column set.
        /// </summary>
        private void impPartsGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (ImpParts.currentColumn == null)
                {
                    UltraToolbarsManager1.ShowPopup("PartsContextMenu", ImpPartsGrid);
                }
            }
        }

        /// <summary>
        /// Handles the entry box's buttons. Browse picks a price file, a checked state button calls
        /// LoadFiles, and an unchecked one resets the box to plain entry with Browse enabled.
        /// </summary>
        private void AxAeEntryBox1_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Browse")
            {
                // The dialog opens on the user's desktop. If FileName comes back empty, the box
                // and the workbook are left unchanged.
                SSPrice.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                SSPrice.ShowDialog();
                if ((SSPrice.FileName ?? "") == "")
                {
                }
                else
                {
                    AxAeEntryBox1.Text = SSPrice.FileName;
                    // Button1 is enabled only when OldAXAeentrybox8Text is non-empty.
                    if ((OldAXAeentrybox8Text ?? "") == "")
                    {
                    }
                    else
                    {
                        Button1.Enabled = true;
                    }

                    // The Excel branch is chosen by whether OldAXAeentrybox8Text contains "xls",
                    // not by the name of the file just picked.
                    if (OldAXAeentrybox8Text.Contains("xls"))
                    {
                        // A workbook that fails to load clears xl and is reported, and the
                        // worksheet list is filled only when xl is not null.
                        try
                        {
                            xl = Workbook.Load(SSPrice.FileName);
                        }
                        catch (Exception ex)
                        {
                            xl = null;
                            Interaction.MsgBox("The selected Excel file could not be opened.\r\n\r\n" + ex.Message);
                        }

                        if (xl != null)
                        {
                            // The workbook format is set from the extension: ".xls" gives
                            // Excel97To2003 and ".xlsx" gives Excel2007. EndsWith is
                            // case-sensitive, so other casings keep the format the workbook loaded
                            // with.
                            if (SSPrice.FileName.EndsWith(".xls"))
                            {
                                xl.SetCurrentFormat(WorkbookFormat.Excel97To2003);
                            }
                            else if (SSPrice.FileName.EndsWith(".xlsx"))
                            {
                                xl.SetCurrentFormat(WorkbookFormat.Excel2007);
                            }

                            // Each sheet is added with the Worksheet object as the item value and
                            // its name as the display text. After the loop, xlSheet refers to the
                            // last sheet.
                            foreach (Worksheet e1 in xl.Worksheets)
                            {
                                xlSheet = e1;
                                cboWorksheet.Items.Add(xlSheet, xlSheet.Name);
                            }

                            // The worksheet panel is shown and brought to the front so the user
                            // can pick a sheet from cboWorksheet.
                            pnlWoksheet.Visible = true;
                            pnlWoksheet.BringToFront();
                        }
                    }
                }
            }
            else if (((StateEditorButton)e.Button).Checked)
            {
                // A checked state button hands off to LoadFiles.
                LoadFiles();
            }
            else
            {
                // An unchecked state button re-enables Browse, empties the box's item list and
                // returns its drop-down style to the default.
                AxAeEntryBox1.ButtonsRight["Browse"].Enabled = true;
                AxAeEntryBox1.Items.Clear();
                AxAeEntryBox1.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            }
        }
    }
}
