/*
 * Maintains barcode mappings. Each mapping pairs a barcode string with a scan type, a prefix and a
 * display text, and is stored as a row of BarcodeScanTypeMappings. The constructor fills the
 * scan-type combo and the list of saved mappings. Picking a scan type puts its prefix in the
 * barcode box, and ShowRecordListing then shows the one lookup field that prefix uses. Choosing a
 * value in that field builds the barcode as the prefix plus the value and copies the value's text
 * into the display text. CurrentBarcodeID decides whether Save inserts or updates: activating a
 * list item sets it, and New Barcode and station creation clear it.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{


    public partial class DefineBarcodes : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Id of the mapping being edited, taken from a list item's Tag or from the insert's
        /// identity. Zero means the next Save inserts a new row instead of updating one.
        /// </summary>
        private int CurrentBarcodeID;
        public DefineBarcodes()
        {
            InitializeComponent();
            SqlConnection MyConn;
            SqlCommand MyComm;
            SqlDataReader RS;
            // Each method opens its own connection from Functions.ADONet and closes it before
            // returning. No connection is kept between calls.
            MyConn = new SqlConnection(Functions.ADONet);
            MyComm = new SqlCommand("", MyConn);
            MyConn.Open();
            MyComm.CommandText = "Select * from BarcodeScanTypes";
            RS = MyComm.ExecuteReader();
            while (RS.Read())
                cboScanType.Items.Add(RS["Prefix"] + "," + RS[0], Conversions.ToString(RS["BarcodeScanType"]));
            RS.Close();
            MyConn.Close();
            // Runs after the combo is filled, so both the combo and the list are populated before
            // the control is shown.
            LoadBarcodes();
        }

        public void LoadBarcodes()
        {
            // Clearing first lets this method be called again to reload the list without
            // duplicating rows.
            UltraListView2.Items.Clear();
            SqlConnection MyConn;
            SqlCommand MyComm;
            SqlDataReader RS;
            MyConn = new SqlConnection(Functions.ADONet);
            MyComm = new SqlCommand("", MyConn);
            MyConn.Open();
            MyComm.CommandText = "Select * from BarCodeScanTypeMappingsView order by Prefix";
            RS = MyComm.ExecuteReader();
            while (RS.Read())
            {
                // The sub-item order Prefix, Type, DisplayText, TypeID must match the designer's
                // SubItemColumns. ItemActivated reads them back by index 0, 2 and 3.
                var liEntryItems = new Infragistics.Win.UltraWinListView.UltraListViewItem(RS["Barcode"], new[] { new Infragistics.Win.UltraWinListView.UltraListViewSubItem(RS["Prefix"], null), new Infragistics.Win.UltraWinListView.UltraListViewSubItem(RS["BarcodeScanType"], null), new Infragistics.Win.UltraWinListView.UltraListViewSubItem(RS["DisplayText"], null), new Infragistics.Win.UltraWinListView.UltraListViewSubItem(RS["BarcodeScanTypeID"], null) });
                // The first column of the view is the mapping id. It is kept in Tag so that
                // activating, updating and deleting can find the row.
                liEntryItems.Tag = RS[0];
                UltraListView2.Items.Add(liEntryItems);
            }

            RS.Close();
            MyConn.Close();
        }

        private void cboScanType_SelectionChanged(object sender, EventArgs e)
        {
            string[] sArray;
            // Requires a selected item. Index 0 of the split data value is the prefix, for example
            // "003" from "003,7".
            sArray = Conversions.ToString(cboScanType.SelectedItem.DataValue).Split(new char[] { ',' });
            txtPrefix.Text = sArray[0];
            // The barcode starts as just the prefix. The lookup handlers later replace it with the
            // prefix plus an id or quantity.
            txtBarcode.Text = txtPrefix.Text;
            txtBarcode.Focus();
            txtBarcode.SelectionStart = 4;
            // Swaps the lookup field to match the prefix just placed in txtPrefix.
            ShowRecordListing();
        }

        /// <summary>
        /// Hides every optional field first, so only the field for the current prefix stays
        /// visible. It then fills that field's combo from the database where the prefix has one. A
        /// prefix with no case below leaves all optional fields hidden.
        /// </summary>
        public void ShowRecordListing()
        {
            SqlConnection MyConn;
            SqlCommand MyComm;
            SqlDataReader RS;
            lblFarms.Visible = false;
            cboFarms.Visible = false;
            lblEmployees.Visible = false;
            cboEmployees.Visible = false;
            lblTables.Visible = false;
            txtTables.Visible = false;
            lblVarieties.Visible = false;
            cboVarieties.Visible = false;
            lblWarehouses.Visible = false;
            cboWarehouses.Visible = false;
            lblProjects.Visible = false;
            cboProjects.Visible = false;
            lblBoxQty.Visible = false;
            txtBoxQty.Visible = false;
            lblBundleQty.Visible = false;
            txtBundleQty.Visible = false;
            lblShipVia.Visible = false;
            cboShipVia.Visible = false;
            lblWarehouses.Visible = false;
            cboWarehouses.Visible = false;
            UltraButton3.Visible = false;
            lblPaySchedules.Visible = false;
            cboPaySchedules.Visible = false;

            MyConn = new SqlConnection(Functions.ADONet);
            MyComm = new SqlCommand("", MyConn);
            MyConn.Open();
            // The null-coalesce lets a null prefix fall through as an empty string, which matches
            // no case.
            switch (txtPrefix.Text ?? "")
            {
                case "001":
                    {
                        lblFarms.Visible = true;
                        cboFarms.Visible = true;
                        // Clearing before loading keeps items from piling up each time this runs.
                        // Each item's data value is the id column and its text is the readable
                        // name. The selection handlers append that id to the prefix.
                        cboFarms.Items.Clear();
                        MyComm.CommandText = "Select CompanyID, rtrim(CompanyName) + ' - ' + rtrim(LocationName) from Companies where isFarm = 1 order by LocationName";
                        RS = MyComm.ExecuteReader();
                        while (RS.Read())
                        {
                            cboFarms.Items.Add(RS[0], Conversions.ToString(RS[1]));
                        }

                        RS.Close();
                        break;
                    }

                case "002":
                    {
                        cboProjects.Items.Clear();
                        MyComm.CommandText = "Select ProjectID, rtrim(ProjectName) from Projects where RequiresInstallation = 0 order by projectName";
                        RS = MyComm.ExecuteReader();
                        while (RS.Read())
                        {
                            cboProjects.Items.Add(RS[0], Conversions.ToString(RS[1]));
                        }

                        RS.Close();
                        lblProjects.Visible = true;
                        cboProjects.Visible = true;
                        break;
                    }

                case "003":
                    {
                        cboEmployees.Items.Clear();
                        MyComm.CommandText = "Select EmployeeID, rtrim(lastname) + ', ' + rtrim(firstname) from employees";
                        RS = MyComm.ExecuteReader();
                        while (RS.Read())
                        {
                            cboEmployees.Items.Add(RS[0], Conversions.ToString(RS[1]));
                        }

                        RS.Close();
                        lblEmployees.Visible = true;
                        cboEmployees.Visible = true;
                        break;
                    }

                case "004":
                    {
                        // Stations have no lookup list. They are created in bulk by the Create
                        // Station(s) button from the count in txtTables.
                        lblTables.Visible = true;
                        txtTables.Visible = true;
                        UltraButton3.Visible = true;
                        break;
                    }

                case "081":
                    {
                        lblPaySchedules.Visible = true;
                        cboPaySchedules.Visible = true;
                        cboPaySchedules.Items.Clear();
                        MyComm.CommandText = "select distinct dropdownlistitemID, rtrim(DropDownListItemText) from CorporateDivisionDropDownListItemView2 where DropDownListID in (select dropdownlistid from dropdownlists where dropdownlisttext = 'Employee Pay Schedules')";
                        RS = MyComm.ExecuteReader();
                        while (RS.Read())
                        {
                            cboPaySchedules.Items.Add(RS[0], Conversions.ToString(RS[1]));
                        }

                        RS.Close();
                        break;
                    }

                case "005":
                    {
                        cboVarieties.Items.Clear();
                        MyComm.CommandText = "Select partid, rtrim(description) from parts order by description";
                        RS = MyComm.ExecuteReader();
                        while (RS.Read())
                        {
                            cboVarieties.Items.Add(RS[0], Conversions.ToString(RS[1]));
                        }

                        RS.Close();
                        lblVarieties.Visible = true;
                        cboVarieties.Visible = true;
                        break;
                    }

                case "006":
                    {
                        // Quantity prefixes use a numeric editor instead of a combo. Its
                        // ValueChanged handler builds the barcode.
                        lblBundleQty.Visible = true;
                        txtBundleQty.Visible = true;
                        break;
                    }

                case "008":
                    {
                        lblBoxQty.Visible = true;
                        txtBoxQty.Visible = true;
                        break;
                    }

                case "009":
                    {
                        lblWarehouses.Visible = true;
                        cboWarehouses.Visible = true;
                        cboWarehouses.Items.Clear();
                        MyComm.CommandText = "Select CompanyID, rtrim(CompanyName) + ' - ' + rtrim(LocationName) from Companies where IsWarehouse = 1 order by LocationName";
                        RS = MyComm.ExecuteReader();
                        while (RS.Read())
                        {
                            cboWarehouses.Items.Add(RS[0], Conversions.ToString(RS[1]));
                        }

                        RS.Close();
                        break;
                    }

                case "010":
                    {
                        // cboShipVia is shown but not filled here, so it keeps whatever items it
                        // already holds.
                        lblShipVia.Visible = true;
                        cboShipVia.Visible = true;
                        break;
                    }
            }

            MyConn.Close();
        }

        /// <summary>
        /// Loads the activated list item into the editor. CurrentBarcodeID takes its Tag, so the
        /// next Save updates that row.
        /// </summary>
        private void UltraListView2_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
        {
            if (e.Item is not null)
            {
                CurrentBarcodeID = Conversions.ToInteger(e.Item.Tag);
                txtBarcode.Text = e.Item.Text;
                txtPrefix.Text = e.Item.SubItems[0].Text;
                // The handler is detached while the combo is set. Otherwise
                // cboScanType_SelectionChanged would replace the loaded barcode with the bare
                // prefix. ShowRecordListing is then called directly to get the lookup field the
                // handler would have shown.
                cboScanType.SelectionChanged -= cboScanType_SelectionChanged;
                // Rebuilds the "Prefix,TypeID" data value from sub-items 0 and 3 to select the
                // matching scan type. If no combo item has that value, no item matches.
                cboScanType.Value = e.Item.SubItems[0].Text + "," + e.Item.SubItems[3].Text;
                cboScanType.SelectionChanged += cboScanType_SelectionChanged;
                txtDisplayText.Text = e.Item.SubItems[2].Text;
                ShowRecordListing();
            }
        }

        private void Button7_Click(object sender, EventArgs e)
        {
        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            // Shows the barcode as typed in a barcode font, as a live preview of the scannable
            // label.
            Label1.Font = new Font("IDAutomationHC39M", 14F);
            Label1.Text = txtBarcode.Text;
        }

        private void cboFarms_SelectionChanged(object sender, EventArgs e)
        {
            // Skips the case where no item is selected, such as after ShowRecordListing clears the
            // items.
            if (cboFarms.SelectedIndex > -1)
            {
                // Concatenates the prefix with the selected id. For example, prefix "001" and
                // CompanyID 12 give barcode "00112", and the combo's text becomes the display
                // text.
                txtBarcode.Text = Conversions.ToString(txtPrefix.Text + (object)cboFarms.SelectedItem.DataValue);
                txtDisplayText.Text = cboFarms.Text;
            }
        }

        private void cboEmployees_SelectionChanged(object sender, EventArgs e)
        {
            if (cboEmployees.SelectedIndex > -1)
            {
                txtBarcode.Text = Conversions.ToString(txtPrefix.Text + (object)cboEmployees.SelectedItem.DataValue);
                txtDisplayText.Text = cboEmployees.Text;
            }
        }

        private void cboProjects_SelectionChanged(object sender, EventArgs e)
        {
            if (cboProjects.SelectedIndex > -1)
            {
                txtBarcode.Text = Conversions.ToString(txtPrefix.Text + (object)cboProjects.SelectedItem.DataValue);
                txtDisplayText.Text = cboProjects.Text;
            }
        }

        private void cboShipVia_SelectionChanged(object sender, EventArgs e)
        {
            if (cboShipVia.SelectedIndex > -1)
            {
                txtBarcode.Text = Conversions.ToString(txtPrefix.Text + (object)cboShipVia.SelectedItem.DataValue);
                txtDisplayText.Text = cboShipVia.Text;
            }
        }

        private void cboVarieties_SelectionChanged(object sender, EventArgs e)
        {
            if (cboVarieties.SelectedIndex > -1)
            {
                txtBarcode.Text = Conversions.ToString(txtPrefix.Text + (object)cboVarieties.SelectedItem.DataValue);
                txtDisplayText.Text = cboVarieties.Text;
            }
        }

        private void cboWarehouses_SelectionChanged(object sender, EventArgs e)
        {
            if (cboWarehouses.SelectedIndex > -1)
            {
                txtBarcode.Text = Conversions.ToString(txtPrefix.Text + (object)cboWarehouses.SelectedItem.DataValue);
                txtDisplayText.Text = cboWarehouses.Text;
            }
        }

        private void txtBundleQty_ValueChanged(object sender, EventArgs e)
        {
            // A cleared editor has a null Value, and the guard leaves the fields as they are. For
            // example, prefix "006" with quantity 12 gives barcode "00612" and display text "12 -
            // Count".
            if (txtBundleQty.Value is not null)
            {
                txtBarcode.Text = Conversions.ToString(txtPrefix.Text + (object)txtBundleQty.Value);
                txtDisplayText.Text = Conversions.ToString(txtBundleQty.Value + " - Count");
            }
        }

        private void txtBoxQty_ValueChanged(object sender, EventArgs e)
        {
            if (txtBoxQty.Value is not null)
            {
                txtBarcode.Text = Conversions.ToString(txtPrefix.Text + (object)txtBoxQty.Value);
                txtDisplayText.Text = Conversions.ToString(txtBoxQty.Value + " - Count");
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the station count is greater than zero. The count is
            // converted to short for the loop below.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtTables.Value, 0, false)))
            {
                SqlConnection MyConn;
                MyConn = new SqlConnection(Functions.ADONet);
                var MyComm = new SqlCommand("", MyConn);
                MyConn.Open();
                MyComm.CommandText = "Select Count(BarcodeTypeMappingID) from BarCodeScanTypeMappings where Prefix = @Prefix";
                MyComm.Parameters.AddWithValue("@Prefix", txtPrefix.Text);
                int ID = Conversions.ToInteger(MyComm.ExecuteScalar());
                var loopTo = Conversions.ToShort(txtTables.Value);
                for (short i = 1; i <= loopTo; i++)
                {
                    // Each pass fills in the fields and saves them as a new barcode. For example,
                    // prefix "004" with 3 stations gives "0041", "0042" and "0043".
                    txtDisplayText.Text = "Table # - " + i.ToString();
                    txtBarcode.Text = txtPrefix.Text + i.ToString();
                    CurrentBarcodeID = 0;
                    // Save inserts each station because CurrentBarcodeID was just set to zero. Its
                    // reset through New Barcode is overwritten by the next pass. A scan type must
                    // be selected, since Save reads its id.
                    btnQuickCompany_Click(sender, e);
                }

                MyConn.Close();
            }
        }

        /// <summary>
        /// Saves the editor's fields as one mapping. The scan type id comes from index 1 of the
        /// selected combo item's data value, so a scan type must be selected.
        /// </summary>
        private void btnQuickCompany_Click(object sender, EventArgs e)
        {
            SqlConnection MyConn;
            MyConn = new SqlConnection(Functions.ADONet);
            var MyComm = new SqlCommand("", MyConn);
            Infragistics.Win.UltraWinListView.UltraListViewItem li;
            string[] sArray = Conversions.ToString(cboScanType.SelectedItem.DataValue).Split(new char[] { ',' });
            MyConn.Open();
            MyComm.Parameters.AddWithValue("@BarcodeScanTypeID", sArray[1]);
            MyComm.Parameters.AddWithValue("@DisplayText", txtDisplayText.Text);
            MyComm.Parameters.AddWithValue("@BarCode", txtBarcode.Text);
            MyComm.Parameters.AddWithValue("@Prefix", txtPrefix.Text);
            if (CurrentBarcodeID == 0)
            {
                MyComm.CommandText = "Insert BarcodeScanTypeMappings(BarcodeScanTypeID,DisplayText,BarCode,Prefix) VALUES(@BarcodeScanTypeID,@DisplayText,@BarCode,@Prefix) SElect @@Identity";
                // The insert batch ends with SELECT @@Identity, and ExecuteScalar returns that new
                // mapping id.
                CurrentBarcodeID = Conversions.ToInteger(MyComm.ExecuteScalar());
                // The new list item gets the same four sub-items as LoadBarcodes, including the
                // TypeID, so activating it reselects the scan type.
                li = new Infragistics.Win.UltraWinListView.UltraListViewItem(txtBarcode.Text, new[] { new Infragistics.Win.UltraWinListView.UltraListViewSubItem(txtPrefix.Text, null), new Infragistics.Win.UltraWinListView.UltraListViewSubItem(cboScanType.Text, null), new Infragistics.Win.UltraWinListView.UltraListViewSubItem(txtDisplayText.Text, null), new Infragistics.Win.UltraWinListView.UltraListViewSubItem(sArray[1], null) });
                li.Tag = CurrentBarcodeID;
                UltraListView2.Items.Add(li);
                // Pressing New Barcode afterwards clears CurrentBarcodeID to zero and resets the
                // fields to the prefix. Because of this, saving twice in a row inserts two rows
                // instead of updating one.
                UltraButton1.PerformClick();
            }
            else
            {
                // The update changes only the database row. The list item keeps its old text until
                // LoadBarcodes runs again.
                MyComm.CommandText = "Update BarcodeScanTypeMappings set BarcodeScanTypeID = @BarcodeScanTypeID, DisplayText = @DisplayText, BarCode = @BarCode, Prefix = @Prefix where BarCodeTypeMappingID = " + CurrentBarcodeID;
                MyComm.ExecuteNonQuery();
            }

            MyConn.Close();
        }

        /// <summary>
        /// Starts a new mapping: zero makes the next Save insert. The fields are reset to the
        /// selected scan type's prefix, so a scan type must be selected.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            string[] sArray;
            CurrentBarcodeID = 0;
            txtBarcode.Text = "";
            txtPrefix.Text = "";
            txtDisplayText.Text = "";
            sArray = Conversions.ToString(cboScanType.SelectedItem.DataValue).Split(new char[] { ',' });
            txtPrefix.Text = sArray[0];
            txtBarcode.Text = txtPrefix.Text;
            txtBarcode.Focus();
            txtBarcode.SelectionStart = 4;
        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinListView.UltraListViewItem li;
            SqlConnection MyConn;
            MyConn = new SqlConnection(Functions.ADONet);
            var MyComm = new SqlCommand("", MyConn);
            // Does nothing without a selection. The connection is opened only after the user
            // confirms.
            if (UltraListView2.SelectedItems.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to delete the selected barcode(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    MyConn.Open();
                    var removeItems = new System.Collections.Generic.List<Infragistics.Win.UltraWinListView.UltraListViewItem>();
                    foreach (Infragistics.Win.UltraWinListView.UltraListViewItem li_loopVariable in UltraListView2.SelectedItems)
                    {
                        li = li_loopVariable;
                        removeItems.Add(li);
                        // Each selected item's Tag holds its mapping id, so each one is deleted by
                        // its own statement.
                        MyComm.CommandText = "delete from BarcodeScanTypeMappings where BarCodeTypeMappingID = " + li.Tag;
                        MyComm.ExecuteNonQuery();
                    }

                    // Deleting happens in a separate pass from removing items, so SelectedItems is
                    // not changed while it is being enumerated.
                    foreach (Infragistics.Win.UltraWinListView.UltraListViewItem li_loopVariable in removeItems)
                    {
                        li = li_loopVariable;
                        UltraListView2.Items.Remove(li);
                    }

                    MyConn.Close();
                }
            }
        }

        private void DefineBarcodes_Load(object sender, EventArgs e)
        {
            // Under the "Dark Gray" theme, the barcode preview text is drawn gray.
            if (Functions.Theme == "Dark Gray")
            {
                Label1.Appearance.ForeColor = Color.Gray;
            }
        }

        private void cboPaySchedules_SelectionChanged(object sender, EventArgs e)
        {
            if (cboPaySchedules.SelectedIndex > -1)
            {
                // Builds the barcode from the prefix and the combo's Value. For example, prefix
                // "081" and item id 5 give "0815".
                txtBarcode.Text = Conversions.ToString(txtPrefix.Text + (object)cboPaySchedules.Value);
                txtDisplayText.Text = cboPaySchedules.Text;
            }
        }
    }
}
