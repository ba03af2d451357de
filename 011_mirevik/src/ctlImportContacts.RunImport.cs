/*
 * Imports the selected grid rows into Companies and Contacts once the mapping combos pass
 * validation. Each mapping combo's text names the grid column to read for its field. The work runs
 * in two passes over the selection: an optional geocode pass that writes lookup results into grid
 * cells, then an insert pass. For each row the insert pass finds or creates the company, assigns
 * salespeople, adds the contact with an optional lead and group membership, and links ship-to and
 * bill-to companies. Four connections stay open for the whole run, and each command's parameters
 * are cleared after use so the commands can be reused row after row.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik {
    public partial class ctlImportContacts : global::System.Windows.Forms.UserControl {
        /// <summary>
        /// Checks the column mapping, optionally geocodes the selected rows, then imports each
        /// selected row as a company and contact and shows the totals.
        /// </summary>
        private void btnImport_Click(object sender, global::System.EventArgs e) {
            // This check runs only when the box is ticked. A prospecting import geocodes without
            // it, relying on the City and State mappings set by the search.
            if (chkGeoCode.Checked) {
                // Geocoding needs city and state as well as the address.
                if (cboCity.TextLength == 0 | cboState.TextLength == 0) {
                    // The method returns before any connection is opened.
                    XtraMessageBox.Show("In Order To GeoCode As You Import, You Must Have Mapped City and State. Please Correct This and Try Again.", "Missing Information", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }
            }
            // The checks run in order and only the first failure is shown. No connection is opened
            // and nothing is imported unless every check passes.
            if (cboCompanyName.SelectedIndex == -1) {
                XtraMessageBox.Show("You must supply a company name map column to perform import", "Missing Information", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
            } else if (cboZipCode.SelectedIndex == -1) {
                XtraMessageBox.Show("You must supply a zip code map column to perform import", "Missing Information", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
            } else if (cboSalesperson.SelectedIndex == -1 & !chkAllSalepeople.Checked) {
                XtraMessageBox.Show("You must supply a salesperson or check the 'all salespeople' checkbox to import", "Missing Information", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
            } else if (cboTaxExempt.SelectedIndex > -1 && txExempt.Count == 0) {
                XtraMessageBox.Show("You must set values for Tax Exempt status translation before importing.", "Missing Information", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
            } else if (importGrid.Selected.Rows.Count == 0) {
                XtraMessageBox.Show("Please ensure you have selected at least 1 row to import in the grid above.", "No Selection", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
            } else {
                // Declared outside the loops, but every row sets it again before using it.
                var isNewCompany = false;
                // Fixed en-US casing rules with user overrides off, so title-casing gives the same
                // result whatever the machine's regional settings.
                var textInfo = new global::System.Globalization.CultureInfo("en-US", false).TextInfo;
                // Each command has its own connection. Every reader is closed before its
                // connection's command runs again, because an open reader blocks other commands on
                // the same connection unless multiple active result sets are enabled.
                var sqlConnection = new SqlConnection(Functions.ADONet);
                // sqlCommand serves only the zip code lookups.
                var sqlCommand = new SqlCommand("", sqlConnection);
                sqlConnection.Open();
                // sqlCommand2 carries the company insert and the geocode update that can follow
                // it.
                var sqlConnection2 = new SqlConnection(Functions.ADONet);
                var sqlCommand2 = new SqlCommand("", sqlConnection2);
                // The trailing Select @@Identity makes ExecuteScalar return the new CompanyID. The
                // @Address1 placeholder fills the Address column.
                sqlCommand2.CommandText = "Insert Companies(User4,User2,User3,User1,ReferredBy,MarketType,SalesTerritory,TollFree,MainFax,MainPhone,ZipCodeID,Address2,Address,LocationName,CompanyName,WebSite,Number_of_Employees,CreditAmount,RegisteredAccount,DefaultTerms,DefaultMarkup,CustDisc,isFarm,CorporateDivisionID,CompanyType,Status,userid,AllSalespeople,TaxExempt) VALUES(@User4,@User2,@User3,@User1,@ReferredBy,@MarketType,@SalesTerritory,@TollFree,@MainFax,@MainPhone,@ZipCodeID,@Address2,@Address1,@LocationName,@CompanyName,@WebSite,@Number_of_Employees,@CreditAmount,@RegisteredAccount,@DefaultTerms,@DefaultMarkup,@CustDisc,@isFarm,@CorporateDivisionID,@CompanyType,@Status,@UserID,@AllSalespeople,@TaxExempt); Select @@Identity";
                var sqlConnection3 = new SqlConnection(Functions.ADONet);
                var sqlCommand3 = new SqlCommand("", sqlConnection3);
                sqlCommand3.CommandText = "Insert Contacts(CompanyID,ContactStatus,WorkEmail,MobilePhone,DirectFax,Extension,DirectPhone,Department,Title,LastName,MiddleName,FirstName,Salultation,ContactType,NickName,MobileCarrier,PagerPhone,HomePhone,OtherEmail,AccountingID,MailStop,TaxCode,PagerPin,AcceptsSMS) VALUES(@CompanyID,@ContactStatus,@WorkEmail,@MobilePhone,@DirectFax,@Extension,@DirectPhone,@Department,@Title,@LastName,@MiddleName,@FirstName,@Salultation,@ContactType,@NickName,@MobileCarrier,@PagerPhone,@HomePhone,@OtherEmail,@AccountingID,@MailStop,@TaxCode,@PagerPin,@AcceptsSMS)";
                // companyId and NewID hold the current row's company ID and new contact ID.
                int companyId, NewID;
                SqlParameter sqlParameter;
                // sqlCommand4 runs the duplicate checks, the company match, the salesperson
                // inserts, the ship-to insert and the bill-to update.
                var sqlConnection4 = new SqlConnection(Functions.ADONet);
                var sqlCommand4 = new SqlCommand("", sqlConnection4);
                // The connections opened here stay open across all rows and are closed only after
                // the insert loop.
                sqlConnection2.Open();
                // contactId receives the scalar from the last-name check. Null means the company
                // has no contact with that last name.
                object contactId;
                // skippedCount totals rows skipped and addedCount totals rows added, for the closing summary.
                var skippedCount = 0;
                var addedCount = 0;
                sqlConnection4.Open();
                sqlConnection3.Open();
                UltraProgressBar1.Maximum = importGrid.Selected.Rows.Count;
                UltraProgressBar1.Value = 0;
                string webSite, text3;
                string interestedIn;
                int zipid;
                SqlDataReader dataReader;
                UltraGridRow ultraGridRow;
                CopiedCompany copiedCompany;
                // One LocalSearch instance serves every row of the geocode pass.
                var localSearch = new Yahoo.LocalSearch(Functions.YahooAppID);
                // First pass over the selected rows. Geocoding writes Zip, Zip+4, CrossStreets,
                // Latitude and Longitude back into the grid cells, and the insert pass reads them
                // from there. The grid must carry columns with these keys.
                foreach (UltraGridRow localRow in importGrid.Selected.Rows) {
                    ultraGridRow = localRow;
                    contactId = null;
                    // The geocode pass also runs when prospecting, even with the checkbox off.
                    if ((isProspecting | chkGeoCode.Checked) && cboAddress1.SelectedIndex > -1) {
                        // Only the text before the first comma is sent as the street. For example,
                        // "12 Main St, Suite 4" is looked up as "12 Main St".
                        var addressParts = ultraGridRow.Cells[cboAddress1.Text].Value.ToString().Split(',');
                        // A fresh CopiedCompany for each row keeps one row's lookup results out of
                        // the next.
                        copiedCompany = new CopiedCompany();
                        copiedCompany.Address = addressParts[0];
                        // City and State are read from the columns named in cboCity and cboState.
                        // After a Google search these are "City" and "State".
                        copiedCompany.City = Conversions.ToString(ultraGridRow.Cells[cboCity.Text].Value);
                        copiedCompany.State = Conversions.ToString(ultraGridRow.Cells[cboState.Text].Value);
                        // LookupZip2 returns a CopiedCompany, and its Zip, zip4, Crosstreets and
                        // coordinates are copied back below.
                        copiedCompany = localSearch.LookupZip2(copiedCompany);
                        // CompareString treats a null string as empty, so "> 0" means the lookup
                        // returned a non-empty zip. Rows without a result keep their original
                        // cells.
                        if (Operators.CompareString(copiedCompany.Zip, "", false) > 0) {
                            // Fixed column keys are used here rather than the mapping combos, so
                            // the results always land in these named columns.
                            ultraGridRow.Cells["Zip+4"].Value = copiedCompany.zip4;
                            // Overwriting Zip means the insert pass uses the looked-up code when
                            // it resolves the ZipCodeID, provided cboZipCode names this column.
                            ultraGridRow.Cells["Zip"].Value = copiedCompany.Zip;
                            ultraGridRow.Cells["CrossStreets"].Value = copiedCompany.Crosstreets;
                            ultraGridRow.Cells["Latitude"].Value = copiedCompany.latitude;
                            ultraGridRow.Cells["Longitude"].Value = copiedCompany.longitude;
                            // Update commits the cell edits to the bound row, so the second pass
                            // reads the new values.
                            ultraGridRow.Update();
                        }
                    }
                    // DoEvents keeps the window painting while each row waits on the lookup
                    // service.
                    System.Windows.Forms.Application.DoEvents();
                }
                // Second pass. Each row is checked for an existing contact, then matched to a
                // company or given a new one, then given its contact, links and counts.
                foreach (UltraGridRow localRow2 in importGrid.Selected.Rows) {
                    ultraGridRow = localRow2;
                    // A row skipped as an existing contact never sets isNewCompany, so the value
                    // is cleared here first.
                    isNewCompany = false;
                    // The geocode update further down replaces this command's text with an Update
                    // statement. The Insert text has to be restored at the top of every row, or
                    // the next company would run that Update instead.
                    sqlCommand2.CommandText = "Insert Companies(User4,User2,User3,User1,ReferredBy,MarketType,SalesTerritory,TollFree,MainFax,MainPhone,ZipCodeID,Address2,Address,LocationName,CompanyName,WebSite,Number_of_Employees,CreditAmount,RegisteredAccount,DefaultTerms,DefaultMarkup,CustDisc,isFarm,CorporateDivisionID,CompanyType,Status,userid,AllSalespeople,TaxExempt) VALUES(@User4,@User2,@User3,@User1,@ReferredBy,@MarketType,@SalesTerritory,@TollFree,@MainFax,@MainPhone,@ZipCodeID,@Address2,@Address1,@LocationName,@CompanyName,@WebSite,@Number_of_Employees,@CreditAmount,@RegisteredAccount,@DefaultTerms,@DefaultMarkup,@CustDisc,@isFarm,@CorporateDivisionID,@CompanyType,@Status,@UserID,@AllSalespeople,@TaxExempt); Select @@Identity";
                    // companyId carries the company ID for the rest of the row. It must start at 0 so a
                    // previous row's ID is never reused.
                    companyId = 0;
                    // The text is cleared so that the non-empty test below only ever sees text set
                    // for this row.
                    sqlCommand4.CommandText = "";
                    interestedIn = "";
                    // A zipid of 0 means no zip code has been found. The company insert requires a
                    // value above zero.
                    zipid = 0;
                    // flag3 has two roles within one row. First it records that the contact
                    // already exists, which skips the row. Later it is set again when this row
                    // inserts a new company, and that decides whether a row without a contact
                    // counts as added.
                    bool flag3 = false;
                    // Names and the company name are read through GetCellString from the columns
                    // named by each combo's text.
                    string firstName = GetCellString(ultraGridRow, cboFirstName.Text);
                    string lastName = GetCellString(ultraGridRow, cboLastName.Text);
                    string inCompanyName = GetCellString(ultraGridRow, cboCompanyName.Text);
                    // Parameters left from the previous row's commands are removed before this
                    // row's duplicate check.
                    sqlCommand4.Parameters.Clear();
                    // The duplicate-contact check only runs when first name, last name and company
                    // name are all present. Otherwise the row is never treated as an existing
                    // contact.
                    if (!string.IsNullOrEmpty(firstName) && !string.IsNullOrEmpty(lastName) && !string.IsNullOrEmpty(inCompanyName)) {
                        // Names must match exactly after trailing blanks are trimmed, but the
                        // company name matches as a substring. Importing "Acme" finds a contact of
                        // the same name at "Acme Supply". Deleted contacts and companies are
                        // ignored.
                        sqlCommand4.CommandText = "SELECT Count(*) FROM Contacts C\r\n\t\t\t\t\t\t\t\t\t\t\t\t\tINNER JOIN Companies CO ON C.CompanyID = CO.CompanyID\r\n\t\t\t\t\t\t\t\t\t\t\t\t\tWHERE RTRIM(C.Firstname) = @FirstName \r\n\t\t\t\t\t\t\t\t\t\t\t\t\tAND RTRIM(C.LastName) = @LastName \r\n\t\t\t\t\t\t\t\t\t\t\t\t\tAND RTRIM(CO.CompanyName) LIKE @CompanyLike\r\n                                                    AND C.Deleted = 0 AND CO.Deleted = 0";
                        sqlCommand4.Parameters.AddWithValue("@FirstName", firstName);
                        sqlCommand4.Parameters.AddWithValue("@LastName", lastName);
                        sqlCommand4.Parameters.AddWithValue("@CompanyLike", "%" + inCompanyName + "%");
                    } else {
                        sqlCommand4.CommandText = "";
                    }
                    // CompareString greater than 0 means the text is non-empty, that is, a
                    // duplicate query was prepared.
                    if (Operators.CompareString(sqlCommand4.CommandText, "", false) > 0) {
                        // SingleRow asks for only one row, and Count(*) returns exactly one.
                        dataReader = sqlCommand4.ExecuteReader(global::System.Data.CommandBehavior.SingleRow);
                        // Any count above zero marks the row as an existing contact.
                        if (dataReader.Read() && Conversions.ToInteger(dataReader[0]) > 0)
                            flag3 = true;
                        // The reader is closed before sqlCommand4 is reused for the company
                        // lookup.
                        dataReader.Close();
                    } else {
                        flag3 = false;
                    }

                    // A row whose contact already exists skips everything below, including the
                    // ship-to and bill-to links, and is counted as skipped.
                    if (!flag3) {
                        // The address and main phone are read here only to choose how the company
                        // is matched.
                        string inAddress1 = GetCellString(ultraGridRow, cboAddress1.Text);
                        string mainPhone_ = GetCellString(ultraGridRow, cboMainPhone.Text);
                        sqlCommand4.CommandText = "";
                        // The duplicate check's parameters are cleared, so the company lookup
                        // carries only its own.
                        sqlCommand4.Parameters.Clear();
                        // An existing company is matched on name plus street address. If the row
                        // has no address, it is matched on name plus main phone. With neither, no
                        // lookup runs and a new company is always created.
                        if (!string.IsNullOrEmpty(inCompanyName) && !string.IsNullOrEmpty(inAddress1)) {
                            // Unlike the duplicate-contact query, this uses plain equality with no
                            // LIKE, so "Acme" does not match "Acme Supply". The raw cell text is
                            // compared, although the insert may store a title-cased address.
                            sqlCommand4.CommandText = "SELECT CompanyID, RTRIM(CompanyName), RTRIM(LocationName) FROM Companies WHERE CompanyName = @CompanyName AND Address = @Address AND Deleted = 0";
                            sqlCommand4.Parameters.AddWithValue("@CompanyName", inCompanyName);
                            sqlCommand4.Parameters.AddWithValue("@Address", inAddress1);
                        } else if (!string.IsNullOrEmpty(inCompanyName) && !string.IsNullOrEmpty(mainPhone_)) {
                            // The phone is compared as it stands in the cell, before the
                            // formatting the insert applies to MainPhone.
                            sqlCommand4.CommandText = "SELECT CompanyID, RTRIM(CompanyName), RTRIM(LocationName) FROM Companies WHERE CompanyName = @CompanyName AND MainPhone = @MainPhone AND Deleted = 0";
                            sqlCommand4.Parameters.AddWithValue("@CompanyName", inCompanyName);
                            sqlCommand4.Parameters.AddWithValue("@MainPhone", mainPhone_);
                        }

                        // isNewCompany starts true, meaning the company will be created by this row. A
                        // match in the lookup below clears it. Only a company created here gets
                        // salespeople assigned.
                        isNewCompany = true;
                        if (Operators.CompareString(sqlCommand4.CommandText, "", false) > 0) {
                            // Only the first matching company is read, and any further matches are
                            // ignored.
                            dataReader = sqlCommand4.ExecuteReader(global::System.Data.CommandBehavior.SingleRow);
                            if (dataReader.Read()) {
                                // Existing company: its ID is reused and the contact is added to
                                // it. No company fields are written and no salespeople are
                                // assigned.
                                companyId = Conversions.ToInteger(dataReader[0]);
                                isNewCompany = false;
                            }

                            dataReader.Close();
                        }

                        // Zip resolution and the company insert only happen when no existing
                        // company was found. Without a ZipCodeID greater than zero, no company is
                        // inserted and companyId stays 0.
                        if (companyId == 0) {
                            // An unmapped or null zip cell leaves zipid at 0, so no company is
                            // created for the row.
                            if (cboZipCode.SelectedIndex > -1 && ultraGridRow.Cells[cboZipCode.Text].Value != global::System.DBNull.Value) {
                                // Five-character or hyphenated values use their first five
                                // characters, e.g. "12345-6789" looks up "12345".
                                if (ultraGridRow.Cells[cboZipCode.Text].Value.ToString().Length == 5 | ultraGridRow.Cells[cboZipCode.Text].Value.ToString().Contains("-")) {
                                    // In this branch a value of length four must contain a hyphen.
                                    // It gets a leading "0" before the lookup.
                                    if (Strings.Len(ultraGridRow.Cells[cboZipCode.Text].Value) == 4) {
                                        // Select top 1 takes a single zip code row even if the
                                        // code is stored more than once.
                                        sqlCommand.CommandText = "Select top 1 zipcodeid from Zipcodes where zipcode = @ZipCode";
                                        sqlCommand.Parameters.Clear();
                                        // ConcatenateObject joins "0" and the cell value as text.
                                        sqlCommand.Parameters.AddWithValue("@ZipCode", Conversions.ToString(Operators.ConcatenateObject("0", ultraGridRow.Cells[cboZipCode.Text].Value)));
                                    } else {
                                        sqlCommand.CommandText = "Select top 1 zipcodeid from Zipcodes where zipcode = @ZipCode";
                                        sqlCommand.Parameters.Clear();
                                        sqlCommand.Parameters.AddWithValue("@ZipCode", Strings.Mid(Conversions.ToString(ultraGridRow.Cells[cboZipCode.Text].Value), 1, 5));
                                    }

                                    // A code that is not found leaves zipid at 0. The row then
                                    // creates no company and is added to neither total.
                                    dataReader = sqlCommand.ExecuteReader(global::System.Data.CommandBehavior.SingleRow);
                                    if (dataReader.Read()) {
                                        // The zipcodeid column of the one row read becomes zipid.
                                        zipid = Conversions.ToInteger(dataReader[0]);
                                    }

                                    // The reader must be closed before sqlCommand runs again on
                                    // the same connection.
                                    dataReader.Close();
                                } else if (ultraGridRow.Cells[cboZipCode.Text].Value.ToString().Length == 7 && !ultraGridRow.Cells[cboZipCode.Text].Value.ToString().Contains("-")) {
                                    sqlCommand.CommandText = "Select top 1 zipcodeid from Zipcodes where zipcode = @ZipCode";
                                    sqlCommand.Parameters.Clear();
                                    // Mid from position 1 for 7 characters is the entire value
                                    // here.
                                    sqlCommand.Parameters.AddWithValue("@ZipCode", Strings.Mid(Conversions.ToString(ultraGridRow.Cells[cboZipCode.Text].Value), 1, 7));
                                    dataReader = sqlCommand.ExecuteReader(global::System.Data.CommandBehavior.SingleRow);
                                    if (dataReader.Read()) {
                                        zipid = Conversions.ToInteger(dataReader[0]);
                                    }

                                    // The new zip row gets a placeholder city, an empty state and
                                    // county, country "CA" and zero tax rates. Its ID is used for
                                    // this company, and later rows with the same code find it
                                    // through the lookup.
                                    if (zipid == 0) {
                                        // A data context is built for the current user so the new
                                        // zip row can be added through EMZipCodeRepository.
                                        var dataContext = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                                        var repository = new jalvoTec.Repositories.EMZipCodeRepository(dataContext);
                                        var entity = new jalvoTec.BusinessObjects.EMZipCode {
                                            ZipCode = Strings.Mid(Conversions.ToString(ultraGridRow.Cells[cboZipCode.Text].Value), 1, 7),
                                            City = "<Please update in Administrator>",
                                            State = "",
                                            County = "",
                                            Country = "CA",
                                            CityTaxRate = 0.0,
                                            StateTaxRate = 0.0,
                                            CountyTaxRate = 0.0
                                        };
                                        // Add receives the entity and returns the stored item,
                                        // whose ID is read next.
                                        var item = repository.Add(entity);
                                        // With zipid above zero, the company insert goes ahead for
                                        // this row.
                                        zipid = item.ID;
                                    }

                                    dataReader.Close();
                                } else if (Strings.Len(ultraGridRow.Cells[cboZipCode.Text].Value) == 4) {
                                    sqlCommand.CommandText = "Select top 1 zipcodeid from Zipcodes where zipcode = @ZipCode";
                                    sqlCommand.Parameters.Clear();
                                    sqlCommand.Parameters.AddWithValue("@ZipCode", Conversions.ToString(Operators.ConcatenateObject("0", ultraGridRow.Cells[cboZipCode.Text].Value)));
                                    dataReader = sqlCommand.ExecuteReader(global::System.Data.CommandBehavior.SingleRow);
                                    if (dataReader.Read()) {
                                        zipid = Conversions.ToInteger(dataReader[0]);
                                    }

                                    dataReader.Close();
                                } else if (Strings.Len(ultraGridRow.Cells[cboZipCode.Text].Value) == 3) {
                                    sqlCommand.CommandText = "Select top 1 zipcodeid from Zipcodes where zipcode = @ZipCode";
                                    sqlCommand.Parameters.Clear();
                                    sqlCommand.Parameters.AddWithValue("@ZipCode", Conversions.ToString(Operators.ConcatenateObject("00", ultraGridRow.Cells[cboZipCode.Text].Value)));
                                    dataReader = sqlCommand.ExecuteReader(global::System.Data.CommandBehavior.SingleRow);
                                    if (dataReader.Read()) {
                                        zipid = Conversions.ToInteger(dataReader[0]);
                                    }

                                    dataReader.Close();
                                } else {
                                    // Any other length is counted as skipped for a bad ZipCode /
                                    // PostalCode format. zipid stays 0, so no company is created.
                                    skippedCount++;
                                }
                            }

                            // The company parameters are added fresh for every row. SqlClient
                            // binds them by name, so the order they are added in does not have to
                            // match the column list.
                            if (zipid > 0) {
                                sqlParameter = new SqlParameter("@UserID", global::System.Data.SqlDbType.Int);
                                // UserID comes from the signed-in em7User, not from the grid.
                                sqlParameter.Value = em7User.CurrentUser.UserID;
                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@CorporateDivisionID", global::System.Data.SqlDbType.Int);
                                // CorporateDivisionID is the division combo's value and is the
                                // same for every row.
                                sqlParameter.Value = cboCorporateDivision.Value;
                                sqlCommand2.Parameters.Add(sqlParameter);
                                // The ZipCodeID is the ID found or created above.
                                sqlParameter = new SqlParameter("@ZipCodeID", global::System.Data.SqlDbType.Int);
                                sqlParameter.Value = zipid;
                                sqlCommand2.Parameters.Add(sqlParameter);
                                // The User fields are copied from their mapped columns as text. An
                                // unmapped combo or a DBNull cell gives an empty string.
                                sqlParameter = new SqlParameter("@User4", global::System.Data.SqlDbType.Char);
                                if (cboUser4.SelectedIndex > -1 && ultraGridRow.Cells[cboUser4.Text].Value != global::System.DBNull.Value) {
                                    if (chkCapital.Checked) {
                                        // TextInfo.ToTitleCase leaves words that are entirely
                                        // upper case as they are, so the value is lowered first.
                                        // "ACME SUPPLY" becomes "Acme Supply" instead of staying
                                        // unchanged.
                                        text3 = Conversions.ToString(textInfo.ToLower(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboUser4.Text].Value, ""))));
                                        sqlParameter.Value = textInfo.ToTitleCase(text3);
                                    } else {
                                        sqlParameter.Value = Operators.ConcatenateObject(ultraGridRow.Cells[cboUser4.Text].Value, "");
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@User3", global::System.Data.SqlDbType.Char);
                                if (cboUser3.SelectedIndex > -1 && ultraGridRow.Cells[cboUser3.Text].Value != global::System.DBNull.Value) {
                                    if (chkCapital.Checked) {
                                        text3 = Conversions.ToString(textInfo.ToLower(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboUser3.Text].Value, ""))));
                                        sqlParameter.Value = textInfo.ToTitleCase(text3);
                                    } else {
                                        sqlParameter.Value = Operators.ConcatenateObject(ultraGridRow.Cells[cboUser3.Text].Value, "");
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@User2", global::System.Data.SqlDbType.Char);
                                if (cboUser2.SelectedIndex > -1 && ultraGridRow.Cells[cboUser2.Text].Value != global::System.DBNull.Value) {
                                    if (chkCapital.Checked) {
                                        text3 = Conversions.ToString(textInfo.ToLower(Conversions.ToString(ultraGridRow.Cells[cboUser2.Text].Value)));
                                        sqlParameter.Value = textInfo.ToTitleCase(text3);
                                    } else {
                                        // With capitalising off, User2 passes the raw cell value,
                                        // while the other User fields pass it as a string.
                                        sqlParameter.Value = ultraGridRow.Cells[cboUser2.Text].Value;
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@User1", global::System.Data.SqlDbType.Char);
                                if (cboUser1.SelectedIndex > -1 && ultraGridRow.Cells[cboUser1.Text].Value != global::System.DBNull.Value) {
                                    if (chkCapital.Checked) {
                                        text3 = Conversions.ToString(textInfo.ToLower(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboUser1.Text].Value, ""))));
                                        sqlParameter.Value = textInfo.ToTitleCase(text3);
                                    } else {
                                        sqlParameter.Value = Operators.ConcatenateObject(ultraGridRow.Cells[cboUser1.Text].Value, "");
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@ReferredBy", global::System.Data.SqlDbType.Char);
                                if (cboReferredBy.SelectedIndex > -1) {
                                    // When the button on the combo is not checked, the combo's own
                                    // value is a fixed value used for every row. When it is
                                    // checked, the combo text names the grid column to read for
                                    // each row. The same rule applies to MarketType,
                                    // SalesTerritory, CompanyType, Status, ContactStatus and
                                    // ContactType.
                                    if (!((StateEditorButton)cboReferredBy.ButtonsRight[0]).Checked) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(cboReferredBy.Value), "'", "''");
                                    } else if (ultraGridRow.Cells[cboReferredBy.Text].Value != global::System.DBNull.Value && ultraGridRow.Cells[cboReferredBy.Text].Value != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboReferredBy.Text].Value, "", false))) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboReferredBy.Text].Value, "")), "'", "''");
                                    } else {
                                        sqlParameter.Value = "";
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@MarketType", global::System.Data.SqlDbType.Char);
                                if (cboMarketType.SelectedIndex > -1) {
                                    if (!((StateEditorButton)cboMarketType.ButtonsRight[0]).Checked) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(cboMarketType.Value), "'", "''");
                                    } else if (ultraGridRow.Cells[cboMarketType.Text].Value != global::System.DBNull.Value && ultraGridRow.Cells[cboMarketType.Text].Value != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboMarketType.Text].Value, "", false))) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboMarketType.Text].Value, "")), "'", "''");
                                    } else {
                                        sqlParameter.Value = "";
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@SalesTerritory", global::System.Data.SqlDbType.Char);
                                if (cboSalesTerritory.SelectedIndex > -1) {
                                    if (!((StateEditorButton)cboSalesTerritory.ButtonsRight[0]).Checked) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(cboSalesTerritory.Value), "'", "''");
                                    } else if (ultraGridRow.Cells[cboSalesTerritory.Text].Value != global::System.DBNull.Value && ultraGridRow.Cells[cboSalesTerritory.Text].Value != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboSalesTerritory.Text].Value, "", false))) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboSalesTerritory.Text].Value, "")), "'", "''");
                                    } else {
                                        sqlParameter.Value = "";
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                // TollFree is typed VarChar, while the other phone parameters are
                                // Char.
                                sqlParameter = new SqlParameter("@TollFree", global::System.Data.SqlDbType.VarChar);
                                if (cboTollFree.SelectedIndex > -1 && ultraGridRow.Cells[cboTollFree.Text].Value != global::System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboTollFree.Text].Value, "", false))) {
                                    sqlParameter.Value = subs.FormatPhoneFromText(Conversions.ToString(ultraGridRow.Cells[cboTollFree.Text].Value));
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@MainFax", global::System.Data.SqlDbType.Char);
                                if (cboFax.SelectedIndex > -1 && ultraGridRow.Cells[cboFax.Text].Value != global::System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboFax.Text].Value, "", false))) {
                                    // A fax or main phone the formatter cannot handle is stored as
                                    // empty instead of stopping the import.
                                    try {
                                        sqlParameter.Value = subs.FormatPhoneFromText(Conversions.ToString(ultraGridRow.Cells[cboFax.Text].Value));
                                    } catch (Exception) {
                                        sqlParameter.Value = "";
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@MainPhone", global::System.Data.SqlDbType.Char);
                                if (cboMainPhone.SelectedIndex > -1 && ultraGridRow.Cells[cboMainPhone.Text].Value != global::System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboMainPhone.Text].Value, "", false))) {
                                    try {
                                        sqlParameter.Value = subs.FormatPhoneFromText(Conversions.ToString(ultraGridRow.Cells[cboMainPhone.Text].Value));
                                    } catch (Exception) {
                                        sqlParameter.Value = "";
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@Address2", global::System.Data.SqlDbType.Char);
                                // Address2 is read only when the cell's text is non-empty.
                                if (cboAddress2.SelectedIndex > -1 && ultraGridRow.Cells[cboAddress2.Text].Value != global::System.DBNull.Value && Operators.CompareString(ultraGridRow.Cells[cboAddress2.Text].Value.ToString(), "", false) > 0) {
                                    if (chkCapital.Checked) {
                                        var text5 = Conversions.ToString(textInfo.ToLower(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboAddress2.Text].Value, ""))));
                                        sqlParameter.Value = textInfo.ToTitleCase(text5);
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(sqlParameter.Value), "'", "''");
                                    } else {
                                        sqlParameter.Value = Operators.ConcatenateObject(ultraGridRow.Cells[cboAddress2.Text].Value, "");
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@Address1", global::System.Data.SqlDbType.Char);
                                // Address1 comes from the column named in cboAddress1 and binds to
                                // the @Address1 placeholder.
                                if (cboAddress1.SelectedIndex > -1 && ultraGridRow.Cells[cboAddress1.Text].Value != global::System.DBNull.Value) {
                                    if (chkCapital.Checked) {
                                        text3 = Conversions.ToString(textInfo.ToLower(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboAddress1.Text].Value, ""))));
                                        sqlParameter.Value = textInfo.ToTitleCase(text3);
                                    } else {
                                        sqlParameter.Value = Operators.ConcatenateObject(ultraGridRow.Cells[cboAddress1.Text].Value, "");
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@LocationName", global::System.Data.SqlDbType.Char);
                                if (cboLocationName.SelectedIndex > -1 && ultraGridRow.Cells[cboLocationName.Text].Value != global::System.DBNull.Value) {
                                    if (chkCapital.Checked) {
                                        text3 = Conversions.ToString(textInfo.ToLower(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboLocationName.Text].Value, ""))));
                                        sqlParameter.Value = textInfo.ToTitleCase(text3);
                                    } else {
                                        sqlParameter.Value = Operators.ConcatenateObject(ultraGridRow.Cells[cboLocationName.Text].Value, "");
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@CompanyName", global::System.Data.SqlDbType.Char);
                                // When capitalising is on, the company name gets the same
                                // lower-case then title-case step as the other text fields.
                                if (cboCompanyName.SelectedIndex > -1 && ultraGridRow.Cells[cboCompanyName.Text].Value != global::System.DBNull.Value) {
                                    if (chkCapital.Checked) {
                                        text3 = Conversions.ToString(textInfo.ToLower(Conversions.ToString(ultraGridRow.Cells[cboCompanyName.Text].Value)));
                                        sqlParameter.Value = textInfo.ToTitleCase(text3);
                                    } else {
                                        sqlParameter.Value = Conversions.ToString(ultraGridRow.Cells[cboCompanyName.Text].Value);
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@WebSite", global::System.Data.SqlDbType.Char);
                                // The web site is only written when it is non-blank after trailing
                                // spaces are trimmed.
                                if (cboWebSite.SelectedIndex > -1 && ultraGridRow.Cells[cboWebSite.Text].Value != global::System.DBNull.Value && Operators.CompareString(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboWebSite.Text].Value, ""))), "", false) > 0) {
                                    webSite = Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboWebSite.Text].Value, ""));
                                    sqlParameter.Value = webSite;
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                webSite = "";
                                // Fields with no mapping get fixed defaults: no employee count,
                                // zero credit, not registered, no terms, zero markup and discount,
                                // not a farm.
                                sqlParameter = new SqlParameter("@Number_of_Employees", global::System.Data.SqlDbType.Char);
                                sqlParameter.Value = "";
                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@CreditAmount", global::System.Data.SqlDbType.Float);
                                sqlParameter.Value = 0;
                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@RegisteredAccount", global::System.Data.SqlDbType.SmallInt);
                                sqlParameter.Value = 0;
                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@DefaultTerms", global::System.Data.SqlDbType.VarChar);
                                sqlParameter.Value = "";
                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@DefaultMarkup", global::System.Data.SqlDbType.Float);
                                sqlParameter.Value = 0;
                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@CustDisc", global::System.Data.SqlDbType.Decimal);
                                sqlParameter.Value = decimal.Zero;
                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@IsFarm", global::System.Data.SqlDbType.SmallInt);
                                sqlParameter.Value = 0;
                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@TaxExempt", global::System.Data.SqlDbType.SmallInt);
                                // Tax exempt is 1 only when the cell value is one of the values
                                // set up in txExempt. A missing mapping, a null cell or any other
                                // value gives 0.
                                if (cboTaxExempt.SelectedIndex > -1) {
                                    if (ultraGridRow.Cells[cboTaxExempt.Text].Value != global::System.DBNull.Value) {
                                        // Contains compares the cell's value object with the
                                        // entries in txExempt.
                                        if (txExempt.Contains(ultraGridRow.Cells[cboTaxExempt.Text].Value)) {
                                            sqlParameter.Value = 1;
                                        } else {
                                            sqlParameter.Value = 0;
                                        }
                                    } else {
                                        sqlParameter.Value = 0;
                                    }
                                } else {
                                    sqlParameter.Value = 0;
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@AllSalespeople", global::System.Data.SqlDbType.SmallInt);
                                // CheckState maps Unchecked to 0, Checked to 1 and Indeterminate
                                // to 2.
                                sqlParameter.Value = (short)(int)chkAllSalepeople.CheckState;
                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@CompanyType", global::System.Data.SqlDbType.Char);
                                if (cboCompanyType.SelectedIndex > -1) {
                                    if (!((StateEditorButton)cboCompanyType.ButtonsRight[0]).Checked) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(cboCompanyType.Value), "'", "''");
                                    } else if (ultraGridRow.Cells[cboCompanyType.Text].Value != global::System.DBNull.Value && ultraGridRow.Cells[cboCompanyType.Text].Value != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboCompanyType.Text].Value, "", false))) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboCompanyType.Text].Value, "")), "'", "''");
                                    } else {
                                        sqlParameter.Value = "";
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                sqlParameter = new SqlParameter("@Status", global::System.Data.SqlDbType.Char);
                                if (cboCompanyStatus.SelectedIndex > -1) {
                                    if (!((StateEditorButton)cboCompanyStatus.ButtonsRight[0]).Checked) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(cboCompanyStatus.Value), "'", "''");
                                    } else if (ultraGridRow.Cells[cboCompanyStatus.Text].Value != global::System.DBNull.Value && ultraGridRow.Cells[cboCompanyStatus.Text].Value != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboCompanyStatus.Text].Value, "", false))) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboCompanyStatus.Text].Value, "")), "'", "''");
                                    } else {
                                        sqlParameter.Value = "";
                                    }
                                } else {
                                    sqlParameter.Value = "";
                                }

                                sqlCommand2.Parameters.Add(sqlParameter);
                                // The batch ends with Select @@Identity, so the scalar is the new
                                // CompanyID. A positive result marks this row as having created a
                                // company.
                                companyId = Conversions.ToInteger(sqlCommand2.ExecuteScalar());
                                // flag3 was false for the row to reach this point, so it now
                                // records only that the company insert succeeded.
                                if (companyId > 0) flag3 = true;
                                // Parameters are rebuilt for every row, so they are cleared after
                                // each use. The next command then starts from an empty collection.
                                sqlCommand2.Parameters.Clear();
                                // The geocode update runs under the same condition that lets the
                                // first pass run: prospecting, or the box ticked.
                                if (isProspecting | chkGeoCode.Checked) {
                                    // Geocode data is written only when the Latitude cell holds a
                                    // value, which the first pass sets when its lookup succeeds.
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells["latitude"].Value, "", false))) {
                                        // companyId is an int joined into the SQL text. The
                                        // geocode values are passed as string parameters.
                                        sqlCommand2.CommandText = "Update Companies set CrossStreets = @CrossStreets, Latitude = @Latitude, Longitude = @Longitude, ExtZip = @ExtZip where CompanyID = " + companyId.ToString();
                                        sqlCommand2.Parameters.AddWithValue("@CrossStreets", Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells["CrossStreets"].Value, "")));
                                        sqlCommand2.Parameters.AddWithValue("@Latitude", Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells["Latitude"].Value, "")));
                                        sqlCommand2.Parameters.AddWithValue("@Longitude", Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells["Longitude"].Value, "")));
                                        // ExtZip takes the Zip+4 cell written by the first pass.
                                        sqlCommand2.Parameters.AddWithValue("@ExtZip", Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells["Zip+4"].Value, "")));
                                        sqlCommand2.ExecuteNonQuery();
                                        sqlCommand2.Parameters.Clear();
                                    }
                                }
                            }
                        }

                        // From here on the row has a company, either matched or just created.
                        if (companyId > 0) {
                            if (isNewCompany) {
                                // All salespeople: one non-primary CompanySalespeople row is added
                                // for each salesperson list item of the selected corporate
                                // division. Otherwise the chosen salesperson is added as primary.
                                if (chkAllSalepeople.CheckState == global::System.Windows.Forms.CheckState.Checked) {
                                    sqlCommand4.Parameters.Clear();
                                    // INSERT ... SELECT adds one row per Salespeople list item,
                                    // with each name trimmed by rtrim.
                                    sqlCommand4.CommandText = "Insert CompanySalespeople(CompanyID, Salesperson, PrimarySalesperson) Select " + companyId.ToString() + ", rtrim(DropDownListItemText),0 from CorporateDivisionDropdownListItemView2 where corporatedivisionid = @CorporateDivisionID and DropdownListText = 'Salespeople'";
                                    sqlCommand4.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value);
                                    // If the division has no Salespeople items, no rows are
                                    // inserted and no error is raised.
                                    sqlCommand4.ExecuteNonQuery();
                                } else {
                                    sqlCommand4.Parameters.Clear();
                                    // The single chosen salesperson is flagged as primary with 1.
                                    sqlCommand4.CommandText = "Insert CompanySalespeople(CompanyID, Salesperson, PrimarySalesperson) Values(" + companyId.ToString() + ", @Salesperson,1)";
                                    // The salesperson is taken from the combo's Value here, while
                                    // the lead below uses its Text.
                                    sqlCommand4.Parameters.AddWithValue("@Salesperson", Conversions.ToString(Operators.ConcatenateObject(cboSalesperson.Value, "")));
                                    sqlCommand4.ExecuteNonQuery();
                                }
                            }

                            // A contact is only added when the first-name column is mapped and
                            // both first and last name are non-blank after trailing spaces are
                            // trimmed.
                            if (companyId > 0 && cboFirstName.SelectedIndex > -1 && Operators.CompareString(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboFirstName.Text].Value, ""))), "", false) > 0 && cboLastName.SelectedIndex > -1 && Operators.CompareString(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboLastName.Text].Value, ""))), "", false) > 0) {
                                // A contact counts as already present when the company has any
                                // contact with the same last name, whatever the first name.
                                sqlCommand3.CommandText = "Select ContactID from contacts where companyID = " + companyId.ToString() + " and LastName = @LastName";
                                sqlCommand3.Parameters.AddWithValue("@LastName", Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboLastName.Text].Value, "")));
                                // ExecuteScalar returns null when no row matches, and that is the
                                // only case that inserts.
                                contactId = sqlCommand3.ExecuteScalar();
                                sqlCommand3.Parameters.Clear();
                                if (contactId == null) {
                                    // UserID is written into the statement text from em7User. The
                                    // trailing Select @@Identity makes the scalar the new
                                    // ContactID.
                                    sqlCommand3.CommandText = "Insert Contacts(UserID,CompanyID,ContactStatus,WorkEmail,MobilePhone,DirectFax,Extension,DirectPhone,Department,Title,LastName,MiddleName,FirstName,Salutation,ContactType,NickName,MobileCarrier,PagerPhone,HomePhone,OtherEmail,AccountingID,MailStop,TaxCode,PagerPin,AcceptsSMS) VALUES(" + em7User.CurrentUser.UserID.ToString() + ",@CompanyID,@ContactStatus,@WorkEmail,@MobilePhone,@DirectFax,@Extension,@DirectPhone,@Department,@Title,@LastName,@MiddleName,@FirstName,@Salutation,@ContactType,@NickName,@MobileCarrier,@PagerPhone,@HomePhone,@OtherEmail,@AccountingID,@MailStop,@TaxCode,@PagerPin,@AcceptsSMS); Select @@Identity";
                                    sqlParameter = new SqlParameter("@CompanyID", global::System.Data.SqlDbType.Int);
                                    // The contact is tied to the company found or created for this
                                    // row.
                                    sqlParameter.Value = companyId;
                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@ContactStatus", global::System.Data.SqlDbType.VarChar);
                                    if (cboContactStatus.SelectedIndex > -1) {
                                        // With the button checked, ContactStatus reads the cell
                                        // without the null and empty checks that the other
                                        // switchable fields use.
                                        if (!((StateEditorButton)cboContactStatus.ButtonsRight[0]).Checked) {
                                            sqlParameter.Value = Strings.Replace(Conversions.ToString(cboContactStatus.Value), "'", "''");
                                        } else {
                                            sqlParameter.Value = Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboContactStatus.Text].Value, "")), "'", "''");
                                        }
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@WorkEmail", global::System.Data.SqlDbType.Char);
                                    // A DBNull, null or unmapped email gives an empty string.
                                    if (cboWorkEmail.SelectedIndex > -1 && ultraGridRow.Cells[cboWorkEmail.Text].Value != global::System.DBNull.Value && ultraGridRow.Cells[cboWorkEmail.Text].Value != null) {
                                        // A cell holding the text "NULL", in exactly that case, is
                                        // stored as an empty email.
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(ultraGridRow.Cells[cboWorkEmail.Text].Value, "NULL", false)) && !string.IsNullOrEmpty(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboWorkEmail.Text].Value, ""))))) {
                                            // Trailing spaces are trimmed before the email is
                                            // stored.
                                            sqlParameter.Value = Strings.Replace(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboWorkEmail.Text].Value, ""))), "'", "''");
                                        } else {
                                            sqlParameter.Value = "";
                                        }
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@MobilePhone", global::System.Data.SqlDbType.Char);
                                    // Mobile phone, direct phone and direct fax are passed through
                                    // subs.FormatPhoneFromText when their cells hold text.
                                    if (cboMobilePhone.SelectedIndex > -1 && ultraGridRow.Cells[cboMobilePhone.Text].Value != global::System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboMobilePhone.Text].Value, "", false))) {
                                        sqlParameter.Value = subs.FormatPhoneFromText(Conversions.ToString(ultraGridRow.Cells[cboMobilePhone.Text].Value));
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@DirectPhone", global::System.Data.SqlDbType.Char);
                                    if (cboDirectPhone.SelectedIndex > -1 && ultraGridRow.Cells[cboDirectPhone.Text].Value != global::System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboDirectPhone.Text].Value, "", false))) {
                                        sqlParameter.Value = subs.FormatPhoneFromText(Conversions.ToString(ultraGridRow.Cells[cboDirectPhone.Text].Value));
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@DirectFax", global::System.Data.SqlDbType.Char);
                                    if (cboDirectFax.SelectedIndex > -1 && ultraGridRow.Cells[cboDirectFax.Text].Value != global::System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboDirectFax.Text].Value, "", false))) {
                                        sqlParameter.Value = subs.FormatPhoneFromText(Conversions.ToString(ultraGridRow.Cells[cboDirectFax.Text].Value));
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@Extension", global::System.Data.SqlDbType.Char);
                                    // Extension and Department accept any non-null cell, including
                                    // blank text.
                                    if (cboExtension.SelectedIndex > -1 && ultraGridRow.Cells[cboExtension.Text].Value != global::System.DBNull.Value && ultraGridRow.Cells[cboExtension.Text].Value != null) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(ultraGridRow.Cells[cboExtension.Text].Value), "'", "''");
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@Department", global::System.Data.SqlDbType.Char);
                                    if (cboDepartment.SelectedIndex > -1 && ultraGridRow.Cells[cboDepartment.Text].Value != global::System.DBNull.Value && ultraGridRow.Cells[cboDepartment.Text].Value != null) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(ultraGridRow.Cells[cboDepartment.Text].Value), "'", "''");
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@Title", global::System.Data.SqlDbType.Char);
                                    if (cboTitle.SelectedIndex > -1 && ultraGridRow.Cells[cboTitle.Text].Value != global::System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboTitle.Text].Value, "", false))) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(ultraGridRow.Cells[cboTitle.Text].Value), "'", "''");
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@LastName", global::System.Data.SqlDbType.Char);
                                    if (cboLastName.SelectedIndex > -1 && ultraGridRow.Cells[cboLastName.Text].Value != global::System.DBNull.Value) {
                                        // Last and first names are stored with trailing spaces
                                        // trimmed, matching the checks that let the row reach this
                                        // point.
                                        sqlParameter.Value = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboLastName.Text].Value, "")));
                                        if (sqlParameter.Value == null) sqlParameter.Value = "";
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@FirstName", global::System.Data.SqlDbType.Char);
                                    if (cboFirstName.SelectedIndex > -1 && ultraGridRow.Cells[cboFirstName.Text].Value != global::System.DBNull.Value) {
                                        sqlParameter.Value = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboFirstName.Text].Value, "")));
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@MiddleName", global::System.Data.SqlDbType.Char);
                                    if (cboMiddleName.SelectedIndex > -1 && ultraGridRow.Cells[cboMiddleName.Text].Value != global::System.DBNull.Value) {
                                        // The middle name and salutation are stored without
                                        // trimming.
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(ultraGridRow.Cells[cboMiddleName.Text].Value), "'", "''");
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@Salutation", global::System.Data.SqlDbType.Char);
                                    if (cboSalultation.SelectedIndex > -1 && ultraGridRow.Cells[cboSalultation.Text].Value != global::System.DBNull.Value) {
                                        sqlParameter.Value = Strings.Replace(Conversions.ToString(ultraGridRow.Cells[cboSalultation.Text].Value), "'", "''");
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@ContactType", global::System.Data.SqlDbType.Char);
                                    if (cboContactType.SelectedIndex > -1) {
                                        if (!((StateEditorButton)cboContactType.ButtonsRight[0]).Checked) {
                                            sqlParameter.Value = Strings.Replace(Conversions.ToString(cboContactType.Value), "'", "''");
                                        } else if (ultraGridRow.Cells[cboContactType.Text].Value != global::System.DBNull.Value && ultraGridRow.Cells[cboContactType.Text].Value != null && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboContactType.Text].Value, "", false))) {
                                            sqlParameter.Value = Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboContactType.Text].Value, "")), "'", "''");
                                        } else {
                                            sqlParameter.Value = "";
                                        }
                                    } else {
                                        sqlParameter.Value = "";
                                    }

                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    // The string-value constructor overload sets these unmapped
                                    // contact fields to empty strings.
                                    sqlParameter = new SqlParameter("@NickName", "");
                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@HomePhone", "");
                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@PagerPhone", "");
                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@MobileCarrier", "");
                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@OtherEmail", "");
                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@AccountingID", "");
                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@MailStop", "");
                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@TaxCode", "");
                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    sqlParameter = new SqlParameter("@PagerPin", "");
                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    // The cast to object matters. A bare integer literal 0 would
                                    // bind to the SqlParameter(string, SqlDbType) overload and set
                                    // the type rather than the value.
                                    sqlParameter = new SqlParameter("@AcceptsSMS", (object)0);
                                    sqlCommand3.Parameters.Add(sqlParameter);
                                    // A failing contact insert is reported and counted as skipped.
                                    // NewID stays 0, so no lead or group membership is created for
                                    // it.
                                    try {
                                        // The scalar is the identity returned by the trailing
                                        // Select, and it becomes NewID.
                                        NewID = Conversions.ToInteger(sqlCommand3.ExecuteScalar());
                                        addedCount++;
                                    } catch (Exception ex3) {
                                        // The error text is shown for each failing contact, and
                                        // the loop then continues with the next row.
                                        Interaction.MsgBox(ex3.Message.ToString(), MsgBoxStyle.OkOnly);
                                        NewID = 0;
                                        skippedCount++;
                                    }

                                    sqlCommand3.Parameters.Clear();
                                    // Leads use InsertNewLead5 when no campaign is chosen, and
                                    // InsertNewLead4 with the selected campaign ID as the extra
                                    // argument otherwise.
                                    if (NewID > 0 && chkLead.Checked) {
                                        interestedIn = "";
                                        if (cboInterestedIn.SelectedIndex > -1) {
                                            // The interested-in text comes from the mapped column,
                                            // or is empty when that column is unmapped.
                                            interestedIn = Conversions.ToString(Operators.ConcatenateObject(ultraGridRow.Cells[cboInterestedIn.Text].Value, ""));
                                        } else {
                                            interestedIn = "";
                                        }

                                        if (cboCampaigns.SelectedIndex == -1) {
                                            // The procedure receives '' as its first argument,
                                            // then the new ContactID, the salesperson, 'Imported'
                                            // twice, Functions.UserID and the interested-in text,
                                            // and finally 1. The user ID here comes from
                                            // Functions.UserID, whereas the inserts use
                                            // em7User.CurrentUser.UserID.
                                            sqlCommand3.CommandText = "EXEC InsertNewLead5 '', " + NewID.ToString() + ",@Salesperson,'Imported','Imported'," + Functions.UserID.ToString() + ",@InterestedIn,1";
                                        } else {
                                            sqlCommand3.CommandText = "EXEC InsertNewLead4 '', " + NewID.ToString() + ",@Salesperson,'Imported','Imported'," + Functions.UserID.ToString() + ",@InterestedIn,@CampaignID,1";
                                            // The CampaignID parameter is added only for
                                            // InsertNewLead4.
                                            sqlCommand3.Parameters.AddWithValue("@CampaignID", cboCampaigns.Value);
                                        }

                                        // The lead's salesperson is the combo's text, not a grid
                                        // column.
                                        sqlCommand3.Parameters.AddWithValue("@Salesperson", cboSalesperson.Text);
                                        // interestedIn is empty when cboInterestedIn is unmapped.
                                        sqlCommand3.Parameters.AddWithValue("@InterestedIn", interestedIn);
                                        sqlCommand3.ExecuteNonQuery();
                                        // Parameters are cleared so the group insert below starts
                                        // from an empty collection.
                                        sqlCommand3.Parameters.Clear();
                                    }

                                    // The new contact joins the selected contact group.
                                    if (NewID > 0 && cboGroups.SelectedIndex > -1) {
                                        // NewID is joined into the text, and the group ID is
                                        // passed as a parameter.
                                        sqlCommand3.CommandText = "Insert ContactGroupMembers(ContactGroupID, ContactID) VALUES(@ContactGroupID," + NewID.ToString() + ")";
                                        sqlCommand3.Parameters.AddWithValue("@ContactGroupID", cboGroups.Value);
                                        sqlCommand3.ExecuteNonQuery();
                                        sqlCommand3.Parameters.Clear();
                                    }
                                }
                            } else if (flag3 && companyId > 0) {
                                addedCount++;
                            } else {
                                skippedCount++;
                            }
                        }

                        // The ship-to link is made for new and existing companies alike. The cell
                        // holds the CompanyID of the company that gets this row's company as a
                        // ship-to, and it must be greater than zero.
                        if (companyId > 0 && cboShipTo.SelectedIndex > -1 && ultraGridRow.Cells[cboShipTo.Text].Value != global::System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboShipTo.Text].Value, 0, false))) {
                            sqlCommand4.Parameters.Clear();
                            // UserID comes from em7User, and AllCompanies is set to 0.
                            sqlCommand4.CommandText = "Insert companyShipTo(CompanyID, ShipToID,UserID, AllCompanies) VALUES(@ShipToCompanyID," + companyId.ToString() + "," + em7User.CurrentUser.UserID.ToString() + ",0)";
                            // The ship-to cell's value is passed as it is, without conversion.
                            sqlCommand4.Parameters.AddWithValue("@ShipToCompanyID", ultraGridRow.Cells[cboShipTo.Text].Value);
                            sqlCommand4.ExecuteNonQuery();
                        }

                        // Bill-to: every company whose name equals the cell text, other than this
                        // one, gets this row's company as its default bill-to/remit-to.
                        if (companyId > 0 && cboBillTo.SelectedIndex > -1 && ultraGridRow.Cells[cboBillTo.Text].Value != global::System.DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(ultraGridRow.Cells[cboBillTo.Text].Value, "", false))) {
                            sqlCommand4.Parameters.Clear();
                            sqlCommand4.CommandText = "Update companies set DefaultBillToRemitTo = " + companyId.ToString() + " Where companyname = @BillToName and companyid <> " + companyId.ToString();
                            sqlCommand4.Parameters.AddWithValue("@BillToName", Conversions.ToString(ultraGridRow.Cells[cboBillTo.Text].Value));
                            // Only exact name equality matches here, and no Deleted filter is
                            // applied.
                            sqlCommand4.ExecuteNonQuery();
                        }
                    } else {
                        skippedCount++;
                    }

                    // Reset so the next row's lead and group steps never see this row's contact
                    // ID.
                    NewID = 0;
                    // Progress advances once per selected row whatever the outcome. The maximum
                    // was set to the selected row count, and the first pass does not move it.
                    UltraProgressBar1.Value += 1;
                    // For example, the label shows "3 of 10" after the third selected row.
                    UltraProgressBar1.Text = UltraProgressBar1.Value.ToString() + " of " + importGrid.Selected.Rows.Count.ToString();
                    // DoEvents lets the progress bar repaint during the long loop.
                    System.Windows.Forms.Application.DoEvents();
                }

                // All four connections are closed only after every selected row has been
                // processed.
                sqlConnection2.Close();
                sqlConnection4.Close();
                sqlConnection3.Close();
                sqlConnection.Close();
                // DeleteSelectedRows(false) removes the imported rows from the grid without a
                // confirmation prompt. The database is not touched.
                if (chkDelete.Checked && importGrid.Selected.Rows.Count > 0) {
                    importGrid.DeleteSelectedRows(false);
                }

                // addedCount counts companies and contacts added. skippedCount counts rows skipped for an
                // existing contact, a bad zip format, a failed contact insert, or an existing
                // company with no new contact.
                XtraMessageBox.Show($"{addedCount} Contacts/Companies succesfully added\n\n{skippedCount} Contacts/Companies skipped as they already exist or the ZipCode / PostalCode format was incorrect.", "Import Complete");
            }
        }
    }
}
