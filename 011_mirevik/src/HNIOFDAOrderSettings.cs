/*
 * Fills a set of lookup editors with vendor-specific purchase-order options and pre-selects them,
 * then writes the chosen values to a grid row, to the purchase order record and optionally to
 * company defaults. On load, every list is read from tables filtered by the row's VendorID, and
 * contacts come from EMContactRepository. Selections come first from the CompanyOFDASettings row
 * for this company and vendor, and any non-null value already on the grid row then overrides them.
 * Save runs ValidateOrderSettings, copies the selections into RefRow and the ProjectPurchaseOrders
 * record, and sets OkayToGo to 1 on success or 0 on failure. Load must run before Save, because it
 * sets OFDACompanySettingsID and loads the lists that the lookups' EditValue items come from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraLayout;
using Infragistics.Win.UltraWinGrid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class HNIOFDAOrderSettings : UserControl
    {
        /// <summary>
        /// Entry type for the lookup lists: key is the code written back to the row and database,
        /// and value is the text shown in the single "value" column.
        /// </summary>
        public class Item
        {
            public string key { get; set; }
            public string value { get; set; }
        }
        /// <summary>
        /// Grid row passed in by reference; Load reads its cells to pre-select values and Save
        /// writes the results back into the same cells.
        /// </summary>
        UltraGridRow RefRow;
        CALBENEXCommunicator HComm;
        /// <summary>
        /// True only when a communicator is supplied; it decides whether account entries are also
        /// offered in the ship account list.
        /// </summary>
        bool NewAccountStructure;
        private string VendorName;
        /// <summary>
        /// Primary key of the matching CompanyOFDASettings row, read from its first column; it
        /// stays 0 when no row exists, and Save then adds a new settings record instead of updating
        /// one.
        /// </summary>
        int OFDACompanySettingsID;

        /// <summary>
        /// The designer sets chkDropShip to checked, so the two contact items start visible unless
        /// that default is changed; the same show or hide rule is repeated in
        /// chkDropShip_CheckedChanged.
        /// </summary>
        public HNIOFDAOrderSettings(ref UltraGridRow r, CALBENEXCommunicator hWind)
        {
            InitializeComponent();
            if (hWind != null)
            {
                HComm = hWind;
                NewAccountStructure = true;
            }
            RefRow = r;
            if (chkDropShip.Checked)
            {
                layoutItemOrderContact.Visibility = LayoutVisibility.Always;
                layoutItemDeliveryContact.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutItemOrderContact.Visibility = LayoutVisibility.Never;
                layoutItemDeliveryContact.Visibility = LayoutVisibility.Never;
            }
        }


        private void HNIOFDAOrderSettings_Load(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cn);
            SqlDataReader dr;
            cn.Open();
            try
            {
            cmd.Parameters.AddWithValue("@VendorID", RefRow.Cells["VendorID"].Value);
            cmd.CommandText = "Select rtrim(CompanyName) from companies where companyid = @VendorID";
            // The vendor name is read and stored, but no shown code uses VendorName afterwards.
            VendorName = Conversions.ToString(cmd.ExecuteScalar());
            List<Item> accountList = new List<Item>();
            List<Item> shipacctList = new List<Item>();
            cmd.CommandText = "Select * from OFDAAccounts where vendorid = @VendorID";
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // A DBNull column turns into an empty string through ToString, so missing brand,
                // number or name values become "" instead of throwing.
                string brandNum = dr["BrandNumber"]?.ToString() ?? "";
                string AccountNum = dr["OFDAAccountNum"]?.ToString() ?? "";
                string AccountName = dr["OFDAAccountName"]?.ToString() ?? "";
                Item item = new Item();
                // A brand number is prefixed only when the account number has no dash yet. For
                // example, brand "07" with account "1234" gives key "07-1234" and text "Name -
                // 07-1234", while account "07-1234" is kept as it is.
                if (!string.IsNullOrEmpty(brandNum) && !AccountNum.Contains("-"))
                {
                    item.key = brandNum + "-" + AccountNum;
                    item.value = AccountName + " - " + brandNum + "-" + AccountNum;
                } 
                else
                {
                    item.key = AccountNum;
                    item.value = AccountName + " - " + AccountNum;
                }

                if (accountList.Contains(item))
                {
                    continue;
                }
                accountList.Add(item);
                // Under the older structure the ship list gets no accounts, so its only entry is
                // the DropShip item added below.
                if (NewAccountStructure)
                    shipacctList.Add(item);

            }

            dr.Close();
            subs.LoadDevExpressDropDown(cboAccount, accountList, new LookUpColumnInfo[] { new LookUpColumnInfo("value", "Value") }, "key", "value", 0);
            // A DropShip entry is always appended to the ship account list, after the accounts,
            // whatever the account structure.
            shipacctList.Add(new Item() { key = "DropShip", value = "DropShip" });
            subs.LoadDevExpressDropDown(cboShipAccount, shipacctList, new LookUpColumnInfo[] { new LookUpColumnInfo("value", "Value") }, "key", "value", 0);

            cmd.CommandText = "Select DISTINCT OFDAContractType, OFDAContractNum, Description from OFDAContracts where vendorid = @VendorID";
            dr = cmd.ExecuteReader();
            List<Item> contractList = new List<Item>();
            while (dr.Read())
            {
                Item item = null;
                // The label uses the contract type when it is present and falls back to the
                // description otherwise; in both cases the key is the contract number.
                if (dr["OFDAContractType"] != DBNull.Value)
                    item = new Item() { key = dr["OFDAContractNum"].ToString(), value = string.Format("{0} - {1}", dr["OFDAContractType"], dr["OFDAContractNum"]) };
                else
                    item = new Item() { key = dr["OFDAContractNum"].ToString(), value = string.Format("{0} - {1}", dr["Description"], dr["OFDAContractNum"]) };

                contractList.Add(item);
            }

            dr.Close();
            subs.LoadDevExpressDropDown(cboContractType, contractList.Distinct(), new LookUpColumnInfo[] { new LookUpColumnInfo("value", "Value") }, "key", "value", 0);

            cmd.CommandText = "Select * from OFDABillTypes where vendorid = @VendorID";
            dr = cmd.ExecuteReader();
            List<Item> billTypeList = new List<Item>();
            while (dr.Read()) billTypeList.Add(new Item() { key = dr["OFDABillType"].ToString(), value = string.Format("{0} - {1}", dr["OFDABillTypeName"], dr["OFDABillType"]) });
            dr.Close();
            subs.LoadDevExpressDropDown(cboBillType, billTypeList, new LookUpColumnInfo[] { new LookUpColumnInfo("value", "Value") }, "key", "value", 0);

            cmd.CommandText = "Select * from OFDATransactionTypes where vendorid = @VendorID";
            dr = cmd.ExecuteReader();
            List<Item> transactionList = new List<Item>();
            while (dr.Read()) transactionList.Add(new Item() { key = dr["OFDATransactionCode"].ToString(), value = string.Format("{0} -  {1}", dr["OFDATransactionCodeName"], dr["OFDATransactionCode"]) });
            dr.Close();
            subs.LoadDevExpressDropDown(cboTransactionType, transactionList, new LookUpColumnInfo[] { new LookUpColumnInfo("value", "Value") }, "key", "value", 0);

            cmd.CommandText = "Select * from OFDAOrderTypes where vendorid = @VendorID";
            dr = cmd.ExecuteReader();
            List<Item> orderTypeList = new List<Item>();
            while (dr.Read()) orderTypeList.Add(new Item() { key = dr["OFDAOrderType"].ToString(), value = string.Format("{0} - {1}", dr["OFDAOrderTypeName"], dr["OFDAOrderType"]) });
            dr.Close();
            subs.LoadDevExpressDropDown(cboOrderType, orderTypeList, new LookUpColumnInfo[] { new LookUpColumnInfo("value", "Value") }, "key", "value", 0);

            // Contacts come from the entity context rather than the open SqlConnection, and both
            // contact lookups share the same list with ID as key and FirstLastName shown.
            EMDataContext db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMContactRepository contactRepository = new EMContactRepository(db);
            List<EMContact> contactList = contactRepository.GetDropShipContactsForDropDown();
            subs.LoadDevExpressDropDown(cboOrderContact, contactList, new LookUpColumnInfo[] { new LookUpColumnInfo("FirstLastName", "Name") }, "ID", "FirstLastName", 0);
            subs.LoadDevExpressDropDown(cboDeliveryContact, contactList, new LookUpColumnInfo[] { new LookUpColumnInfo("FirstLastName", "Name") }, "ID", "FirstLastName", 0);


            // The three delivery request options are fixed strings, with key equal to value;
            // ValidateOrderSettings and cboDeliveryRequestType_SelectionChanged compare against
            // these exact texts.
            List<Item> dateSelectionList = new List<Item>();
            dateSelectionList.Add(new Item() { key = "Deliver On", value = "Deliver On" });
            dateSelectionList.Add(new Item() { key = "Best Date Available", value = "Best Date Available" });
            dateSelectionList.Add(new Item() { key = "Do Not Ship Before", value = "Do Not Ship Before" });
            subs.LoadDevExpressDropDown(cboDeliveryRequestType, dateSelectionList, new LookUpColumnInfo[] { new LookUpColumnInfo("value", "Value") }, "key", "value", 0);

            cmd.Parameters.AddWithValue("@CompanyID", RefRow.Cells["CompanyID"].Value);
            cmd.CommandText = "Select * from CompanyOFDASettings where CompanyID = @CompanyID and VendorID = @VendorID";
            dr = cmd.ExecuteReader(CommandBehavior.Default);
            // Only the first matching settings row is used. Each stored code is matched to an Item
            // by key, and a code absent from the current list gives null, which leaves the lookup
            // empty.
            if (dr.Read())
            {
                OFDACompanySettingsID = Convert.ToInt32(dr[0]);
                if (dr["OFDABillAccount"] != DBNull.Value)
                {
                    cboAccount.EditValue = accountList.Where(a => a.key == dr["OFDABillAccount"].ToString()).FirstOrDefault();
                }

                if (dr["OFDAShipAccount"] != DBNull.Value)
                {
                    cboShipAccount.EditValue = shipacctList.Where(a => a.key == dr["OFDAShipAccount"].ToString()).FirstOrDefault();
                }

                if (dr["ContractName"] != DBNull.Value)
                {
                    cboContractType.EditValue = contractList.Where(c => c.key == dr["ContractName"].ToString()).FirstOrDefault();
                }

                if (dr["TransactionName"] != DBNull.Value)
                {
                    cboTransactionType.EditValue = transactionList.Where(c => c.key == dr["TransactionName"].ToString()).FirstOrDefault();
                }

                if (dr["BillName"] != DBNull.Value)
                {
                    cboBillType.EditValue = (billTypeList.Where(b => b.key == dr["BillName"].ToString()).FirstOrDefault());
                }

                if (dr["OrderName"] != DBNull.Value)
                {
                    cboOrderType.EditValue = (orderTypeList.Where(o => o.key == dr["OrderName"].ToString()).FirstOrDefault());
                }

                if (dr["OFDADeliveryRequest"] != DBNull.Value)
                {
                    cboDeliveryRequestType.EditValue = dateSelectionList.Where(d => d.key == dr["OFDADeliveryRequest"].ToString()).FirstOrDefault();
                }
                // The connection is closed only on this branch; the statements after it read only
                // grid cells and in-memory lists, so they no longer need it.
                cn.Close();
            }


            // Row values are applied after the company defaults, so a value already saved on this
            // purchase order takes precedence over the default for that field.
            if (RefRow.Cells["OFDABillAccount"].Value != DBNull.Value)
            {
                cboAccount.EditValue = accountList.Where(a => a.key == RefRow.Cells["OFDABillAccount"].Value.ToString()).FirstOrDefault();
            }

            if (RefRow.Cells["OFDAShipAccount"].Value != DBNull.Value)
            {
                cboShipAccount.EditValue = shipacctList.Where(a => a.key == RefRow.Cells["OFDAShipAccount"].Value.ToString()).FirstOrDefault();
            }

            if (RefRow.Cells["OrderName"].Value != DBNull.Value)
            {
                cboOrderType.EditValue = (orderTypeList.Where(o => o.key == RefRow.Cells["OrderName"].Value.ToString()).FirstOrDefault());
            }

            if (RefRow.Cells["ContractName"].Value != DBNull.Value)
            {
                cboContractType.EditValue = contractList.Where(c => c.key == RefRow.Cells["ContractName"].Value.ToString()).FirstOrDefault();
            }

            if (RefRow.Cells["TransactionName"].Value != DBNull.Value)
            {
                cboTransactionType.EditValue = transactionList.Where(c => c.key == RefRow.Cells["TransactionName"].Value.ToString()).FirstOrDefault();
            }

            if (RefRow.Cells["BillName"].Value != DBNull.Value)
            {
                cboBillType.EditValue = (billTypeList.Where(b => b.key == RefRow.Cells["BillName"].Value.ToString()).FirstOrDefault());
            }

            if (RefRow.Cells["OFDADeliveryRequest"].Value != DBNull.Value)
            {
                cboDeliveryRequestType.EditValue = dateSelectionList.Where(a => a.key == RefRow.Cells["OFDADeliveryRequest"].Value.ToString()).FirstOrDefault();
            }

            if (RefRow.Cells["DropShip"].Value != DBNull.Value)
            {
                // The drop ship value is set here only from the row, so it raises CheckedChanged,
                // which shows or hides the contact items and, when unchecked, clears both
                // contacts.
                chkDropShip.Checked = Convert.ToBoolean(RefRow.Cells["DropShip"].Value) ;
            }

            if (RefRow.Cells["OFDADeliveryDate"].Value != DBNull.Value)
            {
                dtRequestedDate.EditValue = RefRow.Cells["OFDADeliveryDate"].Value;
            }

            if (RefRow.Cells["OFDABidNumber"].Value != DBNull.Value && RefRow.Cells["OFDABidNumber"].Value != null)
            {
                txtBid.Text = RefRow.Cells["OFDABidNumber"].Value.ToString();
            }
            // The contact IDs are unboxed directly with (int), so these cells must hold an int
            // whenever they are non-null.
            if (RefRow.Cells["ofdadeliveryapptcontactid"].Value != DBNull.Value && RefRow.Cells["ofdadeliveryapptcontactid"].Value != null)
            {
                cboOrderContact.EditValue = contactList.Where(c => c.ID == (int)RefRow.Cells["ofdadeliveryapptcontactid"].Value).FirstOrDefault();
            }
            if (RefRow.Cells["OfdadeliverySiteContactId"].Value != DBNull.Value && RefRow.Cells["OfdadeliverySiteContactId"].Value != null)
            {
                cboDeliveryContact.EditValue = contactList.Where(c => c.ID == (int)RefRow.Cells["OfdadeliverySiteContactId"].Value).FirstOrDefault();
            }
            }
            finally
            {
                cmd.Dispose();
                cn.Dispose();
            }

        }

        /// <summary>
        /// On a validation failure the purchase order is marked not ready (OkayToGo 0) in both the
        /// grid and the database, and the form stays open. If no purchase order matches POID, the
        /// method returns without any change.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
     
            int poId = Convert.ToInt32(RefRow.Cells["POID"].Value);
            using (EMDataContext db = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                var POInfo = db.ProjectPurchaseOrders.Where(p => p.Poid == poId).FirstOrDefault();
                if (POInfo == null) return;
                if (!ValidateOrderSettings())
                {
                    RefRow.Cells["OkayToGo"].Value = 0;
                    RefRow.Update();
                    
                    POInfo.OkayToGo = 0;
                    db.ProjectPurchaseOrders.Update(POInfo);
                    db.SaveChanges();
                    return;
                }

                // Contacts are read once here and used for the row, the purchase order and the
                // defaults; each is null when the drop-ship option is off, because CheckedChanged
                // clears both lookups.
                var orderContact = cboOrderContact.EditValue as EMContact;
                var deliveryContact = cboDeliveryContact.EditValue as EMContact;
 
                RefRow.Cells["OFDABillAccount"].Value = (cboAccount.EditValue as Item).key;
                RefRow.Cells["OFDAShipAccount"].Value = (cboShipAccount.EditValue as Item).key;
                RefRow.Cells["ContractName"].Value = (cboContractType.EditValue as Item).key;
                RefRow.Cells["TransactionName"].Value = (cboTransactionType.EditValue as Item).key;
                RefRow.Cells["BillName"].Value = (cboBillType.EditValue as Item).key;
                RefRow.Cells["OrderName"].Value = (cboOrderType.EditValue as Item).key;
                RefRow.Cells["OFDADeliveryRequest"].Value = (cboDeliveryRequestType.EditValue as Item).key;
                // The row receives the CheckState enum itself, while the purchase order below gets
                // it as an Int16, which is 1 for checked and 0 for unchecked.
                RefRow.Cells["DropShip"].Value = chkDropShip.CheckState;
                RefRow.Cells["OFDADeliveryDate"].Value = dtRequestedDate.EditValue;
                // An empty bid is stored as DBNull on the row, but the purchase order below
                // receives the text as it is, including an empty string.
                RefRow.Cells["OFDABidNumber"].Value = string.IsNullOrEmpty(txtBid.Text) ? (object)DBNull.Value : txtBid.Text;
                RefRow.Cells["ofdadeliveryapptcontactid"].Value = orderContact == null ? (object)DBNull.Value : orderContact.ID;
                RefRow.Cells["OfdadeliverySiteContactId"].Value = deliveryContact == null ? (object)DBNull.Value : deliveryContact.ID;
                RefRow.Update();

                POInfo.OfdabillAccount = (cboAccount.EditValue as Item).key;
                POInfo.OfdashipAccount = (cboShipAccount.EditValue as Item).key;
                POInfo.ContractName = (cboContractType.EditValue as Item).key;
                POInfo.TransactionName = (cboTransactionType.EditValue as Item).key;
                POInfo.BillName = (cboBillType.EditValue as Item).key;
                POInfo.OrderName = (cboOrderType.EditValue as Item).key;
                POInfo.OfdadeliveryRequest = (cboDeliveryRequestType.EditValue as Item).key;
                POInfo.DropShip = Convert.ToInt16(chkDropShip.CheckState);
                POInfo.OfdadeliveryApptContactId = orderContact?.ID;
                POInfo.OfdadeliverySiteContactId = deliveryContact?.ID;
                // The as-cast gives null when the date editor is empty, so the delivery date is
                // cleared in the database in that case.
                POInfo.OfdadeliveryDate = dtRequestedDate.EditValue as DateTime?;
                POInfo.OfdabidNumber = txtBid.Text;
                POInfo.OkayToGo = 1;
                db.ProjectPurchaseOrders.Update(POInfo);

                // Defaults cover the accounts, types, delivery request and contacts only; the
                // drop-ship flag, delivery date and bid number are not copied into the settings.
                if (chkSaveAsDefault.Checked)
                {
                    CompanyOfdasettings settings = new CompanyOfdasettings();
                    if (OFDACompanySettingsID > 0)
                    {
                        // The existing settings row is looked up again by the ID captured in Load;
                        // if it has since disappeared, the method returns before SaveChanges.
                        settings = db.CompanyOfdasettings.Where(s => s.OfdacompanySettingsId == OFDACompanySettingsID).FirstOrDefault();
                        if (settings == null) return;
                    }
                    
                    settings.OfdabillAccount = (cboAccount.EditValue as Item).key;
                    settings.OfdashipAccount = (cboShipAccount.EditValue as Item).key;
                    settings.ContractName = (cboContractType.EditValue as Item)?.key;
                    settings.TransactionName = (cboTransactionType.EditValue as Item).key;
                    settings.BillName = (cboBillType.EditValue as Item).key;
                    settings.OrderName = (cboOrderType.EditValue as Item).key;
                    settings.OfdadeliveryRequest = (cboDeliveryRequestType.EditValue as Item).key;
                    settings.OfdadeliveryApptContactId = orderContact?.ID;
                    settings.OfdadeliverySiteContactId = deliveryContact?.ID;
                    if (OFDACompanySettingsID > 0)
                        db.CompanyOfdasettings.Update(settings);
                    else
                        db.CompanyOfdasettings.Add(settings);
                }
                // A single SaveChanges writes the purchase order update and any settings add or
                // update together.
                db.SaveChanges();
            }
            // Readiness is marked on the row only after the database save, and the hosting form is
            // then closed.
            RefRow.Cells["OkayToGo"].Value = 1;
            RefRow.Update();
            this.ParentForm.Close();
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so the user sees one message
        /// at a time. The contract lookup is not among the checked fields.
        /// </summary>
        private bool ValidateOrderSettings()
        {
            // ItemIndex -1 means no entry of the list is selected, including when a saved code
            // matched no Item during load.
            if (cboAccount.ItemIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bill Account is Required");
                return false;
            }
            else if (cboShipAccount.ItemIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Ship Account is Required");
                return false;
            }
            else if (cboTransactionType.ItemIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Transaction Type is Required");
                return false;
            }
            else if (cboBillType.ItemIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bill Type is Required");
                return false;
            }
            else if (cboOrderType.ItemIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Order Type is Required");
                return false;
            }
            else if (cboDeliveryRequestType.ItemIndex == -1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Delivery Request Type is Required");
                return false;
            }

            if(dtRequestedDate.EditValue == null)
            {
                // The comparison accepts EditValue as either an Item, through its key, or a plain
                // value, through its text. Only "Deliver On" requires a date; the other options
                // pass with an empty date.
                if (dtRequestedDate.EditValue == null && ((cboDeliveryRequestType.EditValue as Item)?.key ?? cboDeliveryRequestType.EditValue?.ToString()) == "Deliver On")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("You must supply a date in order to use Deliver On Option");
                    return false;
                }
                // Validation also writes to the row here: an empty date clears the row's delivery
                // date even when a later check fails.
                RefRow.Cells["OFDADeliveryDate"].Value = DBNull.Value;
            }

            // Contacts are required only while the drop-ship check is on; when it is off, both
            // lookups have already been cleared and stay hidden.
            if (chkDropShip.Checked && (cboOrderContact.EditValue as EMContact) == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Order Contact is Required when \"Use Bill Account\" is selected");
                return false;
            }
            else if (chkDropShip.Checked && (cboDeliveryContact.EditValue as EMContact) == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Delivery Contact is Required when \"Use Bill Account\" is selected");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reacts to the chosen delivery option: "Deliver On" shows a truckload warning and enables
        /// the date, "Best Date Available" clears and disables the date, and "Do Not Ship Before"
        /// enables it. Any other value leaves the date editor as it was.
        /// </summary>
        private void cboDeliveryRequestType_SelectionChanged(object sender, DevExpress.XtraEditors.Controls.PopupSelectionChangedEventArgs e)
        {
            // ConditionalCompareObjectEqual with false uses a binary (case-sensitive) text
            // comparison, and it works whether EditValue is an Item key or a raw object.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((cboDeliveryRequestType.EditValue as Item)?.key ?? cboDeliveryRequestType.EditValue, "Deliver On", false)))
            {
                Interaction.MsgBox("Deliver On requests are only available on full truckload orders.\r\n\r\nIf your order is less than a truckload, it will be scheduled on the closest available day", MsgBoxStyle.OkOnly);
                dtRequestedDate.Enabled = true;
            }
            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((cboDeliveryRequestType.EditValue as Item)?.key ?? cboDeliveryRequestType.EditValue, "Best Date Available", false)))
            {
                dtRequestedDate.EditValue = null;
                dtRequestedDate.Enabled = false;
            }
            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual((cboDeliveryRequestType.EditValue as Item)?.key ?? cboDeliveryRequestType.EditValue, "Do Not Ship Before", false)))
            {
                dtRequestedDate.Enabled = true;
            }
        }

        /// <summary>
        /// Cancels any edit whose new text does not parse as a double, so "12a" is rejected with a
        /// warning and the old text stays, while an empty value is let through so the bid can be
        /// cleared.
        /// </summary>
        private void txtBid_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            
            string input = e.NewValue?.ToString() ?? string.Empty;
            double numericValue;

            if (!string.IsNullOrEmpty(input) && !double.TryParse(input, out numericValue))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter a numeric value.",
                                    "Invalid Input",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Unchecking both hides the contact items and clears their values, so hidden contacts are
        /// never validated or saved.
        /// </summary>
        private void chkDropShip_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDropShip.Checked)
            {
                layoutItemOrderContact.Visibility = LayoutVisibility.Always;
                layoutItemDeliveryContact.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutItemOrderContact.Visibility = LayoutVisibility.Never;
                cboOrderContact.EditValue = null;
                layoutItemDeliveryContact.Visibility = LayoutVisibility.Never;
                cboDeliveryContact.EditValue = null;
            }
        }

        /// <summary>
        /// Copies the order contact into the delivery contact only while the delivery contact is
        /// empty, so a delivery contact the user has already chosen is kept.
        /// </summary>
        private void cboOrderContact_EditValueChanged(object sender, EventArgs e)
        {
            if(cboDeliveryContact.EditValue == null)
                cboDeliveryContact.EditValue = cboOrderContact.EditValue;
        }



        
    }
}
