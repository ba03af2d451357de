/*
 * Finds, creates or updates the remote customer record for an internal company ID. It works
 * against either the online service or the desktop SDK, chosen by QBOProxy.qboActive, and keeps
 * the repository mapping between company, division and remote ID in step. The int overload of
 * CExistsAsync first looks for a stored mapping. If there is none, it searches remote customers
 * whose name ends in '-{CompanyID}', stores the ID it finds and hands it to the string overload,
 * which loads that record and passes it to ModCustomerAsync to overwrite its fields from the
 * company row. When nothing matches, AddBasicCustomerAsync creates the customer, and Truncate
 * cleans every outgoing text value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace QBPIntegration
{
    public partial class Customer : QBPIntegration.IQBObject
    {
        /// <summary>
        /// Entry point for a company ID. It returns the remote customer ID after making sure the
        /// customer exists and reflects the company row, or an empty string when creation yields no
        /// ID. ResaleNumPopUpStr collects user-facing messages on the desktop path.
        /// </summary>
        public async Task<string> CExistsAsync(int CompanyID, int CorpDivID, ResaleNumError ResaleNumPopUpStr)
        {
            // The same flag picks the branch in every dispatcher here, so one call does not mix
            // online and desktop steps.
            if (QBOProxy.qboActive)
                return await CExists_Online(CompanyID, CorpDivID, ResaleNumPopUpStr);

            return await CExists_Desktop(CompanyID, CorpDivID, ResaleNumPopUpStr);
        }

        /// <summary>
        /// Online path: it tries the stored mapping first, then a search by name suffix, then
        /// creation.
        /// </summary>
        private async Task<string> CExists_Online(int CompanyID, int CorpDivID, ResaleNumError ResaleNumPopUpStr)
        {
            // Both values are passed to the repository to read and write the customer mapping held
            // for the online side.
            bool qbOnline = true;
            short isVendor = 0;

            // 1) Try mapping QboId (online) by CompanyID + Division
            string qboId = string.Empty;
            using (var ctx = new jalvoTec.EMDataContext())
            {
                qboId = await new jalvoTec.Repositories.EMCompanyRepository(ctx)
                                .GetCompanyQbIdAsync(CompanyID, CorpDivID, isVendor, qbOnline);
            }

            // A stored ID is checked and refreshed through the string overload, and that
            // overload's result is returned directly.
            if (!string.IsNullOrEmpty(qboId))
            {
                try
                {
                    return await CExistsAsync(qboId, CompanyID, CorpDivID, ResaleNumPopUpStr);
                }
                catch (Exception ex)
                {
                    // Only this exact duplicate-name message from the service is absorbed. The ID
                    // is cleared and control falls through to the name search below. Any other
                    // exception goes to the caller unchanged.
                    if (ex.Message != "BadRequest. Details: The name supplied already exists. : null , ")
                        throw;
                    qboId = string.Empty;
                }
            }

            // 2) Query QBO by DisplayName EndsWith('-{CompanyID}') and validate client-side
            var results = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Customer>>(
                $"SELECT * FROM Customer WHERE DisplayName LIKE '%-{CompanyID}'", "Customer");

            // The LIKE pattern already includes the hyphen, but each result is re-checked with a
            // case-insensitive EndsWith and the first match wins. For CompanyID 12345 the suffix
            // is '-12345', so 'Acme - Main-12345' matches and 'Acme-112345' does not. A null
            // result list gives no match.
            string suffix = "-" + CompanyID.ToString();
            var match = results?.FirstOrDefault(c =>
                !string.IsNullOrEmpty(c.DisplayName) &&
                c.DisplayName.EndsWith(suffix, StringComparison.OrdinalIgnoreCase));

            if (match != null)
            {
                // store mapping as ONLINE Id and return it (skip Desktop RequestID logic)
                using (var ctx = new jalvoTec.EMDataContext())
                {
                    // Upsert records the match's Id against this company and division, and its
                    // return value becomes the ID used from here on.
                    qboId = await new jalvoTec.Repositories.EMCompanyRepository(ctx)
                                .UpsertCompanyQbIdAsync(CompanyID, CorpDivID, match.Id, isVendor, qbOnline);
                }

                // This refreshes the matched record's fields, but the method returns the ID from
                // the upsert rather than this call's result.
                await CExistsAsync(qboId, CompanyID, CorpDivID, ResaleNumPopUpStr);

                return qboId;
            }

            // 3) Not found in QBO — create (AddBasicCustomerAsync will map).
            qboId = await AddBasicCustomerAsync(CompanyID, QBOProxy.DefaultCreditAmount, QBOProxy.CorporateDivisionID, ResaleNumPopUpStr);
            // A null ID from creation reaches the caller as an empty string.
            return qboId ?? string.Empty;
        }

        /// <summary>
        /// Desktop counterpart of the online path. Unlike the online path, any error from the
        /// mapped-ID check propagates unchanged, because the catch only rethrows.
        /// </summary>
        private async Task<string> CExists_Desktop(int CompanyID, int CorpDivID, ResaleNumError ResaleNumPopUpStr)
        {
            bool qbOnline = false;
            short isVendor = 0;
            string companyRequestsID;

            // 1) Try mapping RequestID (desktop) by CompanyID + Division
            string requestId = string.Empty;
            using (var ctx = new jalvoTec.EMDataContext())
            {
                requestId = await new jalvoTec.Repositories.EMCompanyRepository(ctx)
                                .GetCompanyQbIdAsync(CompanyID, CorpDivID, isVendor, qbOnline);
            }

            if (!string.IsNullOrEmpty(requestId))
            {
                try
                {
                    return await CExistsAsync(requestId, CompanyID, CorpDivID, ResaleNumPopUpStr);
                }
                catch
                {
                    throw;
                }
            }

            // 2) Not mapped; query Desktop by CompanyName ENDS WITH '-{CompanyID}'
            QBResponseRequest.GetInstance();
            QBFC13Lib.IMsgSetRequest requestsMsgSet = QBResponseRequest.GetRequestObject();

            QBFC13Lib.ICustomerQuery customersQ = requestsMsgSet.AppendCustomerQueryRq();
            // The SDK filter matches names ending with the bare digits, without the hyphen, so it
            // can return customers whose number only ends the same way. The loop below narrows the
            // results.
            customersQ.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcEndsWith);
            customersQ.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.Name.SetValue(CompanyID.ToString()); // suffix only

            // The request XML goes into shared global state before sending, so it is recorded
            // whatever the outcome. The response XML is recorded only when a response came back.
            jalvoTec.BusinessObjects.Globals.LastQBRequest = requestsMsgSet.ToXMLString();

            QBFC13Lib.IMsgSetResponse responsesMsgSet = QBResponseRequest.GetResponseObject(requestsMsgSet);

            if (responsesMsgSet != null)
                jalvoTec.BusinessObjects.Globals.LastQBResponse = responsesMsgSet.ToXMLString();

            // The first response's Detail is read as a customer list. A null anywhere in the chain
            // leaves custRetList null, which the checks below treat as no match.
            QBFC13Lib.ICustomerRetList custRetList = (QBFC13Lib.ICustomerRetList)responsesMsgSet?.ResponseList?.GetAt(0)?.Detail;

            // 3) Client-side validation: take the first name ending with '-{CompanyID}'
            string suffix5 = "-" + CompanyID.ToString();
            QBFC13Lib.ICustomerRet? chosen = null;

            if (custRetList != null && custRetList.Count > 0)
            {
                // Walks the returned customers in order and stops at the first whose Name ends
                // with '-{CompanyID}', ignoring case. Entries with no Name or an empty Name are
                // skipped. For CompanyID 12345 the SDK may return 'Acme-112345', which is
                // rejected, and 'Acme - Main-12345', which is chosen.
                for (short i = 0; i < custRetList.Count; i++)
                {
                    var c = custRetList.GetAt(i);

                    string displayName = c?.Name != null ? c.Name.GetValue() : null;
                    if (string.IsNullOrEmpty(displayName))
                        continue;

                    // Validate: DisplayName ENDS WITH '-{CompanyID}'
                    if (displayName.EndsWith(suffix5, StringComparison.OrdinalIgnoreCase))
                    {
                        chosen = c;
                        break;
                    }
                }
            }

            // Matched -> map as DESKTOP, then update it by its ListID
            if (chosen != null && chosen.ListID != null && !string.IsNullOrEmpty(chosen.ListID.GetValue()))
            {
                // The chosen customer's ListID is stored as the desktop mapping. The ID returned
                // by the upsert is then passed to the string overload, and that overload's result
                // is returned.
                using (var ctx = new jalvoTec.EMDataContext())
                {
                    requestId = await new jalvoTec.Repositories.EMCompanyRepository(ctx)
                                    .UpsertCompanyQbIdAsync(CompanyID, CorpDivID, chosen.ListID.GetValue(), isVendor, qbOnline);
                }

                requestId = await CExistsAsync(requestId, CompanyID, CorpDivID, ResaleNumPopUpStr);
                return requestId;
            }

            // 4) Not found -> create (mapping happens inside AddBasicCustomerAsync)
            companyRequestsID = await AddBasicCustomerAsync(CompanyID, qbfunc.DefaultCreditAmount, qbfunc.CorporateDivisionID, ResaleNumPopUpStr);
            // Desktop creation takes its credit default and division from qbfunc. A null result
            // becomes an empty string.
            return companyRequestsID ?? string.Empty;
        }

        /// <summary>
        /// Second stage for a known remote ID. It loads that customer and updates it, or, when the
        /// ID no longer resolves, maps by name again or creates the customer.
        /// </summary>
        public async Task<string> CExistsAsync(string QListID, int CompanyID, int CorpDivID, ResaleNumError ResaleNumPopUpStr)
        {
            if (QBOProxy.qboActive)
                return await CExists_Online(QListID, CompanyID, CorpDivID, ResaleNumPopUpStr);

            return await CExists_Desktop(QListID, CompanyID, CorpDivID, ResaleNumPopUpStr);
        }

        private async Task<string> CExists_Online(string QListID, int CompanyID, int CorpDivID, ResaleNumError ResaleNumPopUpStr)
        {
            Intuit.Ipp.Data.Customer baseObject = null;
            // A failing lookup query returns an empty string at once. Only an empty result, not an
            // error, leads on to the name search and creation below.
            try
            {
                // Single quotes in the ID are escaped with a backslash before the ID is placed
                // inside the quoted Id literal. The first row, if any, is taken.
                baseObject = (await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Customer>>(
                    "SELECT * FROM Customer WHERE Id = '" + QListID?.Replace("'", "\\'") + "'"))
                    .FirstOrDefault();
            }
            catch
            {
                return string.Empty;
            }

            // A found customer is overwritten from the company row, and the ID returned by
            // ModCustomerAsync is the result.
            if (baseObject != null)
            {
                return await ModCustomerAsync(CompanyID, baseObject, ResaleNumPopUpStr);
            }
            else
            {
                string companyOnlineID = string.Empty;

                // 1) Map by DisplayName EndsWith('-{CompanyID}') and validate client-side
                var results = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Customer>>(
                    $"SELECT * FROM Customer WHERE DisplayName LIKE '%-{CompanyID}'", "Customer");

                // Same suffix search and re-check as the int overload. A match is stored with the
                // literal flags 0 and true.
                string suffix = "-" + CompanyID.ToString();
                var match = results?.FirstOrDefault(c =>
                    !string.IsNullOrEmpty(c.DisplayName) &&
                    c.DisplayName.EndsWith(suffix, StringComparison.OrdinalIgnoreCase));

                if (match != null)
                {
                    using (var ctx = new jalvoTec.EMDataContext())
                    {
                        companyOnlineID = await new jalvoTec.Repositories.EMCompanyRepository(ctx)
                                           .UpsertCompanyQbIdAsync(CompanyID, CorpDivID, match.Id, 0, true);
                    }

                    // Re-enters the dispatcher with the newly mapped ID, so the matched customer
                    // is loaded by Id and updated before an ID is returned.
                    companyOnlineID = await CExistsAsync(companyOnlineID, CompanyID, CorpDivID, ResaleNumPopUpStr);

                    return companyOnlineID;
                }

                // 2) Not found -> create customer in QBO for given CompanyID
                companyOnlineID = await AddBasicCustomerAsync(
                    CompanyID,
                    QBOProxy.DefaultCreditAmount,
                    QBOProxy.CorporateDivisionID,
                    ResaleNumPopUpStr);

                return companyOnlineID ?? string.Empty;
            }
        }

        /// <summary>
        /// Desktop version. It queries by ListID and updates a hit. Otherwise it repeats the
        /// name-suffix search and the creation step used by the int overload.
        /// </summary>
        private async Task<string> CExists_Desktop(string QListID, int CompanyID, int CorpDivID, ResaleNumError ResaleNumPopUpStr)
        {
            QBResponseRequest.GetInstance();

            QBFC13Lib.IMsgSetRequest requestsMsgSet = QBResponseRequest.GetRequestObject();
            QBFC13Lib.ICustomerQuery customersQ = requestsMsgSet.AppendCustomerQueryRq();
            // The query is limited to the single ListID passed in.
            customersQ.ORCustomerListQuery.ListIDList.Add(QListID);

            QBFC13Lib.ICustomerRet baseObject = null;
            QBFC13Lib.ICustomerRetList baseObject2 = null;
            QBFC13Lib.IMsgSetResponse responsesMsgSet = null;
            try
            {
                jalvoTec.BusinessObjects.Globals.LastQBRequest = requestsMsgSet.ToXMLString();

                responsesMsgSet = QBResponseRequest.GetResponseObject(requestsMsgSet);

                if (responsesMsgSet != null)
                    jalvoTec.BusinessObjects.Globals.LastQBResponse = responsesMsgSet.ToXMLString();

                // baseObject2 receives the first response's Detail as a customer list. baseObject
                // gets the same Detail only if it also implements ICustomerRet, and is null
                // otherwise.
                baseObject = ((baseObject2 = (QBFC13Lib.ICustomerRetList)responsesMsgSet?.ResponseList?.GetAt(0)?.Detail) as QBFC13Lib.ICustomerRet);
            }
            catch
            {
                // Any failure while sending the request or reading the response ends the lookup
                // with an empty string.
                return string.Empty;
            }

            // A non-empty list means the ListID exists. The whole list is handed to the update,
            // which edits its first entry.
            if (baseObject2 != null && baseObject2.Count != 0)
            {
                return await ModCustomerAsync(CompanyID, baseObject2, ResaleNumPopUpStr);
            }

            if (baseObject != null)
            {
                return await ModCustomerAsync(CompanyID, baseObject, ResaleNumPopUpStr);
            }
            else
            {
                string companyRequestsID = string.Empty;

                // A fresh request set is built because the previous one still holds the ListID
                // query.
                requestsMsgSet = QBResponseRequest.GetRequestObject();

                customersQ = requestsMsgSet.AppendCustomerQueryRq();
                customersQ.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcEndsWith);
                customersQ.ORCustomerListQuery.CustomerListFilter.ORNameFilter.NameFilter.Name.SetValue(CompanyID.ToString()); // suffix only

                jalvoTec.BusinessObjects.Globals.LastQBRequest = requestsMsgSet.ToXMLString();

                // Execute request
                responsesMsgSet = QBResponseRequest.GetResponseObject(requestsMsgSet);
                if (responsesMsgSet != null)
                    jalvoTec.BusinessObjects.Globals.LastQBResponse = responsesMsgSet.ToXMLString();


                // Safe access: first response row
                QBFC13Lib.ICustomerRetList custRetList = (QBFC13Lib.ICustomerRetList)responsesMsgSet?.ResponseList?.GetAt(0)?.Detail;

                // Validate client-side: take the first name ending with '-{CompanyID}'
                string suffix5 = "-" + CompanyID.ToString();
                QBFC13Lib.ICustomerRet? chosen = null;

                if (custRetList != null && custRetList.Count > 0)
                {
                    // Same first-match rule as the int overload: a case-insensitive check for
                    // '-{CompanyID}' at the end, skipping blank names.
                    for (short i = 0; i < custRetList.Count; i++)
                    {
                        var c = custRetList.GetAt(i);

                        // DisplayName/Name must end with '-{CompanyID}'
                        string displayName = c?.Name != null ? c.Name.GetValue() : null;
                        if (string.IsNullOrEmpty(displayName))
                            continue;

                        if (displayName.EndsWith(suffix5, StringComparison.OrdinalIgnoreCase))
                        {
                            chosen = c;
                            break;
                        }
                    }
                }

                if (chosen != null && chosen.ListID != null && !string.IsNullOrEmpty(chosen.ListID.GetValue()))
                {
                    // The flags are passed as the literals 0 and false, the same values the int
                    // overload's desktop path uses for its mapping.
                    using (var ctx = new jalvoTec.EMDataContext())
                    {
                        companyRequestsID = await new jalvoTec.Repositories.EMCompanyRepository(ctx)
                            .UpsertCompanyQbIdAsync(CompanyID, CorpDivID, chosen.ListID.GetValue(), 0, false);
                    }

                    // The result of re-running the check with the mapped ID is what gets returned.
                    companyRequestsID = await CExistsAsync(companyRequestsID, CompanyID, CorpDivID, ResaleNumPopUpStr);

                    return companyRequestsID;
                }

                else
                {
                    // No customer carries the suffix, so a new one is built from the company row.
                    companyRequestsID = await AddBasicCustomerAsync(
                        CompanyID,
                        qbfunc.DefaultCreditAmount,
                        qbfunc.CorporateDivisionID,
                        ResaleNumPopUpStr);

                    return companyRequestsID ?? string.Empty;
                }
            }
        }

        /// <summary>
        /// Creates a customer from the company row and returns its remote ID, or an empty string.
        /// The desktop branch stores the new ID through the repository. The online branch returns
        /// the created Id without touching the repository.
        /// </summary>
        public async Task<string> AddBasicCustomerAsync(int companyID, decimal InitialCreditLimit, int CorpDiv, ResaleNumError ResaleNumPopUpStr)
        {
            if (QBOProxy.qboActive)
                return await AddBasicCustomer_Online(companyID, InitialCreditLimit, CorpDiv, ResaleNumPopUpStr);

            return await AddBasicCustomer_Desktop(companyID, InitialCreditLimit, CorpDiv, ResaleNumPopUpStr);

        }

        private async Task<string> AddBasicCustomer_Online(int companyID, decimal InitialCreditLimit, int CorpDiv, ResaleNumError ResaleNumPopUpStr)
        {
            // 1) Load mapping info
            jalvoTec.BusinessObjects.EMCompany cMap = null;
            using (var ctx = new jalvoTec.EMDataContext())
            {
                cMap = await new jalvoTec.Repositories.EMCompanyRepository(ctx)
                    .GetCompanyForQBMappingAsync(companyID);
            }
            // A null company from the repository stops creation with an exception whose text asks
            // the user to correct the zip code.
            if (cMap == null)
            {
                throw new Exception($"Customer - AddBasicCustomer_Online:\nCould not find a Company with ID {companyID}. This typically indicates an Invalid Zip Code.\n\nPlease try correcting the Zip Code and re-submitting.");
            }

            // 2) Compose DisplayName
            string cn5 = companyID.ToString();
            string suffix5 = "-" + cn5;
            // The name part is capped at 30 characters for a five-digit ID and shrinks by one for
            // each extra digit. ID 12345 gives 30 and ID 1234567 gives 28, so the full DisplayName
            // stays within 36 characters. The ' - ' separator always leaves a hyphen after
            // cleaning, so baseName is never null.
            string baseName =
                Truncate((cMap.Name ?? "") + " - " + (cMap.Location ?? "").Trim(), 30 - (cn5.Length - 5));

            // 3) Build the Customer payload
            var customer = new Intuit.Ipp.Data.Customer
            {
                AcctNum = cMap.ID.ToString(),
                CompanyName = Truncate(cMap.Name, 41),
                Fax = new Intuit.Ipp.Data.TelephoneNumber { FreeFormNumber = Truncate((cMap.FaxNumber ?? "").Trim(), 21) },
                Active = true,
                DisplayName = baseName + suffix5,
                CreditLimit = (decimal)(cMap.CreditAmount == 0M ? InitialCreditLimit : cMap.CreditAmount),
                Balance = 0M,

                PrimaryPhone = new Intuit.Ipp.Data.TelephoneNumber
                {
                    FreeFormNumber = Truncate((cMap.MainPhoneNumber ?? "").Trim(), 40) // validate Online max
                },

                BillAddr = new Intuit.Ipp.Data.PhysicalAddress
                {
                    Line1 = Truncate(cMap.Name, 500),
                    Line2 = Truncate(cMap.Address, 500),
                    Line3 = Truncate(cMap.AddressLine2, 500),
                    City = Truncate(cMap.ZipCodeInfo.City, 255),
                    Country = Truncate(cMap.ZipCodeInfo.Country, 255),
                    PostalCode = Truncate(cMap.ZipCodeInfo.ZipCode, 30),
                    CountrySubDivisionCode = Truncate(cMap.ZipCodeInfo.State, 255)
                }
            };

            // Resale number (validate Online max)
            string resale = (cMap.ResaleCertificate ?? "").Trim();
            // Online resale numbers are silently cut to 15 characters, and nothing is added to
            // ResaleNumPopUpStr here. A blank certificate leaves ResaleNum unset.
            if (!string.IsNullOrEmpty(resale)) customer.ResaleNum = Truncate(resale, 15);

            // 4) Send to QBO
            Intuit.Ipp.Data.Customer created = await QBOProxy.AddAsync<Intuit.Ipp.Data.Customer>("Customer", customer);

            // Returns the Id assigned by the service, or an empty string when nothing comes back.
            return created?.Id ?? string.Empty;
        }

        /// <summary>
        /// Builds and sends one CustomerAdd request, then maps the ListID that comes back.
        /// </summary>
        private async Task<string> AddBasicCustomer_Desktop(int companyID, decimal InitialCreditLimit, int CorpDiv, ResaleNumError ResaleNumPopUpStr)
        {
            // 1) Load mapping info
            jalvoTec.BusinessObjects.EMCompany cMap = null;
            using (var ctx = new jalvoTec.EMDataContext())
            {
                cMap = await new jalvoTec.Repositories.EMCompanyRepository(ctx)
                    .GetCompanyForQBMappingAsync(companyID);
            }

            if (cMap == null)
            {
                throw new Exception($"Customer - AddBasicCustomer_Desktop:\nCould not find a Company with ID {companyID}. This typically indicates an Invalid Zip Code.\n\nPlease try correcting the Zip Code and re-submitting.");
            }

            QBFC13Lib.IMsgSetRequest requestsMsgSet = QBResponseRequest.GetRequestObject();

            // 2) Compose DisplayName: name - location, then '-{companyID}'
            string cn6 = companyID.ToString();
            string suffix6 = "-" + cn6;
            // The company name is first cut to 30 characters. Then 'name - location' is cut to 38
            // minus the ID's digit count, so the final Name stays within 39 characters. For ID
            // 12345 that is 33 characters plus '-12345'.
            string baseName =
                Truncate(Truncate(cMap.Name ?? "", 30) + " - " + (cMap.Location ?? "").Trim(), 38 - cn6.Length);
            QBFC13Lib.ICustomerRet custMod = null;

            QBFC13Lib.ICustomerAdd custAdd;
            custAdd = requestsMsgSet.AppendCustomerAddRq();
            custAdd.AccountNumber.SetValue(cMap.ID.ToString());
            custAdd.CompanyName.SetValue(Truncate(cMap.Name, 41));
            custAdd.Fax.SetValue(Truncate((cMap.FaxNumber ?? "").Trim(), 21));
            custAdd.IsActive.SetValue(true);
            custAdd.Name.SetValue(baseName + suffix6);
            // A stored credit amount of exactly zero falls back to qbfunc.DefaultCreditAmount. The
            // value is converted to double for the SDK setter.
            decimal creditLimit = cMap.CreditAmount == 0M ? qbfunc.DefaultCreditAmount : cMap.CreditAmount;
            custAdd.CreditLimit.SetValue((double)creditLimit);
            // New customers start with a zero open balance dated at the local current time.
            custAdd.OpenBalance.SetValue(0);
            custAdd.OpenBalanceDate.SetValue(DateTime.Now);
            custAdd.Phone.SetValue(Truncate((cMap.MainPhoneNumber ?? "").Trim(), 21));

            string resale = (cMap.ResaleCertificate ?? "").Trim();
            // An over-long resale number is not truncated. A message naming the customer is
            // appended to ResaleNumPopUpStr.ErrorMsg and the field is left unset, and messages
            // accumulate because of the +=. Any other non-blank value is set after cleaning.
            if (!string.IsNullOrEmpty(resale) && resale.Length > QB_DESKTOP_RESALE_NUM_MAX_LEN)
            {
                ResaleNumPopUpStr.ErrorMsg += "The resale number for " + custAdd.Name.GetValue() + " has exceeded the QuickBooks API character limit. Please manually enter the resale number for the customer in QuickBooks.\n";
            }
            else if (!string.IsNullOrEmpty(resale))
            {
                custAdd.ResaleNumber.SetValue(Truncate(resale, QB_DESKTOP_RESALE_NUM_MAX_LEN));
            }

            // Tax references are sent only when qbfunc.QBTax is on and the company has a non-blank
            // code or item. Blank values leave those fields unset.
            if (qbfunc.QBTax)
            {
                string tCode = (cMap.QBTaxCode ?? "").Trim();
                if (!string.IsNullOrEmpty(tCode))
                    custAdd.SalesTaxCodeRef.FullName.SetValue(tCode);

                string tItem = (cMap.QBTaxItem ?? "").Trim();
                if (!string.IsNullOrEmpty(tItem))
                    custAdd.ItemSalesTaxRef.FullName.SetValue(tItem);
            }

            // Desktop address fields use shorter caps than the online payload: 41 for the lines,
            // 31 for city and country, 13 for postal code and 21 for state.
            custAdd.BillAddress.Addr1.SetValue(Truncate(cMap.Name, 41));
            custAdd.BillAddress.Addr2.SetValue(Truncate(cMap.Address, 41));
            custAdd.BillAddress.Addr3.SetValue(Truncate(cMap.AddressLine2, 41));
            custAdd.BillAddress.City.SetValue(Truncate(cMap.ZipCodeInfo.City, 31));
            custAdd.BillAddress.Country.SetValue(Truncate(cMap.ZipCodeInfo.Country, 31));
            custAdd.BillAddress.PostalCode.SetValue(Truncate(cMap.ZipCodeInfo.ZipCode, 13));
            custAdd.BillAddress.State.SetValue(Truncate(cMap.ZipCodeInfo.State, 21));

            jalvoTec.BusinessObjects.Globals.LastQBRequest = requestsMsgSet.ToXMLString();
            QBFC13Lib.IMsgSetResponse responsesMsgSet = QBResponseRequest.GetResponseObject(requestsMsgSet);
            if (responsesMsgSet != null)
                jalvoTec.BusinessObjects.Globals.LastQBResponse = responsesMsgSet.ToXMLString();


            // The first response's Detail is read as the added customer. A missing response leaves
            // custMod null, and the method then returns an empty string.
            custMod = (QBFC13Lib.ICustomerRet)responsesMsgSet?.ResponseList?.GetAt(0)?.Detail;

            string qbRequestID = string.Empty;
            string newID = custMod?.ListID?.GetValue();

            if (!string.IsNullOrEmpty(newID))
            {
                // Map the new desktop id
                using (var ctx = new jalvoTec.EMDataContext())
                {
                    // The new ListID is stored against qbfunc.CorporateDivisionID, and the
                    // upsert's return value becomes the method's result.
                    qbRequestID = await new jalvoTec.Repositories.EMCompanyRepository(ctx)
                        .UpsertCompanyQbIdAsync(companyID, qbfunc.CorporateDivisionID, newID, 0, false);
                }
            }

            return qbRequestID;
        }

        /// <summary>
        /// Dispatches an already-fetched customer to the matching update. The object must be an
        /// Intuit customer when online and a QBFC13Lib customer list otherwise, or the cast throws.
        /// </summary>
        private async Task<string> ModCustomerAsync(int companyID, object baseObject, ResaleNumError ResaleNumPopUpStr)
        {
            if (QBOProxy.qboActive)
                return await ModCustomer_Online(companyID, (Intuit.Ipp.Data.Customer)baseObject, ResaleNumPopUpStr);

            return await ModCustomer_Desktop(companyID, (QBFC13Lib.ICustomerRetList)baseObject, ResaleNumPopUpStr);
        }

        /// <summary>
        /// Overwrites the fetched customer in place with the company row's current values and sends
        /// it as an update. It returns the Id the service echoes back, or an empty string.
        /// </summary>
        private async Task<string> ModCustomer_Online(int companyID, Intuit.Ipp.Data.Customer baseObject, ResaleNumError ResaleNumPopUpStr)
        {
            // 1) Load mapping info
            jalvoTec.BusinessObjects.EMCompany cMap = null;
            using (var ctx = new jalvoTec.EMDataContext())
            {
                cMap = await new jalvoTec.Repositories.EMCompanyRepository(ctx)
                           .GetCompanyForQBMappingAsync(companyID);
            }
            if (cMap == null)
                throw new Exception($"Customer - ModCustomer_Online:\nCould not find a Company with ID {companyID}. This typically indicates an Invalid Zip Code.\n\nPlease try correcting the Zip Code and re-submitting.");

            // 2) Preserve suffix: DisplayName '-{companyID}'
            string cn5 = companyID.ToString();
            string suffix5 = "-" + cn5;
            // Same length rule as online creation, so an update gives the same DisplayName that
            // AddBasicCustomer_Online would build for the same row.
            string baseName = Truncate((cMap.Name ?? "") + " - " + (cMap.Location ?? "").Trim(), 30 - (cn5.Length - 5));

            // 3) Apply to existing customer
            var updated = baseObject;
            updated.AcctNum = cMap.ID.ToString();
            // CompanyName is cut to 25 characters here but to 41 on creation.
            updated.CompanyName = Truncate(cMap.Name, 25);
            updated.Fax = new Intuit.Ipp.Data.TelephoneNumber { FreeFormNumber = Truncate((cMap.FaxNumber ?? "").Trim(), 21) };
            updated.Active = true;
            updated.DisplayName = baseName + suffix5;
            // A stored credit amount of zero falls back to QBOProxy.DefaultCreditAmount.
            updated.CreditLimit = (decimal)(cMap.CreditAmount == 0M ? QBOProxy.DefaultCreditAmount : cMap.CreditAmount);

            updated.PrimaryPhone = new Intuit.Ipp.Data.TelephoneNumber
            {
                FreeFormNumber = Truncate((cMap.MainPhoneNumber ?? "").Trim(), 40)
            };

            // Resale number (validate Online max)
            string resale = (cMap.ResaleCertificate ?? "").Trim();
            if (!string.IsNullOrEmpty(resale)) updated.ResaleNum = Truncate(resale, 15);

            updated.BillAddr = new Intuit.Ipp.Data.PhysicalAddress
            {
                Line1 = Truncate(cMap.Name, 500),
                Line2 = Truncate(cMap.Address, 500),
                Line3 = Truncate(cMap.AddressLine2, 500),
                City = Truncate(cMap.ZipCodeInfo.City, 500),
                Country = Truncate(cMap.ZipCodeInfo.Country, 255),
                PostalCode = Truncate(cMap.ZipCodeInfo.ZipCode, 30),
                CountrySubDivisionCode = Truncate(cMap.ZipCodeInfo.State, 255)
            };

            // The update targets the record's own Id. Because updated is the same object that was
            // fetched, any fields this method does not set are sent back as they were loaded.
            var upd = await QBOProxy.UpdateAsync<Intuit.Ipp.Data.Customer>("Customer", updated, updated.Id);
            return upd?.Id ?? string.Empty;
        }

        /// <summary>
        /// Sends one CustomerMod for the first customer in the list, then stores the returned
        /// ListID again as the desktop mapping.
        /// </summary>
        private async Task<string> ModCustomer_Desktop(int companyID, QBFC13Lib.ICustomerRetList baseObject, ResaleNumError ResaleNumPopUpStr)
        {
            // 1) Load mapping info
            jalvoTec.BusinessObjects.EMCompany cMap = null;
            using (var ctx = new jalvoTec.EMDataContext())
            {
                cMap = await new jalvoTec.Repositories.EMCompanyRepository(ctx)
                    .GetCompanyForQBMappingAsync(companyID);
            }

            if (cMap == null)
            {
                throw new Exception($"Customer - ModCustomer_Desktop:\nCould not find a Company with ID {companyID}. This typically indicates an Invalid Zip Code.\n\nPlease try correcting the Zip Code and re-submitting.");
            }

            QBFC13Lib.IMsgSetRequest requestsMsgSet = QBResponseRequest.GetRequestObject();

            // 2) Compose DisplayName: name - location, then '-{companyID}'
            string cn6 = companyID.ToString();
            string suffix6 = "-" + cn6;
            string baseName =
                Truncate(Truncate(cMap.Name ?? "", 30) + " - " + (cMap.Location ?? "").Trim(), 38 - cn6.Length);

            // 3) Prepare MOD
            QBFC13Lib.ICustomerMod custMod = requestsMsgSet.AppendCustomerModRq();
            // ListID and EditSequence come from the first list entry. The desktop SDK rejects a
            // modify whose EditSequence is not the record's current one, so the value must be the
            // one just read.
            custMod.ListID.SetValue(baseObject.GetAt(0).ListID.GetValue());
            custMod.EditSequence.SetValue(baseObject.GetAt(0).EditSequence.GetValue());
            custMod.AccountNumber.SetValue(cMap.ID.ToString());
            custMod.CompanyName.SetValue(Truncate(cMap.Name, 41));
            custMod.Fax.SetValue(Truncate((cMap.FaxNumber ?? "").Trim(), 21));
            custMod.IsActive.SetValue(true);

            custMod.Name.SetValue(baseName + suffix6);

            custMod.Phone.SetValue(Truncate((cMap.MainPhoneNumber ?? "").Trim(), 21));
            string resale = (cMap.ResaleCertificate ?? "").Trim();
            // Same resale handling as desktop creation: an over-long value becomes a message and
            // is not sent.
            if (!string.IsNullOrEmpty(resale) && resale.Length > QB_DESKTOP_RESALE_NUM_MAX_LEN)
            {
                ResaleNumPopUpStr.ErrorMsg += "The resale number for " + custMod.Name.GetValue() + " has exceeded the QuickBooks API character limit. Please manually enter the resale number for the customer in QuickBooks.\n";
            }
            else if (!string.IsNullOrEmpty(resale))
            {
                custMod.ResaleNumber.SetValue(Truncate(resale, QB_DESKTOP_RESALE_NUM_MAX_LEN));
            }

            if (qbfunc.QBTax)
            {
                string tCode = (cMap.QBTaxCode ?? "").Trim();
                if (!string.IsNullOrEmpty(tCode))
                    custMod.SalesTaxCodeRef.FullName.SetValue(tCode);

                string tItem = (cMap.QBTaxItem ?? "").Trim();
                if (!string.IsNullOrEmpty(tItem))
                    custMod.ItemSalesTaxRef.FullName.SetValue(tItem);
            }

            custMod.BillAddress.Addr1.SetValue(Truncate(cMap.Name, 41));
            custMod.BillAddress.Addr2.SetValue(Truncate(cMap.Address, 41));
            custMod.BillAddress.Addr3.SetValue(Truncate(cMap.AddressLine2, 41));
            custMod.BillAddress.City.SetValue(Truncate(cMap.ZipCodeInfo.City, 31));
            custMod.BillAddress.Country.SetValue(Truncate(cMap.ZipCodeInfo.Country, 31));
            custMod.BillAddress.PostalCode.SetValue(Truncate(cMap.ZipCodeInfo.ZipCode, 13));
            custMod.BillAddress.State.SetValue(Truncate(cMap.ZipCodeInfo.State, 21));

            jalvoTec.BusinessObjects.Globals.LastQBRequest = requestsMsgSet.ToXMLString();
            QBFC13Lib.IMsgSetResponse responsesMsgSet = QBResponseRequest.GetResponseObject(requestsMsgSet);
            if (responsesMsgSet != null)
                jalvoTec.BusinessObjects.Globals.LastQBResponse = responsesMsgSet.ToXMLString();

            // The modified customer's ListID is mapped again under qbfunc.CorporateDivisionID.
            // When the response carries no ListID, the mapping is left alone and the method
            // returns an empty string.
            QBFC13Lib.ICustomerRet custRet = (QBFC13Lib.ICustomerRet)responsesMsgSet?.ResponseList?.GetAt(0)?.Detail;

            string qbRequestID = string.Empty;
            string newID = custRet?.ListID?.GetValue();
            if (!string.IsNullOrEmpty(newID))
            {
                using (var ctx = new jalvoTec.EMDataContext())
                {
                    qbRequestID = await new jalvoTec.Repositories.EMCompanyRepository(ctx)
                                  .UpsertCompanyQbIdAsync(companyID, qbfunc.CorporateDivisionID, newID, 0, false);
                }

            }

            return qbRequestID;
        }

        /// <summary>
        /// Cleans a value and caps its length. Null or blank input returns null. Apostrophes are
        /// removed, then every character other than ASCII letters, digits, whitespace, hyphen, dot
        /// and underscore is dropped, and runs of whitespace collapse to one space. Example:
        /// "O'Brien &amp; Co.  Ltd" becomes "OBrien Co. Ltd" and stays whole under a cap of 41.
        /// </summary>
        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            value = value.Replace("'", "").Trim();
            value = System.Text.RegularExpressions.Regex.Replace(value ?? "", @"[^a-zA-Z0-9\s\-\._']", "");
            value = System.Text.RegularExpressions.Regex.Replace(value, @"\s+", " ");

            // Longer values are cut from the start to maxLength. A value that cleans down to
            // nothing, such as "&&", comes back as an empty string, not null.
            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }

    }
}
