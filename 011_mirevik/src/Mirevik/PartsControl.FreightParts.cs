/*
 * Maintains automatic freight lines and derived quantities on a temporary quick-quote, identified
 * by TempQQID, in the TempQQParts table. AddFreightParts reads the freight parts that apply to the
 * quote, inserts those not yet present whose cap test passes, sets their computed quantity, and
 * then calls RecalcAutoFreightParts to refresh every percentage-based freight line.
 * RemoveFreightParts deletes freight lines whose source parts are gone or whose cap is exceeded,
 * and UpdateAutoPartQty runs the server-side recalculation chain and pushes totals to ST. All four
 * build SQL text from instance values such as TempQQID, GST and PST, and set the
 * FreightPartAddedRemoved or NeedsRowReload flags for the caller to act on.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik.Mirevik
{
    public partial class PartsControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Adds each applicable freight part that is not already on the quote, then recalculates
        /// all auto freight lines; the returned count is never changed from its start value in this
        /// method.
        /// </summary>
        public int AddFreightParts()
        {
            SqlConnection FrtConn = new SqlConnection(Functions.ADONet);
            SqlCommand FrtCmd = new SqlCommand("", FrtConn);
            FrtConn.Open();

            // Inserts and updates run on this second connection because FrtConn stays busy with
            // the open FrtReader for the whole loop, and a single connection normally cannot run
            // another command while its reader is open.
            SqlConnection FrtConnEx = new SqlConnection(Functions.ADONet);
            SqlCommand FrtCmdEx = new SqlCommand("", FrtConnEx);
            FrtConnEx.Open();

            SqlDataReader FrtReader;

            int cntRec;

            int OutCntRecord = 0;

            object myTotalList = null;

            // Runs before TempQQID and the tax, discount and state fields are first read below, so
            // the queries are built from the values it leaves.
            LoadValuesFromParentForm();

            FrtCmd.CommandText = "loadfreightpartsQQ " + TempQQID;
            FrtReader = FrtCmd.ExecuteReader();

            //The next section handles any preexisting freight parts and checks
            //to see if any need to be added.

            while ((FrtReader.Read()))
            {
                // These are reset for every reader row, so one vendor's failed cap test does not
                // carry over to the next; myTotalList, declared outside the loop, is not reset.
                bool qtyOK = true;
                double rtnTotalWeight = 0;
                int ThePhaseID = 0;

                // A zero result from the existence check means this vendor's freight part is not
                // yet on the quote; any other result skips the row entirely.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject("CheckExistingFreightPartQQ " + this.TempQQID + ", ", FrtReader["VendorID"]))), 0, false)))
                {
                    // The cap test only applies when FreightCap is present and positive;
                    // FreightCapUseCost picks the basis compared against it: 0 list, 1 cost, 2
                    // weight, and null falls back to list.
                    if ((FrtReader["FreightCap"] != DBNull.Value) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(FrtReader["FreightCap"], 0, false)))
                    {
                        if (!(FrtReader["FreightCapUseCost"] == DBNull.Value))
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FrtReader["FreightCapUseCost"], 0, false)))
                            {
                                myTotalList = subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject("GetListForFreightPartQQ " + this.TempQQID + ", ", FrtReader["CompanyID"])));
                            }
                            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FrtReader["FreightCapUseCost"], 1, false)))
                            {
                                myTotalList = subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject("GetCostForFreightPartQQ " + this.TempQQID + ", ", FrtReader["CompanyID"])));
                            }
                            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FrtReader["FreightCapUseCost"], 2, false)))
                            {
                                myTotalList = subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject("GetWeightForFreightPartQQ " + this.TempQQID + ", ", FrtReader["CompanyID"])));
                            }
                        }
                        else
                        {
                            myTotalList = subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject("GetListForFreightPartQQ " + this.TempQQID + ", ", FrtReader["CompanyID"])));
                        }
                        // If the quote total exceeds the cap the part is not added, e.g. a cap of
                        // 500 with a weight total of 620 sets qtyOK false; a total equal to the
                        // cap still passes.
                        if ((myTotalList != null))
                        {
                            rtnTotalWeight = Conversions.ToDouble(myTotalList);
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rtnTotalWeight, FrtReader["FreightCap"], false)))
                            {
                                qtyOK = false;
                            }
                        }
                    }
                    if (qtyOK)
                    {
                        // A null AutoPartPhaseID leaves ThePhaseID at 0, which selects the insert
                        // procedures without phase arguments below.
                        if (!(FrtReader["AutoPartPhaseID"] == DBNull.Value))
                        {
                            ThePhaseID = Conversions.ToInteger(FrtReader["AutoPartPhaseID"]);
                        }
                        // UseSetPrice 0 selects the NoLump procedures, which also take the
                        // customer discount; any other value selects the DiscountPriceEach
                        // procedures, which take no discount argument.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FrtReader["UseSetPrice"], 0, false)))
                        {
                            if (ThePhaseID > 0)
                            {
                                // Arguments are quote id, freight part, tax rate divided by 100,
                                // customer discount, division, vendor, quoted state, phase id,
                                // phase quantity and quoted phase unit; a discount above 1 is
                                // divided by 100 while one at or below 1 is sent as is, numbers
                                // use the invariant culture so the decimal point stays a period,
                                // and single quotes in text are doubled so the value stays inside
                                // its literal.
                                FrtCmdEx.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertFreightPartStateNoLumpV7QQWithPhase " + this.TempQQID + ",", FrtReader["FreightPartID"]), ","), (sTaxRate / 100).ToString(System.Globalization.CultureInfo.InvariantCulture)), ","), Convert.ToString(Interaction.IIf(DefCustDisc > 1, this.DefCustDisc / 100, this.DefCustDisc), System.Globalization.CultureInfo.InvariantCulture)), ","), cDivID), ","), FrtReader["VendorID"]), ",'"), Strings.Replace(State, "'", "''", 1, -1, CompareMethod.Binary)), "', "), ThePhaseID), ","), Convert.ToString(Interaction.IIf(FrtReader["PhaseQty"] == DBNull.Value, "[NULL]", FrtReader["PhaseQty"]), System.Globalization.CultureInfo.InvariantCulture)), ",'"), Strings.Replace(Convert.ToString(FrtReader["PhaseUOM"]), "'", "''", 1, -1, CompareMethod.Binary)), ""), "'"));
                            }
                            else
                            {
                                FrtCmdEx.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertFreightPartStateNoLumpV7QQ " + this.TempQQID + ",", FrtReader["FreightPartID"]), ","), (sTaxRate / 100).ToString(System.Globalization.CultureInfo.InvariantCulture)), ","), Convert.ToString(Interaction.IIf(DefCustDisc > 1, this.DefCustDisc / 100, this.DefCustDisc), System.Globalization.CultureInfo.InvariantCulture)), ","), cDivID), ","), FrtReader["VendorID"]), ",'"), Strings.Replace(State, "'", "''", 1, -1, CompareMethod.Binary)), "'"));
                            }
                        }
                        else
                        {
                            if (ThePhaseID > 0)
                            {
                                FrtCmdEx.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertFreightPartStateDiscountPriceEachQQWithPhase " + this.TempQQID + ",", FrtReader["FreightPartID"]), ","), (sTaxRate / 100).ToString(System.Globalization.CultureInfo.InvariantCulture)), ","), cDivID), ","), FrtReader["VendorID"]), ",'"), Strings.Replace(State, "'", "''", 1, -1, CompareMethod.Binary)), "', "), ThePhaseID), ","), Convert.ToString(Interaction.IIf(FrtReader["PhaseQty"] == DBNull.Value, "NULL", FrtReader["PhaseQty"]), System.Globalization.CultureInfo.InvariantCulture)), ",'"), Strings.Replace(Convert.ToString(FrtReader["PhaseUOM"]), "'", "''", 1, -1, CompareMethod.Binary)), ""), "'"));
                            }
                            else
                            {
                                FrtCmdEx.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("InsertFreightPartStateDiscountPriceEachQQ " + this.TempQQID + ",", FrtReader["FreightPartID"]), ","), (sTaxRate / 100).ToString(System.Globalization.CultureInfo.InvariantCulture)), ","), cDivID), ","), FrtReader["VendorID"]), ",'"), Strings.Replace(State, "'", "''", 1, -1, CompareMethod.Binary)), "'"));
                            }
                        }

                        // The scalar returned by the insert procedure is used as the TempQQPartID
                        // of the new line in every update that follows.
                        cntRec = Conversions.ToInteger(FrtCmdEx.ExecuteScalar());

                        // Raised as soon as one part is inserted so the caller knows the part list
                        // changed.
                        FreightPartAddedRemoved = true;

                        // Lines with a positive CalcFreightPerc also store the percentage and its
                        // basis, which RecalcAutoFreightParts later reads back; both branches give
                        // the line a Priority of the quote's current row count plus one and clear
                        // LineError.
                        if (FrtReader["CalcFreightPerc"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(FrtReader["CalcFreightPerc"], 0, false)))
                        {
                            FrtCmdEx.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TempQQParts Set FreightPartID = ", FrtReader["FreightPartID"]), ", CalcFreightPerc = "), FrtReader["CalcFreightPerc"]), ", CalcFreightUseCost = "), FrtReader["CalcFreightUseCost"]), ", LineError = 0, Priority = (Select Count(TempQQPartID) + 1 from TempQQParts where tempQQID = "), TempQQID), ") where TempQQPartID = "), cntRec));
                        }
                        else
                        {
                            FrtCmdEx.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TempQQParts Set FreightPartID = ", FrtReader["FreightPartID"]), ", LineError = 0, Priority = (Select Count(TempQQPartID) + 1 from TempQQParts where TEmpQQID = "), TempQQID), ") where TempQQPartID = "), cntRec));
                        }
                        FrtCmdEx.ExecuteNonQuery();

                        //calc line and set it here
                        decimal totalLine = 0;
                        // The quantity is a percentage of a quote total, with CalcFreightUseCost
                        // choosing list (0), cost (1) or weight (2); e.g. a list total of 2000 at
                        // 5 percent gives 100, and lines without a positive percentage start from
                        // 0.
                        if (FrtReader["CalcFreightPerc"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(FrtReader["CalcFreightPerc"], 0, false)))
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FrtReader["CalcFreightUseCost"], 0, false)))
                            {
                                totalLine = Conversions.ToDecimal(Operators.MultiplyObject(subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject("GetListForFreightPartqq " + TempQQID + ", ", FrtReader["CompanyID"]))), Operators.DivideObject(FrtReader["CalcFreightPerc"], 100)));
                            }
                            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FrtReader["CalcFreightUseCost"], 1, false)))
                            {
                                totalLine = Conversions.ToDecimal(Operators.MultiplyObject(subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject("GetCostForFreightPartqq " + TempQQID + ", ", FrtReader["CompanyID"]))), Operators.DivideObject(FrtReader["CalcFreightPerc"], 100)));
                            }
                            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FrtReader["CalcFreightUseCost"], 2, false)))
                            {
                                totalLine = Conversions.ToDecimal(Operators.MultiplyObject(subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject("GetWeightForFreightPartqq " + TempQQID + ", ", FrtReader["CompanyID"]))), Operators.DivideObject(FrtReader["CalcFreightPerc"], 100)));
                            }
                        }
                        // The minimum charge raises the quantity when it is larger, e.g. 100
                        // becomes 150 with a minimum of 150, and a line with no percentage takes
                        // the minimum charge directly.
                        if (FrtReader["FreightMinCharge"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(FrtReader["FreightMinCharge"], totalLine, false)))
                        {
                            totalLine = Conversions.ToDecimal(FrtReader["FreightMinCharge"]);
                        }
                        // Sets the quantity on the new line along with the current user's name,
                        // quotes in the name doubled to keep the literal intact.
                        FrtCmdEx.CommandText = "UpdateQtyQuickQuoteV7 " + cntRec + "," + totalLine + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                        FrtCmdEx.ExecuteNonQuery();

                        // Discount, markup and margin are only recalculated when the line ended
                        // with a positive quantity.
                        if (totalLine > 0)
                        {
                            FrtCmdEx.CommandText = "UpdateDiscountMarkupAndMarginqq " + cntRec;
                            FrtCmdEx.ExecuteNonQuery();
                        }

                        // GST and PST are stored as fractions, e.g. 5 becomes 0.05, and only for
                        // users with UseGST set.
                        if (em7User.CurrentUser.UseGST)
                        {
                            FrtCmdEx.CommandText = "updatePSTGSTTempQQPart " + cntRec + "," + Convert.ToString(GST / 100) + ", " + Convert.ToString(PST / 100);
                            FrtCmdEx.ExecuteNonQuery();
                        }
                    }
                }

            }

            // The reader must be closed before its connection; both connections are closed before
            // the recalculation, which opens its own.
            FrtReader.Close();
            FrtConnEx.Close();
            FrtConn.Close();

            // Runs after every call, so existing percentage-based freight lines are refreshed even
            // when nothing was inserted.
            RecalcAutoFreightParts();

            return OutCntRecord;

        }

        /// <summary>
        /// Recalcs the values of freight parts that are calculated from BOM values
        /// </summary>
        public void RecalcAutoFreightParts()
        {
            // Every freight line on the quote that has a percentage basis is read from
            // BOMItemsForFreightCalcQQ and its quantity recomputed from the current quote totals.
            SqlConnection p_AutoUpConn = new SqlConnection(Functions.ADONet);
            SqlCommand p_AutoUpCmd = new SqlCommand("", p_AutoUpConn);

            p_AutoUpConn.Open();
            p_AutoUpCmd.CommandText = "Select * from BOMItemsForFreightCalcQQ where TempQQID = " + TempQQID.ToString();
            SqlDataReader p_theReader = p_AutoUpCmd.ExecuteReader();
            decimal totalLine;

            totalLine = 0;

            // Same calculation as in AddFreightParts, but the quote id and company come from each
            // row rather than from the instance; totalLine is declared outside the loop, so a
            // basis other than 0, 1 or 2 leaves the previous row's value.
            while ((p_theReader.Read()))
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(p_theReader["CalcFreightUseCost"], 0, false)))
                {
                    totalLine = Conversions.ToDecimal(Operators.MultiplyObject(subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("GetListForFreightPartQQ ", p_theReader["TempQQID"]), ", "), p_theReader["CompanyID"]))), Operators.DivideObject(p_theReader["CalcFreightPerc"], 100)));
                }
                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(p_theReader["CalcFreightUseCost"], 1, false)))
                {
                    totalLine = Conversions.ToDecimal(Operators.MultiplyObject(subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("GetCostForFreightPartQQ ", p_theReader["TempQQID"]), ", "), p_theReader["CompanyID"]))), Operators.DivideObject(p_theReader["CalcFreightPerc"], 100)));
                }
                else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(p_theReader["CalcFreightUseCost"], 2, false)))
                {
                    totalLine = Conversions.ToDecimal(Operators.MultiplyObject(subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("GetWeightForFreightPartQQ ", p_theReader["TempQQID"]), ", "), p_theReader["CompanyID"]))), Operators.DivideObject(p_theReader["CalcFreightPerc"], 100)));
                }

                // A null minimum charge leaves the computed value unchanged; otherwise the larger
                // of the two is kept.
                if (!(p_theReader["FreightMinCharge"] == DBNull.Value))
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(totalLine, p_theReader["FreightMinCharge"], false)))
                    {
                        totalLine = Conversions.ToDecimal(p_theReader["FreightMinCharge"]);
                    }
                }

                //check to see if different before updating
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(p_theReader["Qty2"], totalLine, false)))
                {
                    // Quantity, then discount, markup and margin, then GST and PST run in this
                    // order for each changed line, the same sequence used when a line is first
                    // inserted.
                    subs.PerformUpdateQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("UpdateQtyQuickQuoteV7 ", p_theReader["TempQQPartID"]), ","), totalLine), ",'"), Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary)), "'")));
                    subs.PerformUpdateQry(Conversions.ToString(Operators.ConcatenateObject("UpdateDiscountMarkupAndMarginqq ", p_theReader["TempQQPartID"])));
                    if (em7User.CurrentUser.UseGST)
                    {
                        subs.PerformUpdateQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("updatePSTGSTTempQQPart ", p_theReader["TempQQPartID"]), ","), GST / 100), ", "), PST / 100)));
                    }
                    // A row-level reload is only requested when a full reload is not already
                    // pending, since the full reload covers it.
                    if (!RequiresFullReload)
                    {
                        NeedsRowReload = true;
                    }
                }
            }
            p_theReader.Close();
            p_AutoUpConn.Close();
        }

        /// <summary>
        /// Deletes freight lines whose triggering parts have left the quote or whose cap the quote
        /// total now exceeds, and raises FreightPartAddedRemoved for each deletion.
        /// </summary>
        public void RemoveFreightParts()
        {

            SqlConnection FrtConn = new SqlConnection(Functions.ADONet);
            SqlCommand FrtCmd = new SqlCommand("", FrtConn);

            SqlDataReader FrtReader;

            bool qtyOK;
            double rtnTotalWeight;
            object myTotalList = null;

            short ErrorCounter = 0;
            short rtnRecCnt;

            FrtConn.Open();

            //The main section starts off pulling the freightparts
            FrtCmd.CommandText = "LoadFreightParts3QQ " + TempQQID;
            FrtReader = FrtCmd.ExecuteReader();

            while ((FrtReader.Read()))
            {
                qtyOK = true;
                rtnTotalWeight = 0;
                // Counts the remaining quote parts for this row's company; zero means nothing on
                // the quote still calls for this freight part.
                rtnRecCnt = Conversions.ToShort(subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("CheckCountFromFreightPartQQ " + TempQQID + ", ", FrtReader["CompanyID"]), ""))));

                //First we check to see how many of the freight parts are still in the list.
                if ((rtnRecCnt == 0))
                {
                    qtyOK = false;
                    ErrorCounter++;
                }
                //Next we do a check to see if the weights are OK. It'll also grab it while it's at it.
                else if ((FrtReader["FreightCap"] != DBNull.Value) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(FrtReader["FreightCap"], 0, false)))
                {
                    if (!(FrtReader["FreightCapUseCost"] == DBNull.Value))
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FrtReader["FreightCapUseCost"], 0, false)))
                        {
                            myTotalList = subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("GetListForFreightPartQQ  " + TempQQID + ", ", FrtReader["CompanyID"]), "")));
                        }
                        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FrtReader["FreightCapUseCost"], 1, false)))
                        {
                            myTotalList = subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("GetCostForFreightPartQQ  " + TempQQID + ", ", FrtReader["CompanyID"]), "")));
                        }
                        else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(FrtReader["FreightCapUseCost"], 2, false)))
                        {
                            myTotalList = subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("GetWeightForFreightPartQQ  " + TempQQID + ", ", FrtReader["CompanyID"]), "")));
                        }
                    }
                    else
                    {
                        myTotalList = subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("GetListForFreightPartQQ  " + TempQQID + ", ", FrtReader["CompanyID"]), "")));
                    }
                    // A null total from the query leaves qtyOK true, so the line is kept.
                    if (!(myTotalList == null))
                    {
                        rtnTotalWeight = Conversions.ToDouble(myTotalList);
                        // A total above the cap fails the row, e.g. a weight of 620 against a cap
                        // of 500; the same comparison in AddFreightParts keeps such a part from
                        // being added again.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rtnTotalWeight, FrtReader["FreightCap"], false)))
                        {
                            qtyOK = false;
                            ErrorCounter++;
                        }
                    }
                }

                if ((qtyOK == false))
                {
                    //if it's no longer valid we delete the freight part from the list of parts
                    subs.PerformUpdateQry(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Delete from TempQQParts where TempQQID = " + TempQQID + " and FreightPartID = ", FrtReader["FreightPartID"]), " And CompanyID = "), FrtReader["VendorID"]), "")));
                    FreightPartAddedRemoved = true;
                }
            }

            FrtReader.Close();
            FrtConn.Close();

        }
        /// <summary>
        /// Updates the QTY of any BOM pieces with parents or attached to a discount parent. Also handles recalcing it.
        /// </summary>

        public void UpdateAutoPartQty()
        {
            // Two connections are opened, AConn for the stored procedure chain and BConn for the
            // direct updates and the totals read.
            SqlConnection AConn = new SqlConnection(Functions.ADONet);
            SqlCommand ACmd = new SqlCommand("", AConn);
            SqlConnection BConn = new SqlConnection(Functions.ADONet);
            SqlCommand BCmd = new SqlCommand("", BConn);

            BConn.Open();
            AConn.Open();
            // These procedures run in this order for the whole quote before the direct table
            // updates that follow.
            ACmd.CommandText = "CalcAutoBOMQtyDiscountQuickQuote " + TempQQID;
            ACmd.ExecuteNonQuery();

            ACmd.CommandText = "CalcAutoPartValuesDiscountQQMega " + TempQQID;
            ACmd.ExecuteNonQuery();

            ACmd.CommandText = "CalcAssocPartValuesDiscountQQ " + TempQQID;
            ACmd.ExecuteNonQuery();

            // Price each is the taxed total over Qty2; the Qty2 > 0 filter keeps zero-quantity
            // lines out of the division, so their PriceEA is left as it was.
            BCmd.CommandText = "Update TempQQParts set PriceEA = TaxedTotal / Qty2 where tempQQID = " + TempQQID + " and Qty2 > 0";
            BCmd.ExecuteNonQuery();

            // Tax is the discounted list times the rate, rounded to two places, e.g. list 100,
            // discount 0.1 and rate 0.07 give 6.30; lines with an AutoPartID are not touched.
            BCmd.CommandText = "Update TempQQParts set Tax = Round((TotalList - (TotalList * CustomerDiscount)) * TaxRate,2) where tempQQID = " + TempQQID + " and Qty2 > 0 and autopartid is null";
            BCmd.ExecuteNonQuery();

            // Lines flagged RoundToWholeNumber have Qty2 raised to the next whole number, and
            // BaseQty is that over QtyMultiplyFactor with null treated as 1, e.g. 2.3 becomes 3
            // and with a factor of 2 the base is 1.5.
            BCmd.CommandText = "Update TempQQParts set Qty2 = Ceiling(Qty2), BaseQty = Ceiling(Qty2) / isnull(QtyMultiplyFactor,1) where TempQQID = " + TempQQID.ToString() + " and RoundToWholeNumber = 1";
            BCmd.ExecuteNonQuery();

            // Totals are only pushed to the screen when ST exists; the isnull wrappers make an
            // empty quote report zeros rather than nulls.
            if (ST != null)
            {
                BCmd.CommandText = "Select isnull(Sum(TaxedTotal),0), isnull(Sum(TotalCost),0), isnull(sum(Tax),0) from TempQQParts where tempQQID = " + this.TempQQID;
                System.Data.SqlClient.SqlDataReader BCmdRD = BCmd.ExecuteReader();

                if (BCmdRD.Read())
                {
                    // Column 1 is total cost, column 2 the tax sum and column 0 the taxed total,
                    // each shown in its own entry box.
                    ST.AxAeEntryBox5.Value = Convert.ToDecimal(BCmdRD[1]);
                    ST.AxAeEntryBox6.Value = Convert.ToDecimal(BCmdRD[2]);
                    ST.AxAeEntryBox4.Value = Convert.ToDecimal(BCmdRD[0]);
                }

                BCmdRD.Close();
            }

            // With UseGST set the quote-level GST and PST are updated after all line updates
            // above, passed as fractions of the GST and PST percentages.
            if (em7User.CurrentUser.UseGST)
            {
                BCmd.CommandText = "updatePSTGSTTempQQ " + TempQQID + "," + Convert.ToString(GST / 100) + ", " + Convert.ToString(PST / 100);
                BCmd.ExecuteNonQuery();
            }

            // Both connections are closed here only on the normal path; BCmdRD has already been
            // closed if it was opened.
            BConn.Close();
            AConn.Close();
        }

    }

}
