/*
 * Creates inventory purchase orders for a list of warehouses, one per distinct vendor that has
 * stock to order in each warehouse. The constructor puts a ship-to company picker into pnlShipTo,
 * presets it from the first warehouse's company, and fills the Ship Via and reminder-user
 * drop-downs. Button1_Click validates the picker and the follow-up choice. Then, for each
 * warehouse and vendor, it inserts a PO header, writes the optional header fields, copies the
 * order lines, links stock and item records to the PO, and numbers the lines. It opens a
 * ViewInvPOs window per warehouse and finally closes the parent form.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinEditors;
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;
using System.Linq;


namespace mirevik
{
    public partial class Cr8InventoryPO : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Warehouse ids from the constructor. LoadShipTo reads only the first one. Button1_Click
        /// walks all of them, creating POs and a view window for each.
        /// </summary>
        private List<int> Warehouses;
        /// <summary>
        /// Ship-to company picker. Its RecordID holds the chosen company id and must be non-zero
        /// before POs are created.
        /// </summary>
        public DropCompanyLabel shToLabel;


        /// <summary>
        /// Dispose deletes the InventoryStockItems rows of every id in this list. Button1_Click
        /// empties it at the start of each click.
        /// </summary>
        public List<int> recordIds = new List<int>();



        /// <summary>
        /// Whouses is kept by reference, not copied. CorpDivID selects the Ship Via list.
        /// InitializeComponent must run first so pnlShipTo and cboShipVia exist, and shToLabel must
        /// exist before LoadShipTo sets its RecordID.
        /// </summary>
        public Cr8InventoryPO(List<int> Whouses, int CorpDivID)
        {
            InitializeComponent();

            shToLabel = new DropCompanyLabel("PO Ship To", false);
            shToLabel.UltraGroupBox1.Text = "PO Ship To Company";
            shToLabel.txtBillToAttention.Visible = false;
            shToLabel.lblAttention.Visible = false;
            shToLabel.Dock = DockStyle.Fill;
            pnlShipTo.Controls.Add(shToLabel);

            Warehouses = Whouses;
            LoadShipTo();


            // The loader takes the combo by ref, so the control goes through a local and is
            // assigned back afterwards.
            UltraComboEditor TempVendor = cboShipVia;
            subs.LoadDropDownInfra(CorpDivID, ref TempVendor, "Ship Via");
            cboShipVia = TempVendor;

            subs.ListVisibleUsersInfra(AxAeEntryBox2);


        }

        private void LoadShipTo()
        {
            // FirstOrDefault gives 0 for an empty list. An empty list, or one whose first id is 0
            // (such as [0, 5]), skips the lookup and leaves the picker for the user to fill.
            if (Warehouses.FirstOrDefault() != 0)
            {
                int WarehouseId = Warehouses.FirstOrDefault();

                SqlConnection WhouseCon = new SqlConnection(Functions.ADONet);
                SqlCommand WhouseCom = new SqlCommand("", WhouseCon);

                WhouseCon.Open();
                WhouseCom.CommandText = string.Format("Select CompanyID from InventoryWarehouse where invWarehouseID = {0}", WarehouseId);
                // The unboxing cast needs a matching warehouse row with a non-null CompanyID. A
                // null scalar would throw here.
                shToLabel.RecordID = (int)WhouseCom.ExecuteScalar();
            }
        }

        private void Button1_Click(System.Object sender, System.EventArgs e)
        {
            recordIds.Clear();

            // A follow-up reminder needs a chosen user. SelectedIndex -1 means none is selected,
            // so nothing is created.
            if (CheckBox1.Checked & AxAeEntryBox2.SelectedIndex == -1)
            {
                Interaction.MsgBox("You must supply a valid user to schedule a follow-up", MsgBoxStyle.OkOnly);
            }
            else if (shToLabel.RecordID == 0)
            {
                MessageBox.Show("You must select a Ship To Company before creating Inventory Purchase Orders.");
            }
            else
            {

                // Three connections are opened per warehouse, because the vendor reader and the
                // item reader each hold their connection while the write commands run on a third.
                foreach (int whId in Warehouses)
                {

                    SqlConnection IPOCon = new SqlConnection(Functions.ADONet);
                    SqlCommand IPOC_EN = new SqlCommand("", IPOCon);
                    SqlDataReader IPOReader;
                    IPOCon.Open();

                    SqlCommand VenCom = new SqlCommand();
                    SqlConnection VenCon = new SqlConnection(Functions.ADONet);
                    VenCom.Connection = VenCon;
                    VenCon.Open();
                    SqlDataReader VenRes;

                    SqlConnection VenPOCon = new SqlConnection(Functions.ADONet);
                    SqlCommand VenPOCom = new SqlCommand();
                    VenPOCom.Connection = VenPOCon;
                    VenPOCon.Open();
                    int POID;

                    ViewInvPOs ViewPOs;

                    VenCom.CommandText = "Select Distinct InvWarehouseID, VendorID from OrderInventoryView where InvWarehouseID in (" + whId.ToString() + ")";
                    VenRes = VenCom.ExecuteReader(CommandBehavior.Default);

                    while (VenRes.Read())
                    {
                        // The procedure inserts the PO header for this vendor, ship-to company and
                        // current user. The Select @@Identity appended to the same batch returns
                        // the new POID.
                        VenPOCom.CommandText = Conversions.ToString("InsertProcessedPOInv " + 0.ToString() + ",'',''," + VenRes["VendorID"]?.ToString() + "," + shToLabel.RecordID.ToString() + "," + em7User.CurrentUser.UserID.ToString() + ",1," + VenRes[0]?.ToString() + "; Select @@Identity");
                        POID = Conversions.ToInteger(VenPOCom.ExecuteScalar());

                        // For example, POID 1234 gets AssignedPO "1234-INV".
                        VenPOCom.CommandText = "Update ProjectPurchaseOrders set AssignedPO = '" + POID.ToString() + "-INV' where POID = " + POID.ToString();
                        VenPOCom.ExecuteNonQuery();

                        // Parameters added by the optional updates below build up until the Clear
                        // after them. Each command text names only its own parameter.
                        VenPOCom.Parameters.Clear();

                        // Each optional header field is written only when it is filled. Empty text
                        // or a null date or combo leaves the header as inserted.
                        if ((AxAeEntryBox3.Text ?? "") != "")
                        {
                            VenPOCom.CommandText = "UpdatePOAtten " + POID.ToString() + ", @Attention";
                            VenPOCom.Parameters.AddWithValue("@Attention", AxAeEntryBox3.Text);
                            VenPOCom.ExecuteNonQuery();
                        }

                        if (AxAeEntrybox1.Value is object)
                        {
                            VenPOCom.CommandText = "UpdatePOProcessDate " + POID.ToString() + ", @ProcessDate";
                            // Dates are sent as their ToString text, so the server parses that
                            // string.
                            VenPOCom.Parameters.AddWithValue("@ProcessDate", AxAeEntrybox1.Value.ToString());
                            VenPOCom.ExecuteNonQuery();
                        }

                        if (AxAeEntrybox6.Value is object)
                        {
                            VenPOCom.CommandText = "UpdatePOReqShipDate " + POID.ToString() + ", @ReqShipDate";
                            VenPOCom.Parameters.AddWithValue("@ReqShipDate", AxAeEntrybox6.Value.ToString());
                            VenPOCom.ExecuteNonQuery();
                        }

                        if ((TextBox2.Text ?? "") != "")
                        {
                            VenPOCom.CommandText = "UpdatePOSpecial " + POID.ToString() + ", @Special";
                            VenPOCom.Parameters.AddWithValue("@Special", TextBox2.Text);
                            VenPOCom.ExecuteNonQuery();
                        }

                        if ((TextBox1.Text ?? "") != "")
                        {
                            VenPOCom.CommandText = "UpdatePOMarkFor " + POID.ToString() + ", @MarkFor";
                            VenPOCom.Parameters.AddWithValue("@MarkFor", TextBox1.Text);
                            VenPOCom.ExecuteNonQuery();
                        }

                        if ((object)cboShipVia.Value != null)
                        {
                            VenPOCom.CommandText = string.Format("Update ProjectPurchaseOrders SET ShipVia = @ShipVia WHERE POID = {0}", POID);
                            VenPOCom.Parameters.AddWithValue("@ShipVia", cboShipVia.Value.ToString());
                            VenPOCom.ExecuteNonQuery();
                        }

                        VenPOCom.Parameters.Clear();

                        // Copies each OrderInventoryView row for this vendor and warehouse into PO
                        // lines. Price falls back to PurchaseCost when PriceEachPaid is 0 or null,
                        // and the unit defaults to 'Ea'. ExtPartNum is FullPartNumber with the MFG
                        // part number removed: FullPartNumber "AB12-X" with MFGPartNum "AB12"
                        // gives "-X".
                        VenPOCom.CommandText = Conversions.ToString("Insert ProjectPurchaseOrderItems(POID, ProjectID, Qty, MFGPartNumber, PartNumber, Description, Unit, PriceEA, WeightEA, Tax, CreateDate, ProductType, PartsCategory, ExtPartNum, ExtDescription, OFDAComments, BidNumber, Cubes, MFGCode, PackagingTag, ListEach, PartID, VendorRef) Select " + POID.ToString() + ", 0, AmountToOrder, rtrim(MFGPartNum), rtrim(MFGPartNum), rtrim(Description), isnull(PurchaseUOM, 'Ea'), isnull(nullif(PriceEachPaid, 0), PurchaseCost), WeightEach, 0, getdate(), ProductType, PartsCategory, replace(FullPartNumber, rtrim(MFGPartNum), ''), Replace(ExtendedDescription, Description, ''), '', '', Cubes, MFGCode, '', List, PartID, VendorRef from OrderInventoryView where VendorID = " + VenRes["VendorID"]?.ToString() + " and InvWarehouseID = " + whId.ToString());
                        VenPOCom.ExecuteNonQuery();


                        // Stamps the marked stock items with the new POID and today's date and
                        // clears MarkForOrder, so a later run does not order them again.
                        VenPOCom.CommandText = Conversions.ToString("Update InventoryStockItems set POID = " + POID.ToString() + ", MarkForOrder = Null, OrderedDate = getdate() where MarkForOrder = 1 and VendorID =  " + VenRes["VendorID"]?.ToString() + " and InvWarehouseID = " + whId.ToString());
                        VenPOCom.ExecuteNonQuery();


                        // Rebuilds the full part number as MFGPartNumber plus ExtPartNum so it can
                        // be compared with FullPartNumber in AssignPOItemID.
                        IPOC_EN.CommandText = "Select ProjectPOItemID, rtrim(MFGPartNumber) + rtrim(isnull(ExtPartNum, '')) as FullPartNumber, PartID from ProjectPurchaseOrderItems where POID = " + POID.ToString();
                        IPOC_EN.Connection = IPOCon;
                        IPOReader = IPOC_EN.ExecuteReader();
                        while (IPOReader.Read())
                        {
                            // Single quotes are doubled so the part number stays a valid SQL
                            // literal: O'Neil becomes O''Neil.
                            VenPOCom.CommandText = Conversions.ToString("Update AssignPOItemID set ProjectPOItemID = " + IPOReader[0]?.ToString() + " where POID = " + POID.ToString() + " and PartID = " + IPOReader["PartID"]?.ToString() + " and FullPartNumber = '" + Strings.Replace(Conversions.ToString(IPOReader["FullPartNumber"]), "'", "''", 1, -1, CompareMethod.Binary) + "'");
                            VenPOCom.ExecuteNonQuery();

                        }
                        IPOReader.Close();

                        // Lines are numbered 1, 2, 3 in the order the reader returns them. The
                        // query has no ORDER BY.
                        int ctr = 1 ;
                        IPOC_EN.CommandText = "Select ProjectPOItemID from ProjectPurchaseOrderItems where POID = " + POID.ToString();
                        IPOReader = IPOC_EN.ExecuteReader();
                        while (IPOReader.Read())
                        {

                            VenPOCom.CommandText = Conversions.ToString("Update ProjectPurchaseOrderItems set LineNumber = " + ctr.ToString() + " where Projectpoitemid = " + IPOReader[0]?.ToString());
                            VenPOCom.ExecuteNonQuery();

                            // Runs once per line with that line's ProjectPOItemID, after the line
                            // has its number.
                            VenPOCom.CommandText = Conversions.ToString("ImportInvPurchaseOrderItemSifOptions " + IPOReader[0]?.ToString());
                            VenPOCom.ExecuteNonQuery();


                            ctr++;
                        }
                        IPOReader.Close();

                        VenPOCom.CommandText = "UpdateEstPO " + POID.ToString();
                        VenPOCom.ExecuteNonQuery();
                    }

                    // The vendor reader is closed only after every vendor of this warehouse has
                    // its PO.
                    VenRes.Close();

                    IPOCon.Close();
                    VenCon.Close();
                    VenPOCon.Close();

                    // One view window per warehouse, opened after all of that warehouse's POs are
                    // written.
                    ViewPOs = new ViewInvPOs(Conversions.ToInteger(whId));
                    subs.AddNewMDIWindow(ViewPOs);
                }

                // The hosting form closes only once every warehouse has been processed.
                ParentForm.Close();

            }
        }
    }

}
