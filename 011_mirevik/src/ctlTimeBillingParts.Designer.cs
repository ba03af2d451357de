namespace mirevik
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolbars;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerGenerated]
    public class ctlTimeBillingParts : UserControl
    {
        // Methods
        public ctlTimeBillingParts(object TEntryID)
        {
            this.InitializeComponent();
            this._TimeEntryID = Conversions.ToInteger(TEntryID);
            this.PCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            this.PCTL.Dock = DockStyle.Fill;
            this.pnlPartListingGrid.Controls.Add(this.PCTL);
            this.PGrid = this.PCTL.grid;
            this.PartsFound = new GridTemplate((DataSet)null, "", DragRecordType.UnattachedPart);
            this.PartsFound.Dock = DockStyle.Fill;
            this.PartsFound.TBar.Tools["Adv"].SharedProps.Visible = false;
            this.Panel1.Controls.Add(this.PartsFound);
            this.PartsFoundGrid = this.PartsFound.grid;
            this.catCTL = new GridTemplate((DataSet)null, "", DragRecordType.UnattachedPart);
            this.catCTL.Dock = DockStyle.Fill;
            this.Panel2.Controls.Add(this.catCTL);
            this.catCTLGrid = this.catCTL.grid;
            this.Timer1.Interval = em7User.CurrentUser.StartSearchAfter;
            this.fParts = new GridTemplate((DataSet)null, "", DragRecordType.Part);
            this.fParts.Dock = DockStyle.Fill;
            this.fParts.TBar.Tools["Adv"].SharedProps.Visible = false;
            this.pnlFavorites.Controls.Add(this.fParts);
            this.fGrid = this.fParts.grid;
            ddlists.LoadVendorDropDown(this.cboVendor);
            this.PGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            this.UltraComboEditor1.SelectedIndex = (int)Functions.LastSearchFrom;
            this.UltraComboEditor2.SelectedIndex = (int)Functions.LastSearchBy;
            this.HideBar();
        }

        private void HideBar()
        {
            this.UltraPanel1.Visible = false;
        }

        public void BuildComboFormat()
        {
            subs.FormatCombo(this.UltraCombo1, "New BOM Search Parts", Conversions.ToString(Interaction.IIf(this.UltraComboEditor2.SelectedIndex > -1, this.UltraComboEditor2.Value, "")));
            this.UltraCombo1.DisplayLayout.Bands[0].Columns["AddQty"].Hidden = true;
            this.UltraCombo1.Textbox.SelectionStart = this.UltraCombo1.Text.Length;
            if (!this.UltraCombo1.IsDroppedDown)
            {
                this.UltraCombo1.ToggleDropdown();
            }

        }

        public void FormatPartGrid()
        {
            this.PCTL.GridName = "Parts Control V7";
            this.PGrid.DisplayLayout.Bands[0].Columns["UnitOfMeasure"].EditorComponent = this.cboUOM;
            this.PGrid.DisplayLayout.Bands[0].Columns["ProductType"].EditorComponent = this.cboProductType;
            this.PGrid.DisplayLayout.Bands[0].Columns["PartsCategory"].EditorComponent = this.cbPartsCategory;
            this.PGrid.DisplayLayout.Bands[0].Columns["CompanyID"].EditorComponent = this.cboVendor;
            this.PGrid.DisplayLayout.Bands[0].Columns["Qty2"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["Qty2"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["Description"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["Description"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["UnitOfMeasure"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["UnitOfMeasure"].CellClickAction = CellClickAction.Edit;
            this.PGrid.DisplayLayout.Bands[0].Columns["WeightEach"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["WeightEach"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["CostEach"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["CostEach"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["CustomerDiscount"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["CustomerDiscount"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["Discount"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["Discount"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["Commissionable"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["Commissionable"].CellClickAction = CellClickAction.Edit;
            this.PGrid.DisplayLayout.Bands[0].Columns["UseStock"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["UseStock"].CellClickAction = CellClickAction.Edit;
            this.PGrid.DisplayLayout.Bands[0].Columns["CompanyID"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["CompanyID"].CellClickAction = CellClickAction.Edit;
            this.PGrid.DisplayLayout.Bands[0].Columns["TaxRate"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["TaxRate"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["ProductType"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["ProductType"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["PartsCategory"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["PartsCategory"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["Adjustable"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["Adjustable"].CellClickAction = CellClickAction.Edit;
            this.PGrid.DisplayLayout.Bands[0].Columns["BookingCredit"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["BookingCredit"].CellClickAction = CellClickAction.Edit;
            this.PGrid.DisplayLayout.Bands[0].Columns["ManHours"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["ManHours"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["ExtPartNum"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["ExtPartNum"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["ListEach"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["ListEach"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["PriceEa"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["PriceEa"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["TaxedTotal"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["TaxedTotal"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["ExtendedDescription"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["ExtendedDescription"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["OFDAComments"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["OFDAComments"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["ExtPartNum"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["ExtPartNum"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["OFDABidNumber"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["OFDABidNumber"].CellClickAction = CellClickAction.EditAndSelectText;
            this.PGrid.DisplayLayout.Bands[0].Columns["LineError"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["LineError"].CellClickAction = CellClickAction.Edit;
            this.PGrid.DisplayLayout.Bands[0].Columns["CompanyID"].CellActivation = Activation.AllowEdit;
            this.PGrid.DisplayLayout.Bands[0].Columns["CompanyID"].CellClickAction = CellClickAction.Edit;
            this.PGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.True;
            if (this.UltraComboEditor2.SelectedIndex > -1)
            {
                this.UltraCombo1.DisplayMember = Conversions.ToString(this.UltraComboEditor2.Value);
            }

        }

        public void LoadPartsRefresh()
        {
            RowEnumerator enumerator;
            UltraGridRow current;
            DataTable table = subs.CreateDataTable("SELECT * FROM ProjectBIllableParts WHERE ProjectBillableHourID = " + this._TimeEntryID.ToString());
            this.Reloading = true;
            enumerator = this.PGrid.Rows.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    current = enumerator.Current;
                    if (current.IsDataRow)
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row["TempQQPartID"], current.Cells["TempQQPartID"].Value, false)))
                            {
                                foreach (UltraGridColumn column in current.Band.Columns)
                                {
                                    current.Cells[column.Key].Value = row[column.Key];
                                }
                                current.Update();
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
            this.Reloading = false;
        }

        public void PGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            decimal cellValue;
            Console.WriteLine(sender.GetType().ToString());
            if (this.Reloading)
            {
                return;
            }
            if (e.Cell.Value != DBNull.Value)
            {
                SqlConnection selectConnection = new SqlConnection(Functions.ADONet);
                SqlCommand command = new SqlCommand("", selectConnection);
                selectConnection.Open();
                cellValue = 0M;
                switch (e.Cell.Column.Key ?? "")
                {
                    case "CustomerDiscount":
                    case "Discount":
                    case "MFGDiscount":
                    case "MFGDisc":
                        if (Conversions.ToDecimal(e.Cell.Value) > 1M)
                        {
                            cellValue = Conversions.ToDecimal(Operators.DivideObject(e.Cell.Value, 100));
                        }
                        else
                        {
                            cellValue = Conversions.ToDecimal(e.Cell.Value);
                        }
                        break;
                    case "TaxRate":
                        cellValue = Conversions.ToDecimal(Operators.DivideObject(e.Cell.Value, 100));
                        break;
                    default:
                        break;
                }
                command.Parameters.AddWithValue("@TempQQPartID", e.Cell.Row.Cells["TempQQPartID"].Value);
                command.Parameters.AddWithValue("@UpdatedBy", em7User.CurrentUser.FullName);
                switch (e.Cell.Column.Key ?? "")
                {
                    case "OFDABidNumber":
                        command.CommandText = "Update TempQQParts set OFDABidNumber = @Value where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", Conversions.ToString(e.Cell.Value));
                        command.ExecuteNonQuery();
                        break;
                    case "WeightEach":
                        command.CommandText = "Update TempQQParts set WeightEach = @Value where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", e.Cell.Value);
                        command.ExecuteNonQuery();
                        break;
                    case "ShowOnQuote":
                        command.CommandText = "Update TempQQParts set ShowOnQuote = @Value where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", e.Cell.Value);
                        command.ExecuteNonQuery();
                        break;
                    case "Qty2":
                        command.CommandText = "UpdateQtyQuickQuoteV7 @TempQQPartID,@Value,@UpdatedBy";
                        command.Parameters.AddWithValue("@Value", e.Cell.Value);
                        command.ExecuteNonQuery();
                        break;
                    case "Manhours":
                        command.CommandText = "Update TempQQParts Set Manhours = @Value where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", e.Cell.Value);
                        command.ExecuteNonQuery();
                        break;
                    case "CompanyID":
                        command.CommandText = "Update TempQQParts set CompanyID = @Value where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", Conversions.ToString(this.cboVendor.Value));
                        command.ExecuteNonQuery();
                        break;
                    case "UnitOfMeasure":
                        command.CommandText = "Update TempQQParts set UnitOfMeasure = @Value where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", Conversions.ToString(e.Cell.Value));
                        command.ExecuteNonQuery();
                        break;
                    case "TaxRate":
                        command.CommandText = "UpdateTaxRateQuickQuoteV7 @TempQQPartID,@Value,@UpdatedBy";
                        command.Parameters.AddWithValue("@Value", cellValue);
                        command.ExecuteNonQuery();
                        break;
                    case "ExtPartNum":
                        command.CommandText = "Update TempQQParts Set ExtPartNum = @Value where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", Conversions.ToString(e.Cell.Value));
                        command.ExecuteNonQuery();
                        break;
                    case "Description":
                        command.CommandText = "Update TempQQParts Set Description = @Value where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", Conversions.ToString(e.Cell.Value));
                        command.ExecuteNonQuery();
                        break;
                    case "CostEach":
                        command.CommandText = "UpdateCostQuickQuoteV7 @TempQQPartID,@Value,@UpdatedBy";
                        command.Parameters.AddWithValue("@Value", e.Cell.Value);
                        command.ExecuteNonQuery();
                        break;
                    case "TotalCost":
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["Qty2"].Value, 0, false)))
                        {
                            command.CommandText = "UpdateCostQuickQuoteV7 @TempQQPartID,@Value,@UpdatedBy";
                            command.Parameters.AddWithValue("@Value", Operators.DivideObject(e.Cell.Value, e.Cell.Row.Cells["Qty"].Value));
                            command.ExecuteNonQuery();
                        }
                        break;
                    case "MFGDisc":
                        command.CommandText = "UpdateMfgDiscountQuickQuoteV7 @TempQQPartID,@Value,@UpdatedBy";
                        command.Parameters.AddWithValue("@Value", cellValue);
                        command.ExecuteNonQuery();
                        break;
                    case "Discount":
                        command.CommandText = "UpdateMfgDiscountQuickQuoteV7 @TempQQPartID,@Value,@UpdatedBy";
                        command.Parameters.AddWithValue("@Value", cellValue);
                        command.ExecuteNonQuery();
                        break;
                    case "ListEach":
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["ListEach"].Value, 0, false)))
                        {
                            command.CommandText = "UpdateListQuickQuoteV7 @TempQQPartID,@Value,@UpdatedBy";
                            command.Parameters.AddWithValue("@Value", e.Cell.Value);
                            command.ExecuteNonQuery();
                        }
                        else
                        {
                            Interaction.MsgBox("Zero is not a valid list price when using the Discount From " + "List Pricing Option.  If you are trying to give the customer a Zero Price, " + "use the price each column or give a 100% Discount off of the regular list " + "price.\r\n\r\n" + " Operation was aborted!", MsgBoxStyle.OkOnly, "Error in Pricing Formula");
                        }
                        break;
                    case "CustomerDiscount":
                        command.CommandText = "UpdateCustomerDiscountQuickQuoteV7 @TempQQPartID,@Value,@UpdatedBy";
                        command.Parameters.AddWithValue("@Value", cellValue);
                        command.ExecuteNonQuery();
                        break;
                    case "ProductType":
                        command.CommandText = "Update TempQQParts Set ProductType = @Value where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", Conversions.ToString(e.Cell.Value));
                        command.ExecuteNonQuery();
                        break;
                    case "PreTaxSell":
                        command.CommandText = "UpdateSalePriceQuickQuoteV7 @TempQQPartID,@Value,@UpdatedBy";
                        command.Parameters.AddWithValue("@Value", e.Cell.Value);
                        command.ExecuteNonQuery();
                        break;
                    case "LineError":
                        command.CommandText = "Update TempQQParts set LineError = @Value, LastModification = 'Line Error Status Changed', ModifiedBy = @UpdatedBy, ModifiedDate = getdate() where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", Interaction.IIf(Conversions.ToBoolean(e.Cell.Value), 1, 0));
                        command.ExecuteNonQuery();
                        break;
                    case "Commissionable":
                        command.CommandText = "Update TempQQParts set Commissionable = @Value where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", e.Cell.Value);
                        command.ExecuteNonQuery();
                        break;
                    case "Adjustable":
                        command.CommandText = "Update TempQQParts set Adjustable = @Value where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)), 1, 0));
                        command.ExecuteNonQuery();
                        break;
                    case "BookingCredit":
                        command.CommandText = "Update TempQQParts set BookingCredit = @Value where TempQQPartID = @TempQQPartID";
                        command.Parameters.AddWithValue("@Value", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)), 1, 0));
                        command.ExecuteNonQuery();
                        break;
                    case "PriceEa":
                        string[] strArray2 = e.Cell.Value.ToString().Split(new char[] { '.' });
                        bool hasMoreThanTwoDecimals = false;
                        if (strArray2.Count<string>() > 1)
                        {
                            if (strArray2[1].Length > 2)
                            {
                                hasMoreThanTwoDecimals = true;
                            }
                            else
                            {
                                hasMoreThanTwoDecimals = false;
                            }
                        }
                        if (hasMoreThanTwoDecimals)
                        {
                            command.CommandText = "UpdateSalePriceQuickQuoteV73dec @TempQQPartID,@Value,@UpdatedBy";
                        }
                        else
                        {
                            command.CommandText = "UpdateSalePriceQuickQuoteV7 @TempQQPartID,@Value,@UpdatedBy";
                        }
                        command.Parameters.AddWithValue("@Value", Operators.MultiplyObject(e.Cell.Row.Cells["Qty2"].Value, e.Cell.Value));
                        command.ExecuteNonQuery();
                        break;
                }
                selectConnection.Close();
                switch (e.Cell.Column.Key ?? "")
                {
                    case "Discount":
                    case "ProductType":
                    case "ListEach":
                    case "CostEach":
                    case "TotalCost":
                    case "Qty2":
                    case "Manhours":
                    case "PriceEa":
                    case "PreTaxSell":
                    case "TaxRate":
                    case "CustomerDiscount":
                    case "WeightEach":
                        this.Reloading = true;
                        this.LoadPartsRefresh();
                        this.Reloading = false;
                        break;
                    default:
                        break;
                }
            }
        }

        public void pGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            this.PGrid.AfterCellUpdate -= PGrid_AfterCellUpdate;
        }

        public void PGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            this.PGrid.AfterCellUpdate += PGrid_AfterCellUpdate;
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            this.Timer1.Stop();
            DataTable table = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter("Select * from pSearch where " + Conversions.ToString(this.UltraComboEditor2.Value) + " like '%' + @Search + '%'  order by InternalPartNumber", Functions.ADONet))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@Search", this.UltraCombo1.Textbox.Text);
                adapter.Fill(table);
            }
            this.UltraCombo1.DataSource = table;
            this.BuildComboFormat();
        }

        private void UltraComboEditor2_SelectionChanged(object sender, EventArgs e)
        {
            if (this.UltraComboEditor2.SelectedIndex > -1)
            {
                Functions.LastSearchBy = (short)this.UltraComboEditor2.SelectedIndex;
                if (this.UltraCombo1.DataSource != null)
                {
                    this.UltraCombo1.DisplayMember = Conversions.ToString(this.UltraComboEditor2.Value);
                }
            }
        }

        private void UltraNumericEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.UltraCombo1.Focus();
            }
        }

        private void ZeroPart(object textbox)
        {
            dynamic val = textbox;
            if (Operators.ConditionalCompareObjectEqual(val.Text, "", false))
            {
                val.Text = 0;
            }
        }

        // Properties
        internal virtual UltraGrid PartsFoundGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            get
            {
                return this._PartsFoundGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._PartsFoundGrid = value;
            }
        }

        internal virtual UltraGrid fGrid
        {
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._fGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._fGrid = value;
            }
        }

        internal virtual UltraGrid PGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            get
            {
                return this._PGrid;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._PGrid != null)
                {
                    this._PGrid.AfterEnterEditMode -= PGrid_AfterEnterEditMode;
                    this._PGrid.AfterExitEditMode -= pGrid_AfterExitEditMode;
                }
                this._PGrid = value;
                if (this._PGrid != null)
                {
                    this._PGrid.AfterEnterEditMode += PGrid_AfterEnterEditMode;
                    this._PGrid.AfterExitEditMode += pGrid_AfterExitEditMode;
                }
            }
        }

        internal virtual UltraGrid catCTLGrid
        {
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._catCTLGrid;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._catCTLGrid = value;
            }
        }


        // Fields
        private IContainer components;
        internal UltraComboEditor cboProdType;
        internal UltraLabel UltraLabel16;
        internal UltraButton btnSearch;
        internal UltraComboEditor cboProductLine;
        internal UltraLabel UltraLabel17;
        internal UltraComboEditor cboPartCategory;
        internal UltraLabel UltraLabel18;
        internal UltraComboEditor cboManufacturer;
        internal UltraComboEditor UltraComboEditor15;
        internal UltraTextEditor txtDescription;
        internal UltraTabPageControl UltraTabPageControl2;
        internal Panel pnlSearch;
        internal Panel Panel1;
        internal UltraExpandableGroupBox UltraExpandableGroupBox1;
        internal UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel1;
        internal Panel Panel7;
        internal UltraLabel UltraLabel19;
        internal UltraLabel lblDivision;
        internal UltraLabel UltraLabel20;
        internal UltraTextEditor txtMfgPart;
        internal UltraLabel UltraLabel21;
        internal UltraTextEditor txtPartNum;
        internal UltraLabel UltraLabel22;
        internal UltraComboEditor UltraComboEditor3;
        internal UltraComboEditor UltraComboEditor4;
        internal UltraComboEditor UltraComboEditor5;
        internal UltraComboEditor UltraComboEditor6;
        internal UltraTabControl tpQuoteParts;
        internal UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal UltraTabPageControl UltraTabPageControl1;
        internal Panel pnlPartListingGrid;
        internal UltraComboEditor cboVendor;
        internal UltraComboEditor cbPartsCategory;
        internal UltraComboEditor cboProductType;
        internal UltraComboEditor cboUOM;
        internal UltraPanel UltraPanel1;
        internal UltraCheckEditor chkMEditBookingCRedit;
        internal UltraCheckEditor chkMEditAdjustable;
        internal UltraCheckEditor chkMEditCommissionable;
        internal UltraLabel UltraLabel15;
        internal UltraCurrencyEditor txtMEditProfit;
        internal UltraLabel UltraLabel14;
        internal UltraCurrencyEditor txtMEditTotal;
        internal UltraLabel UltraLabel13;
        internal UltraCurrencyEditor txtMEditSalePrice;
        internal UltraLabel UltraLabel12;
        internal UltraCurrencyEditor txtMEditTax;
        internal UltraNumericEditor txtMEditTaxRate;
        internal UltraLabel UltraLabel11;
        internal UltraNumericEditor txtMEditCustomerDiscount;
        internal UltraLabel UltraLabel10;
        internal UltraLabel UltraLabel9;
        internal UltraCurrencyEditor txtMEditTotalList;
        internal UltraNumericEditor txtMEditMFGDiscount;
        internal UltraLabel UltraLabel8;
        internal UltraLabel UltraLabel7;
        internal UltraCurrencyEditor txtMEditTotalCost;
        internal UltraNumericEditor txtMEditQTY;
        internal UltraLabel UltraLabel6;
        internal UltraCheckEditor CheckBoxEx1;
        internal Panel Panel15;
        internal UltraButton btnImport;
        internal UltraButton UltraButton1;
        internal UltraComboEditor cboAutoParts;
        internal UltraLabel UltraLabel1;
        internal UltraLabel UltraLabel4;
        internal UltraNumericEditor UltraNumericEditor1;
        internal UltraLabel UltraLabel3;
        internal UltraComboEditor UltraComboEditor2;
        internal UltraLabel UltraLabel2;
        internal UltraComboEditor UltraComboEditor1;
        internal UltraLabel UltraLabel5;
        internal UltraCombo UltraCombo1;
        internal UltraTabPageControl UltraTabPageControl3;
        internal Panel pnlLibrary;
        internal Panel ctlCatalog_Fill_Panel;
        internal Panel Panel2;
        internal UltraTextEditor txtFolderName;
        internal UltraExpandableGroupBox UltraExpandableGroupBox2;
        internal UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel2;
        internal Infragistics.Win.UltraWinTree.UltraTree UltraTree1;
        internal UltraComboEditor UltraComboEditor7;
        internal UltraComboEditor UltraComboEditor8;
        internal UltraComboEditor UltraComboEditor9;
        internal UltraComboEditor UltraComboEditor10;
        internal UltraTabPageControl UltraTabPageControl4;
        internal Panel pnlFavorites;
        internal UltraComboEditor UltraComboEditor11;
        internal UltraComboEditor UltraComboEditor12;
        internal UltraComboEditor UltraComboEditor13;
        internal UltraComboEditor UltraComboEditor14;
        internal Panel Panel13;
        internal System.Windows.Forms.Timer Timer1;
        internal UltraToolbarsManager UltraToolbarsManager1;
        internal UltraToolbarsDockArea _ctlCatalog_Toolbars_Dock_Area_Left;
        internal UltraToolbarsDockArea _ctlCatalog_Toolbars_Dock_Area_Right;
        internal UltraToolbarsDockArea _ctlCatalog_Toolbars_Dock_Area_Top;
        internal UltraToolbarsDockArea _ctlCatalog_Toolbars_Dock_Area_Bottom;
        private GridTemplate PartsFound;
        private UltraGrid _PartsFoundGrid;
        private GridTemplate fParts;
        private UltraGrid _fGrid;
        private GridTemplate PCTL;
        private UltraGrid _PGrid;
        private GridTemplate catCTL;
        private UltraGrid _catCTLGrid;
        private int _TimeEntryID;
        private bool Reloading;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            EditorButton editorButton1 = new EditorButton();
            EditorButton editorButton2 = new EditorButton();
            EditorButton editorButton3 = new EditorButton();
            ValueListItem valueListItem1 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            ValueListItem valueListItem4 = new ValueListItem();
            ValueListItem valueListItem5 = new ValueListItem();
            ValueListItem valueListItem6 = new ValueListItem();
            ValueListItem valueListItem7 = new ValueListItem();
            ValueListItem valueListItem8 = new ValueListItem();
            ValueListItem valueListItem9 = new ValueListItem();
            ValueListItem valueListItem10 = new ValueListItem();
            ValueListItem valueListItem11 = new ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            UltraTab ultraTab1 = new UltraTab();
            UltraTab ultraTab2 = new UltraTab();
            UltraTab ultraTab3 = new UltraTab();
            UltraTab ultraTab4 = new UltraTab();
            ButtonTool buttonTool1 = new ButtonTool("btnNewTopLevel");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool2 = new ButtonTool("btnNewFolder");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool3 = new ButtonTool("btnDeleteFolder");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            PopupMenuTool popupMenuTool1 = new PopupMenuTool("CatalogContextMenu");
            PopupControlContainerTool popupControlContainerTool1 = new PopupControlContainerTool("ctlFolderName");
            ButtonTool buttonTool4 = new ButtonTool("btnNewTopLevel");
            ButtonTool buttonTool5 = new ButtonTool("btnNewFolder");
            ButtonTool buttonTool6 = new ButtonTool("btnNewKit");
            ButtonTool buttonTool7 = new ButtonTool("btnApplyKit");
            ButtonTool buttonTool8 = new ButtonTool("btnDeleteFolder");
            PopupControlContainerTool popupControlContainerTool2 = new PopupControlContainerTool("ctlFolderName");
            ButtonTool buttonTool9 = new ButtonTool("btnNewKit");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool10 = new ButtonTool("btnApplyKit");
            this.UltraTabPageControl1 = new UltraTabPageControl();
            this.pnlPartListingGrid = new Panel();
            this.cboVendor = new UltraComboEditor();
            this.cbPartsCategory = new UltraComboEditor();
            this.cboProductType = new UltraComboEditor();
            this.cboUOM = new UltraComboEditor();
            this.UltraPanel1 = new UltraPanel();
            this.chkMEditBookingCRedit = new UltraCheckEditor();
            this.chkMEditAdjustable = new UltraCheckEditor();
            this.chkMEditCommissionable = new UltraCheckEditor();
            this.UltraLabel15 = new UltraLabel();
            this.txtMEditProfit = new UltraCurrencyEditor();
            this.UltraLabel14 = new UltraLabel();
            this.txtMEditTotal = new UltraCurrencyEditor();
            this.UltraLabel13 = new UltraLabel();
            this.txtMEditSalePrice = new UltraCurrencyEditor();
            this.UltraLabel12 = new UltraLabel();
            this.txtMEditTax = new UltraCurrencyEditor();
            this.txtMEditTaxRate = new UltraNumericEditor();
            this.UltraLabel11 = new UltraLabel();
            this.txtMEditCustomerDiscount = new UltraNumericEditor();
            this.UltraLabel10 = new UltraLabel();
            this.UltraLabel9 = new UltraLabel();
            this.txtMEditTotalList = new UltraCurrencyEditor();
            this.txtMEditMFGDiscount = new UltraNumericEditor();
            this.UltraLabel8 = new UltraLabel();
            this.UltraLabel7 = new UltraLabel();
            this.txtMEditTotalCost = new UltraCurrencyEditor();
            this.txtMEditQTY = new UltraNumericEditor();
            this.UltraLabel6 = new UltraLabel();
            this.CheckBoxEx1 = new UltraCheckEditor();
            this.Panel15 = new Panel();
            this.btnImport = new UltraButton();
            this.UltraButton1 = new UltraButton();
            this.cboAutoParts = new UltraComboEditor();
            this.UltraLabel1 = new UltraLabel();
            this.UltraLabel4 = new UltraLabel();
            this.UltraNumericEditor1 = new UltraNumericEditor();
            this.UltraNumericEditor1.KeyDown += new KeyEventHandler(this.UltraNumericEditor1_KeyDown);
            this.UltraLabel3 = new UltraLabel();
            this.UltraComboEditor2 = new UltraComboEditor();
            this.UltraComboEditor2.SelectionChanged += new EventHandler(this.UltraComboEditor2_SelectionChanged);
            this.UltraLabel2 = new UltraLabel();
            this.UltraComboEditor1 = new UltraComboEditor();
            this.UltraLabel5 = new UltraLabel();
            this.UltraCombo1 = new UltraCombo();
            this.UltraTabPageControl2 = new UltraTabPageControl();
            this.pnlSearch = new Panel();
            this.Panel1 = new Panel();
            this.UltraExpandableGroupBox1 = new UltraExpandableGroupBox();
            this.UltraExpandableGroupBoxPanel1 = new UltraExpandableGroupBoxPanel();
            this.Panel7 = new Panel();
            this.cboProdType = new UltraComboEditor();
            this.UltraLabel16 = new UltraLabel();
            this.btnSearch = new UltraButton();
            this.cboProductLine = new UltraComboEditor();
            this.UltraLabel17 = new UltraLabel();
            this.cboPartCategory = new UltraComboEditor();
            this.UltraLabel18 = new UltraLabel();
            this.cboManufacturer = new UltraComboEditor();
            this.UltraLabel19 = new UltraLabel();
            this.UltraComboEditor15 = new UltraComboEditor();
            this.lblDivision = new UltraLabel();
            this.txtDescription = new UltraTextEditor();
            this.UltraLabel20 = new UltraLabel();
            this.txtMfgPart = new UltraTextEditor();
            this.UltraLabel21 = new UltraLabel();
            this.txtPartNum = new UltraTextEditor();
            this.UltraLabel22 = new UltraLabel();
            this.UltraComboEditor3 = new UltraComboEditor();
            this.UltraComboEditor4 = new UltraComboEditor();
            this.UltraComboEditor5 = new UltraComboEditor();
            this.UltraComboEditor6 = new UltraComboEditor();
            this.UltraTabPageControl3 = new UltraTabPageControl();
            this.pnlLibrary = new Panel();
            this.ctlCatalog_Fill_Panel = new Panel();
            this.Panel2 = new Panel();
            this.txtFolderName = new UltraTextEditor();
            this.UltraExpandableGroupBox2 = new UltraExpandableGroupBox();
            this.UltraExpandableGroupBoxPanel2 = new UltraExpandableGroupBoxPanel();
            this.UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.UltraComboEditor7 = new UltraComboEditor();
            this.UltraComboEditor8 = new UltraComboEditor();
            this.UltraComboEditor9 = new UltraComboEditor();
            this.UltraComboEditor10 = new UltraComboEditor();
            this.UltraTabPageControl4 = new UltraTabPageControl();
            this.pnlFavorites = new Panel();
            this.UltraComboEditor11 = new UltraComboEditor();
            this.UltraComboEditor12 = new UltraComboEditor();
            this.UltraComboEditor13 = new UltraComboEditor();
            this.UltraComboEditor14 = new UltraComboEditor();
            this.tpQuoteParts = new UltraTabControl();
            this.UltraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.Panel13 = new Panel();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Timer1.Tick += new EventHandler(this.Timer1_Tick);
            this.UltraToolbarsManager1 = new UltraToolbarsManager(this.components);
            this._ctlCatalog_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._ctlCatalog_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._ctlCatalog_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._ctlCatalog_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this.UltraTabPageControl1.SuspendLayout();
            this.pnlPartListingGrid.SuspendLayout();
            ((ISupportInitialize)(this.cboVendor)).BeginInit();
            ((ISupportInitialize)(this.cbPartsCategory)).BeginInit();
            ((ISupportInitialize)(this.cboProductType)).BeginInit();
            ((ISupportInitialize)(this.cboUOM)).BeginInit();
            this.UltraPanel1.ClientArea.SuspendLayout();
            this.UltraPanel1.SuspendLayout();
            ((ISupportInitialize)(this.chkMEditBookingCRedit)).BeginInit();
            ((ISupportInitialize)(this.chkMEditAdjustable)).BeginInit();
            ((ISupportInitialize)(this.chkMEditCommissionable)).BeginInit();
            ((ISupportInitialize)(this.txtMEditProfit)).BeginInit();
            ((ISupportInitialize)(this.txtMEditTotal)).BeginInit();
            ((ISupportInitialize)(this.txtMEditSalePrice)).BeginInit();
            ((ISupportInitialize)(this.txtMEditTax)).BeginInit();
            ((ISupportInitialize)(this.txtMEditTaxRate)).BeginInit();
            ((ISupportInitialize)(this.txtMEditCustomerDiscount)).BeginInit();
            ((ISupportInitialize)(this.txtMEditTotalList)).BeginInit();
            ((ISupportInitialize)(this.txtMEditMFGDiscount)).BeginInit();
            ((ISupportInitialize)(this.txtMEditTotalCost)).BeginInit();
            ((ISupportInitialize)(this.txtMEditQTY)).BeginInit();
            ((ISupportInitialize)(this.CheckBoxEx1)).BeginInit();
            this.Panel15.SuspendLayout();
            ((ISupportInitialize)(this.cboAutoParts)).BeginInit();
            ((ISupportInitialize)(this.UltraNumericEditor1)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor2)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor1)).BeginInit();
            ((ISupportInitialize)(this.UltraCombo1)).BeginInit();
            this.UltraTabPageControl2.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((ISupportInitialize)(this.UltraExpandableGroupBox1)).BeginInit();
            this.UltraExpandableGroupBox1.SuspendLayout();
            this.UltraExpandableGroupBoxPanel1.SuspendLayout();
            this.Panel7.SuspendLayout();
            ((ISupportInitialize)(this.cboProdType)).BeginInit();
            ((ISupportInitialize)(this.cboProductLine)).BeginInit();
            ((ISupportInitialize)(this.cboPartCategory)).BeginInit();
            ((ISupportInitialize)(this.cboManufacturer)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor15)).BeginInit();
            ((ISupportInitialize)(this.txtDescription)).BeginInit();
            ((ISupportInitialize)(this.txtMfgPart)).BeginInit();
            ((ISupportInitialize)(this.txtPartNum)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor3)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor4)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor5)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor6)).BeginInit();
            this.UltraTabPageControl3.SuspendLayout();
            this.pnlLibrary.SuspendLayout();
            this.ctlCatalog_Fill_Panel.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((ISupportInitialize)(this.txtFolderName)).BeginInit();
            ((ISupportInitialize)(this.UltraExpandableGroupBox2)).BeginInit();
            this.UltraExpandableGroupBox2.SuspendLayout();
            this.UltraExpandableGroupBoxPanel2.SuspendLayout();
            ((ISupportInitialize)(this.UltraTree1)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor7)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor8)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor9)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor10)).BeginInit();
            this.UltraTabPageControl4.SuspendLayout();
            this.pnlFavorites.SuspendLayout();
            ((ISupportInitialize)(this.UltraComboEditor11)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor12)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor13)).BeginInit();
            ((ISupportInitialize)(this.UltraComboEditor14)).BeginInit();
            ((ISupportInitialize)(this.tpQuoteParts)).BeginInit();
            this.tpQuoteParts.SuspendLayout();
            ((ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            //
            // UltraTabPageControl1
            //
            this.UltraTabPageControl1.Controls.Add(this.pnlPartListingGrid);
            this.UltraTabPageControl1.Controls.Add(this.UltraPanel1);
            this.UltraTabPageControl1.Controls.Add(this.Panel15);
            this.UltraTabPageControl1.Location = new Point(1, 1);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new Size(951, 310);
            //
            // pnlPartListingGrid
            //
            this.pnlPartListingGrid.Controls.Add(this.cboVendor);
            this.pnlPartListingGrid.Controls.Add(this.cbPartsCategory);
            this.pnlPartListingGrid.Controls.Add(this.cboProductType);
            this.pnlPartListingGrid.Controls.Add(this.cboUOM);
            this.pnlPartListingGrid.Dock = DockStyle.Fill;
            this.pnlPartListingGrid.Location = new Point(0, 32);
            this.pnlPartListingGrid.Name = "pnlPartListingGrid";
            this.pnlPartListingGrid.Size = new Size(739, 278);
            this.pnlPartListingGrid.TabIndex = 191;
            //
            // cboVendor
            //
            this.cboVendor.Location = new Point(-268, 221);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Size = new Size(216, 21);
            this.cboVendor.TabIndex = 84;
            //
            // cbPartsCategory
            //
            this.cbPartsCategory.Location = new Point(-268, 194);
            this.cbPartsCategory.Name = "cbPartsCategory";
            this.cbPartsCategory.Size = new Size(216, 21);
            this.cbPartsCategory.TabIndex = 83;
            //
            // cboProductType
            //
            this.cboProductType.Location = new Point(-268, 168);
            this.cboProductType.Name = "cboProductType";
            this.cboProductType.Size = new Size(216, 21);
            this.cboProductType.TabIndex = 82;
            //
            // cboUOM
            //
            this.cboUOM.Location = new Point(-268, 141);
            this.cboUOM.Name = "cboUOM";
            this.cboUOM.Size = new Size(216, 21);
            this.cboUOM.TabIndex = 81;
            //
            // UltraPanel1
            //
            this.UltraPanel1.AutoScroll = true;
            this.UltraPanel1.ClientArea.Controls.Add(this.chkMEditBookingCRedit);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkMEditAdjustable);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkMEditCommissionable);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel15);
            this.UltraPanel1.ClientArea.Controls.Add(this.txtMEditProfit);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel14);
            this.UltraPanel1.ClientArea.Controls.Add(this.txtMEditTotal);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel13);
            this.UltraPanel1.ClientArea.Controls.Add(this.txtMEditSalePrice);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel12);
            this.UltraPanel1.ClientArea.Controls.Add(this.txtMEditTax);
            this.UltraPanel1.ClientArea.Controls.Add(this.txtMEditTaxRate);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel11);
            this.UltraPanel1.ClientArea.Controls.Add(this.txtMEditCustomerDiscount);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel10);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel9);
            this.UltraPanel1.ClientArea.Controls.Add(this.txtMEditTotalList);
            this.UltraPanel1.ClientArea.Controls.Add(this.txtMEditMFGDiscount);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel8);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel7);
            this.UltraPanel1.ClientArea.Controls.Add(this.txtMEditTotalCost);
            this.UltraPanel1.ClientArea.Controls.Add(this.txtMEditQTY);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel6);
            this.UltraPanel1.ClientArea.Controls.Add(this.CheckBoxEx1);
            this.UltraPanel1.Dock = DockStyle.Right;
            this.UltraPanel1.Location = new Point(739, 32);
            this.UltraPanel1.Name = "UltraPanel1";
            this.UltraPanel1.Size = new Size(212, 278);
            this.UltraPanel1.TabIndex = 192;
            //
            // chkMEditBookingCRedit
            //
            this.chkMEditBookingCRedit.Location = new Point(72, 314);
            this.chkMEditBookingCRedit.Name = "chkMEditBookingCRedit";
            this.chkMEditBookingCRedit.Size = new Size(116, 16);
            this.chkMEditBookingCRedit.TabIndex = 102;
            this.chkMEditBookingCRedit.Text = "Booking Credit";
            //
            // chkMEditAdjustable
            //
            this.chkMEditAdjustable.Location = new Point(72, 294);
            this.chkMEditAdjustable.Name = "chkMEditAdjustable";
            this.chkMEditAdjustable.Size = new Size(116, 16);
            this.chkMEditAdjustable.TabIndex = 101;
            this.chkMEditAdjustable.Text = "Adjustable";
            //
            // chkMEditCommissionable
            //
            this.chkMEditCommissionable.Location = new Point(72, 274);
            this.chkMEditCommissionable.Name = "chkMEditCommissionable";
            this.chkMEditCommissionable.Size = new Size(116, 16);
            this.chkMEditCommissionable.TabIndex = 100;
            this.chkMEditCommissionable.Text = "Commissionable";
            //
            // UltraLabel15
            //
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.Location = new Point(7, 251);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new Size(31, 14);
            this.UltraLabel15.TabIndex = 99;
            this.UltraLabel15.Text = "Profit";
            //
            // txtMEditProfit
            //
            this.txtMEditProfit.Location = new Point(66, 247);
            this.txtMEditProfit.Name = "txtMEditProfit";
            this.txtMEditProfit.ReadOnly = true;
            this.txtMEditProfit.Size = new Size(126, 21);
            this.txtMEditProfit.TabIndex = 98;
            //
            // UltraLabel14
            //
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.Location = new Point(7, 227);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new Size(29, 14);
            this.UltraLabel14.TabIndex = 97;
            this.UltraLabel14.Text = "Total";
            //
            // txtMEditTotal
            //
            this.txtMEditTotal.Location = new Point(66, 223);
            this.txtMEditTotal.Name = "txtMEditTotal";
            this.txtMEditTotal.ReadOnly = true;
            this.txtMEditTotal.Size = new Size(126, 21);
            this.txtMEditTotal.TabIndex = 96;
            //
            // UltraLabel13
            //
            this.UltraLabel13.AutoSize = true;
            this.UltraLabel13.Location = new Point(7, 155);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new Size(56, 14);
            this.UltraLabel13.TabIndex = 95;
            this.UltraLabel13.Text = "Sale Price";
            //
            // txtMEditSalePrice
            //
            this.txtMEditSalePrice.Location = new Point(66, 151);
            this.txtMEditSalePrice.Name = "txtMEditSalePrice";
            this.txtMEditSalePrice.Size = new Size(126, 21);
            this.txtMEditSalePrice.TabIndex = 94;
            //
            // UltraLabel12
            //
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new Point(7, 203);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new Size(23, 14);
            this.UltraLabel12.TabIndex = 93;
            this.UltraLabel12.Text = "Tax";
            //
            // txtMEditTax
            //
            this.txtMEditTax.Location = new Point(66, 199);
            this.txtMEditTax.Name = "txtMEditTax";
            this.txtMEditTax.ReadOnly = true;
            this.txtMEditTax.Size = new Size(126, 21);
            this.txtMEditTax.TabIndex = 92;
            //
            // txtMEditTaxRate
            //
            editorButton1.Text = "Default";
            this.txtMEditTaxRate.ButtonsRight.Add(editorButton1);
            this.txtMEditTaxRate.Location = new Point(66, 175);
            this.txtMEditTaxRate.MaskInput = "{double:-3.3}";
            this.txtMEditTaxRate.Name = "txtMEditTaxRate";
            this.txtMEditTaxRate.NumericType = NumericType.Double;
            this.txtMEditTaxRate.Size = new Size(126, 21);
            this.txtMEditTaxRate.TabIndex = 91;
            this.txtMEditTaxRate.Value = 1D;
            //
            // UltraLabel11
            //
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new Point(7, 179);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new Size(50, 14);
            this.UltraLabel11.TabIndex = 90;
            this.UltraLabel11.Text = "Tax Rate";
            //
            // txtMEditCustomerDiscount
            //
            this.txtMEditCustomerDiscount.Location = new Point(66, 127);
            this.txtMEditCustomerDiscount.MaskInput = "{double:-3.3}";
            this.txtMEditCustomerDiscount.Name = "txtMEditCustomerDiscount";
            this.txtMEditCustomerDiscount.NumericType = NumericType.Double;
            this.txtMEditCustomerDiscount.Size = new Size(126, 21);
            this.txtMEditCustomerDiscount.TabIndex = 89;
            this.txtMEditCustomerDiscount.Value = 1D;
            //
            // UltraLabel10
            //
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new Point(7, 131);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new Size(53, 14);
            this.UltraLabel10.TabIndex = 88;
            this.UltraLabel10.Text = "Cust Disc";
            //
            // UltraLabel9
            //
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new Point(7, 107);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new Size(50, 14);
            this.UltraLabel9.TabIndex = 87;
            this.UltraLabel9.Text = "Total List";
            //
            // txtMEditTotalList
            //
            this.txtMEditTotalList.Location = new Point(66, 103);
            this.txtMEditTotalList.Name = "txtMEditTotalList";
            this.txtMEditTotalList.ReadOnly = true;
            this.txtMEditTotalList.Size = new Size(126, 21);
            this.txtMEditTotalList.TabIndex = 86;
            //
            // txtMEditMFGDiscount
            //
            editorButton2.Text = "Special";
            this.txtMEditMFGDiscount.ButtonsRight.Add(editorButton2);
            this.txtMEditMFGDiscount.Location = new Point(66, 79);
            this.txtMEditMFGDiscount.MaskInput = "{double:-3.3}";
            this.txtMEditMFGDiscount.Name = "txtMEditMFGDiscount";
            this.txtMEditMFGDiscount.NumericType = NumericType.Double;
            this.txtMEditMFGDiscount.Size = new Size(126, 21);
            this.txtMEditMFGDiscount.TabIndex = 85;
            this.txtMEditMFGDiscount.Value = 1D;
            //
            // UltraLabel8
            //
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new Point(7, 83);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new Size(48, 14);
            this.UltraLabel8.TabIndex = 84;
            this.UltraLabel8.Text = "Mfg Disc";
            //
            // UltraLabel7
            //
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new Point(7, 59);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new Size(56, 14);
            this.UltraLabel7.TabIndex = 83;
            this.UltraLabel7.Text = "Total Cost";
            //
            // txtMEditTotalCost
            //
            this.txtMEditTotalCost.Location = new Point(66, 55);
            this.txtMEditTotalCost.Name = "txtMEditTotalCost";
            this.txtMEditTotalCost.Size = new Size(126, 21);
            this.txtMEditTotalCost.TabIndex = 82;
            //
            // txtMEditQTY
            //
            this.txtMEditQTY.Location = new Point(66, 31);
            this.txtMEditQTY.MaskInput = "{double:-7.2}";
            this.txtMEditQTY.Name = "txtMEditQTY";
            this.txtMEditQTY.NumericType = NumericType.Double;
            this.txtMEditQTY.Size = new Size(126, 21);
            this.txtMEditQTY.TabIndex = 81;
            this.txtMEditQTY.Value = 1D;
            //
            // UltraLabel6
            //
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new Point(7, 35);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new Size(22, 14);
            this.UltraLabel6.TabIndex = 2;
            this.UltraLabel6.Text = "Qty";
            //
            // CheckBoxEx1
            //
            this.CheckBoxEx1.Location = new Point(74, 10);
            this.CheckBoxEx1.Name = "CheckBoxEx1";
            this.CheckBoxEx1.Size = new Size(100, 16);
            this.CheckBoxEx1.TabIndex = 0;
            this.CheckBoxEx1.Text = "Use Stock";
            //
            // Panel15
            //
            this.Panel15.Controls.Add(this.btnImport);
            this.Panel15.Controls.Add(this.UltraButton1);
            this.Panel15.Controls.Add(this.cboAutoParts);
            this.Panel15.Controls.Add(this.UltraLabel1);
            this.Panel15.Controls.Add(this.UltraLabel4);
            this.Panel15.Controls.Add(this.UltraNumericEditor1);
            this.Panel15.Controls.Add(this.UltraLabel3);
            this.Panel15.Controls.Add(this.UltraComboEditor2);
            this.Panel15.Controls.Add(this.UltraLabel2);
            this.Panel15.Controls.Add(this.UltraComboEditor1);
            this.Panel15.Controls.Add(this.UltraLabel5);
            this.Panel15.Controls.Add(this.UltraCombo1);
            this.Panel15.Dock = DockStyle.Top;
            this.Panel15.Location = new Point(0, 0);
            this.Panel15.Name = "Panel15";
            this.Panel15.Size = new Size(951, 32);
            this.Panel15.TabIndex = 190;
            //
            // btnImport
            //
            this.btnImport.ImeMode = ImeMode.NoControl;
            this.btnImport.Location = new Point(932, 6);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(46, 19);
            this.btnImport.TabIndex = 9;
            this.btnImport.Text = "Import";
            //
            // UltraButton1
            //
            this.UltraButton1.ImeMode = ImeMode.NoControl;
            this.UltraButton1.Location = new Point(979, 6);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new Size(59, 19);
            this.UltraButton1.TabIndex = 8;
            this.UltraButton1.Text = "New Part";
            //
            // cboAutoParts
            //
            this.cboAutoParts.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboAutoParts.AutoSize = false;
            this.cboAutoParts.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            editorButton3.Text = "Add";
            editorButton3.Width = 34;
            this.cboAutoParts.ButtonsRight.Add(editorButton3);
            this.cboAutoParts.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            this.cboAutoParts.Location = new Point(750, 5);
            this.cboAutoParts.Name = "cboAutoParts";
            this.cboAutoParts.Size = new Size(178, 21);
            this.cboAutoParts.TabIndex = 0;
            //
            // UltraLabel1
            //
            this.UltraLabel1.Location = new Point(638, 9);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new Size(107, 15);
            this.UltraLabel1.TabIndex = 1;
            this.UltraLabel1.Text = "Auto Part Templates";
            //
            // UltraLabel4
            //
            this.UltraLabel4.Location = new Point(5, 9);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new Size(30, 13);
            this.UltraLabel4.TabIndex = 7;
            this.UltraLabel4.Text = "QTY";
            //
            // UltraNumericEditor1
            //
            this.UltraNumericEditor1.AutoSize = false;
            this.UltraNumericEditor1.Location = new Point(38, 5);
            this.UltraNumericEditor1.MaskInput = "{double:-6.2}";
            this.UltraNumericEditor1.Name = "UltraNumericEditor1";
            this.UltraNumericEditor1.NumericType = NumericType.Double;
            this.UltraNumericEditor1.Size = new Size(64, 21);
            this.UltraNumericEditor1.TabIndex = 0;
            this.UltraNumericEditor1.Value = 1D;
            //
            // UltraLabel3
            //
            this.UltraLabel3.Location = new Point(452, 9);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new Size(59, 13);
            this.UltraLabel3.TabIndex = 6;
            this.UltraLabel3.Text = "Search By";
            //
            // UltraComboEditor2
            //
            this.UltraComboEditor2.AutoSize = false;
            this.UltraComboEditor2.DropDownStyle = DropDownStyle.DropDownList;
            valueListItem1.DataValue = "MFGPartNumber";
            valueListItem1.DisplayText = "MFG Part #";
            valueListItem2.DataValue = "InternalPartNumber";
            valueListItem2.DisplayText = "Internal Part #";
            valueListItem3.DataValue = "Description";
            valueListItem3.DisplayText = "Description";
            valueListItem4.DataValue = "ProductType";
            valueListItem4.DisplayText = "Product Type";
            valueListItem5.DataValue = "PartsCategory";
            valueListItem5.DisplayText = "Parts Category";
            valueListItem6.DataValue = "ProductLine";
            valueListItem6.DisplayText = "Product Line";
            valueListItem7.DataValue = "Manufacturer";
            valueListItem7.DisplayText = "Manufacturer";
            this.UltraComboEditor2.Items.AddRange(new ValueListItem[] { valueListItem1, valueListItem2, valueListItem3, valueListItem4, valueListItem5, valueListItem6, valueListItem7 });
            this.UltraComboEditor2.Location = new Point(512, 5);
            this.UltraComboEditor2.Name = "UltraComboEditor2";
            this.UltraComboEditor2.Size = new Size(120, 21);
            this.UltraComboEditor2.TabIndex = 3;
            //
            // UltraLabel2
            //
            this.UltraLabel2.Location = new Point(274, 9);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new Size(73, 13);
            this.UltraLabel2.TabIndex = 3;
            this.UltraLabel2.Text = "Choose From";
            //
            // UltraComboEditor1
            //
            this.UltraComboEditor1.AutoSize = false;
            this.UltraComboEditor1.DropDownStyle = DropDownStyle.DropDownList;
            valueListItem8.DataValue = "";
            valueListItem8.DisplayText = "All Parts";
            valueListItem9.DataValue = "";
            valueListItem9.DisplayText = "Favorites";
            valueListItem10.DataValue = "";
            valueListItem10.DisplayText = "Library";
            valueListItem11.DataValue = "";
            valueListItem11.DisplayText = "Catalog";
            this.UltraComboEditor1.Items.AddRange(new ValueListItem[] { valueListItem8, valueListItem9, valueListItem10, valueListItem11 });
            this.UltraComboEditor1.Location = new Point(347, 5);
            this.UltraComboEditor1.Name = "UltraComboEditor1";
            this.UltraComboEditor1.Size = new Size(102, 21);
            this.UltraComboEditor1.TabIndex = 2;
            //
            // UltraLabel5
            //
            this.UltraLabel5.Location = new Point(106, 9);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new Size(41, 13);
            this.UltraLabel5.TabIndex = 1;
            this.UltraLabel5.Text = "Search";
            //
            // UltraCombo1
            //
            this.UltraCombo1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.UltraCombo1.AutoSize = false;
            this.UltraCombo1.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
            appearance1.BackColor = SystemColors.Window;
            appearance1.BorderColor = SystemColors.InactiveCaption;
            this.UltraCombo1.DisplayLayout.Appearance = appearance1;
            this.UltraCombo1.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.UltraCombo1.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.UltraCombo1.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.UltraCombo1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.UltraCombo1.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor = SystemColors.ControlLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Elliptical;
            appearance4.ForeColor = SystemColors.GrayText;
            this.UltraCombo1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.UltraCombo1.DisplayLayout.MaxColScrollRegions = 1;
            this.UltraCombo1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.UltraCombo1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.UltraCombo1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.UltraCombo1.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.UltraCombo1.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.UltraCombo1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.UltraCombo1.DisplayLayout.Override.CellAppearance = appearance8;
            this.UltraCombo1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.UltraCombo1.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Elliptical;
            appearance9.BorderColor = SystemColors.Window;
            this.UltraCombo1.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.UltraCombo1.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.UltraCombo1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.UltraCombo1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.UltraCombo1.DisplayLayout.Override.RowAppearance = appearance11;
            this.UltraCombo1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance12.BackColor = SystemColors.Control;
            this.UltraCombo1.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.UltraCombo1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UltraCombo1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UltraCombo1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.UltraCombo1.DropDownResizeHandleStyle = DropDownResizeHandleStyle.DiagonalResize;
            this.UltraCombo1.Location = new Point(150, 5);
            this.UltraCombo1.Name = "UltraCombo1";
            this.UltraCombo1.Size = new Size(121, 22);
            this.UltraCombo1.TabIndex = 1;
            //
            // UltraTabPageControl2
            //
            this.UltraTabPageControl2.Controls.Add(this.pnlSearch);
            this.UltraTabPageControl2.Location = new Point(-10000, -10000);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new Size(951, 310);
            //
            // pnlSearch
            //
            this.pnlSearch.Controls.Add(this.Panel1);
            this.pnlSearch.Controls.Add(this.UltraExpandableGroupBox1);
            this.pnlSearch.Controls.Add(this.UltraComboEditor3);
            this.pnlSearch.Controls.Add(this.UltraComboEditor4);
            this.pnlSearch.Controls.Add(this.UltraComboEditor5);
            this.pnlSearch.Controls.Add(this.UltraComboEditor6);
            this.pnlSearch.Dock = DockStyle.Fill;
            this.pnlSearch.Location = new Point(0, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new Size(951, 310);
            this.pnlSearch.TabIndex = 192;
            //
            // Panel1
            //
            this.Panel1.Dock = DockStyle.Fill;
            this.Panel1.Location = new Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(652, 310);
            this.Panel1.TabIndex = 143;
            //
            // UltraExpandableGroupBox1
            //
            this.UltraExpandableGroupBox1.Controls.Add(this.UltraExpandableGroupBoxPanel1);
            this.UltraExpandableGroupBox1.Dock = DockStyle.Right;
            this.UltraExpandableGroupBox1.ExpandedSize = new Size(299, 310);
            this.UltraExpandableGroupBox1.HeaderClickAction = GroupBoxHeaderClickAction.ToggleExpansion;
            this.UltraExpandableGroupBox1.HeaderPosition = GroupBoxHeaderPosition.RightOutsideBorder;
            this.UltraExpandableGroupBox1.Location = new Point(652, 0);
            this.UltraExpandableGroupBox1.Name = "UltraExpandableGroupBox1";
            this.UltraExpandableGroupBox1.Size = new Size(299, 310);
            this.UltraExpandableGroupBox1.TabIndex = 142;
            this.UltraExpandableGroupBox1.Text = "Searh For Parts";
            //
            // UltraExpandableGroupBoxPanel1
            //
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.Panel7);
            this.UltraExpandableGroupBoxPanel1.Dock = DockStyle.Fill;
            this.UltraExpandableGroupBoxPanel1.Location = new Point(3, 3);
            this.UltraExpandableGroupBoxPanel1.Name = "UltraExpandableGroupBoxPanel1";
            this.UltraExpandableGroupBoxPanel1.Size = new Size(272, 304);
            this.UltraExpandableGroupBoxPanel1.TabIndex = 0;
            //
            // Panel7
            //
            this.Panel7.AutoScroll = true;
            this.Panel7.BackColor = Color.Transparent;
            this.Panel7.Controls.Add(this.cboProdType);
            this.Panel7.Controls.Add(this.UltraLabel16);
            this.Panel7.Controls.Add(this.btnSearch);
            this.Panel7.Controls.Add(this.cboProductLine);
            this.Panel7.Controls.Add(this.UltraLabel17);
            this.Panel7.Controls.Add(this.cboPartCategory);
            this.Panel7.Controls.Add(this.UltraLabel18);
            this.Panel7.Controls.Add(this.cboManufacturer);
            this.Panel7.Controls.Add(this.UltraLabel19);
            this.Panel7.Controls.Add(this.UltraComboEditor15);
            this.Panel7.Controls.Add(this.lblDivision);
            this.Panel7.Controls.Add(this.txtDescription);
            this.Panel7.Controls.Add(this.UltraLabel20);
            this.Panel7.Controls.Add(this.txtMfgPart);
            this.Panel7.Controls.Add(this.UltraLabel21);
            this.Panel7.Controls.Add(this.txtPartNum);
            this.Panel7.Controls.Add(this.UltraLabel22);
            this.Panel7.Dock = DockStyle.Fill;
            this.Panel7.Location = new Point(0, 0);
            this.Panel7.Name = "Panel7";
            this.Panel7.Size = new Size(272, 304);
            this.Panel7.TabIndex = 138;
            //
            // cboProdType
            //
            this.cboProdType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboProdType.AutoSize = false;
            appearance13.ImageAlpha = Alpha.Transparent;
            this.cboProdType.ButtonAppearance = appearance13;
            this.cboProdType.DropDownStyle = DropDownStyle.DropDownList;
            this.cboProdType.Location = new Point(86, 123);
            this.cboProdType.Name = "cboProdType";
            this.cboProdType.Size = new Size(178, 20);
            this.cboProdType.TabIndex = 307;
            this.cboProdType.UseFlatMode = DefaultableBoolean.False;
            //
            // UltraLabel16
            //
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.ImeMode = ImeMode.NoControl;
            this.UltraLabel16.Location = new Point(6, 127);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new Size(71, 14);
            this.UltraLabel16.TabIndex = 308;
            this.UltraLabel16.Text = "Product Type";
            //
            // btnSearch
            //
            this.btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSearch.Font = new Font("Tahoma", 7.75F);
            this.btnSearch.ImeMode = ImeMode.NoControl;
            this.btnSearch.Location = new Point(216, 197);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(46, 21);
            this.btnSearch.TabIndex = 306;
            this.btnSearch.Text = "Search";
            //
            // cboProductLine
            //
            this.cboProductLine.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboProductLine.AutoSize = false;
            appearance14.ImageAlpha = Alpha.Transparent;
            this.cboProductLine.ButtonAppearance = appearance14;
            this.cboProductLine.DropDownStyle = DropDownStyle.DropDownList;
            this.cboProductLine.Location = new Point(86, 169);
            this.cboProductLine.Name = "cboProductLine";
            this.cboProductLine.Size = new Size(178, 20);
            this.cboProductLine.TabIndex = 304;
            this.cboProductLine.UseFlatMode = DefaultableBoolean.False;
            //
            // UltraLabel17
            //
            this.UltraLabel17.AutoSize = true;
            this.UltraLabel17.ImeMode = ImeMode.NoControl;
            this.UltraLabel17.Location = new Point(7, 172);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new Size(68, 14);
            this.UltraLabel17.TabIndex = 305;
            this.UltraLabel17.Text = "Product Line";
            //
            // cboPartCategory
            //
            this.cboPartCategory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboPartCategory.AutoSize = false;
            appearance15.ImageAlpha = Alpha.Transparent;
            this.cboPartCategory.ButtonAppearance = appearance15;
            this.cboPartCategory.DropDownStyle = DropDownStyle.DropDownList;
            this.cboPartCategory.Location = new Point(86, 146);
            this.cboPartCategory.Name = "cboPartCategory";
            this.cboPartCategory.Size = new Size(178, 20);
            this.cboPartCategory.TabIndex = 302;
            this.cboPartCategory.UseFlatMode = DefaultableBoolean.False;
            //
            // UltraLabel18
            //
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.ImeMode = ImeMode.NoControl;
            this.UltraLabel18.Location = new Point(6, 149);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new Size(80, 14);
            this.UltraLabel18.TabIndex = 303;
            this.UltraLabel18.Text = "Parts Category";
            //
            // cboManufacturer
            //
            this.cboManufacturer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboManufacturer.AutoSize = false;
            appearance16.ImageAlpha = Alpha.Transparent;
            this.cboManufacturer.ButtonAppearance = appearance16;
            this.cboManufacturer.DropDownStyle = DropDownStyle.DropDownList;
            this.cboManufacturer.Location = new Point(86, 100);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.Size = new Size(178, 20);
            this.cboManufacturer.TabIndex = 300;
            this.cboManufacturer.UseFlatMode = DefaultableBoolean.False;
            //
            // UltraLabel19
            //
            this.UltraLabel19.AutoSize = true;
            this.UltraLabel19.ImeMode = ImeMode.NoControl;
            this.UltraLabel19.Location = new Point(6, 104);
            this.UltraLabel19.Name = "UltraLabel19";
            this.UltraLabel19.Size = new Size(71, 14);
            this.UltraLabel19.TabIndex = 301;
            this.UltraLabel19.Text = "Manufacturer";
            //
            // UltraComboEditor15
            //
            this.UltraComboEditor15.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.UltraComboEditor15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.UltraComboEditor15.AutoSize = false;
            appearance17.ImageAlpha = Alpha.Transparent;
            this.UltraComboEditor15.ButtonAppearance = appearance17;
            this.UltraComboEditor15.DropDownStyle = DropDownStyle.DropDownList;
            this.UltraComboEditor15.Location = new Point(86, 77);
            this.UltraComboEditor15.Name = "UltraComboEditor15";
            this.UltraComboEditor15.Size = new Size(178, 20);
            this.UltraComboEditor15.TabIndex = 298;
            this.UltraComboEditor15.UseFlatMode = DefaultableBoolean.False;
            //
            // lblDivision
            //
            this.lblDivision.AutoSize = true;
            this.lblDivision.ImeMode = ImeMode.NoControl;
            this.lblDivision.Location = new Point(7, 81);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new Size(41, 14);
            this.lblDivision.TabIndex = 299;
            this.lblDivision.Text = "Vendor";
            //
            // txtDescription
            //
            this.txtDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtDescription.AutoSize = false;
            this.txtDescription.Location = new Point(86, 54);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(178, 20);
            this.txtDescription.TabIndex = 296;
            this.txtDescription.UseFlatMode = DefaultableBoolean.False;
            //
            // UltraLabel20
            //
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.ImeMode = ImeMode.NoControl;
            this.UltraLabel20.Location = new Point(6, 56);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new Size(61, 14);
            this.UltraLabel20.TabIndex = 297;
            this.UltraLabel20.Text = "Description";
            //
            // txtMfgPart
            //
            this.txtMfgPart.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMfgPart.AutoSize = false;
            this.txtMfgPart.Location = new Point(86, 31);
            this.txtMfgPart.Name = "txtMfgPart";
            this.txtMfgPart.Size = new Size(178, 20);
            this.txtMfgPart.TabIndex = 294;
            this.txtMfgPart.UseFlatMode = DefaultableBoolean.False;
            //
            // UltraLabel21
            //
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.ImeMode = ImeMode.NoControl;
            this.UltraLabel21.Location = new Point(6, 33);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new Size(62, 14);
            this.UltraLabel21.TabIndex = 295;
            this.UltraLabel21.Text = "MFG Part #";
            //
            // txtPartNum
            //
            this.txtPartNum.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtPartNum.AutoSize = false;
            this.txtPartNum.Location = new Point(86, 8);
            this.txtPartNum.Name = "txtPartNum";
            this.txtPartNum.Size = new Size(178, 20);
            this.txtPartNum.TabIndex = 292;
            this.txtPartNum.UseFlatMode = DefaultableBoolean.False;
            //
            // UltraLabel22
            //
            this.UltraLabel22.AutoSize = true;
            this.UltraLabel22.ImeMode = ImeMode.NoControl;
            this.UltraLabel22.Location = new Point(7, 11);
            this.UltraLabel22.Name = "UltraLabel22";
            this.UltraLabel22.Size = new Size(34, 14);
            this.UltraLabel22.TabIndex = 293;
            this.UltraLabel22.Text = "Part #";
            //
            // UltraComboEditor3
            //
            this.UltraComboEditor3.Location = new Point(-268, 221);
            this.UltraComboEditor3.Name = "UltraComboEditor3";
            this.UltraComboEditor3.Size = new Size(216, 21);
            this.UltraComboEditor3.TabIndex = 84;
            //
            // UltraComboEditor4
            //
            this.UltraComboEditor4.Location = new Point(-268, 194);
            this.UltraComboEditor4.Name = "UltraComboEditor4";
            this.UltraComboEditor4.Size = new Size(216, 21);
            this.UltraComboEditor4.TabIndex = 83;
            //
            // UltraComboEditor5
            //
            this.UltraComboEditor5.Location = new Point(-268, 168);
            this.UltraComboEditor5.Name = "UltraComboEditor5";
            this.UltraComboEditor5.Size = new Size(216, 21);
            this.UltraComboEditor5.TabIndex = 82;
            //
            // UltraComboEditor6
            //
            this.UltraComboEditor6.Location = new Point(-268, 141);
            this.UltraComboEditor6.Name = "UltraComboEditor6";
            this.UltraComboEditor6.Size = new Size(216, 21);
            this.UltraComboEditor6.TabIndex = 81;
            //
            // UltraTabPageControl3
            //
            this.UltraTabPageControl3.Controls.Add(this.pnlLibrary);
            this.UltraTabPageControl3.Location = new Point(-10000, -10000);
            this.UltraTabPageControl3.Name = "UltraTabPageControl3";
            this.UltraTabPageControl3.Size = new Size(951, 310);
            //
            // pnlLibrary
            //
            this.pnlLibrary.Controls.Add(this.ctlCatalog_Fill_Panel);
            this.pnlLibrary.Controls.Add(this.UltraComboEditor7);
            this.pnlLibrary.Controls.Add(this.UltraComboEditor8);
            this.pnlLibrary.Controls.Add(this.UltraComboEditor9);
            this.pnlLibrary.Controls.Add(this.UltraComboEditor10);
            this.pnlLibrary.Dock = DockStyle.Fill;
            this.pnlLibrary.Location = new Point(0, 0);
            this.pnlLibrary.Name = "pnlLibrary";
            this.pnlLibrary.Size = new Size(951, 310);
            this.pnlLibrary.TabIndex = 192;
            //
            // ctlCatalog_Fill_Panel
            //
            this.ctlCatalog_Fill_Panel.Controls.Add(this.Panel2);
            this.ctlCatalog_Fill_Panel.Controls.Add(this.UltraExpandableGroupBox2);
            this.ctlCatalog_Fill_Panel.Cursor = Cursors.Default;
            this.ctlCatalog_Fill_Panel.Dock = DockStyle.Fill;
            this.ctlCatalog_Fill_Panel.Location = new Point(0, 0);
            this.ctlCatalog_Fill_Panel.Name = "ctlCatalog_Fill_Panel";
            this.ctlCatalog_Fill_Panel.Size = new Size(951, 310);
            this.ctlCatalog_Fill_Panel.TabIndex = 89;
            //
            // Panel2
            //
            this.Panel2.Controls.Add(this.txtFolderName);
            this.Panel2.Dock = DockStyle.Fill;
            this.Panel2.Location = new Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(666, 310);
            this.Panel2.TabIndex = 6;
            //
            // txtFolderName
            //
            this.txtFolderName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFolderName.AutoSize = false;
            this.txtFolderName.Location = new Point(137, 166);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.Size = new Size(392, 19);
            this.txtFolderName.TabIndex = 1089;
            //
            // UltraExpandableGroupBox2
            //
            this.UltraExpandableGroupBox2.Controls.Add(this.UltraExpandableGroupBoxPanel2);
            this.UltraExpandableGroupBox2.Dock = DockStyle.Right;
            this.UltraExpandableGroupBox2.ExpandedSize = new Size(285, 310);
            this.UltraExpandableGroupBox2.HeaderClickAction = GroupBoxHeaderClickAction.ToggleExpansion;
            this.UltraExpandableGroupBox2.HeaderPosition = GroupBoxHeaderPosition.RightOutsideBorder;
            this.UltraExpandableGroupBox2.Location = new Point(666, 0);
            this.UltraExpandableGroupBox2.Name = "UltraExpandableGroupBox2";
            this.UltraExpandableGroupBox2.Size = new Size(285, 310);
            this.UltraExpandableGroupBox2.TabIndex = 5;
            this.UltraExpandableGroupBox2.Text = "Catalog Tree";
            //
            // UltraExpandableGroupBoxPanel2
            //
            this.UltraExpandableGroupBoxPanel2.Controls.Add(this.UltraTree1);
            this.UltraExpandableGroupBoxPanel2.Dock = DockStyle.Fill;
            this.UltraExpandableGroupBoxPanel2.Location = new Point(3, 3);
            this.UltraExpandableGroupBoxPanel2.Name = "UltraExpandableGroupBoxPanel2";
            this.UltraExpandableGroupBoxPanel2.Size = new Size(258, 304);
            this.UltraExpandableGroupBoxPanel2.TabIndex = 0;
            //
            // UltraTree1
            //
            this.UltraTree1.Dock = DockStyle.Fill;
            this.UltraTree1.Location = new Point(0, 0);
            this.UltraTree1.Name = "UltraTree1";
            this.UltraTree1.Size = new Size(258, 304);
            this.UltraTree1.TabIndex = 0;
            //
            // UltraComboEditor7
            //
            this.UltraComboEditor7.Location = new Point(-268, 221);
            this.UltraComboEditor7.Name = "UltraComboEditor7";
            this.UltraComboEditor7.Size = new Size(216, 21);
            this.UltraComboEditor7.TabIndex = 84;
            //
            // UltraComboEditor8
            //
            this.UltraComboEditor8.Location = new Point(-268, 194);
            this.UltraComboEditor8.Name = "UltraComboEditor8";
            this.UltraComboEditor8.Size = new Size(216, 21);
            this.UltraComboEditor8.TabIndex = 83;
            //
            // UltraComboEditor9
            //
            this.UltraComboEditor9.Location = new Point(-268, 168);
            this.UltraComboEditor9.Name = "UltraComboEditor9";
            this.UltraComboEditor9.Size = new Size(216, 21);
            this.UltraComboEditor9.TabIndex = 82;
            //
            // UltraComboEditor10
            //
            this.UltraComboEditor10.Location = new Point(-268, 141);
            this.UltraComboEditor10.Name = "UltraComboEditor10";
            this.UltraComboEditor10.Size = new Size(216, 21);
            this.UltraComboEditor10.TabIndex = 81;
            //
            // UltraTabPageControl4
            //
            this.UltraTabPageControl4.Controls.Add(this.pnlFavorites);
            this.UltraTabPageControl4.Location = new Point(-10000, -10000);
            this.UltraTabPageControl4.Name = "UltraTabPageControl4";
            this.UltraTabPageControl4.Size = new Size(951, 310);
            //
            // pnlFavorites
            //
            this.pnlFavorites.Controls.Add(this.UltraComboEditor11);
            this.pnlFavorites.Controls.Add(this.UltraComboEditor12);
            this.pnlFavorites.Controls.Add(this.UltraComboEditor13);
            this.pnlFavorites.Controls.Add(this.UltraComboEditor14);
            this.pnlFavorites.Dock = DockStyle.Fill;
            this.pnlFavorites.Location = new Point(0, 0);
            this.pnlFavorites.Name = "pnlFavorites";
            this.pnlFavorites.Size = new Size(951, 310);
            this.pnlFavorites.TabIndex = 192;
            //
            // UltraComboEditor11
            //
            this.UltraComboEditor11.Location = new Point(-268, 221);
            this.UltraComboEditor11.Name = "UltraComboEditor11";
            this.UltraComboEditor11.Size = new Size(216, 21);
            this.UltraComboEditor11.TabIndex = 84;
            //
            // UltraComboEditor12
            //
            this.UltraComboEditor12.Location = new Point(-268, 194);
            this.UltraComboEditor12.Name = "UltraComboEditor12";
            this.UltraComboEditor12.Size = new Size(216, 21);
            this.UltraComboEditor12.TabIndex = 83;
            //
            // UltraComboEditor13
            //
            this.UltraComboEditor13.Location = new Point(-268, 168);
            this.UltraComboEditor13.Name = "UltraComboEditor13";
            this.UltraComboEditor13.Size = new Size(216, 21);
            this.UltraComboEditor13.TabIndex = 82;
            //
            // UltraComboEditor14
            //
            this.UltraComboEditor14.Location = new Point(-268, 141);
            this.UltraComboEditor14.Name = "UltraComboEditor14";
            this.UltraComboEditor14.Size = new Size(216, 21);
            this.UltraComboEditor14.TabIndex = 81;
            //
            // tpQuoteParts
            //
            this.tpQuoteParts.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.None;
            this.tpQuoteParts.Controls.Add(this.UltraTabSharedControlsPage1);
            this.tpQuoteParts.Controls.Add(this.UltraTabPageControl1);
            this.tpQuoteParts.Controls.Add(this.UltraTabPageControl2);
            this.tpQuoteParts.Controls.Add(this.UltraTabPageControl3);
            this.tpQuoteParts.Controls.Add(this.UltraTabPageControl4);
            this.tpQuoteParts.Dock = DockStyle.Fill;
            this.tpQuoteParts.Location = new Point(0, 0);
            this.tpQuoteParts.Name = "tpQuoteParts";
            this.tpQuoteParts.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.tpQuoteParts.Size = new Size(953, 333);
            this.tpQuoteParts.Style = (UltraTabControlStyle)13;
            this.tpQuoteParts.TabIndex = 199;
            this.tpQuoteParts.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.Key = "tpSold";
            ultraTab1.TabPage = this.UltraTabPageControl1;
            ultraTab1.Text = "Quoted / Sold Items";
            ultraTab2.Key = "tpSearch";
            ultraTab2.TabPage = this.UltraTabPageControl2;
            ultraTab2.Text = "Search";
            ultraTab3.Key = "tpLibrary";
            ultraTab3.TabPage = this.UltraTabPageControl3;
            ultraTab3.Text = "Library";
            ultraTab4.Key = "tpFavorites";
            ultraTab4.TabPage = this.UltraTabPageControl4;
            ultraTab4.Text = "Favorites";
            this.tpQuoteParts.Tabs.AddRange(new UltraTab[] { ultraTab1, ultraTab2, ultraTab3, ultraTab4 });
            //
            // UltraTabSharedControlsPage1
            //
            this.UltraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new Size(951, 310);
            //
            // Panel13
            //
            this.Panel13.BackColor = Color.Transparent;
            this.Panel13.Dock = DockStyle.Fill;
            this.Panel13.Location = new Point(1, 1);
            this.Panel13.Name = "Panel13";
            this.Panel13.Size = new Size(951, 331);
            this.Panel13.TabIndex = 0;
            //
            // Timer1
            //
            this.Timer1.Interval = 1500;
            //
            // UltraToolbarsManager1
            //
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            appearance18.Image = My.Resources.Resources.FolderClosed;
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool1.SharedPropsInternal.Caption = "New Top Level Folder";
            appearance19.Image = My.Resources.Resources.FolderNew;
            buttonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            buttonTool2.SharedPropsInternal.Caption = "New Folder";
            appearance20.Image = My.Resources.Resources.Symbol_Delete1;
            buttonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool3.SharedPropsInternal.Caption = "Delete Folder";
            popupMenuTool1.SharedPropsInternal.Caption = "Catalog Context Menu";
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            buttonTool7.InstanceProps.IsFirstInGroup = true;
            buttonTool8.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new ToolBase[] { popupControlContainerTool1, buttonTool4, buttonTool5, buttonTool6, buttonTool7, buttonTool8 });
            popupControlContainerTool2.ControlName = "txtFolderName";
            popupControlContainerTool2.SharedPropsInternal.Caption = "Folder Name";
            appearance21.Image = My.Resources.Resources.Report;
            buttonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool9.SharedPropsInternal.Caption = "New Kit";
            buttonTool9.SharedPropsInternal.Visible = false;
            buttonTool10.SharedPropsInternal.Caption = "Apply This Kit To Selected Phase";
            this.UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { buttonTool1, buttonTool2, buttonTool3, popupMenuTool1, popupControlContainerTool2, buttonTool9, buttonTool10 });
            //
            // _ctlCatalog_Toolbars_Dock_Area_Top
            //
            this._ctlCatalog_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._ctlCatalog_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            this._ctlCatalog_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._ctlCatalog_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._ctlCatalog_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._ctlCatalog_Toolbars_Dock_Area_Top.Name = "_ctlCatalog_Toolbars_Dock_Area_Top";
            this._ctlCatalog_Toolbars_Dock_Area_Top.Size = new Size(953, 0);
            this._ctlCatalog_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            //
            // _ctlCatalog_Toolbars_Dock_Area_Bottom
            //
            this._ctlCatalog_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._ctlCatalog_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            this._ctlCatalog_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._ctlCatalog_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._ctlCatalog_Toolbars_Dock_Area_Bottom.Location = new Point(0, 333);
            this._ctlCatalog_Toolbars_Dock_Area_Bottom.Name = "_ctlCatalog_Toolbars_Dock_Area_Bottom";
            this._ctlCatalog_Toolbars_Dock_Area_Bottom.Size = new Size(953, 0);
            this._ctlCatalog_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            //
            // _ctlCatalog_Toolbars_Dock_Area_Left
            //
            this._ctlCatalog_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._ctlCatalog_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            this._ctlCatalog_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._ctlCatalog_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._ctlCatalog_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            this._ctlCatalog_Toolbars_Dock_Area_Left.Name = "_ctlCatalog_Toolbars_Dock_Area_Left";
            this._ctlCatalog_Toolbars_Dock_Area_Left.Size = new Size(0, 333);
            this._ctlCatalog_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            //
            // _ctlCatalog_Toolbars_Dock_Area_Right
            //
            this._ctlCatalog_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._ctlCatalog_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            this._ctlCatalog_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._ctlCatalog_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._ctlCatalog_Toolbars_Dock_Area_Right.Location = new Point(953, 0);
            this._ctlCatalog_Toolbars_Dock_Area_Right.Name = "_ctlCatalog_Toolbars_Dock_Area_Right";
            this._ctlCatalog_Toolbars_Dock_Area_Right.Size = new Size(0, 333);
            this._ctlCatalog_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            //
            // ctlTimeBillingParts
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.tpQuoteParts);
            this.Controls.Add(this._ctlCatalog_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctlCatalog_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctlCatalog_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ctlCatalog_Toolbars_Dock_Area_Top);
            this.Name = "ctlTimeBillingParts";
            this.Size = new Size(953, 333);
            this.UltraTabPageControl1.ResumeLayout(false);
            this.pnlPartListingGrid.ResumeLayout(false);
            this.pnlPartListingGrid.PerformLayout();
            ((ISupportInitialize)(this.cboVendor)).EndInit();
            ((ISupportInitialize)(this.cbPartsCategory)).EndInit();
            ((ISupportInitialize)(this.cboProductType)).EndInit();
            ((ISupportInitialize)(this.cboUOM)).EndInit();
            this.UltraPanel1.ClientArea.ResumeLayout(false);
            this.UltraPanel1.ClientArea.PerformLayout();
            this.UltraPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.chkMEditBookingCRedit)).EndInit();
            ((ISupportInitialize)(this.chkMEditAdjustable)).EndInit();
            ((ISupportInitialize)(this.chkMEditCommissionable)).EndInit();
            ((ISupportInitialize)(this.txtMEditProfit)).EndInit();
            ((ISupportInitialize)(this.txtMEditTotal)).EndInit();
            ((ISupportInitialize)(this.txtMEditSalePrice)).EndInit();
            ((ISupportInitialize)(this.txtMEditTax)).EndInit();
            ((ISupportInitialize)(this.txtMEditTaxRate)).EndInit();
            ((ISupportInitialize)(this.txtMEditCustomerDiscount)).EndInit();
            ((ISupportInitialize)(this.txtMEditTotalList)).EndInit();
            ((ISupportInitialize)(this.txtMEditMFGDiscount)).EndInit();
            ((ISupportInitialize)(this.txtMEditTotalCost)).EndInit();
            ((ISupportInitialize)(this.txtMEditQTY)).EndInit();
            ((ISupportInitialize)(this.CheckBoxEx1)).EndInit();
            this.Panel15.ResumeLayout(false);
            ((ISupportInitialize)(this.cboAutoParts)).EndInit();
            ((ISupportInitialize)(this.UltraNumericEditor1)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor2)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor1)).EndInit();
            ((ISupportInitialize)(this.UltraCombo1)).EndInit();
            this.UltraTabPageControl2.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((ISupportInitialize)(this.UltraExpandableGroupBox1)).EndInit();
            this.UltraExpandableGroupBox1.ResumeLayout(false);
            this.UltraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.Panel7.ResumeLayout(false);
            this.Panel7.PerformLayout();
            ((ISupportInitialize)(this.cboProdType)).EndInit();
            ((ISupportInitialize)(this.cboProductLine)).EndInit();
            ((ISupportInitialize)(this.cboPartCategory)).EndInit();
            ((ISupportInitialize)(this.cboManufacturer)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor15)).EndInit();
            ((ISupportInitialize)(this.txtDescription)).EndInit();
            ((ISupportInitialize)(this.txtMfgPart)).EndInit();
            ((ISupportInitialize)(this.txtPartNum)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor3)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor4)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor5)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor6)).EndInit();
            this.UltraTabPageControl3.ResumeLayout(false);
            this.pnlLibrary.ResumeLayout(false);
            this.pnlLibrary.PerformLayout();
            this.ctlCatalog_Fill_Panel.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.txtFolderName)).EndInit();
            ((ISupportInitialize)(this.UltraExpandableGroupBox2)).EndInit();
            this.UltraExpandableGroupBox2.ResumeLayout(false);
            this.UltraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.UltraTree1)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor7)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor8)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor9)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor10)).EndInit();
            this.UltraTabPageControl4.ResumeLayout(false);
            this.pnlFavorites.ResumeLayout(false);
            this.pnlFavorites.PerformLayout();
            ((ISupportInitialize)(this.UltraComboEditor11)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor12)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor13)).EndInit();
            ((ISupportInitialize)(this.UltraComboEditor14)).EndInit();
            ((ISupportInitialize)(this.tpQuoteParts)).EndInit();
            this.tpQuoteParts.ResumeLayout(false);
            ((ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
