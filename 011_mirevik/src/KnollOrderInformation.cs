/*
 * Shows and edits the dealer-order settings stored in one purchase-order grid row, then writes
 * them back to the database. The constructor first fills every drop-down from SQL lookups
 * (LoadOFDAStuff), then layers values on top: a per-user registry default for the order contact,
 * then the company's saved defaults (LoadDefaultValues), then whatever the row already holds, so a
 * later source wins. btnSave_Click checks the required fields and copies the control values into
 * the row, splitting long text into 60-character cells. It then sends the row to the
 * UpdateKnollPOXML stored procedure and can also save the row as the company default. The OkayToGo
 * flag is cleared at the start of a save and set again only once every step has run.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class KnollOrderInformation : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The row must carry every column read here and in the save handler, including VendorID,
        /// CompanyID, ProjectID and POID; a missing column name makes the Cells indexer throw.
        /// </summary>
        public KnollOrderInformation(UltraGridRow r)
        {
            // Creates the controls and wires chkGovOrder.CheckedChanged, so the later assignments
            // to Checked also switch the GSA code box on or off.
            InitializeComponent();
            RefRow = r;
            // Runs before any value is assigned because the combos need their item lists first;
            // assigning a Value that matches no item leaves SelectedIndex at -1, and the save
            // handler treats that as nothing chosen.
            LoadOFDAStuff();

            // Lowest-priority source: a per-user registry value, or an empty string when none is
            // stored. LoadDefaultValues and the row's KnollDealerContactID below can both replace
            // it.
            cboOrderContact.Value = Interaction.GetSetting("emanage", "Startup", "KnollDealerContact", "");
            // Company defaults overwrite the registry value, and every non-null row cell below
            // overwrites the defaults. For example, if the defaults give order type A and the row
            // holds B, B is shown.
            LoadDefaultValues();
            if (RefRow.Cells["KnollSoldTo"].Value != DBNull.Value)
            {
                cboSoldTo.Value = RefRow.Cells["KnollSoldTo"].Value;
            }

            if (RefRow.Cells["KnollOrderType"].Value != DBNull.Value)
            {
                cboOrderType.Value = RefRow.Cells["KnollOrderType"].Value;
            }

            if (RefRow.Cells["KnollEndCustNum"].Value != DBNull.Value)
            {
                cboEndCustNum.Value = RefRow.Cells["KnollEndCustNum"].Value;
            }

            if (RefRow.Cells["KnollPartDealerNum"].Value != DBNull.Value)
            {
                cboPartDealerNum.Value = RefRow.Cells["KnollPartDealerNum"].Value;
            }

            if (RefRow.Cells["KnollContractName"].Value != DBNull.Value)
            {
                cboContractType.Value = RefRow.Cells["KnollContractName"].Value;
            }

            if (RefRow.Cells["KnollDealerRepNum"].Value != DBNull.Value)
            {
                cboDealerRep.Value = RefRow.Cells["KnollDealerRepNum"].Value;
            }

            // The flag is stored as text: exactly "Y" checks the box and anything else clears it.
            // The false argument selects a binary, case-sensitive compare, so "y" counts as not
            // set.
            if (RefRow.Cells["KnollGovOrder"].Value != DBNull.Value)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(RefRow.Cells["KnollGovOrder"].Value, "Y", false)))
                {
                    chkGovOrder.Checked = true;
                }
                else
                {
                    chkGovOrder.Checked = false;
                }
            }

            if (RefRow.Cells["KnollGSACode"].Value != DBNull.Value)
            {
                txtGSACode.Text = Conversions.ToString(RefRow.Cells["KnollGSACode"].Value);
            }

            if (RefRow.Cells["KnollTCNNum"].Value != DBNull.Value)
            {
                txtTCNNum.Text = Conversions.ToString(RefRow.Cells["KnollTCNNum"].Value);
            }

            if (RefRow.Cells["KnollShipInst1"].Value != DBNull.Value)
            {
                // Joins the three 60-character parts written by btnSave_Click back into one
                // string, in order, with nothing inserted between them. The check looks only at
                // the first part.
                txtShipInstructions.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(RefRow.Cells["KnollShipInst1"].Value, RefRow.Cells["KnollShipInst2"].Value), ""), RefRow.Cells["KnollShipInst3"].Value), ""));
            }

            if (RefRow.Cells["KnollReqShipDate"].Value != DBNull.Value)
            {
                // The stored value is a short-date string written by the save handler;
                // Conversions.ToDate parses it back using the current culture.
                dtRequestedDate.Value = Conversions.ToDate(RefRow.Cells["KnollReqShipDate"].Value);
            }

            if (RefRow.Cells["KnollCBD"].Value != DBNull.Value)
            {
                txtCBD.Text = Conversions.ToString(RefRow.Cells["KnollCBD"].Value);
            }

            if (RefRow.Cells["KnollLockCoreInfo"].Value != DBNull.Value)
            {
                txtLockCoreInfo.Text = Conversions.ToString(RefRow.Cells["KnollLockCoreInfo"].Value);
            }

            if (RefRow.Cells["KnollDeliveryDates"].Value != DBNull.Value)
            {
                txtDeliveryDates.Text = Conversions.ToString(RefRow.Cells["KnollDeliveryDates"].Value);
            }

            if (RefRow.Cells["HeaderNotes1"].Value != DBNull.Value)
            {
                // Joins the five header-note parts back into one string in order. This reverses
                // the 60-character split in btnSave_Click, so a 200-character note comes back as
                // 60+60+60+20 characters.
                txtHeaderNotes.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(RefRow.Cells["HeaderNotes1"].Value, RefRow.Cells["HeaderNotes2"].Value), ""), RefRow.Cells["HeaderNotes3"].Value), ""), RefRow.Cells["HeaderNotes4"].Value), ""), RefRow.Cells["HeaderNotes5"].Value), ""));
            }

            if (RefRow.Cells["KnollEndUserContactID"].Value != DBNull.Value)
            {
                cboEndCustContact.Value = RefRow.Cells["KnollEndUserContactID"].Value;
            }

            // Applied last, so an order contact stored on the row replaces both the registry value
            // and the company default.
            if (RefRow.Cells["KnollDealerContactID"].Value != DBNull.Value)
            {
                cboOrderContact.Value = RefRow.Cells["KnollDealerContactID"].Value;
            }

            // If exactly one dealer rep was loaded and no source chose one, that rep is picked so
            // a one-option list does not need a manual choice.
            if (cboDealerRep.Items.Count == 1 && cboDealerRep.SelectedIndex == -1)
            {
                cboDealerRep.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The grid row being edited. Every load reads from it, and the save handler writes all
        /// results back into its cells before calling the stored procedures.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridRow RefRow;
        /// <summary>
        /// Key of the company settings row read by LoadDefaultValues. It keeps the int default of 0
        /// when no such row exists, and that value is passed to InsertKnollCompanyOFDASettings when
        /// saving defaults.
        /// </summary>
        private int OFDACompanySettingsID;

        /// <summary>
        /// Runs six queries in turn on one open connection and one reused command, closing each
        /// reader before the next ExecuteReader. Only one reader can be open on the connection at a
        /// time here.
        /// </summary>
        public void LoadOFDAStuff()
        {
            var myConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var myCmd = new System.Data.SqlClient.SqlCommand("", myConn);
            myConn.Open();

            string xx;
            Infragistics.Win.ValueListItem vli;

            // All three parameters are added once and stay on the command for every query below;
            // each query text uses only the ones it names.
            myCmd.Parameters.AddWithValue("@VendorID", RefRow.Cells["VendorID"].Value);
            myCmd.Parameters.AddWithValue("@CompanyID", RefRow.Cells["CompanyID"].Value);
            myCmd.Parameters.AddWithValue("@ProjectID", RefRow.Cells["ProjectID"].Value);

            // Each account for the row's vendor becomes an item in three combos at once, with the
            // account number as value and the account name as display text. The sold-to,
            // end-customer and participating-dealer lists therefore always hold the same entries.
            myCmd.CommandText = "Select * from OFDAAccounts where vendorid = @VendorID";
            System.Data.SqlClient.SqlDataReader myReader = myCmd.ExecuteReader();
            while (myReader.Read())
            {
                cboPartDealerNum.Items.Add(myReader["OFDAAccountNum"], Conversions.ToString(myReader["OFDAAccountName"]));
                cboEndCustNum.Items.Add(myReader["OFDAAccountNum"], Conversions.ToString(myReader["OFDAAccountName"]));
                cboSoldTo.Items.Add(myReader["OFDAAccountNum"], Conversions.ToString(myReader["OFDAAccountName"]));
            }
            myReader.Close();

            // Only contracts whose ExpiresOn is at or after the database server's current time are
            // listed, so an expired contract stored on the row will find no matching item.
            myCmd.CommandText = "Select * from OFDAContracts where vendorid = @VendorID and  ExpiresOn >= getdate()";
            myReader = myCmd.ExecuteReader();
            while (myReader.Read())
            {
                // The contract number is the item value that gets saved, and the contract type is
                // only the visible text.
                vli = new Infragistics.Win.ValueListItem(myReader["OFDAContractNum"]);
                vli.DisplayText = Conversions.ToString(myReader["OFDAContractType"]);
                cboContractType.ValueList.ValueListItems.Add(vli);
            }

            myReader.Close();

            myCmd.CommandText = "Select * from OFDAOrderTypes where vendorid = @VendorID";
            myReader = myCmd.ExecuteReader();
            while (myReader.Read())
                cboOrderType.Items.Add(myReader["OFDAOrderType"], Conversions.ToString(myReader["OFDAOrderTypeName"]));
            myReader.Close();

            // Reset to null so it can serve as a flag: it stays null unless the loop below reads
            // at least one delivery contact.
            xx = null;
            myCmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where OFDADeliveryContact = 1 and deleted = 0 order by FirstName";
            myReader = myCmd.ExecuteReader();

            while (myReader.Read())
            {
                cboOrderContact.Items.Add(myReader[0], Conversions.ToString(myReader[1]));
                // Appends each contact ID and a comma, so after reading IDs 12 and 15 it holds
                // "12,15,". Only whether it is non-empty is checked afterwards.
                xx = Conversions.ToString(xx + Operators.ConcatenateObject(myReader[0], ",")?.ToString());

            }
            myReader.Close();

            // CompareString treats null as an empty string, so this is true only when at least one
            // delivery contact was read.
            if (Operators.CompareString(xx, "", false) > 0)
            {
                // When delivery contacts exist they are left out of the end-customer list, so a
                // person appears in only one of the two contact combos. The list covers contacts
                // of every company whose name equals the row company's name.
                myCmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = @CompanyID)) and deleted = 0 and ContactID not in (select ContactID from Contacts where OFDADeliveryContact = 1 and deleted = 0) Order by FirstName";
            }

            else
            {
                // With no delivery contacts, every non-deleted contact of the same-named companies
                // is listed.
                myCmd.CommandText = "Select ContactID, rtrim(FirstName) + ' ' + rtrim(LastName) from Contacts where CompanyID in (select companyID from companies where companyname = (select companyName from Companies where CompanyID = @CompanyID)) and deleted = 0 Order by FirstName";
            }

            myReader = myCmd.ExecuteReader();
            while (myReader.Read())
            {
                cboEndCustContact.Items.Add(myReader[0], Conversions.ToString(myReader[1]));
            }

            myReader.Close();
            // Dealer reps come from the project rather than the vendor; the seller number is the
            // saved value and the salesperson name is the display text.
            myCmd.CommandText = "Select * from KnollXMLSalespeople where ProjectID = @ProjectID";
            myReader = myCmd.ExecuteReader();

            while (myReader.Read())
                cboDealerRep.Items.Add(myReader["KnollSellerNumber"], Conversions.ToString(myReader["Salesperson"]));
            myReader.Close();
            myConn.Close();
        }

        /// <summary>
        /// Reads at most one settings row for the company and vendor pair; extra matching rows are
        /// ignored. With no row, nothing changes and OFDACompanySettingsID stays 0.
        /// </summary>
        public void LoadDefaultValues()
        {
            var myConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var myCmd = new System.Data.SqlClient.SqlCommand("", myConn);
            myConn.Open();

            myCmd.CommandText = "Select * from CompanyOFDASettings where CompanyID = @CompanyID and VendorID = @VendorID";
            myCmd.Parameters.AddWithValue("@CompanyID", RefRow.Cells["CompanyID"].Value);
            myCmd.Parameters.AddWithValue("@VendorID", RefRow.Cells["VendorID"].Value);
            System.Data.SqlClient.SqlDataReader myReader = myCmd.ExecuteReader();
            // Only the first matching row is used, and each column is applied only when it is not
            // DBNull, so a null default leaves the control's current value in place.
            if (myReader.Read())
            {
                // The first column is taken as the settings key; the save-as-default call sends it
                // back, so the stored procedure can tell which settings row it belongs to.
                OFDACompanySettingsID = Conversions.ToInteger(myReader[0]);
                if (myReader["KnollOrderType"] != DBNull.Value)
                {
                    cboOrderType.Value = myReader["KnollOrderType"];
                }

                if (myReader["KnollSoldTo"] != DBNull.Value)
                {
                    cboSoldTo.Value = myReader["KnollSoldTo"];
                }

                if (myReader["KnollContractName"] != DBNull.Value)
                {
                    cboContractType.Value = myReader["KnollContractName"];
                }

                if (myReader["KnollEndCustNum"] != DBNull.Value)
                {
                    cboEndCustNum.Value = myReader["KnollEndCustNum"];
                }

                if (myReader["KnollPartDealerNum"] != DBNull.Value)
                {
                    cboPartDealerNum.Value = myReader["KnollPartDealerNum"];
                }

                if (myReader["KnollDealerRepNum"] != DBNull.Value)
                {
                    cboDealerRep.Value = myReader["KnollDealerRepNum"];
                }

                if (myReader["KnollGovOrder"] != DBNull.Value)
                {
                    // Same rule as for the row: only an exact, case-sensitive "Y" checks the box.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(myReader["KnollGovOrder"], "Y", false)))
                    {
                        chkGovOrder.Checked = true;
                    }
                    else
                    {
                        chkGovOrder.Checked = false;
                    }
                }

                if (myReader["KnollGSACode"] != DBNull.Value)
                {
                    txtGSACode.Text = Conversions.ToString(myReader["KnollGSACode"]);
                }

                if (myReader["KnollTCNNum"] != DBNull.Value)
                {
                    txtTCNNum.Text = Conversions.ToString(myReader["KnollTCNNum"]);
                }

                if (myReader["KnollShipInst1"] != DBNull.Value)
                {
                    // Rebuilds the ship instructions from their three stored parts, like the
                    // constructor does for row values.
                    txtShipInstructions.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(myReader["KnollShipInst1"], myReader["KnollShipInst2"]), ""), myReader["KnollShipInst3"]), ""));
                }

                if (myReader["KnollCBD"] != DBNull.Value)
                {
                    txtCBD.Text = Conversions.ToString(myReader["KnollCBD"]);
                }

                if (myReader["KnollLockCoreInfo"] != DBNull.Value)
                {
                    txtLockCoreInfo.Text = Conversions.ToString(myReader["KnollLockCoreInfo"]);
                }

                if (myReader["HeaderNotes1"] != DBNull.Value)
                {
                    // Rebuilds the header notes from five parts. The delivery-dates text and the
                    // requested ship date are not read from the defaults.
                    txtHeaderNotes.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(myReader["HeaderNotes1"], myReader["HeaderNotes2"]), ""), myReader["HeaderNotes3"]), ""), myReader["HeaderNotes4"]), ""), myReader["HeaderNotes5"]));
                }

                if (myReader["KnollEndUserContactID"] != DBNull.Value)
                {
                    cboEndCustContact.Value = myReader["KnollEndUserContactID"];
                }

                if (myReader["KnollDealerContactID"] != DBNull.Value)
                {
                    cboOrderContact.Value = myReader["KnollDealerContactID"];
                }
            }

            myReader.Close();
            myConn.Close();
        }

        /// <summary>
        /// Keeps the GSA code box usable only while the order is marked as a government order. The
        /// box keeps its text when disabled, and that text is still saved.
        /// </summary>
        private void chkGovOrder_CheckedChanged(object sender, EventArgs e)
        {
            txtGSACode.Enabled = chkGovOrder.Checked;
        }

        /// <summary>
        /// Marks the order not ready, checks the required fields, copies all control values into
        /// RefRow, pushes them to the database, optionally stores them as company defaults, marks
        /// the order ready again and closes the host form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var myConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var myCmd = new System.Data.SqlClient.SqlCommand("", myConn);

            myConn.Open();
            // The order is marked not ready in the database before anything else. If a
            // required-field check below returns early, both the database and the row stay at 0
            // until a later save gets through.
            myCmd.CommandText = "Update ProjectPurchaseOrders set OkayToGo = 0 where POID = @POID";
            myCmd.Parameters.AddWithValue("@POID", RefRow.Cells["POID"].Value);
            myCmd.ExecuteNonQuery();
            // Removes @POID so the same command can be reused later without a duplicate parameter
            // name.
            myCmd.Parameters.Clear();
            myConn.Close();

            // The in-memory row is kept in step with the database flag, and Update commits the
            // cell change to the grid's data source.
            RefRow.Cells["OkayToGo"].Value = 0;
            RefRow.Update();

            // Required fields are checked in this order: Sold To, Order Type, Requested Ship,
            // Contract, Order Contact. Each failure shows a message and stops, but cells already
            // written by earlier checks stay changed on the row.
            if (cboSoldTo.SelectedIndex > -1)
            {
                RefRow.Cells["KnollSoldTo"].Value = cboSoldTo.Value;
                RefRow.Cells["KnollSoldToName"].Value = cboSoldTo.Text;
            }
            else
            {
                Interaction.MsgBox("Sold To is Required. Please set this value and try again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                return;
            }

            if (cboOrderType.SelectedIndex > -1)
            {
                RefRow.Cells["KnollOrderType"].Value = cboOrderType.Value;
            }
            else
            {
                Interaction.MsgBox("Order Type is Required. Please set this value and try again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                return;
            }

            if (dtRequestedDate.Value is not null)
            {
                // Stored as a culture-dependent short-date string, not as a DateTime; the
                // constructor parses it back with Conversions.ToDate.
                RefRow.Cells["KnollReqShipDate"].Value = Conversions.ToDate(dtRequestedDate.Value).ToShortDateString();
            }
            else
            {
                Interaction.MsgBox("Requested Ship Date is Required. Please set this value and try again", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                return;
            }

            if (cboContractType.SelectedIndex > -1)
            {
                RefRow.Cells["KnollContractName"].Value = cboContractType.Value;
            }
            else
            {
                Interaction.MsgBox("Contract is Required. Please set this value and try again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                return;
            }

            if (cboOrderContact.SelectedIndex > -1)
            {
                RefRow.Cells["KnollDealerContactID"].Value = cboOrderContact.Value;
            }
            else
            {
                Interaction.MsgBox("Order Contact is Required. Please set this value and try again", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                return;
            }

            // Optional combos write DBNull when nothing is selected, so clearing a choice also
            // clears the stored value.
            if (cboEndCustNum.SelectedIndex > -1)
            {
                RefRow.Cells["KnollEndCustNum"].Value = cboEndCustNum.Value;
            }
            else
            {
                RefRow.Cells["KnollEndCustNum"].Value = DBNull.Value;
            }

            if (cboPartDealerNum.SelectedIndex > -1)
            {
                RefRow.Cells["KnollPartDealerNum"].Value = cboPartDealerNum.Value;
            }
            else
            {
                RefRow.Cells["KnollPartDealerNum"].Value = DBNull.Value;
            }

            if (cboDealerRep.SelectedIndex > -1)
            {
                RefRow.Cells["KnollDealerRepNum"].Value = cboDealerRep.Value;
                RefRow.Cells["KnollDealerRepName"].Value = cboDealerRep.Text;
            }
            else
            {
                RefRow.Cells["KnollDealerRepNum"].Value = DBNull.Value;
                RefRow.Cells["KnollDealerRepName"].Value = DBNull.Value;
            }

            // Always writes "Y" or "N", never null, matching the exact "Y" test used when loading.
            if (chkGovOrder.Checked == true)
            {
                RefRow.Cells["KnollGovOrder"].Value = "Y";
            }
            else
            {
                RefRow.Cells["KnollGovOrder"].Value = "N";
            }

            // CompareString against "" is greater than 0 only for non-empty text, so an empty box
            // stores DBNull rather than an empty string. Whitespace-only text is still stored.
            if (Operators.CompareString(txtGSACode.Text, "", false) > 0)
            {
                RefRow.Cells["KnollGSACode"].Value = txtGSACode.Text;
            }
            else
            {
                RefRow.Cells["KnollGSACode"].Value = DBNull.Value;
            }

            if (Operators.CompareString(txtTCNNum.Text, "", false) > 0)
            {
                RefRow.Cells["KnollTCNNum"].Value = txtTCNNum.Text;
            }
            else
            {
                RefRow.Cells["KnollTCNNum"].Value = DBNull.Value;
            }

            System.Data.SqlClient.SqlParameter myParm;

            // Splits the instructions into up to three 60-character cells using 1-based
            // Strings.Mid. For example, 150 characters become 60, 60 and 30; 45 characters go into
            // the first cell only. The editor's MaxLength of 180 matches three full cells.
            string sh1 = "", sh2 = "", sh3 = "";
            if (txtShipInstructions.Text.Length > 0)
            {
                if (txtShipInstructions.Text.Length > 60)
                {
                    sh1 = Strings.Mid(txtShipInstructions.Text, 1, 60);
                    RefRow.Cells["KnollShipInst1"].Value = sh1;
                    RefRow.Cells["KnollShipInst2"].Value = DBNull.Value;
                    RefRow.Cells["KnollShipInst3"].Value = DBNull.Value;

                    // Inside this block the first condition is always true, so only the upper
                    // bound matters: 61 to 120 characters put the remainder in part 2 and leave
                    // part 3 null, as set just above.
                    if (txtShipInstructions.Text.Length > 60 & txtShipInstructions.Text.Length < 121)
                    {
                        sh2 = Strings.Mid(txtShipInstructions.Text, 61, txtShipInstructions.Text.Length - 60);
                        RefRow.Cells["KnollShipInst2"].Value = sh2;
                    }
                    else
                    {
                        // Used for 121 characters or more: part 2 takes characters 61 to 120, and
                        // part 3 takes everything from 121 onward.
                        sh2 = Strings.Mid(txtShipInstructions.Text, 61, 60);
                        sh3 = Strings.Mid(txtShipInstructions.Text, 121, txtShipInstructions.Text.Length - 120);
                        RefRow.Cells["KnollShipInst2"].Value = sh2;
                        RefRow.Cells["KnollShipInst3"].Value = sh3;
                    }
                }
                else
                {
                    RefRow.Cells["KnollShipInst1"].Value = txtShipInstructions.Text;
                    RefRow.Cells["KnollShipInst2"].Value = DBNull.Value;
                    RefRow.Cells["KnollShipInst3"].Value = DBNull.Value;
                }
            }
            else
            {
                RefRow.Cells["KnollShipInst1"].Value = DBNull.Value;
                RefRow.Cells["KnollShipInst2"].Value = DBNull.Value;
                RefRow.Cells["KnollShipInst3"].Value = DBNull.Value;
            }

            if (Operators.CompareString(txtCBD.Text, "", false) > 0)
            {
                RefRow.Cells["KnollCBD"].Value = txtCBD.Text;
            }
            else
            {
                RefRow.Cells["KnollCBD"].Value = DBNull.Value;
            }

            if (Operators.CompareString(txtLockCoreInfo.Text, "", false) > 0)
            {
                RefRow.Cells["KnollLockCoreInfo"].Value = txtLockCoreInfo.Text;
            }
            else
            {
                RefRow.Cells["KnollLockCoreInfo"].Value = DBNull.Value;
            }

            if (Operators.CompareString(txtDeliveryDates.Text, "", false) > 0)
            {
                RefRow.Cells["KnollDeliveryDates"].Value = txtDeliveryDates.Text;
            }
            else
            {
                RefRow.Cells["KnollDeliveryDates"].Value = DBNull.Value;
            }

            // Splits the header notes into five 60-character cells in nested steps. At each level
            // the last filled cell gets the remainder and every later cell is set to DBNull. For
            // example, 200 characters give 60, 60, 60, 20 and null.
            string hn1 = "", hn2 = "", hn3 = "", hn4 = "", hn5 = "";
            if (txtHeaderNotes.Text.Length > 0)
            {
                if (txtHeaderNotes.Text.Length > 60)
                {
                    hn1 = Strings.Mid(txtHeaderNotes.Text, 1, 60);
                    RefRow.Cells["HeaderNotes1"].Value = hn1;
                    RefRow.Cells["HeaderNotes2"].Value = DBNull.Value;
                    RefRow.Cells["HeaderNotes3"].Value = DBNull.Value;

                    // 61 to 120 characters: part 2 gets characters 61 to the end, and parts 3 to 5
                    // are cleared.
                    if (txtHeaderNotes.Text.Length > 60 & txtHeaderNotes.Text.Length <= 120)
                    {
                        hn2 = Strings.Mid(txtHeaderNotes.Text, 61, txtHeaderNotes.Text.Length - 60);
                        RefRow.Cells["HeaderNotes2"].Value = hn2;
                        RefRow.Cells["HeaderNotes3"].Value = DBNull.Value;
                        RefRow.Cells["HeaderNotes4"].Value = DBNull.Value;
                        RefRow.Cells["HeaderNotes5"].Value = DBNull.Value;
                    }
                    else
                    {
                        hn2 = Strings.Mid(txtHeaderNotes.Text, 61, 60);
                        RefRow.Cells["HeaderNotes2"].Value = hn2;

                        // 121 to 180 characters: part 3 gets the remainder from character 121, and
                        // parts 4 and 5 are cleared.
                        if (txtHeaderNotes.Text.Length > 120 & txtHeaderNotes.Text.Length <= 180)
                        {
                            hn3 = Strings.Mid(txtHeaderNotes.Text, 121, txtHeaderNotes.Text.Length - 120);
                            RefRow.Cells["HeaderNotes3"].Value = hn3;
                            RefRow.Cells["HeaderNotes4"].Value = DBNull.Value;
                            RefRow.Cells["HeaderNotes5"].Value = DBNull.Value;
                        }
                        else
                        {
                            hn3 = Strings.Mid(txtHeaderNotes.Text, 121, 60);
                            RefRow.Cells["HeaderNotes3"].Value = hn3;
                            // 181 to 240 characters: part 4 gets the remainder from character 181,
                            // and part 5 is cleared.
                            if (txtHeaderNotes.TextLength > 180 & txtHeaderNotes.Text.Length <= 240)
                            {
                                hn4 = Strings.Mid(txtHeaderNotes.Text, 181, txtHeaderNotes.Text.Length - 180);
                                RefRow.Cells["HeaderNotes4"].Value = hn4;
                                RefRow.Cells["HeaderNotes5"].Value = DBNull.Value;
                            }
                            else
                            {
                                // Over 240 characters: part 4 takes characters 181 to 240, and
                                // part 5 gets everything from 241 onward, however long.
                                hn4 = Strings.Mid(txtHeaderNotes.Text, 181, 60);
                                RefRow.Cells["HeaderNotes4"].Value = hn4;
                                hn5 = Strings.Mid(txtHeaderNotes.Text, 241, txtHeaderNotes.Text.Length - 240);
                                RefRow.Cells["HeaderNotes5"].Value = hn5;
                            }
                        }
                    }
                }
                else
                {
                    // Notes of 60 characters or fewer fit in the first cell, and all other parts
                    // are cleared so no text from an earlier save is left behind.
                    RefRow.Cells["HeaderNotes1"].Value = txtHeaderNotes.Text;
                    RefRow.Cells["HeaderNotes2"].Value = DBNull.Value;
                    RefRow.Cells["HeaderNotes3"].Value = DBNull.Value;
                    RefRow.Cells["HeaderNotes4"].Value = DBNull.Value;
                    RefRow.Cells["HeaderNotes5"].Value = DBNull.Value;
                }
            }
            else
            {
                RefRow.Cells["HeaderNotes1"].Value = DBNull.Value;
                RefRow.Cells["HeaderNotes2"].Value = DBNull.Value;
                RefRow.Cells["HeaderNotes3"].Value = DBNull.Value;
                RefRow.Cells["HeaderNotes4"].Value = DBNull.Value;
                RefRow.Cells["HeaderNotes5"].Value = DBNull.Value;
            }

            if (cboEndCustContact.SelectedIndex > -1)
            {
                RefRow.Cells["KnollEndUserContactID"].Value = cboEndCustContact.Value;
            }
            else
            {
                RefRow.Cells["KnollEndUserContactID"].Value = DBNull.Value;
            }

            // The row is marked ready here, before the stored procedures run; the database flag is
            // set to 1 only after they have run.
            RefRow.Cells["OKayToGo"].Value = 1;
            RefRow.Update();

            // Reopens the same connection that was closed after the first update. From here on the
            // command runs stored procedures until its type is switched back to Text below.
            myConn.Open();
            myCmd.CommandType = System.Data.CommandType.StoredProcedure;
            myCmd.CommandText = "UpdateKnollPOXML";

            // Every parameter is read back from the grid row rather than from the controls, so the
            // row must already hold the validated values. Cells never set in this handler, such as
            // KnollPartDealerName, pass whatever the row already held.
            myParm = new System.Data.SqlClient.SqlParameter("@POID", RefRow.Cells["POID"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollOrderType", RefRow.Cells["KnollOrderType"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollSoldTo", RefRow.Cells["KnollSoldTo"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollSoldToName", RefRow.Cells["KnollSoldToName"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollContractName", RefRow.Cells["KnollContractName"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollEndCustNum", RefRow.Cells["KnollEndCustNum"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollPartDealerNum", RefRow.Cells["KnollPartDealerNum"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollPartDealerName", RefRow.Cells["KnollPartDealerName"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollDealerRepNum", RefRow.Cells["KnollDealerRepNum"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollDealerRepName", RefRow.Cells["KnollDealerRepName"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollGovOrder", RefRow.Cells["KnollGovOrder"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollGSACode", RefRow.Cells["KnollGSACode"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollTCNNum", RefRow.Cells["KnollTCNNum"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollShipInst1", RefRow.Cells["KnollShipInst1"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollShipInst2", RefRow.Cells["KnollShipInst2"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollShipInst3", RefRow.Cells["KnollShipInst3"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollDeliveryDates", RefRow.Cells["KnollDeliveryDates"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollCBD", RefRow.Cells["KnollCBD"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollLockCoreInfo", RefRow.Cells["KnollLockCoreInfo"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollReqShipDate", RefRow.Cells["KnollReqShipDate"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@HeaderNotes1", RefRow.Cells["HeaderNotes1"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@HeaderNotes2", RefRow.Cells["HeaderNotes2"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@HeaderNotes3", RefRow.Cells["HeaderNotes3"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@HeaderNotes4", RefRow.Cells["HeaderNotes4"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@HeaderNotes5", RefRow.Cells["HeaderNotes5"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollEndUserContactID", RefRow.Cells["KnollEndUserContactID"].Value);
            myCmd.Parameters.Add(myParm);

            myParm = new System.Data.SqlClient.SqlParameter("@KnollDealerContactID", RefRow.Cells["KnollDealerContactID"].Value);
            myCmd.Parameters.Add(myParm);

            myCmd.ExecuteNonQuery();
            // Cleared so the next stored procedure, or the final text update, starts with an empty
            // parameter list.
            myCmd.Parameters.Clear();


            // When checked, which is the designer default, the row's values become the saved
            // defaults for this company and vendor. The requested ship date and delivery-date text
            // are not among the parameters sent.
            if (chkSaveAsDefault.Checked == true)
            {
                myCmd.CommandText = "InsertKnollCompanyOFDASettings";

                // Sends the key found by LoadDefaultValues, or 0 when no settings row existed for
                // the pair.
                myParm = new System.Data.SqlClient.SqlParameter("@OFDACompanySettingsID", OFDACompanySettingsID);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@CompanyID", RefRow.Cells["CompanyID"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@VendorID", RefRow.Cells["VendorID"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollOrderType", RefRow.Cells["KnollOrderType"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollSoldTo", RefRow.Cells["KnollSoldTo"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollSoldToName", RefRow.Cells["KnollSoldToName"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollContractName", RefRow.Cells["KnollContractName"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollEndCustNum", RefRow.Cells["KnollEndCustNum"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollPartDealerNum", RefRow.Cells["KnollPartDealerNum"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollPartDealerName", RefRow.Cells["KnollPartDealerName"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollDealerRepNum", RefRow.Cells["KnollDealerRepNum"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollDealerRepName", RefRow.Cells["KnollDealerRepName"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollGovOrder", RefRow.Cells["KnollGovOrder"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollGSACode", RefRow.Cells["KnollGSACode"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollTCNNum", RefRow.Cells["KnollTCNNum"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollShipInst1", RefRow.Cells["KnollShipInst1"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollShipInst2", RefRow.Cells["KnollShipInst2"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollShipInst3", RefRow.Cells["KnollShipInst3"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollCBD", RefRow.Cells["KnollCBD"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollLockCoreInfo", RefRow.Cells["KnollLockCoreInfo"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@HeaderNotes1", RefRow.Cells["HeaderNotes1"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@HeaderNotes2", RefRow.Cells["HeaderNotes2"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@HeaderNotes3", RefRow.Cells["HeaderNotes3"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@HeaderNotes4", RefRow.Cells["HeaderNotes4"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@HeaderNotes5", RefRow.Cells["HeaderNotes5"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollEndUserContactID", RefRow.Cells["KnollEndUserContactID"].Value);
                myCmd.Parameters.Add(myParm);

                myParm = new System.Data.SqlClient.SqlParameter("@KnollDealerContactID", RefRow.Cells["KnollDealerContactID"].Value);
                myCmd.Parameters.Add(myParm);

                myCmd.ExecuteNonQuery();
                myCmd.Parameters.Clear();

            }

            // The command type must be set back to Text before running plain SQL on this command,
            // because it was left on StoredProcedure above.
            myCmd.CommandType = System.Data.CommandType.Text;
            myCmd.CommandText = "Update ProjectPurchaseOrders set OkayToGo = 1 where POID = @POID";
            myCmd.Parameters.AddWithValue("@POID", RefRow.Cells["POID"].Value);
            myCmd.ExecuteNonQuery();
            myConn.Close();

            // Matches the database flag just written and commits it to the grid's data source.
            RefRow.Cells["OkayToGo"].Value = 1;
            RefRow.Update();

            // Closes the form that hosts this control, but only after a save that got through
            // every step; returns from the validation checks leave the form open.
            ParentForm.Close();
        }
    }
}
