/*
 * Drives a detail editor for one purchase order, hosted inside a form and opened from a grid row
 * that supplies the order, company and vendor keys. The constructor fills every lookup editor from
 * the database, applies the saved company-and-vendor defaults, and then overlays whatever is
 * already stored on the order. Save writes all fields back to ProjectPurchaseOrders, along with a
 * computed ready flag, and pushes edited phone and email values into the shared Contacts table. If
 * the checkbox is ticked, it also upserts the defaults row. Lookup change handlers copy dependent
 * values, such as phone, email and bill number, into the text boxes beside them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    partial class TEKOEDetails : UserControl
    {
        /// <summary>
        /// Grid row this editor was opened from; its CorporateDivisionID, POID, VendorID and
        /// CompanyID cells key every query below, so each of those cells must hold a value before
        /// construction.
        /// </summary>
        private UltraGridRow RefRow;
        /// <summary>
        /// Order key, read once in the constructor and concatenated into the order and item queries
        /// and into the UPDATE's WHERE clause.
        /// </summary>
        private int POID;
        private string lynxID;
        private bool IsDealerBillQuote;
        private bool isDirectBill;
        private int CorpDivID;
        /// <summary>
        /// Per-row scratch values for LoadAmounts; after it finishes they hold the quantity and
        /// list price of the last item read, or 0 when there were no items.
        /// </summary>
        private decimal _qty;
        private decimal _listprice;
        /// <summary>
        /// Key of the CompanyOFDASettings row found by LoadDefaults; it stays 0 when no row exists,
        /// and SaveDefaults uses that to choose INSERT over UPDATE.
        /// </summary>
        private int OFDACompanySettingsID;

        /// <summary>
        /// The row is taken by ref, but only its cell values are read; the field keeps the same row
        /// object.
        /// </summary>
        public TEKOEDetails(ref UltraGridRow r)
        {
            InitializeComponent();
            RefRow = r;
            CorpDivID = Conversions.ToInteger(RefRow.Cells["CorporateDivisionID"].Value);
            POID = Conversions.ToInteger(RefRow.Cells["POID"].Value);
            // Each lookup's DataSource must be set before LoadDefaults and the order query assign
            // EditValue. Otherwise the IDs assigned later would have no rows to display, and
            // GetSelectedDataRow would return null.
            LoadSQ();
            LoadContacts();
            LoadAmounts();
            LoadBillTypes();
            LoadCompanies();
            LoadDealers();
            // Defaults are applied first so that any non-null value already stored on the order
            // overwrites them. A default shows through only where the order column is DBNull.
            LoadDefaults();
            // Today's date is the fallback; it is replaced only when the order has a non-null
            // RequestedShipDate.
            dateReqDate.Text = DateAndTime.Now.ToShortDateString();

            SqlConnection Con = new SqlConnection(Functions.ADONet);
            SqlCommand Cmd = new SqlCommand("", Con);
            // Left joins keep the order row even when a contact or bill type is missing. The bill
            // type is matched by name because the order stores TekBillType as the display name,
            // not the ID. The join supplies OFDABillTypeID so the lookup can be selected by value.
            Cmd.CommandText = @"SELECT		po.*,
										dc.DirectPhone AS DealerContactPhone,
										dc.WorkEMail AS DealerContactEmail,
										ac.DirectPhone AS AltContactPhone,
										ac.WorkEmail AS AltConactEmail,
										bt.*
							FROM		ProjectPurchaseOrders po
										LEFT JOIN Contacts dc
										ON po.TekDealerContactId = dc.ContactId
										LEFT JOIN Contacts ac
										ON po.TekAltContactId = ac.ContactId
										LEFT JOIN OFDABillTypes bt
										ON po.TekBillType = bt.OFDABillTypeName
							WHERE		po.POID = " + POID.ToString();

            Con.Open();
            SqlDataReader reader = Cmd.ExecuteReader();
            // Normally one row. If several bill types share the stored name, the join returns one
            // row per match, each pass reassigns the same controls, and the last row's values
            // remain.
            while (reader.Read())
            {
                if (!(reader["AssignedPO"] is DBNull))
                {
                    txtPONum.Text = Conversions.ToString(reader["AssignedPO"]);
                }

                if (!(reader["TekSQNumber"] is DBNull))
                {
                    cbxSpecialQuote.Text = Conversions.ToString(reader["TekSQNumber"]);
                }

                if (!(reader["ShipVia"] is DBNull))
                {
                    cbxShipVia.Text = Conversions.ToString(reader["ShipVia"]);
                }

                if (!(reader["RequestedShipDate"] is DBNull))
                {
                    dateReqDate.DateTime = Conversions.ToDate(reader["RequestedShipDate"]);
                }

                if (!(reader["ShipTerms"] is DBNull))
                {
                    cbxShipTerms.Text = Conversions.ToString(reader["ShipTerms"]);
                }

                if (!(reader["CBDContact"] is DBNull))
                {
                    txtCBDContact.Text = Conversions.ToString(reader["CBDContact"]);
                }

                if (!(reader["CBDHoursBefore"] is DBNull))
                {
                    txtCBDHoursBefore.Text = Conversions.ToString(reader["CBDHoursBefore"]);
                }

                if (!(reader["CBDPhone"] is DBNull))
                {
                    txtCBDPhone.Text = Conversions.ToString(reader["CBDPhone"]);
                }

                if (!(reader["AfterHrsContact"] is DBNull))
                {
                    txtAfterHrsContact.Text = Conversions.ToString(reader["AfterHrsContact"]);
                }

                if (!(reader["AfterHrsPhone"] is DBNull))
                {
                    txtAfterHrsPhone.Text = Conversions.ToString(reader["AfterHrsPhone"]);
                }

                if (!(reader["TekComments"] is DBNull))
                {
                    txtTekComments.Text = Conversions.ToString(reader["TekComments"]);
                }

                if (!(reader["Total"] is DBNull))
                {
                    // PO Net shows the stored order total, whereas PO List is recomputed from the
                    // items in LoadAmounts, so the two can come from different data.
                    txtPONet.Text = Strings.FormatNumber(reader["Total"], 2);
                }

                if (!(reader["TekPOType"] is DBNull))
                {
                    cboOrderType.Text = Conversions.ToString(reader["TekPOType"]);
                }

                if (!(reader["TekShipType"] is DBNull))
                {
                    cbxShipType.Text = Conversions.ToString(reader["TekShipType"]);
                }

                if (!(reader["TekDealerContactId"] is DBNull))
                {
                    // Assigning EditValue raises cboDealerContact_EditValueChanged, which fills
                    // phone and email from the lookup table. The two lines below then replace
                    // those values with the joined ones.
                    cboDealerContact.EditValue = Conversions.ToInteger(reader["TekDealerContactId"]);
                    // If the joined contact row is missing, these columns are DBNull, and
                    // Convert.ToString gives an empty string rather than throwing.
                    txtDealerContactPhone.Text = Convert.ToString(reader["DealerContactPhone"]);
                    txtDealerContactEmail.Text = Convert.ToString(reader["DealerContactEmail"]);
                }

                if (!(reader["TekAltContactId"] is DBNull))
                {
                    cboAltContact.EditValue = Conversions.ToInteger(reader["TekAltContactId"]);
                    txtAltContactPhone.Text = Convert.ToString(reader["AltContactPhone"]);
                    txtAltContactEmail.Text = Convert.ToString(reader["AltConactEmail"]);
                }

                if (!(reader["TekShipToId"] is DBNull))
                {
                    cboShipTo.EditValue = Conversions.ToInteger(reader["TekShipToId"]);
                }

                if (!(reader["OFDABillTypeID"] is DBNull))
                {
                    // Selecting the bill type raises cboBillType_EditValueChanged, which writes
                    // that type's code into txtBillTypeValue. The TekBillTypeValue check further
                    // down runs afterwards and restores the stored bill number when one exists.
                    cboBillType.EditValue = Conversions.ToInteger(reader["OFDABillTypeID"]);
                }

                if (!(reader["TekPIN"] is DBNull))
                {
                    txtPIN.Text = Conversions.ToString(reader["TekPIN"]);
                }

                if (!(reader["TekDealerId"] is DBNull))
                {
                    cboDealer.EditValue = Conversions.ToInteger(reader["TekDealerId"]);
                }

                if (!(reader["TekBillTypeValue"] is DBNull))
                {
                    txtBillTypeValue.Text = Conversions.ToString(reader["TekBillTypeValue"]);
                }
            }

            reader.Close();
            Con.Close();
        }

        /// <summary>
        /// Fills the SQ Number lookup with one string column per contract of the row's vendor; with
        /// no contracts the list is empty and the field can only be typed.
        /// </summary>
        public void LoadSQ()
        {
            SqlConnection Con = new SqlConnection(Functions.ADONet);
            SqlCommand Command = new SqlCommand("", Con);
            SqlDataReader DRV;
            DataTable RGData = new DataTable();
            RGData.Columns.Add("SpecialQuote", typeof(string));
            Command.CommandText = "SELECT * FROM OFDAContracts WHERE VendorId = @VendorId";
            Command.Parameters.AddWithValue("@VendorId", RefRow.Cells["VendorID"].Value);
            Con.Open();
            DRV = Command.ExecuteReader();
            while (DRV.Read())
                RGData.Rows.Add(new object[] { DRV[1] });
            cbxSpecialQuote.Properties.DataSource = RGData;
            DRV.Close();
            Con.Close();
        }

        /// <summary>
        /// Builds one table of delivery contacts (OFDADeliveryContact = 1). Its column positions
        /// matter elsewhere: 0 is the ID written on save, and 2 and 3 are the phone and email
        /// copied by the change handlers.
        /// </summary>
        public void LoadContacts()
        {
            SqlConnection Con = new SqlConnection(Functions.ADONet);
            SqlCommand Command = new SqlCommand("", Con);
            SqlDataReader DRV;
            DataTable RGData = new DataTable();
            RGData.Columns.Add("ContactId", typeof(int));
            RGData.Columns.Add("ContactName", typeof(string));
            RGData.Columns.Add("DirectPhone", typeof(string));
            RGData.Columns.Add("WorkEmail", typeof(string));
            Command.CommandText = "SELECT ContactId, ContactName, DirecTPhone, WorkEmail FROM Contacts WHERE OFDADeliveryContact = 1";
            Con.Open();
            DRV = Command.ExecuteReader();
            while (DRV.Read())
                RGData.Rows.Add(new object[] { DRV[0], DRV[1], DRV[2], DRV[3] });
            // Both contact lookups share the same DataTable instance, so they always offer the
            // same list.
            cboDealerContact.Properties.DataSource = RGData;
            cboAltContact.Properties.DataSource = RGData;
            DRV.Close();
            Con.Close();
        }

        /// <summary>
        /// Recomputes the list value of the order as the sum of Qty times ListEach over its items
        /// and shows it in PO List.
        /// </summary>
        public void LoadAmounts()
        {
            SqlConnection Con = new SqlConnection(Functions.ADONet);
            SqlCommand Command = new SqlCommand("", Con);
            SqlDataReader DRV;
            decimal Total;
            Total = 0m;
            {
                Command.CommandText = "SELECT * FROM ProjectPurchaseOrderItems WHERE POID = " + POID.ToString();
                Con.Open();
                DRV = Command.ExecuteReader();
                while (DRV.Read())
                {
                    // The as-cast yields null, and so 0, when the column is DBNull or not a
                    // decimal. For example, an item with a null ListEach adds nothing.
                    _qty = DRV["Qty"] as decimal? ?? default;
                    _listprice = DRV["ListEach"] as decimal? ?? default;
                    // A zero list price adds nothing. Items of Qty 3 at 12.50 and Qty 2 at 0 give
                    // a Total of 37.50.
                    if (_listprice == 0m)
                        Total = Total + 0m;
                    else
                        Total = Total + _qty * _listprice;
                }

                DRV.Close();
                Con.Close();
            }

            // FormatNumber rounds to two places with the current culture's grouping; a Total of
            // 1234.5 shows as 1,234.50 under a US culture.
            txtPOList.Text = Strings.FormatNumber(Total, 2);
        }
                  
        /// <summary>
        /// Loads the active bill types of the row's vendor. The lookup displays OFDABillTypeName
        /// and uses OFDABillTypeID as its value.
        /// </summary>
        public void LoadBillTypes()
        {
            SqlConnection Con = new SqlConnection(Functions.ADONet);
            SqlCommand Command = new SqlCommand("", Con);
            SqlDataReader DRV;
            DataTable RGData = new DataTable();
            RGData.Columns.Add("OFDABillTypeID", typeof(int));
            RGData.Columns.Add("OFDABillType", typeof(string));
            RGData.Columns.Add("OFDABillTypeName", typeof(string));
            RGData.Columns.Add("VendorID", typeof(int));
            Command.CommandText = "SELECT * FROM OFDABillTypes WHERE VendorId = @VendorId AND Active = 1";
            Command.Parameters.AddWithValue("@VendorId", RefRow.Cells["VendorID"].Value);
            Con.Open();
            DRV = Command.ExecuteReader();
            while (DRV.Read())
                RGData.Rows.Add(new object[] { DRV[0], DRV[1], DRV[2], DRV[3] });
            cboBillType.Properties.DataSource = RGData;
            DRV.Close();
            Con.Close();
        }

        /// <summary>
        /// Non-deleted companies feed the Ship To lookup, which displays CompanyName and uses
        /// CompanyId as its value.
        /// </summary>
        public void LoadCompanies()
        {
            SqlConnection Con = new SqlConnection(Functions.ADONet);
            SqlCommand Command = new SqlCommand("", Con);
            SqlDataReader DRV;
            DataTable RGData = new DataTable();
            RGData.Columns.Add("CompanyId", typeof(int));
            RGData.Columns.Add("CompanyName", typeof(string));
            Command.CommandText = "SELECT CompanyId, CompanyName FROM Companies WHERE Deleted = 0";
            Con.Open();
            DRV = Command.ExecuteReader();
            while (DRV.Read())
                RGData.Rows.Add(new object[] { DRV[0], DRV[1] });
            cboShipTo.Properties.DataSource = RGData;
            DRV.Close();
            Con.Close();
        }

        /// <summary>
        /// Active corporate divisions feed the Dealer lookup; the selected CorporateDivisionId is
        /// what Save stores as TekDealerId.
        /// </summary>
        public void LoadDealers()
        {
            SqlConnection Con = new SqlConnection(Functions.ADONet);
            SqlCommand Command = new SqlCommand("", Con);
            SqlDataReader DRV;
            DataTable RGData = new DataTable();
            RGData.Columns.Add("CorporateDivisionId", typeof(int));
            RGData.Columns.Add("Name", typeof(string));
            Command.CommandText = "SELECT CorporateDivisionId, Name FROM CorporateDivision WHERE Active = 1";
            Con.Open();
            DRV = Command.ExecuteReader();
            while (DRV.Read())
                RGData.Rows.Add(new object[] { DRV[0], DRV[1] });
            cboDealer.Properties.DataSource = RGData;
            DRV.Close();
            Con.Close();
        }

        public void LoadOFDAStuff()
        {
        }

        /// <summary>
        /// Saves in this order: the order UPDATE, then both contact updates, then the optional
        /// defaults, then closing the host form. An exception in any step stops the steps after it.
        /// </summary>
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            SqlConnection Con = new SqlConnection(Functions.ADONet);
            SqlCommand Command = new SqlCommand(@"UPDATE ProjectPurchaseOrders
			SET RequestedShipDate = @RequestedShipDate,
				ShipVia = @ShipVia,
				ShipTerms = @ShipTerms,
				CBDContact = @CBDContact,
				CBDHoursBefore = @CBDHoursBefore,
				CBDPhone = @CBDPhone,
				AfterHrsContact = @AfterHrsContact,
				AfterHrsPhone = @AfterHrsPhone,
				TekComments = @TekComments,
				TekPOType = @TekPoType,
				TekDealerContactId = @TekDealerContactId,
				TekAltContactId = @TekAltContactId,
				TekShipType = @TekShipType,
				TekShipToId = @TekShipToId,
				TekSQNumber = @TekSQNumber,
				TekDealerId = @TekDealerId,
				TekBillType = @TekBillType,
				TekBillTypeValue = @TekBillTypeValue,
				TekPIN = @TekPIN,
				OkayToGo = @OkayToGo
			WHERE POID = " + POID.ToString(), Con);
            SqlParameter param;
            // Stores column 0 of the selected SQ row, or DBNull when nothing in the list is
            // selected, even if text was typed.
            DataRowView SQ = (DataRowView)cbxSpecialQuote.GetSelectedDataRow();
            if (SQ != null)
                param = new SqlParameter("@TekSQNumber", SQ.Row.ItemArray[0]);
            else
                param = new SqlParameter("@TekSQNumber", DBNull.Value);
            Command.Parameters.Add(param);
            // An empty date box saves the current time. The OkayToGo check below still tests the
            // editor's EditValue separately.
            if (string.IsNullOrEmpty(dateReqDate.Text))
                param = new SqlParameter("@RequestedShipDate", DateAndTime.Now);
            else
                param = new SqlParameter("@RequestedShipDate", dateReqDate.DateTime);
            Command.Parameters.Add(param);
            param = new SqlParameter("@ShipVia", cbxShipVia.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@ShipTerms", cbxShipTerms.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@CBDContact", txtCBDContact.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@CBDHoursBefore", txtCBDHoursBefore.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@CBDPhone", txtCBDPhone.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@AfterHrsContact", txtAfterHrsContact.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@AfterHrsPhone", txtAfterHrsPhone.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@TekComments", txtTekComments.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@TekBillTypeValue", txtBillTypeValue.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@TekPOType", cboOrderType.Text);
            Command.Parameters.Add(param);
            // Writes the displayed name, not the ID. That is why both load queries join
            // OFDABillTypes on the name.
            param = new SqlParameter("@TekBillType", cboBillType.Text);
            Command.Parameters.Add(param);
            DataRowView DealerC = (DataRowView)cboDealerContact.GetSelectedDataRow();
            if (DealerC != null)
                param = new SqlParameter("@TekDealerContactId", DealerC.Row.ItemArray[0]);
            else
                param = new SqlParameter("@TekDealerContactId", DBNull.Value);
            Command.Parameters.Add(param);
            DataRowView AltC = (DataRowView)cboAltContact.GetSelectedDataRow();
            if (AltC != null)
                param = new SqlParameter("@TekAltContactId", AltC.Row.ItemArray[0]);
            else
                param = new SqlParameter("@TekAltContactId", DBNull.Value);
            Command.Parameters.Add(param);
            param = new SqlParameter("@TekShipType", cbxShipType.Text);
            Command.Parameters.Add(param);
            DataRowView ST = (DataRowView)cboShipTo.GetSelectedDataRow();
            if (ST != null)
                param = new SqlParameter("@TekShipToId", ST.Row.ItemArray[0]);
            else
                param = new SqlParameter("@TekShipToId", DBNull.Value);
            Command.Parameters.Add(param);
            param = new SqlParameter("@TekPIN", txtPIN.Text);
            Command.Parameters.Add(param);
            DataRowView DLR = (DataRowView)cboDealer.GetSelectedDataRow();
            if (DLR != null)
                param = new SqlParameter("@TekDealerId", DLR.Row.ItemArray[0]);
            else
                param = new SqlParameter("@TekDealerId", DBNull.Value);
            Command.Parameters.Add(param);
            // OkayToGo is 1 only when every checked field is filled. The lookups and the order,
            // date and ship types are checked by EditValue, and the contact, hours and after-hours
            // fields by text. The SQ number, CBD phone and alt contact are not part of this check.
            bool OkayToGo;
            OkayToGo = true;
            if (cboOrderType.EditValue is null)
                OkayToGo = false;
            if (cboDealer.EditValue is null)
                OkayToGo = false;
            if (dateReqDate.EditValue is null)
                OkayToGo = false;
            if (cbxShipType.EditValue is null)
                OkayToGo = false;
            if (cboBillType.EditValue is null)
                OkayToGo = false;
            if (cboShipTo.EditValue is null)
                OkayToGo = false;
            if (cboDealerContact.EditValue is null)
                OkayToGo = false;
            if (string.IsNullOrEmpty(txtDealerContactPhone.Text))
                OkayToGo = false;
            if (string.IsNullOrEmpty(txtDealerContactEmail.Text))
                OkayToGo = false;
            if (string.IsNullOrEmpty(txtCBDContact.Text))
                OkayToGo = false;
            if (string.IsNullOrEmpty(txtCBDHoursBefore.Text))
                OkayToGo = false;
            if (string.IsNullOrEmpty(txtAfterHrsContact.Text))
                OkayToGo = false;
            if (string.IsNullOrEmpty(txtAfterHrsPhone.Text))
                OkayToGo = false;
            if (OkayToGo)
            {
                param = new SqlParameter("@OkayToGo", 1);
                Command.Parameters.Add(param);
            }
            else
            {
                // The cast is needed because a literal 0 converts to SqlDbType and would select
                // the SqlParameter(string, SqlDbType) constructor instead of setting the value to
                // 0.
                param = new SqlParameter("@OkayToGo", (object)0);
                Command.Parameters.Add(param);
            }

            // Each method opens its own short-lived connection, so the order update and the
            // contact updates that follow are separate commands, not one transaction.
            Con.Open();
            Command.ExecuteNonQuery();
            Con.Close();
            // Any phone or email typed here overwrites the shared Contacts row, so it changes that
            // contact for every other order too.
            SaveDealerContact();
            SaveAltContact();
            if (chkSaveDefaults.Checked)
                SaveDefaults();
            // ParentForm must be non-null, so this control has to be hosted on a form.
            ParentForm.Close();
        }

        /// <summary>
        /// Writes the dealer-contact phone and email boxes back to the selected contact's row; if
        /// no contact row is selected, nothing is written.
        /// </summary>
        private void SaveDealerContact()
        {
            DataRowView DealerC = (DataRowView)cboDealerContact.GetSelectedDataRow();
            if (DealerC != null)
            {
                {
                    SqlConnection Con = new SqlConnection(Functions.ADONet);
                    SqlCommand Command = new SqlCommand("", Con);
                    Command.CommandText = "UPDATE Contacts SET DirectPhone = @DirectPhone, WorkEMail = @WorkEMail WHERE ContactId = @ContactId";
                    Command.Parameters.AddWithValue("@DirectPhone", txtDealerContactPhone.Text);
                    Command.Parameters.AddWithValue("@WorkEMail", txtDealerContactEmail.Text);
                    Command.Parameters.AddWithValue("@ContactId", DealerC.Row.ItemArray[0]);
                    Con.Open();
                    Command.ExecuteNonQuery();
                    Con.Close();
                }
            }
        }

        /// <summary>
        /// Same as SaveDealerContact, but for the alternate contact and its two text boxes.
        /// </summary>
        private void SaveAltContact()
        {
            DataRowView AltC = (DataRowView)cboAltContact.GetSelectedDataRow();
            if (AltC != null)
            {
                {
                    SqlConnection Con = new SqlConnection(Functions.ADONet);
                    SqlCommand Command = new SqlCommand("", Con);
                    Command.CommandText = "UPDATE Contacts SET DirectPhone = @DirectPhone, WorkEMail = @WorkEMail WHERE ContactId = @ContactId";
                    Command.Parameters.AddWithValue("@DirectPhone", txtAltContactPhone.Text);
                    Command.Parameters.AddWithValue("@WorkEMail", txtAltContactEmail.Text);
                    Command.Parameters.AddWithValue("@ContactId", AltC.Row.ItemArray[0]);
                    Con.Open();
                    Command.ExecuteNonQuery();
                    Con.Close();
                }
            }
        }

        /// <summary>
        /// Loads the remembered settings for this company and vendor into the editors. ShipVia,
        /// ShipTerms and the requested date are not part of the defaults.
        /// </summary>
        private void LoadDefaults()
        {
            SqlConnection Con = new SqlConnection(Functions.ADONet);
            SqlCommand Command = new SqlCommand("", Con);
            Con.Open();
            Command.CommandText = @"SELECT		c.*,
										dc.DirectPhone AS DealerContactPhone,
										dc.WorkEMail AS DealerContactEmail,
										ac.DirectPhone AS AltContactPhone,
										ac.WorkEmail AS AltConactEmail,
										bt.*
							FROM		CompanyOFDASettings c
										LEFT JOIN Contacts dc
										ON c.TekDealerContactId = dc.ContactId
										LEFT JOIN Contacts ac
										ON c.TekAltContactId = ac.ContactId
										LEFT JOIN OFDABillTypes bt
										ON c.TekBillType = bt.OFDABillTypeName
							WHERE		c.CompanyID = @CompanyID AND c.VendorID = @VendorID";
            Command.Parameters.AddWithValue("@CompanyID", RefRow.Cells["CompanyID"].Value);
            Command.Parameters.AddWithValue("@VendorID", RefRow.Cells["VendorID"].Value);
            SqlDataReader reader = Command.ExecuteReader(CommandBehavior.Default);
            // Only the first matching settings row is used. With no row, OFDACompanySettingsID
            // stays 0 and every control keeps its empty state.
            if (reader.Read())
            {
                // Relies on the first column of c.* being the settings key. A key of 0 is treated
                // the same as having no row.
                OFDACompanySettingsID = Conversions.ToInteger(reader[0]);
                if (OFDACompanySettingsID != 0)
                {
                    if (!(reader["TekSQNumber"] is DBNull))
                    {
                        cbxSpecialQuote.Text = Conversions.ToString(reader["TekSQNumber"]);
                    }

                    if (!(reader["CBDContact"] is DBNull))
                    {
                        txtCBDContact.Text = Conversions.ToString(reader["CBDContact"]);
                    }

                    if (!(reader["CBDHoursBefore"] is DBNull))
                    {
                        txtCBDHoursBefore.Text = Conversions.ToString(reader["CBDHoursBefore"]);
                    }

                    if (!(reader["CBDPhone"] is DBNull))
                    {
                        txtCBDPhone.Text = Conversions.ToString(reader["CBDPhone"]);
                    }

                    if (!(reader["AfterHrsContact"] is DBNull))
                    {
                        txtAfterHrsContact.Text = Conversions.ToString(reader["AfterHrsContact"]);
                    }

                    if (!(reader["AfterHrsPhone"] is DBNull))
                    {
                        txtAfterHrsPhone.Text = Conversions.ToString(reader["AfterHrsPhone"]);
                    }

                    if (!(reader["TekComments"] is DBNull))
                    {
                        txtTekComments.Text = Conversions.ToString(reader["TekComments"]);
                    }

                    if (!(reader["TekPOType"] is DBNull))
                    {
                        cboOrderType.Text = Conversions.ToString(reader["TekPOType"]);
                    }

                    if (!(reader["TekShipType"] is DBNull))
                    {
                        cbxShipType.Text = Conversions.ToString(reader["TekShipType"]);
                    }

                    if (!(reader["TekDealerContactId"] is DBNull))
                    {
                        // As in the constructor, the change handler fires first, and then the
                        // joined phone and email replace what it set.
                        cboDealerContact.EditValue = Conversions.ToInteger(reader["TekDealerContactId"]);
                        txtDealerContactPhone.Text = Convert.ToString(reader["DealerContactPhone"]);
                        txtDealerContactEmail.Text = Convert.ToString(reader["DealerContactEmail"]);
                    }

                    if (!(reader["TekAltContactId"] is DBNull))
                    {
                        cboAltContact.EditValue = Conversions.ToInteger(reader["TekAltContactId"]);
                        txtAltContactPhone.Text = Convert.ToString(reader["AltContactPhone"]);
                        txtAltContactEmail.Text = Convert.ToString(reader["AltConactEmail"]);
                    }

                    if (!(reader["TekShipToId"] is DBNull))
                    {
                        cboShipTo.EditValue = Conversions.ToInteger(reader["TekShipToId"]);
                    }

                    if (!(reader["OFDABillTypeID"] is DBNull))
                    {
                        cboBillType.EditValue = Conversions.ToInteger(reader["OFDABillTypeID"]);
                    }

                    if (!(reader["TekPIN"] is DBNull))
                    {
                        txtPIN.Text = Conversions.ToString(reader["TekPIN"]);
                    }

                    if (!(reader["TekDealerId"] is DBNull))
                    {
                        cboDealer.EditValue = Conversions.ToInteger(reader["TekDealerId"]);
                    }

                    if (!(reader["TekBillTypeValue"] is DBNull))
                    {
                        txtBillTypeValue.Text = Conversions.ToString(reader["TekBillTypeValue"]);
                    }
                }
            }

            reader.Close();
            Con.Close();
        }

        /// <summary>
        /// Upserts the defaults for the row's company and vendor from the current editor values.
        /// Lookup IDs come from the selected rows, or DBNull when none is selected.
        /// </summary>
        private void SaveDefaults()
        {
            SqlConnection Con = new SqlConnection(Functions.ADONet);
            SqlCommand Command = new SqlCommand("", Con);
            SqlParameter param;
            Con.Open();
            // Chooses UPDATE when LoadDefaults found a settings row, otherwise INSERT. The field
            // is not set after an insert, so it stays 0 for the rest of this instance.
            if (OFDACompanySettingsID > 0)
                Command.CommandText = @"UPDATE	CompanyOFDASettings
								SET		TEKPin = @TEKPin,
										CBDContact = @CBDContact,
										CBDHoursBefore = @CBDHoursBefore,
										CBDPhone = @CBDPhone,
										AfterHrsContact = @AfterHrsContact,
										AfterHrsPhone = @AfterHrsPhone,
										TekComments = @TekComments,
										TekPOType = @TekPOType,
										TekDealerContactId = @TekDealerContactId,
										TekAltContactId = @TekAltContactId,
										TekShipType = @TekShipType,
										TekShipToId = @TekShipToId,
										TekSQNumber = @TekSQNumber,
										TekDealerId = @TekDealerId,
										TekBillType = @TekBillType,
										TekBillTypeValue = @TekBillTypeValue
								WHERE	OFDACompanySettingsID = " + OFDACompanySettingsID.ToString();
            else
                Command.CommandText = @"INSERT	CompanyOFDASettings(
											CompanyID,
											VendorID,
											TEKPin,
											CBDContact,
											CBDHoursBefore,
											CBDPhone,
											AfterHrsContact,
											AfterHrsPhone,
											TekComments,
											TekPOType,
											TekDealerContactId,
											TekAltContactId,
											TekShipType,
											TekShipToId,
											TekSQNumber,
											TekDealerId,
											TekBillType,
											TekBillTypeValue
											)
											VALUES(
												@CompanyID,
												@VendorID,
												@TEKPin,
												@CBDContact,
												@CBDHoursBefore,
												@CBDPhone,
												@AfterHrsContact,
												@AfterHrsPhone,
												@TekComments,
												@TekPOType,
												@TekDealerContactId,
												@TekAltContactId,
												@TekShipType,
												@TekShipToId,
												@TekSQNumber,
												@TekDealerId,
												@TekBillType,
												@TekBillTypeValue
											)";
            // CompanyID and VendorID are added in both cases, although only the INSERT text
            // references them.
            param = new SqlParameter("@CompanyID", RefRow.Cells["CompanyID"].Value);
            Command.Parameters.Add(param);
            param = new SqlParameter("@VendorID", RefRow.Cells["VendorID"].Value);
            Command.Parameters.Add(param);
            param = new SqlParameter("@TEKPin", txtPIN.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@CBDContact", txtCBDContact.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@CBDHoursBefore", txtCBDHoursBefore.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@CBDPhone", txtCBDPhone.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@AfterHrsContact", txtAfterHrsContact.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@AfterHrsPhone", txtAfterHrsPhone.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@TekComments", txtTekComments.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@TekPOType", cboOrderType.Text);
            Command.Parameters.Add(param);
            DataRowView DealerC = (DataRowView)cboDealerContact.GetSelectedDataRow();
            if (DealerC != null)
                param = new SqlParameter("@TekDealerContactId", DealerC.Row.ItemArray[0]);
            else
                param = new SqlParameter("@TekDealerContactId", DBNull.Value);
            Command.Parameters.Add(param);
            DataRowView AltC = (DataRowView)cboAltContact.GetSelectedDataRow();
            if (AltC != null)
                param = new SqlParameter("@TekAltContactId", AltC.Row.ItemArray[0]);
            else
                param = new SqlParameter("@TekAltContactId", DBNull.Value);
            Command.Parameters.Add(param);
            param = new SqlParameter("@TekShipType", cbxShipType.Text);
            Command.Parameters.Add(param);
            DataRowView ST = (DataRowView)cboShipTo.GetSelectedDataRow();
            if (ST != null)
                param = new SqlParameter("@TekShipToId", ST.Row.ItemArray[0]);
            else
                param = new SqlParameter("@TekShipToId", DBNull.Value);
            Command.Parameters.Add(param);
            DataRowView SQ = (DataRowView)cbxSpecialQuote.GetSelectedDataRow();
            if (SQ != null)
                param = new SqlParameter("@TekSQNumber", SQ.Row.ItemArray[0]);
            else
                param = new SqlParameter("@TekSQNumber", DBNull.Value);
            Command.Parameters.Add(param);
            DataRowView DLR = (DataRowView)cboDealer.GetSelectedDataRow();
            if (DLR != null)
                param = new SqlParameter("@TekDealerId", DLR.Row.ItemArray[0]);
            else
                param = new SqlParameter("@TekDealerId", DBNull.Value);
            Command.Parameters.Add(param);
            // The bill type is saved by its displayed name, matching how the order row stores it.
            param = new SqlParameter("@TekBillType", cboBillType.Text);
            Command.Parameters.Add(param);
            param = new SqlParameter("@TekBillTypeValue", txtBillTypeValue.Text);
            Command.Parameters.Add(param);
            Command.ExecuteNonQuery();
            Con.Close();
        }

        /// <summary>
        /// Closes the host form without writing anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        /// <summary>
        /// Keeps the dealer phone and email in step with the chosen contact. Clearing the selection
        /// leaves the previous text in place.
        /// </summary>
        private void cboDealerContact_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView DealerC = (DataRowView)cboDealerContact.GetSelectedDataRow();
            if (DealerC != null)
            {
                // Positions 2 and 3 are DirectPhone and WorkEmail in the table built by
                // LoadContacts; a DBNull there becomes an empty string.
                object DirectPhone = DealerC.Row.ItemArray[2];
                object WorkEmail = DealerC.Row.ItemArray[3];
                txtDealerContactPhone.Text = Convert.ToString(DirectPhone);
                txtDealerContactEmail.Text = Convert.ToString(WorkEmail);
            }
        }

        /// <summary>
        /// Same as the dealer-contact handler, for the alternate contact fields.
        /// </summary>
        private void cboAltContact_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView AltContact = (DataRowView)cboAltContact.GetSelectedDataRow();
            if (AltContact != null)
            {
                object DirectPhone = AltContact.Row.ItemArray[2];
                object WorkEmail = AltContact.Row.ItemArray[3];
                txtAltContactPhone.Text = Convert.ToString(DirectPhone);
                txtAltContactEmail.Text = Convert.ToString(WorkEmail);
            }
        }

        /// <summary>
        /// Fills the Bill # box from the chosen bill type. Any bill number the user typed earlier
        /// is replaced on every change.
        /// </summary>
        private void cboBillType_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView Dro = (DataRowView)cboBillType.GetSelectedDataRow();
            // Row[1] is the OFDABillType code column, not the name that is shown in the lookup.
            if (Dro != null)
                txtBillTypeValue.Text = Conversions.ToString(Dro.Row[1]);
        }

        private void cboShipTo_EditValueChanged(object sender, EventArgs e)
        {
        }
    }
}
