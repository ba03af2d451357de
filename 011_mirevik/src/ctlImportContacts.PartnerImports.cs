/*
 * Pulls business partner profiles of four types from the LYNX_DOCUMENT SOAP service and writes
 * each one into the OFDAAccounts table, either as a new row or as an update. It also gathers one
 * summary row per profile into the shared ZalvovexDT table. btnZalvovex_Click resets the shared
 * counters, builds that table, looks up VendID and checks the credentials. It then calls
 * LoadPartnersOfType once per type in a fixed order, and each call adds to the same table and
 * counters. Afterwards the table is bound to importGrid, and the grid's column keys fill the
 * field-mapping combo boxes. Two handlers reset search inputs, and a static helper reads a trimmed
 * grid cell value.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{

	public partial class ctlImportContacts : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Clears the text search inputs and sets the search type selection back to no value.
		/// </summary>
		private void UltraButton1_Click(object sender, EventArgs e)
		{
			txtIn.Text = "";
			txtLookFor.Text = "";
			cboTextSearchTypes.Value = null;
		}
		/// <summary>
		/// Restores the nearby search defaults: a radius of 30, empty keyword and name, no type,
		/// and no open-now item selected (index -1).
		/// </summary>
		private void btnResetNearby_Click(object sender, EventArgs e)
		{
			txtRadius.Value = 30;
			txtKeyword.Text = "";
			txtName.Text = "";
			cboType.Value = null;
			cboOpenNow.SelectedIndex = -1;
		}

        /// <summary>
        /// Imports one partner type. It depends on ZalvovexDT, VendID, the dealer number and the
        /// credentials being set before the call, which btnZalvovex_Click does. Each Profile node
        /// is matched against OFDAAccounts by account number, vendor and corporate division, then
        /// updated or inserted, and always produces one row in ZalvovexDT.
        /// </summary>
        public void LoadPartnersOfType(string partnerType)
        {
            LYNX_DOCUMENT.LYNX_DOCUMENTSoapClient WS = new LYNX_DOCUMENT.LYNX_DOCUMENTSoapClient();
            LYNX_DOCUMENT.RetrieveBusinessPartnersByDealerRequest request = new LYNX_DOCUMENT.RetrieveBusinessPartnersByDealerRequest();
            byte[] Data = null;
            // The header carries the dealer number and credentials, and the transaction type is
            // fixed to "QUOTE".
            LYNX_DOCUMENT.ZalvovexSoapHeader Header = new LYNX_DOCUMENT.ZalvovexSoapHeader
            {
                DealerNumber = ZalvovexDealerNumber,
                UserName = localZalvovexUserID,
                Password = localZalvovexPassword,
                TransactionType = "QUOTE"
            };
            XmlDocument xmldoc = new XmlDocument();

            // Retrieve Partner info from Lynx
            try
            {
                // Any exception from the service is swallowed and Data stays null. The whole XML
                // block below is then skipped, so nothing is imported for this type and no file is
                // saved.
                Data = WS.RetrieveBusinessPartnersByDealer(Header, ZalvovexDealerNumber, partnerType);
            }
            catch
            {
            }
            // The lookup reader on cmd is still open while SqlCMD2 runs the update or insert. That
            // is why a second, separate connection is opened below.
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", conn);

            conn.Open();

            SqlConnection SqlC2 = new SqlConnection(Functions.ADONet);
            SqlCommand SqlCMD2 = new SqlCommand("", SqlC2);
            SqlDataReader RST;
            SqlC2.Open();

            if (Data != null)
            {
                // Convert Byte Array to XML Document
                xmldoc.Load(new MemoryStream(Data));

                // The XPath walks from the root Envelope element to its Profile children. It has
                // no namespace manager, so only unqualified element names match.
                foreach (XmlNode node in xmldoc.SelectNodes("Envelope/Profile"))
                {
                    string PartnerNum = "";  // Used for New and updating lynx partner numbers
                    string Addresses = "";
                    string CompanyName = "";
                    string PartnerType = "";

                    // The row is filled in whichever branch runs and is added to the table at the
                    // end of the loop body.
                    DataRow nr = ZalvovexDT.NewRow();
                    // SelectSingleNode returns null when the element is absent, so a profile
                    // without Code or Name throws a NullReferenceException here.
                    PartnerNum = node.SelectSingleNode("Code").InnerText;
                    CompanyName = node.SelectSingleNode("Name").InnerText;
                    nr["CompanyName"] = CompanyName;

                    // See if existing partner
                    cmd.CommandText = "Select OFDAAccountRecordID, isnull(AccountType,'') " +
                        " from OFDAAccounts where OFDAAccountNum = '" + PartnerNum.Replace("'", "''") + "'" +
                        " and VendorID = " + VendID + " and (CorporateDivisionID = @CorporateDivisionID" +
                        " or (CorporateDivisionID is null and @CorporateDivisionID is null))";
                    cmd.Parameters.Clear();
                    // A null combo value becomes DBNull so that SQL NULL is sent. With no division
                    // selected, the is null test matches the rows stored without a division, so an
                    // existing partner goes to the update branch.
                    cmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);

                    // With SingleRow only the first matching account is read. Column 0 is the
                    // record ID and column 1 is the account type.
                    RST = cmd.ExecuteReader(CommandBehavior.SingleRow);
                    if (RST.Read())
                    {
                        // The query wraps AccountType in isnull(...,''), so this is never DBNull
                        // and converts to an empty string at worst.
                        PartnerType = Conversions.ToString(RST[1]);

                        // AccountType holds a comma-separated list of the types the partner was
                        // seen as. For example, an existing "SoldTo" seen during the ShipTo call
                        // becomes "SoldTo,ShipTo", and a repeat SoldTo call leaves it as is. The
                        // test is a plain substring check.
                        if (!PartnerType.Contains(partnerType))
                        {
                            // A comparison greater than zero against "" means the stored type is
                            // non-empty, so a comma is needed before appending.
                            if (Operators.CompareString(PartnerType, "", false) > 0)
                            {
                                PartnerType = PartnerType + "," + partnerType;
                            }
                            else
                            {
                                PartnerType = partnerType;
                            }
                        }

                        // Every address line is appended to Addresses. The first line fills
                        // Address while it is still empty, and the next fills Address2.
                        // ConcatenateObject with "" turns DBNull into "" for these tests. For
                        // example, "100 Main", "Suite 2", "Floor 3" gives Address "100 Main" and
                        // Address2 "Suite 2", and "Floor 3" appears only in Addresses.
                        foreach (XmlNode newNode in node.SelectNodes("Location/Address"))
                        {
                            Addresses = Addresses + newNode.InnerText + " ";

                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(nr["Address"], ""), "", false)))
                            {
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(nr["Address2"], ""), "", false)))
                                {
                                    nr["Address2"] = newNode.InnerText;
                                }
                            }
                            else
                            {
                                nr["Address"] = newNode.InnerText;
                            }
                        }

                        // Addresses ends up as the lines, city, state and postal code joined by
                        // single spaces.
                        Addresses = Addresses + node.SelectSingleNode("Location/City").InnerText + " ";
                        Addresses = Addresses + node.SelectSingleNode("Location/StateOrProvince").InnerText + " ";
                        Addresses = Addresses + node.SelectSingleNode("Location/PostalCode").InnerText + " ";
                        nr["PostalCode"] = node.SelectSingleNode("Location/PostalCode").InnerText;

                        // The record ID comes from the still-open reader and is written into the
                        // SQL text, while the other values go in as parameters.
                        SqlCMD2.CommandText = "Update OFDAAccounts set CorporateDivisionID = @CorporateDivisionID" +
                                            ", OFDAAccountName = @OFDAAccountName, AddressInfo = @AddressInfo, AccountType = @AccountType" +
                                            " where OFDAAccountRecordID = " + RST[0];

                        var pm = new SqlParameter("@OFDAAccountName", CompanyName);
                        SqlCMD2.Parameters.Add(pm);
                        pm = new SqlParameter("@AccountType", PartnerType);
                        SqlCMD2.Parameters.Add(pm);
                        // Trim removes the outer spaces, and Replace deletes each double space
                        // outright rather than collapsing it. An empty element therefore joins its
                        // neighbours: lines "100 Main", an empty city and state "CA" give "100
                        // MainCA".
                        pm = new SqlParameter("@AddressInfo", Addresses.Trim().Replace("  ", ""));
                        SqlCMD2.Parameters.Add(pm);
                        pm = new SqlParameter("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
                        SqlCMD2.Parameters.Add(pm);

                        SqlCMD2.ExecuteNonQuery();
                        // SqlCMD2 is reused for every profile, so its parameters are cleared after
                        // each execute. Otherwise the next Add would repeat the parameter names.
                        SqlCMD2.Parameters.Clear();
                        // The counters are fields shared by all four calls. A partner inserted
                        // during SoldTo and found again during ShipTo counts once as new and once
                        // as updated.
                        ExistingPartnersUpdated++;
                    }
                    else
                    {
                        // A partner that is not yet stored gets only the type being loaded.
                        PartnerType = partnerType;

                        foreach (XmlNode newNode in node.SelectNodes("Location/Address"))
                        {
                            Addresses = Addresses + newNode.InnerText + " ";

                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(nr["Address"], ""), "", false)))
                            {
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(nr["Address2"], ""), "", false)))
                                {
                                    nr["Address2"] = newNode.InnerText;
                                }
                            }
                            else
                            {
                                nr["Address"] = newNode.InnerText;
                            }
                        }

                        Addresses = Addresses + node.SelectSingleNode("Location/City").InnerText + " ";
                        Addresses = Addresses + node.SelectSingleNode("Location/StateOrProvince").InnerText + " ";
                        Addresses = Addresses + node.SelectSingleNode("Location/PostalCode").InnerText + " ";
                        nr["PostalCode"] = node.SelectSingleNode("Location/PostalCode").InnerText;

                        SqlCMD2.CommandText = "Insert OFDAAccounts(OFDAAccountNum, OFDAAccountName, VendorID, AddressInfo, AccountType" +
                            ", CorporateDivisionID) VALUES(@OFDAAccountNum, @OFDAAccountName, @VendorID, @AddressInfo, @AccountType," +
                            "@CorporateDivisionID)";

                        var pm = new SqlParameter("@OFDAAccountNum", PartnerNum);
                        SqlCMD2.Parameters.Add(pm);
                        pm = new SqlParameter("@OFDAAccountName", CompanyName);
                        SqlCMD2.Parameters.Add(pm);
                        pm = new SqlParameter("@AddressInfo", Addresses.Trim().Replace("  ", ""));
                        SqlCMD2.Parameters.Add(pm);
                        pm = new SqlParameter("@AccountType", PartnerType);
                        SqlCMD2.Parameters.Add(pm);
                        pm = new SqlParameter("@VendorID", VendID);
                        SqlCMD2.Parameters.Add(pm);
                        pm = new SqlParameter("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
                        SqlCMD2.Parameters.Add(pm);

                        SqlCMD2.ExecuteNonQuery();
                        SqlCMD2.Parameters.Clear();
                        NewPartnersAdded++;
                    }
                    // The reader must be closed before cmd runs its next ExecuteReader, and before
                    // the next profile reuses the connection.
                    RST.Close();
                    ZalvovexDT.Rows.Add(nr);
                }
                // The raw response is kept under Documents, one file per type and dealer, and a
                // later run overwrites it. The "e-manage One XML Exports" folder is created first
                // if it does not exist.
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One XML Exports");
                // The file name joins "Partners", the type and the dealer number. For example, the
                // SoldTo call for dealer 123 saves PartnersSoldTo123.xml.
                xmldoc.Save(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\e-manage One XML Exports\\Partners" + partnerType + ZalvovexDealerNumber + ".xml");

                try
                {
                    // An error while closing the service client is ignored, so the SQL connections
                    // below still get closed.
                    WS.Close();
                }
                catch
                {
                }

                SqlC2.Close();
                conn.Close();
            }
        }

        /// <summary>
        /// Runs the full import and then offers the resulting grid columns for field mapping.
        /// </summary>
        private void btnZalvovex_Click(object sender, EventArgs e)
        {
            NewPartnersAdded = 0;
            ExistingPartnersUpdated = 0;
            // Each click starts a fresh table named "Zalvovex" with four string columns, so
            // earlier results are dropped.
            ZalvovexDT = new DataTable("Zalvovex");
            ZalvovexDT.Columns.Add("CompanyName", typeof(string));
            ZalvovexDT.Columns.Add("Address", typeof(string));
            ZalvovexDT.Columns.Add("Address2", typeof(string));
            ZalvovexDT.Columns.Add("PostalCode", typeof(string));

            // The vendor ID is read once here, and every lookup and insert in LoadPartnersOfType
            // uses it.
            VendID = Conversions.ToInteger(subs.PerformScalarQry("Select CompanyID from Companies where companyName like 'Zalvovex%'" +
                " and companyType = 'Vendor' and OFDAType = 'Zalvovex'"));

            // Nothing is imported unless both the user ID and the password are non-empty.
            if (string.IsNullOrEmpty(localZalvovexUserID) | string.IsNullOrEmpty(localZalvovexPassword)) {
                Interaction.MsgBox("There was an error obtaining your lynx username and / or password.\r\n\r\n" +
                    "Please see your administrator for help", MsgBoxStyle.Critical, "Lynx Username or Password Unavailable");
            }
            else
            {
                // The order matters. Accounts inserted by an earlier type are found by later
                // calls, which take the update branch and append their type to AccountType.
                LoadPartnersOfType("SoldTo");
                LoadPartnersOfType("ShipTo");
                LoadPartnersOfType("InstallAt");
                LoadPartnersOfType("BillTo");

                // The totals cover all four calls together.
                Interaction.MsgBox(NewPartnersAdded + " new partners added\r\n\r\n" + ExistingPartnersUpdated + " existing partners updated", MsgBoxStyle.OkOnly, null);
                
                // The grid must be bound before the loop below, because the "Zalvovex" band exists
                // only after binding and takes its key from the table name.
                importGrid.DataSource = ZalvovexDT;
                // The combo lists are cleared first so that repeated clicks do not stack duplicate
                // column entries.
                cboSalultation.Items.Clear();
                cboFirstName.Items.Clear();
                cboMiddleName.Items.Clear();
                cboLastName.Items.Clear();
                cboTitle.Items.Clear();
                cboDepartment.Items.Clear();
                cboDirectFax.Items.Clear();
                cboDirectPhone.Items.Clear();
                cboFax.Items.Clear();
                cboInterestedIn.Items.Clear();
                cboMainPhone.Items.Clear();
                cboWorkEmail.Items.Clear();
                cboMobilePhone.Items.Clear();
                cboWebSite.Items.Clear();
                cboCompanyName.Items.Clear();
                cboLocationName.Items.Clear();
                cboZipCode.Items.Clear();
                cboAddress1.Items.Clear();
                cboAddress2.Items.Clear();
                cboExtension.Items.Clear();
                cboUser1.Items.Clear();
                cboUser2.Items.Clear();
                cboTollFree.Items.Clear();
                cboUser3.Items.Clear();
                cboUser4.Items.Clear();
                cboTaxExempt.Items.Clear();
                cboCity.Items.Clear();
                cboShipTo.Items.Clear();
                cboBillTo.Items.Clear();
                cboState.Items.Clear();

                // The band holds the table's four columns: CompanyName, Address, Address2 and
                // PostalCode. Each combo gets every key as both its value and its display text.
                foreach (UltraGridColumn Column in importGrid.DisplayLayout.Bands["Zalvovex"].Columns)
                {
                    cboSalultation.Items.Add(Column.Key, Column.Key);
                    cboFirstName.Items.Add(Column.Key, Column.Key);
                    cboMiddleName.Items.Add(Column.Key, Column.Key);
                    cboLastName.Items.Add(Column.Key, Column.Key);
                    cboTitle.Items.Add(Column.Key, Column.Key);
                    cboCity.Items.Add(Column.Key, Column.Key);
                    cboState.Items.Add(Column.Key, Column.Key);
                    cboDepartment.Items.Add(Column.Key, Column.Key);
                    cboDirectFax.Items.Add(Column.Key, Column.Key);
                    cboDirectPhone.Items.Add(Column.Key, Column.Key);
                    cboShipTo.Items.Add(Column.Key, Column.Key);
                    cboFax.Items.Add(Column.Key, Column.Key);
                    cboInterestedIn.Items.Add(Column.Key, Column.Key);
                    cboMainPhone.Items.Add(Column.Key, Column.Key);
                    cboWorkEmail.Items.Add(Column.Key, Column.Key);
                    cboMobilePhone.Items.Add(Column.Key, Column.Key);
                    cboWebSite.Items.Add(Column.Key, Column.Key);
                    cboCompanyName.Items.Add(Column.Key, Column.Key);
                    cboLocationName.Items.Add(Column.Key, Column.Key);
                    cboZipCode.Items.Add(Column.Key, Column.Key);
                    cboAddress1.Items.Add(Column.Key, Column.Key);
                    cboAddress2.Items.Add(Column.Key, Column.Key);
                    cboExtension.Items.Add(Column.Key, Column.Key);
                    cboUser1.Items.Add(Column.Key, Column.Key);
                    cboUser2.Items.Add(Column.Key, Column.Key);
                    cboUser3.Items.Add(Column.Key, Column.Key);
                    cboUser4.Items.Add(Column.Key, Column.Key);
                    cboTaxExempt.Items.Add(Column.Key, Column.Key);
                    cboBillTo.Items.Add(Column.Key, Column.Key);
                    cboTollFree.Items.Add(Column.Key, Column.Key);
                }
            }
        }
        /// <summary>
        /// Returns null for a null row, a missing column, a null or DBNull value, or text that is
        /// empty after trimming. Otherwise it returns the trimmed text, so a cell holding "  Acme "
        /// yields "Acme".
        /// </summary>
        private static string GetCellString(UltraGridRow row, string columnKey)
        {
            if (row == null || !row.Cells.Exists(columnKey))
                return null;

            object value = row.Cells[columnKey].Value;
            if (value == null || value == DBNull.Value)
                return null;

            string s = value.ToString().Trim();
            return string.IsNullOrEmpty(s) ? null : s;
        }
    }
}
