/*
 * Loads a project's bill-of-materials rows into a grid and then points the grid at a newly added
 * item. FinalizeSearch swaps the parts view name in the prepared queries and refills dtBOMitems,
 * plus dtSifOptions when UseSif is set and an options query is given. On the first load it also
 * relates the two tables and binds the grid to prtGridDataSet. It then opens columns for editing
 * and starts an async lead-time lookup that writes into dtBOMitems. ScroillPartIntoViewAndSelectIt
 * reads NewEst.highlightNewBOMItemID, selects and expands the matching top-level row, and resets
 * the id to 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlPartListing : System.Windows.Forms.UserControl
    {
        public void FinalizeSearch(string STDSQL, string sifSQL)
        {
            var grid = PartsListingGrid;
            // A null STDSQL skips the refill and the column setup, but Reloading is still cleared
            // and GetLeadTimes still runs over whatever rows dtBOMitems already holds.
            if (STDSQL is object)
            {
                // Painting stays suspended until EndUpdate; both exits from this block, the early
                // return and the normal end, call EndUpdate.
                grid.BeginUpdate();


                bool databinded = false;
                // if the table has no columns yet this is the first load, so the relation
                // and the data binding still have to be set up below
                if (dtBOMitems.Columns.Count == 0)
                {
                    databinded = true;
                }

                // The options query always gets the no-picture view, while the parts query below
                // picks the picture or no-picture view from the current user's ShowBOMPictures
                // setting.
                sifSQL = sifSQL?.Replace(BOMPartsView ?? "", "ProjectBOMItemsViewNoPic");

                if (em7User.CurrentUser.ShowBOMPictures)
                {
                    STDSQL = STDSQL.Replace(BOMPartsView ?? "", "ProjectBOMItemsViewPic");
                }
                else
                {
                    STDSQL = STDSQL.Replace(BOMPartsView ?? "", "ProjectBOMItemsViewNoPic");
                }

                // A query containing "()" is not run. The grid keeps its previous rows, lead times
                // are looked up for them, and the return means the call at the end of the method
                // does not run a second time.
                if (STDSQL.Contains("()"))
                {
                    grid.EndUpdate();
                    GetLeadTimes();
                    return;
                }
                // clear any previously loaded rows before filling again
                if (dtSifOptions.Rows.Count > 0)
                {
                    dtSifOptions.Rows.Clear();
                    dtBOMitems.Rows.Clear();
                }
                else if (dtBOMitems.Rows.Count > 0)
                {
                    dtBOMitems.Rows.Clear();
                };

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;                
                dComBOMitems.CommandText = STDSQL;
                // On the first load, Fill creates the table's columns from the result schema by
                // default. That is why Columns.Count is nonzero on later calls and the relation
                // and binding are not added twice.
                dAdapterBOMItems.Fill(dtBOMitems);

                if (UseSif == true)
                {
                    // CompareString treats null like an empty string, so this branch runs only for
                    // a non-empty options query.
                    if (Operators.CompareString(sifSQL, "", false) > 0)
                    {
                        dComSifOptions.CommandText = sifSQL;
                        dAdapterOptions.Fill(dtSifOptions);
                        if (databinded == true)
                        {
                            // The relation is created without constraints, so option rows need no
                            // matching parent row. If the first load had no options query, the
                            // relation is never added, and the grid shows only one band.
                            prtGridDataSet.Relations.Add("Sif Options", dtBOMitems.Columns["BOMItemID"], dtSifOptions.Columns["BOMitemID"], false);
                        }


                    }
                };

                if (databinded == true)
                {

                    // Later calls refill the same tables, so the binding set here on the first
                    // load keeps showing the new rows.
                    grid.SetDataBinding(prtGridDataSet, "BOM Parts");
                }

                PartsListing.RecordType = DragRecordType.Part;
                PartsListing.GridName = "BOM Partlisting";
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                NewEst.currentRowType = DragRecordType.Part;


                UltraGridBand band = grid.DisplayLayout.Bands["BOM Parts"];
                // The columns in this block are editable only when BOM editing is allowed. The
                // columns set after it are editable for every user. Columns given RowSelect select
                // the row on a click instead of entering edit mode, but they still allow edits.
                if (Functions.CanEditBOM)
                {
                    band.Columns["Kit Qty"].CellClickAction = CellClickAction.Edit;
                    band.Columns["Kit Qty"].CellActivation = Activation.AllowEdit;
                    band.Columns["Qty"].CellClickAction = CellClickAction.Edit;
                    band.Columns["Qty"].CellActivation = Activation.AllowEdit;
                    band.Columns["WeightEach"].CellClickAction = CellClickAction.Edit;
                    band.Columns["WeightEach"].CellActivation = Activation.AllowEdit;
                    band.Columns["CostEach"].CellClickAction = CellClickAction.Edit;
                    band.Columns["CostEach"].CellActivation = Activation.AllowEdit;
                    band.Columns["VendorCommission"].CellClickAction = CellClickAction.Edit;
                    band.Columns["VendorCommission"].CellActivation = Activation.AllowEdit;
                    band.Columns["ListEach"].CellClickAction = CellClickAction.Edit;
                    band.Columns["ListEach"].CellActivation = Activation.AllowEdit;
                    band.Columns["UseTaxRate"].CellClickAction = CellClickAction.Edit;
                    band.Columns["UseTaxRate"].CellActivation = Activation.AllowEdit;
                    band.Columns["Cubes"].CellClickAction = CellClickAction.Edit;
                    band.Columns["Cubes"].CellActivation = Activation.AllowEdit;
                    band.Columns["MFGDisc"].CellClickAction = CellClickAction.Edit;
                    band.Columns["MFGDisc"].CellActivation = Activation.AllowEdit;
                    band.Columns["Commissionable"].CellClickAction = CellClickAction.RowSelect;
                    band.Columns["Commissionable"].CellActivation = Activation.AllowEdit;
                    band.Columns["BookingCredit"].CellClickAction = CellClickAction.RowSelect;
                    band.Columns["BookingCredit"].CellActivation = Activation.AllowEdit;
                    band.Columns["Manhours"].CellClickAction = CellClickAction.Edit;
                    band.Columns["Manhours"].CellActivation = Activation.AllowEdit;
                    band.Columns["PartNumber"].CellClickAction = CellClickAction.Edit;
                    band.Columns["PartNumber"].CellActivation = Activation.AllowEdit;
                    band.Columns["InternalPartNumber"].CellClickAction = CellClickAction.Edit;
                    band.Columns["InternalPartNumber"].CellActivation = Activation.AllowEdit;
                    band.Columns["Favorite"].CellClickAction = CellClickAction.RowSelect;
                    band.Columns["Favorite"].CellActivation = Activation.AllowEdit;
                    band.Columns["LineError"].CellClickAction = CellClickAction.RowSelect;
                    band.Columns["LineError"].CellActivation = Activation.AllowEdit;
                    band.Columns["CompanyID"].CellActivation = Activation.AllowEdit;
                    band.Columns["CompanyID"].CellClickAction = CellClickAction.Edit;
                    // The vendor value list is reloaded on each call. DropDownValidate with
                    // Contains filtering lets the user type any part of a vendor name but accepts
                    // only values from the list.
                    band.Columns["CompanyID"].ValueList = ddlists.LoadVendorValueList();
                    band.Columns["CompanyID"].AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    band.Columns["CompanyID"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                    band.Columns["CompanyID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;

                    cboBOMVendor.LimitToList = true;
                    band.Columns["BaseQty"].CellActivation = Activation.AllowEdit;
                    band.Columns["BaseQty"].CellClickAction = CellClickAction.Edit;
                    band.Columns["QtyMultiplyFactor"].CellActivation = Activation.AllowEdit;
                    band.Columns["QtyMultiplyFactor"].CellClickAction = CellClickAction.Edit;
                }
                band.Columns["Margin"].CellClickAction = CellClickAction.Edit;
                band.Columns["Margin"].CellActivation = Activation.AllowEdit;
                band.Columns["Discount"].CellClickAction = CellClickAction.Edit;
                band.Columns["Discount"].CellActivation = Activation.AllowEdit;
                band.Columns["Markup"].CellClickAction = CellClickAction.Edit;
                band.Columns["Markup"].CellActivation = Activation.AllowEdit;
                band.Columns["OFDABidNumber"].CellClickAction = CellClickAction.Edit;
                band.Columns["OFDABidNumber"].CellActivation = Activation.AllowEdit;
                band.Columns["OFDAComments"].CellClickAction = CellClickAction.Edit;
                band.Columns["OFDAComments"].CellActivation = Activation.AllowEdit;
                band.Columns["ShowOnQuote"].CellClickAction = CellClickAction.RowSelect;
                band.Columns["ShowOnQuote"].CellActivation = Activation.AllowEdit;
                band.Columns["HideOptions"].CellClickAction = CellClickAction.RowSelect;
                band.Columns["HideOptions"].CellActivation = Activation.AllowEdit;
                
                band.Columns["PreTaxSell"].CellClickAction = CellClickAction.Edit;
                band.Columns["PreTaxSell"].CellActivation = Activation.AllowEdit;
                band.Columns["Description"].CellClickAction = CellClickAction.Edit;
                band.Columns["Description"].CellActivation = Activation.AllowEdit;
                band.Columns["Adjustable"].CellClickAction = CellClickAction.RowSelect;
                band.Columns["Adjustable"].CellActivation = Activation.AllowEdit;
                band.Columns["PriceEa"].CellClickAction = CellClickAction.Edit;
                band.Columns["PriceEa"].CellActivation = Activation.AllowEdit;
                band.Columns["PackagingTag"].CellClickAction = CellClickAction.Edit;
                band.Columns["PackagingTag"].CellActivation = Activation.AllowEdit;
                band.Columns["TaxRate"].CellClickAction = CellClickAction.Edit;
                band.Columns["TaxRate"].CellActivation = Activation.AllowEdit;
                band.Columns["GSTTaxRate"].CellClickAction = CellClickAction.Edit;
                band.Columns["GSTTaxRate"].CellActivation = Activation.AllowEdit;
                band.Columns["PSTTaxRate"].CellClickAction = CellClickAction.Edit;
                band.Columns["PSTTaxRate"].CellActivation = Activation.AllowEdit;
                band.Columns["Priority"].CellClickAction = CellClickAction.Edit;
                band.Columns["Priority"].CellActivation = Activation.AllowEdit;
                band.Columns["UseProfitForVendorComission"].CellClickAction = CellClickAction.RowSelect;
                band.Columns["UseProfitForVendorComission"].CellActivation = Activation.AllowEdit;

                // The second band exists only once the "Sif Options" relation has been added, so
                // its columns are configured only in that case.
                if (grid.DisplayLayout.Bands.Count > 1)
                {
                    band = grid.DisplayLayout.Bands["Sif Options"];
                    if (Functions.CanEditBOM)
                    {
                        band.Columns["OptionNumber"].CellClickAction = CellClickAction.Edit;
                        band.Columns["OptionNumber"].CellActivation = Activation.AllowEdit;
                        band.Columns["OptionDescription"].CellClickAction = CellClickAction.Edit;
                        band.Columns["OptionDescription"].CellActivation = Activation.AllowEdit;
                        band.Columns["OptionGroup"].CellClickAction = CellClickAction.Edit;
                        band.Columns["OptionGroup"].CellActivation = Activation.AllowEdit;
                        band.Columns["error"].CellClickAction = CellClickAction.RowSelect;
                        band.Columns["error"].CellActivation = Activation.AllowEdit;
                        band.Columns["Priority"].CellClickAction = CellClickAction.Edit;
                        band.Columns["Priority"].CellActivation = Activation.AllowEdit;
                    }
                }

                // Reloading stays true while EndUpdate lets the grid repaint. It is set back to
                // false right after this block, so it is true only for the duration of that call.
                Reloading = true;
                grid.EndUpdate();
            }

            Reloading = false;

            // Declared async void, so callers do not wait for it. The rows are updated only after
            // the batch request completes, which can be after FinalizeSearch has returned.
            async void GetLeadTimes()
            {

                System.Collections.Generic.Dictionary<string, string> codes_mfgCodes = new System.Collections.Generic.Dictionary<string, string>();

                foreach ( DataRow row in dtBOMitems.Rows )
                {
                    // The service key puts a comma after the base part number. For example,
                    // fullpartnumber "AB123X" with partnumber "AB123" becomes "AB123,X", while
                    // equal lengths leave the full number unchanged.
                    string formatted = row["fullpartnumber"].ToString();
                    if ( formatted.Length != row["partnumber"].ToString().Length )
                        formatted = formatted.Insert( row["partnumber"].ToString().Length, "," );
                    // Only rows with VendorRef "HAW", a non-null MFGCode and no lowercase
                    // "surcharge" in the description are sent. A repeated formatted number keeps
                    // the MFGCode of its first row.
                    if ( row["VendorRef"] is DBNull == false && row["VendorRef"].ToString() == "HAW" && row["MFGCode"] is DBNull == false && row["Description"].ToString().IndexOf( "surcharge" ) == -1 && codes_mfgCodes.ContainsKey( formatted ) == false )
                        codes_mfgCodes.Add( formatted, row["MFGCode"].ToString() );
                }

                // No request is made when no row qualifies.
                if ( codes_mfgCodes.Count == 0 ) return;

                var codes_leadtimes = await ZalvovexLynxService.GetLeadTimesBatch(codes_mfgCodes);

                foreach (DataRow row in dtBOMitems.Rows)
                {
                    // Results are matched on the plain partnumber, not the comma-formatted key.
                    // Rows whose part number is missing from the returned dictionary keep their
                    // existing leadtime value.
                    if (codes_leadtimes.ContainsKey(row["partnumber"].ToString()))
                        row["leadtime"] = codes_leadtimes[row["partnumber"].ToString()];
                }
            }
            // Reached after a normal load and also when STDSQL is null, but not after the "()"
            // early return, which calls GetLeadTimes itself.
            GetLeadTimes();
        }

        // Selects the newly added BOM item and scrolls it into view
        public void ScroillPartIntoViewAndSelectIt()
        {
            // An id of zero or less means no new item is waiting to be highlighted, and the
            // current selection is left alone.
            if (NewEst.highlightNewBOMItemID > 0)
            {
                PartsListingGrid.Selected.Rows.Clear();
                // Only top-level part rows are searched, not rows of the options band.
                foreach (UltraGridRow row in PartsListingGrid.Rows)
                {
                    // The VB object comparison matches the cell value numerically, even when it is
                    // boxed as a different numeric type from highlightNewBOMItemID.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["BOMItemID"].Value, NewEst.highlightNewBOMItemID, false)))
                    {
                        PartsListingGrid.Selected.Rows.Add(row);
                        PartsListingGrid.ActiveRow = row;
                        row.Activate();
                        PartsListingGrid.ActiveRowScrollRegion.ScrollRowIntoView(row);
                        // Expanding the row shows its option child rows, if any. The loop stops at
                        // the first match.
                        row.Expanded = true;
                        break;
                    }
                }
                // The id is reset whether or not a row matched, so each new item is highlighted at
                // most once.
                NewEst.highlightNewBOMItemID = 0;
            }
        }
    }
}
