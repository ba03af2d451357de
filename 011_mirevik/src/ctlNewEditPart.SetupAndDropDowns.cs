/*
 * Sets up a part-editing user control. Four grid properties move their event handlers whenever a
 * grid instance is replaced. The constructor fills the drop-downs from division lookup lists and
 * two stored procedures. Setting PartID loads one row from EditPartView into the form, then reads
 * the part's warehouse links into the warehouse combo and currentWarehouses. While it assigns
 * values it detaches the six price-related ValueChanged handlers and sets Functions.Perform false
 * for part of the assignments. ClearPartsForm resets the same fields with the same detach and
 * reattach pattern, and it sets PartID to 0, which clears the pictures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlNewEditPart : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The setter unsubscribes the old grid's DragDrop, DragEnter and KeyDown handlers before
        /// it stores the new grid, then subscribes the new one. Replacing or nulling the grid
        /// therefore leaves no handlers on the old instance and never subscribes the new one twice.
        /// Synchronized locks the control instance for both get and set.
        /// </summary>
        internal virtual UltraGrid RepGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RepGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_RepGrid != null)
                {
                    _RepGrid.DragDrop -= repGrid_DragDrop;
                    _RepGrid.DragEnter -= repGrid_DragEnter;
                    _RepGrid.KeyDown -= RepGrid_KeyDown;
                }
                _RepGrid = value;
                if (_RepGrid != null)
                {
                    _RepGrid.DragDrop += repGrid_DragDrop;
                    _RepGrid.DragEnter += repGrid_DragEnter;
                    _RepGrid.KeyDown += RepGrid_KeyDown;
                }
            }
        }

        /// <summary>
        /// Same swap pattern as RepGrid. It uses repGrid_DragEnter, which RepGrid also uses, but
        /// has its own DragDrop, KeyDown and selection and cell-update handlers.
        /// </summary>
        internal virtual UltraGrid AssGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AssGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AssGrid != null)
                {
                    _AssGrid.AfterCellUpdate -= AssGrid_AfterCellUpdate;
                    _AssGrid.AfterSelectChange -= AssGrid_AfterSelectChange;
                    _AssGrid.DragEnter -= repGrid_DragEnter;
                    _AssGrid.KeyDown -= AssGrid_KeyDown;
                    _AssGrid.DragDrop -= AssGrid_DragDrop;
                }
                _AssGrid = value;
                if (_AssGrid != null)
                {
                    _AssGrid.AfterCellUpdate += AssGrid_AfterCellUpdate;
                    _AssGrid.AfterSelectChange += AssGrid_AfterSelectChange;
                    _AssGrid.DragEnter += repGrid_DragEnter;
                    _AssGrid.KeyDown += AssGrid_KeyDown;
                    _AssGrid.DragDrop += AssGrid_DragDrop;
                }
            }
        }

        /// <summary>
        /// Only KeyDown is moved when the grid is swapped.
        /// </summary>
        internal virtual UltraGrid ProdGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ProdGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ProdGrid != null)
                {
                    _ProdGrid.KeyDown -= ProdGrid_KeyDown;
                }
                _ProdGrid = value;
                if (_ProdGrid != null)
                {
                    _ProdGrid.KeyDown += ProdGrid_KeyDown;
                }
            }
        }

        /// <summary>
        /// Same swap pattern, with CalcGrid's own drag and key handlers.
        /// </summary>
        internal virtual UltraGrid CalcGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CalcGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CalcGrid != null)
                {
                    _CalcGrid.DragDrop -= CalcGrid_DragDrop;
                    _CalcGrid.DragEnter -= CalcGrid_DragEnter;
                    _CalcGrid.KeyDown -= CalcGrid_KeyDown;
                }
                _CalcGrid = value;
                if (_CalcGrid != null)
                {
                    _CalcGrid.DragDrop += CalcGrid_DragDrop;
                    _CalcGrid.DragEnter += CalcGrid_DragEnter;
                    _CalcGrid.KeyDown += CalcGrid_KeyDown;
                }
            }
        }

        /// <summary>
        /// InitializeComponent has to run before LoadDropDowns because that method fills the combo
        /// controls it creates. CorporateDivisionID is set first because every division lookup list
        /// is filtered by it.
        /// </summary>
        public ctlNewEditPart(int CDivID, mirevikBOM nEst)
        {

            // This call is required by the designer.
            InitializeComponent();
            CorporateDivisionID = CDivID;
            // A null estimate leaves NewEst at its existing value instead of overwriting it.
            if (nEst != null)
                NewEst = nEst;
            LoadDropDowns();
        }

        /// <summary>
        /// Fills every lookup combo on the form. cboUOM and TextComboBox5 both take the Units of
        /// Measure list, because PartID later puts the purchase unit into TextComboBox5.
        /// </summary>
        private void LoadDropDowns()
        {
            subs.LoadDropDownInfra(CorporateDivisionID, ref cboProductType, "Product Types");
            subs.LoadDropDownInfra(CorporateDivisionID, ref cboPartPartsCategory, "Parts Categories");
            subs.LoadDropDownInfra(CorporateDivisionID, ref cboPartWebCategory, "Web Categories");
            ddlists.LoadVendorDropDown(cboPartVendor);
            subs.LoadDropDownInfra(CorporateDivisionID, ref cboUOM, "Units of Measure");
            subs.LoadDropDownInfra(CorporateDivisionID, ref TextComboBox5, "Units of Measure");
            subs.LoadWarehouses(ultraComboWarehouse);
            subs.LoadDropDownInfra(CorporateDivisionID, ref cboProductCategory, "Product Category");
            // Items are cleared first, so calling this again does not duplicate the manufacturer
            // or product-line entries.
            TextComboBox4.Items.Clear();
            TextComboBox1.Items.Clear();
            var argConnection = new SqlConnection(Functions.ADONet);
            var argCmd = new SqlCommand("", argConnection);
            argConnection.Open();
            // A blank entry with a null value goes first, so a part can show no manufacturer or
            // product line.
            TextComboBox4.Items.Add(null, "");
            TextComboBox1.Items.Add(null, "");
            argCmd.CommandText = "ListManufacturers";
            // The first column of each row is used as both the item value and its display text.
            SqlDataReader dr = argCmd.ExecuteReader(System.Data.CommandBehavior.Default);
            {
                while (dr.Read())
                    TextComboBox4.Items.Add(dr[0], dr[0].ToString());
            }
            // The reader must be closed before the same command and connection run the second
            // query, because a SqlConnection allows only one open reader by default.
            dr.Close();
            argCmd.CommandText = "ListProductLines";
            dr = argCmd.ExecuteReader(System.Data.CommandBehavior.Default);
            {
                while (dr.Read())
                    TextComboBox1.Items.Add(dr[0], dr[0].ToString());
            }

            dr.Close();

            argConnection.Close();
        }


        /// <summary>
        /// Holds the warehouse IDs last loaded for the part. PartID replaces it with the same list
        /// it assigns to ultraComboWarehouse.
        /// </summary>
        private System.Collections.Generic.List<int> currentWarehouses = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Setting this property loads the part into the form. The six pricing ValueChanged
        /// handlers are detached first, so filling cost, list, discount, markup, profit and
        /// customer price does not start their recalculations. For a value of 0 or less, only the
        /// pictures are cleared and those handlers stay detached; ClearPartsForm reattaches them
        /// itself.
        /// </summary>
        public int PartID
        {
            get
            {
                return pID;
            }
            set
            {
                pID = value;
                txtCost.ValueChanged -= txtCost_ValueChanged;
                nupProfitPerc.ValueChanged -= nupProfitPerc_ValueChanged;
                txtCustomerPrice.ValueChanged -= txtCustomerPrice_ValueChanged;
                TextBoxEx1.ValueChanged -= TextBoxEx1_ValueChanged;
                txtList.ValueChanged -= txtList_ValueChanged;
                nupMFGDisc.ValueChanged -= nupMFGDisc_ValueChanged;
                if (value > 0)
                {
                    {
                        var argConnection = new SqlConnection(Functions.ADONet);
                        var argCmd = new SqlCommand("", argConnection);
                        argConnection.Open();
                        // The carrier list is reloaded each time a part is loaded.
                        ddlists.LoadCarrierListsInfra(TextComboBox6);
                        argCmd.CommandText = string.Format("Select * from EditPartView where PartID = {0}", value);
                        // SingleRow reads at most the one row for this PartID.
                        SqlDataReader dr = argCmd.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                        if (dr.Read())
                        {
                            // Perform stays false for the field assignments up to the discounts,
                            // then is set true before the vendor, product line and category
                            // values.
                            Functions.Perform = false;
                            // Adding "" turns a DBNull column into an empty string before RTrim,
                            // so text fields never receive DBNull.
                            txtPartNumber.Text = Strings.RTrim((dr["PartNumber"] + "").ToString());
                            txtMfgPartNum.Text = Strings.RTrim((dr["MFGPartNum"] + "").ToString());
                            cboUOM.Text = Strings.RTrim((dr["UnitofMeasure"] + "").ToString());
                            TextBoxEx10.Text = (dr["WebPartNumber"] + "").ToString();
                            if (!(dr["IsInventoryItem"] == DBNull.Value))
                                CheckBoxEx3.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(dr["IsInventoryItem"]);
                            else
                                CheckBoxEx3.CheckState = System.Windows.Forms.CheckState.Unchecked;
                            // There is no else here or for UseSetPrice, so a null column leaves
                            // the check box at its current state.
                            if (!(dr["IsAssembly"] == DBNull.Value))
                                chkAssembly.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(dr["IsAssembly"]);
                            txtPartDescription.Text = Strings.RTrim((dr["Description"] + "").ToString());
                            // Math.Round on a decimal uses banker's rounding to 2 places, for
                            // example 12.345 becomes 12.34 and 12.355 becomes 12.36.
                            if (!(dr["Cost"] is DBNull))
                                txtCost.Value = Conversions.ToDecimal(Math.Round((decimal)dr["Cost"], 2));
                            else
                                txtCost.Value = decimal.Zero;
                            if (!(dr["UseSetPrice"] == DBNull.Value))
                                chkUseCustomerPrice.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(dr["UseSetPrice"]);
                            if (!(dr["List"] is DBNull))
                                txtList.Value = Conversions.ToDecimal(Math.Round((decimal)dr["List"], 2));
                            else
                                txtList.Value = decimal.Zero;
                            if (!(dr["GSA"] is DBNull))
                                txtGSA.Value = Conversions.ToDecimal(Math.Round((decimal)dr["GSA"], 2));
                            else
                                txtGSA.Value = decimal.Zero;
                            if (!(dr["CustomerPrice"] is DBNull))
                                txtCustomerPrice.Value = Conversions.ToDecimal(Math.Round((decimal)dr["CustomerPrice"], 2));
                            else
                                txtCustomerPrice.Value = decimal.Zero;
                            if (!(dr["QtyMultiplyFactor"] is DBNull))
                                NumericUpDownEx1.Value = dr["QtyMultiplyFactor"];
                            else
                                NumericUpDownEx1.Value = 0;
                            // Discounts and markups are stored as fractions and shown as
                            // percentages, for example an STDDiscount of 0.15 shows as 15.
                            if (!(dr["STDDiscount"] is DBNull))
                                nupMFGDisc.Value = Operators.MultiplyObject(dr["STDDiscount"], 100);
                            else
                                nupMFGDisc.Value = 0;
                            if (!(dr["STDMarkup"] is DBNull))
                                TextBoxEx1.Value = Operators.MultiplyObject(dr["STDMarkup"], 100);
                            TextBoxEx8.Value = dr["Manhours"];
                            nupWeight.Value = dr["Weight"];
                            if (!(dr["markup"] is DBNull) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(TextBoxEx1.Value, 0, false)))
                                TextBoxEx1.Value = Operators.MultiplyObject(dr["Markup"], 100);
                            else if (dr["STDMarkup"] is DBNull)
                                TextBoxEx1.Value = 0;

                            nupProfitPerc.Value = Operators.MultiplyObject(dr["STDProfit"], 100);
                            if (!(dr["WebDiscount"] is DBNull))
                                nupWebDisc.Value = Operators.MultiplyObject(dr["WebDiscount"], 100);
                            else
                                nupWebDisc.Value = 0;
                            Functions.Perform = true;
                            cboPartVendor.Value = dr["CompanyID"];
                            TextComboBox1.Value = Strings.RTrim((dr["ProductLine"] + "").ToString());
                            TextComboBox4.Value = Strings.RTrim((dr["Manufacturer"] + "").ToString());
                            chkIsSerialized.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(dr["IsSerialized"]);
                            // If no purchase unit is stored, the purchase unit combo falls back to
                            // the selling UnitOfMeasure.
                            if (dr["PurchaseUOM"] is DBNull)
                                TextComboBox5.Value = Strings.RTrim((Conversions.ToString(dr["UnitOfMeasure"]) + "").ToString());
                            else
                                TextComboBox5.Value = Strings.RTrim((Conversions.ToString(dr["PurchaseUOM"]) + "").ToString());
                            // A missing purchase conversion defaults to 1.
                            if (!(dr["PurchaseConversion"] is DBNull))
                                TextBoxEx5.Value = dr["purchaseConversion"];
                            else
                                TextBoxEx5.Value = 1;
                            // A missing PurchaseCost falls back to the unrounded Cost, or to 0 if
                            // Cost is also null.
                            if (!(dr["PurchaseCost"] is DBNull))
                                TextBoxEx6.Value = Conversions.ToDecimal(dr["PurchaseCost"]);
                            else
                                TextBoxEx6.Value = dr["Cost"] is DBNull ? decimal.Zero : Conversions.ToDecimal(dr["Cost"]);
                            chkStarters.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(dr["Starters"]);
                            chkAdders.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(dr["Adders"]);
                            chkWebSale.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(dr["WebSale"]);
                            cboProductType.Value = dr["ProductType"];
                            cboPartWebCategory.Value = Strings.RTrim((dr["CatalogCategory"] + "").ToString());
                            cboPartPartsCategory.Value = dr["PartsCategory"];
                            chkDiscontinued.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(dr["Discontinued"]);
                            if (!(dr["Cubes"] == DBNull.Value))
                                txtCubes.Value = dr["Cubes"];
                            // The pictures are decoded from the stored byte arrays. Each image is
                            // replaced only when its column has data.
                            if (!(dr["PartPictureSmall"] == DBNull.Value))
                                smallPic.Image = Image.FromStream(new MemoryStream((byte[])dr["PartPictureSmall"]));
                            if (!(dr["PartPictureLarge"] == DBNull.Value))
                                largePic.Image = Image.FromStream(new MemoryStream((byte[])dr["PartPictureLarge"]));
                            if (!(dr["PartPictureID"] == DBNull.Value))
                                PartPicID = Conversions.ToInteger(dr["PartPictureID"]);
                            // Tabs 1 and 2 are enabled only when a part row was found.
                            UltraTabControl1.Tabs[1].Enabled = true;
                            UltraTabControl1.Tabs[2].Enabled = true;
                            if (!(dr["ProductCategory"] == DBNull.Value))
                                cboProductCategory.Value = dr["ProductCategory"];
                        }

                        // Handlers are reattached whether or not a row was read, so every load
                        // with a positive ID ends with exactly one subscription each.
                        txtCost.ValueChanged += txtCost_ValueChanged;
                        nupProfitPerc.ValueChanged += nupProfitPerc_ValueChanged;
                        txtCustomerPrice.ValueChanged += txtCustomerPrice_ValueChanged;
                        TextBoxEx1.ValueChanged += TextBoxEx1_ValueChanged;
                        txtList.ValueChanged += txtList_ValueChanged;
                        nupMFGDisc.ValueChanged += nupMFGDisc_ValueChanged;
                        // This reader is closed before the same command is reused for the
                        // warehouse query.
                        dr.Close();
                        argCmd.CommandText = String.Format("Select * From InventoryPartsWarehouseJoin Where PartID = {0}", value);
                        dr = argCmd.ExecuteReader();
                        // Builds the list of warehouse IDs linked to the part and skips rows whose
                        // InvWarehouseID is null.
                        var warehouses = new System.Collections.Generic.List<int>();
                        while (dr.Read())
                        {
                            if (!(dr["InvWarehouseID"] == DBNull.Value))
                            {
                                warehouses.Add(Conversions.ToInteger(dr["InvWarehouseID"]));
                            }
                        }

                        // The combo's handler is detached so that ultraComboWarehouse_ValueChanged
                        // does not run for this assignment. currentWarehouses then records the
                        // loaded set.
                        ultraComboWarehouse.ValueChanged -= ultraComboWarehouse_ValueChanged;
                        ultraComboWarehouse.Value = warehouses;
                        currentWarehouses = warehouses;
                        ultraComboWarehouse.ValueChanged += ultraComboWarehouse_ValueChanged;
                        dr.Close();
                        argConnection.Close();
                    }
                }
                else
                {
                    // A zero or negative ID only clears both picture boxes. All other fields keep
                    // their values.
                    smallPic.Image = null;
                    largePic.Image = null;
                }
            }
        }

        /// <summary>
        /// Copies the part number into the manufacturer part number only while that field is empty.
        /// Once it holds text, later part-number edits no longer change it.
        /// </summary>
        private void txtPartNumber_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMfgPartNum.Text))
                txtMfgPartNum.Text = txtPartNumber.Text;
        }

        /// <summary>
        /// Resets the form for a new part. The handlers are detached here as well as inside PartID,
        /// and removing a handler that is not subscribed does nothing. The single reattach at the
        /// end therefore leaves one subscription each.
        /// </summary>
        public void ClearPartsForm()
        {
            txtCost.ValueChanged -= txtCost_ValueChanged;
            nupProfitPerc.ValueChanged -= nupProfitPerc_ValueChanged;
            txtCustomerPrice.ValueChanged -= txtCustomerPrice_ValueChanged;
            TextBoxEx1.ValueChanged -= TextBoxEx1_ValueChanged;
            txtList.ValueChanged -= txtList_ValueChanged;
            nupMFGDisc.ValueChanged -= nupMFGDisc_ValueChanged;
            // PartID = 0 takes the setter's non-positive branch, which only clears the pictures,
            // so the fields below are reset here.
            PartID = 0;
            PartPicID = 0;
            Functions.Perform = false;
            txtCost.Value = decimal.Zero;
            txtCustomerPrice.Value = decimal.Zero;
            txtPartDescription.Text = "";
            txtGSA.Value = decimal.Zero;
            // FormatNumber returns the string "0.00", which is assigned as the control value.
            nupMFGDisc.Value = Strings.FormatNumber(0,2);
            nupWeight.Value = Strings.FormatNumber(0,2);
            txtList.Value = decimal.Zero;
            txtMfgPartNum.Text =  "" ;
            txtPartNumber.Text =  "" ;
            Functions.Perform = true;
            // Unlocks all pricing inputs for the new part.
            txtCost.ReadOnly = false;
            nupMFGDisc.ReadOnly = false;
            nupProfitPerc.ReadOnly = false;
            TextBoxEx1.ReadOnly = false;
            nupWebDisc.ReadOnly = false;
            txtCustomerPrice.ReadOnly = false;
            txtList.ReadOnly = false;
            // A new part starts with a quantity factor of 1, while a loaded part with no stored
            // factor gets 0.
            NumericUpDownEx1.Value = 1;
            txtCost.ValueChanged += txtCost_ValueChanged;
            nupProfitPerc.ValueChanged += nupProfitPerc_ValueChanged;
            txtCustomerPrice.ValueChanged += txtCustomerPrice_ValueChanged;
            TextBoxEx1.ValueChanged += TextBoxEx1_ValueChanged;
            txtList.ValueChanged += txtList_ValueChanged;
            nupMFGDisc.ValueChanged += nupMFGDisc_ValueChanged;
        }
    }
}
