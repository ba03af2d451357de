/*
 * Keeps one QuickBooks vendor per company in step with the company record, working against either
 * the online API or the desktop SDK depending on QBOProxy.qboActive. Each public operation
 * dispatches to an _Online or _Desktop variant. The company-based lookup reads the stored
 * QuickBooks id from the company repository. With an id, it hands off to the id-based lookup,
 * which loads the vendor and passes it to ModVendorAsync for an update. Without one, it searches
 * for a vendor whose name ends in "-v" plus the company id, stores that id and re-enters the
 * id-based lookup, or otherwise creates the vendor with AddVendorAsync. Add and mod both rebuild
 * vendor fields from the company record through Truncate, write the returned id back to the
 * repository, and on desktop record their request and response XML in Globals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using QBFC13Lib;
using QueryFilter = Intuit.Ipp.QueryFilter;
using Intuit.Ipp.Data;
using jalvoTec.BusinessObjects;
using jalvoTec;
using jalvoTec.Repositories;
using System.Xml.Serialization;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace QBPIntegration
{
    /// <summary>
    /// Holds no fields, so every call builds its own repository contexts and request objects; state
    /// shared between calls lives in QBOProxy, qbfunc, Globals and the company repository.
    /// </summary>
    public class Vendor : IQBObject
    {
        #region "Dual-Mode"

        /// <summary>
        /// Explicit interface entry that returns the unawaited Task&lt;object&gt; from the private
        /// dispatcher, so a caller going through IQBObject gets a task and must await it to reach
        /// the vendor or query detail.
        /// </summary>
        object IQBObject.GetQueryObjectAsync(string FullName)
        {
            return GetQueryObjectAsync(FullName);
        }

        /// <summary>
        /// Resolves a company to its vendor id. The result is the QuickBooks id stored after the
        /// vendor is found, updated or created, or an empty string when nothing was stored.
        /// </summary>
        public async Task<String> VExistsAsync(int CompanyID, int CorpDiv)
        {
            if (QBOProxy.qboActive)
                return await VExists_Online(CompanyID, CorpDiv);
            else
                return await VExists_Desktop(CompanyID, CorpDiv);
        }

        public async Task<String> VExists_Online(int CompanyID, int CorpDiv)
        {
            // The isVendor flag 1 and qbOnline true select the stored id for this role and mode,
            // and the same pair goes to the upsert below so later lookups read back what was
            // written.
            const bool qbOnline = true;
            const short isVendor = 1;
            string qboId = string.Empty;

            using (var context = new EMDataContext())
            {
                qboId = await new EMCompanyRepository(context).GetCompanyQbIdAsync(CompanyID, CorpDiv, isVendor, qbOnline);
            }

            // The stored id is tried first. A failure whose message is exactly the duplicate-name
            // BadRequest text is swallowed and the search below runs instead; any other exception
            // propagates. The id lookup turns fetch failures into an empty string, so exceptions
            // reaching this catch come from its update stage.
            if (!string.IsNullOrEmpty(qboId))
                try { return await VExistsAsync(qboId, CompanyID, CorpDiv); }
                catch (Exception ex) { if (ex.Message != "BadRequest. Details: The name supplied already exists. : null , ") throw; qboId = string.Empty; }

            // Vendors are tied to companies by a DisplayName ending in "-v" plus the company id.
            // For company 123 the query asks for '%-v123', and the EndsWith check repeats the
            // match in memory, ignoring case.
            string suffix = "-v" + CompanyID.ToString();
            string filer = "SELECT * FROM Vendor WHERE DisplayName LIKE '%" + suffix + "'";
            Intuit.Ipp.Data.Vendor baseObject = (await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Vendor>>(filer, "Vendor"))?.FirstOrDefault(c =>
            !string.IsNullOrEmpty(c.DisplayName) && c.DisplayName.EndsWith(suffix, StringComparison.OrdinalIgnoreCase));

            // A vendor found by suffix has its id stored first and then goes through the id-based
            // lookup, so it is updated to match the company. That lookup's result is discarded and
            // the id from the upsert is returned.
            if (baseObject != null)
            {
                using (var context = new EMDataContext())
                {
                    qboId = await new EMCompanyRepository(context).UpsertCompanyQbIdAsync(CompanyID, CorpDiv, baseObject.Id, isVendor, qbOnline);
                }

                await VExistsAsync(qboId, CompanyID, CorpDiv);
                return qboId;
            }

            // No match, so the vendor is created; a null from the add becomes an empty string.
            qboId = await AddVendorAsync(CompanyID, CorpDiv);
            return (qboId ?? string.Empty);
        }

        public async Task<String> VExists_Desktop(int CompanyID, int CorpDiv)
        {
            // Desktop twin of the online lookup, stored with qbOnline false. Unlike the online
            // path, any exception from the id-based lookup is rethrown with no fallback search.
            const bool qbOnline = false;
            const short isVendor = 1;
            string qboId = string.Empty;

            using (var context = new EMDataContext())
            {
                qboId = await new EMCompanyRepository(context).GetCompanyQbIdAsync(CompanyID, CorpDiv, isVendor, qbOnline);
            }

            if (!string.IsNullOrEmpty(qboId))
            {
                try
                {
                    return await VExistsAsync(qboId, CompanyID, CorpDiv);
                }
                catch (Exception)
                {
                    throw;
                }
            }

            var qbresponserequest = QBResponseRequest.GetInstance();
            IMsgSetRequest requestSet = QBResponseRequest.GetRequestObject();

            // The SDK name filter matches names ending with the bare company id, and only vendors
            // with a total balance at or above -1000000. The loop below narrows matches to the
            // "-v" suffix. For company 123, a name ending "-v1123" passes the filter but fails the
            // suffix check, since its last five characters are "v1123".
            IVendorQuery vendorQuery = requestSet.AppendVendorQueryRq();
            vendorQuery.ORVendorListQuery.VendorListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcEndsWith);
            vendorQuery.ORVendorListQuery.VendorListFilter.TotalBalanceFilter.Operator.SetValue(ENOperator.oGreaterThanEqual);
            vendorQuery.ORVendorListQuery.VendorListFilter.TotalBalanceFilter.Amount.SetValue(-1000000);
            vendorQuery.ORVendorListQuery.VendorListFilter.ORNameFilter.NameFilter.Name.SetValue(CompanyID.ToString());

            // The request XML is kept in Globals before sending. The response XML is kept only
            // when a response came back, so a null response leaves the previous response text in
            // place.
            Globals.LastQBRequest = requestSet.ToXMLString();
            IMsgSetResponse responseSet = QBResponseRequest.GetResponseObject(requestSet);
            if (responseSet != null)
                Globals.LastQBResponse = responseSet.ToXMLString();

            // Only the first response in the set is read, which is the single query appended
            // above. A null anywhere in the chain leaves retList null and leads to creation.
            IVendorRetList retList = (IVendorRetList)responseSet?.ResponseList?.GetAt(0)?.Detail;
            string suffix = "-v" + CompanyID.ToString();
            IVendorRet baseObject = null;

            if (retList != null && retList.Count > 0)
            {
                // Takes the first returned vendor whose name ends with the suffix, ignoring case.
                for (short i = 0; i < retList.Count; i++)
                {
                    var ret = retList.GetAt(i);
                    var name = ret?.Name?.GetValue();
                    if (!string.IsNullOrEmpty(name) && name.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
                    {
                        baseObject = ret;
                        break;
                    }
                }
            }

            // A match with a ListID is stored and then updated through the id-based lookup. Here
            // the id from that update is returned, whereas the online path returns the id from the
            // upsert.
            if (baseObject != null && baseObject.ListID != null && !string.IsNullOrEmpty(baseObject.ListID.GetValue()))
            {
                using (var context = new EMDataContext())
                {
                    qboId = await new EMCompanyRepository(context).UpsertCompanyQbIdAsync(CompanyID, CorpDiv, baseObject.ListID.GetValue(), isVendor, qbOnline);
                }

                qboId = await VExistsAsync(qboId, CompanyID, CorpDiv);
                return qboId;
            }
            else
            {
                qboId = await AddVendorAsync(CompanyID, CorpDiv);
                return (qboId ?? string.Empty);
            }
        }

        /// <summary>
        /// Id-based entry that loads the vendor by its QuickBooks id and updates it. The
        /// company-based lookups reach it after reading a stored id or saving a suffix match.
        /// </summary>
        public async Task<String> VExistsAsync(String QBListID, int CompanyID, int CorpDiv)
        {
            if (QBOProxy.qboActive)
                return await VExists_Online(QBListID, CompanyID, CorpDiv);
            else
                return await VExists_Desktop(QBListID, CompanyID, CorpDiv);
        }

        public async Task<String> VExists_Online(String QBListID, int CompanyID, int CorpDiv)
        {
            Intuit.Ipp.Data.Vendor baseObject = null;

            // Any fetch failure returns an empty string instead of throwing.
            try { baseObject = await QBOProxy.GetAsync<Intuit.Ipp.Data.Vendor>("Vendor", QBListID); }
            catch { return string.Empty; }

            // A found vendor is rewritten from the company record, and the id returned by the
            // update is the result.
            if (baseObject != null)
                return await ModVendorAsync(CompanyID, CorpDiv, baseObject);
            else
            {
                // Fetch returned null: the same "-v" suffix search as the company-based lookup
                // runs. A match is stored and re-entered; otherwise the vendor is created.
                string suffix = "-v" + CompanyID.ToString();
                string filer = "SELECT * FROM Vendor WHERE DisplayName LIKE '%" + suffix + "'";
                List<Intuit.Ipp.Data.Vendor> qbVendorList = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Vendor>>(filer, "Vendor");

                Intuit.Ipp.Data.Vendor idBase = qbVendorList?.FirstOrDefault(c =>
                    !string.IsNullOrEmpty(c.DisplayName) && c.DisplayName.EndsWith(suffix, StringComparison.OrdinalIgnoreCase));

                if (idBase != null)
                {
                    string qp;
                    using (var context = new EMDataContext())
                    {
                        // Saved as vendor (flag 1) and online (true), matching the flags the
                        // company-based lookup reads with.
                        qp = await new EMCompanyRepository(context).UpsertCompanyQbIdAsync(CompanyID, CorpDiv, idBase.Id, (short)1, true);
                    }

                    // Re-entry fetches the vendor by the id just stored and updates it.
                    qp = await VExistsAsync(qp, CompanyID, CorpDiv);
                    return qp;
                }

                return await AddVendorAsync(CompanyID, CorpDiv) ?? string.Empty;
            }
        }

        public async Task<String> VExists_Desktop(String QBListID, int CompanyID, int CorpDiv)
        {
            IVendorRetList retList = null;
            IVendorRet baseObject = null;
            var requestSet = QBResponseRequest.GetInstance();
            var request = QBResponseRequest.GetRequestObject();
            // The query selects the vendor by ListID alone, with no name or balance filter.
            request.AppendVendorQueryRq().ORVendorListQuery.ListIDList.Add(QBListID);

            try
            {
                Globals.LastQBRequest = request.ToXMLString();
                var response = QBResponseRequest.GetResponseObject(request);
                if (response != null)
                    Globals.LastQBResponse = response.ToXMLString();

                var responseList = response?.ResponseList;
                IResponse retListResponse = null;
                // Picks the response by its type, rtVendorQueryRs, rather than by position. If no
                // response of that type exists, retList stays null.
                for (int i = 0; responseList != null && i < responseList.Count; i++)
                {
                    var r = responseList.GetAt(i);
                    if (r?.Type != null && r.Type.GetValue() == ENResponseType.rtVendorQueryRs)
                    {
                        retListResponse = r;
                        break;
                    }
                }

                // The as cast leaves a Detail of another type as null instead of throwing.
                retList = retListResponse?.Detail as IVendorRetList;
                baseObject = retList != null && retList.Count > 0 ? retList.GetAt(0) : null;
            }
            catch
            {
                // Any exception while sending the query or reading its response returns an empty
                // string.
                return string.Empty;
            }

            // The desktop path of ModVendorAsync casts its argument to IVendorRetList, so the
            // whole list is passed and the mod works on its first entry.
            if (retList != null && retList.Count != 0)
                return await ModVendorAsync(CompanyID, CorpDiv, retList);
            else if (baseObject != null)
                return await ModVendorAsync(CompanyID, CorpDiv, baseObject);
            else
            {
                // No vendor has that ListID, so the search falls back to the name, as in the
                // company-based desktop lookup but without the balance filter.
                string qbId = string.Empty;

                var requestSets = QBResponseRequest.GetRequestObject();
                IVendorQuery vendorQuery = requestSets.AppendVendorQueryRq();
                vendorQuery.ORVendorListQuery.VendorListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcEndsWith);
                vendorQuery.ORVendorListQuery.VendorListFilter.ORNameFilter.NameFilter.Name.SetValue(CompanyID.ToString());

                Globals.LastQBRequest = requestSets.ToXMLString();
                IMsgSetResponse responseSets = QBResponseRequest.GetResponseObject(requestSets);
                if (responseSets != null)
                    Globals.LastQBResponse = responseSets.ToXMLString();

                IVendorRetList retLists = (IVendorRetList)responseSets?.ResponseList?.GetAt(0)?.Detail;
                string suffix = "-v" + CompanyID.ToString();
                IVendorRet baseObjects = null;

                if (retLists != null && retLists.Count > 0)
                {
                    for (short i = 0; i < retLists.Count; i++)
                    {
                        var ret = retLists.GetAt(i);
                        var name = ret?.Name?.GetValue();
                        if (!string.IsNullOrEmpty(name) && name.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
                        {
                            baseObjects = ret;
                            break;
                        }
                    }
                }

                // Stored with flag 1 and qbOnline false, then updated by re-entering this method
                // with the stored id.
                if (baseObjects != null && baseObjects.ListID != null && !string.IsNullOrEmpty(baseObjects.ListID.GetValue()))
                {
                    using (var context = new EMDataContext())
                    {
                        qbId = await new EMCompanyRepository(context).UpsertCompanyQbIdAsync(CompanyID, CorpDiv, baseObjects.ListID.GetValue(), (short)1, false);
                    }

                    qbId = await VExistsAsync(qbId, CompanyID, CorpDiv);
                    return qbId;
                }
                else
                {
                    qbId = await AddVendorAsync(CompanyID, CorpDiv);
                    return (qbId ?? string.Empty);
                }
            }
        }

        #endregion

        #region "DualQueryAware"

        /// <summary>
        /// Dispatches a lookup by name. The desktop branch is synchronous, and its result is
        /// returned directly inside the task.
        /// </summary>
        private async Task<object> GetQueryObjectAsync(string FullName)
        {
            if (QBOProxy.qboActive)
                return await GetQueryObject_Online(FullName);
            else
                return GetQueryObject_Desktop(FullName);
        }

        private async Task<object> GetQueryObject_Online(string FullName)
        {
            // Exact DisplayName match, with single quotes escaped by a backslash in the query
            // text, limited to vendors whose Balance is above -1000000. The result is the first
            // vendor in the list, or null when the list is empty.
            string filer = "SELECT * FROM Vendor WHERE DisplayNAme = '" + FullName?.Replace("'", "\\'") + "' AND Balance > '-1000000'";
            Intuit.Ipp.Data.Vendor vendor = (await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Vendor>>(filer, "Vendor")).FirstOrDefault();

            return vendor;
        }

        private object GetQueryObject_Desktop(string FullName)
        {
            var qbresponserequest = QBResponseRequest.GetInstance();
            IMsgSetRequest requestSet = QBResponseRequest.GetRequestObject();
            IVendorQuery vendorQuery = requestSet.AppendVendorQueryRq();
            // Unlike the exact online match, this filter accepts any name containing FullName,
            // with a total balance at or above -1000000.
            vendorQuery.ORVendorListQuery.VendorListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcContains);
            vendorQuery.ORVendorListQuery.VendorListFilter.ORNameFilter.NameFilter.Name.SetValue(FullName);
            vendorQuery.ORVendorListQuery.VendorListFilter.TotalBalanceFilter.Operator.SetValue(ENOperator.oGreaterThanEqual);
            vendorQuery.ORVendorListQuery.VendorListFilter.TotalBalanceFilter.Amount.SetValue(-1000000);
            Globals.LastQBRequest = requestSet.ToXMLString();
            IMsgSetResponse responseSet = QBResponseRequest.GetResponseObject(requestSet);
            if (responseSet != null)
                Globals.LastQBResponse = responseSet.ToXMLString();
            // With no response the result is null; otherwise it is the untyped Detail of the first
            // response, which callers must cast.
            if (responseSet == null)
            {
                return null;
            }
            return responseSet.ResponseList?.GetAt(0)?.Detail;
        }

        #endregion

        #region "Inject methods"

        /// <summary>
        /// Dispatcher for creating a vendor. Both variants return the new id after storing it, or
        /// an empty string if the add gave back no id.
        /// </summary>
        public async Task<String> AddVendorAsync(int companyID, int CorpDivID)
        {
            if (QBOProxy.qboActive)
                return await AddVendor_Online(companyID, CorpDivID);
            else
                return await AddVendor_Desktop(companyID, CorpDivID);
        }

        public async Task<String> AddVendor_Online(int companyID, int CorpDivID)
        {
            EMCompany EMCo = null;

            #region LoadCompanyObject

            using (var context = new EMDataContext())
            {
                EMCo = await new EMCompanyRepository(context).GetCompanyForQBMappingAsync(companyID);
            }

            // A missing company throws before anything is sent, with a message pointing at the zip
            // code.
            if (EMCo == null)
            {
                throw new Exception($"Vendor - AddVendor_Online:\nCould not find a Company with ID {companyID}. " +
                    "This typically indicates an Invalid Zip Code.\n\n" + "Please try correcting the Zip Code and re-submitting.");
            }

            #endregion

            Intuit.Ipp.Data.Vendor newVendor = new Intuit.Ipp.Data.Vendor();

            // Terms are linked only when the Term lookup returns an id; otherwise TermRef stays
            // unset.
            string termsID = await new Term().TermExistsAsync(companyID, CorpDivID);
            if (!string.IsNullOrEmpty(termsID))
            {
                newVendor.TermRef = new ReferenceType() { Value = termsID };
            }

            // Name fields are cut to 41 characters. The DisplayName must keep its suffix whole, so
            // the name-location part gets 41 minus the suffix length. For company 123, the suffix
            // "-v123" is 5 long, leaving 36, so "Acme Corp - North Yard" (22) stays whole.
            string companyName = Truncate(EMCo.Name, 41);
            int maxLocLength = Math.Max(0, 41 - $"-v{companyID}".Length);
            // Name and Location are joined with " - " even when one is empty. With a null
            // Location, Truncate trims "Acme Corp - " to "Acme Corp -", and the DisplayName
            // becomes "Acme Corp --v123".
            string nameLoc = Truncate($"{EMCo.Name?.Trim()} - {EMCo.Location?.Trim()}", maxLocLength);

            // The account number is the trimmed SIC code when there is one, otherwise the company
            // id as text.
            newVendor.AcctNum = (!string.IsNullOrEmpty(EMCo.SICCode?.Trim())) ? EMCo.SICCode.Trim() : EMCo.ID.ToString();
            newVendor.CompanyName = companyName;
            newVendor.Fax = new TelephoneNumber() { FreeFormNumber = Truncate(EMCo.FaxNumber, 30) };
            newVendor.Active = true;
            newVendor.DisplayName = $"{nameLoc}-v{companyID}";
            newVendor.PrintOnCheckName = companyName;
            newVendor.FullyQualifiedName = companyName;
            newVendor.PrimaryPhone = new TelephoneNumber() { FreeFormNumber = Truncate(EMCo.MainPhoneNumber, 30) };
            // Address lines get up to 500 characters, city 31, postal code 30, and country and
            // state 255.
            newVendor.BillAddr = new PhysicalAddress()
            {
                Line1 = Truncate(EMCo.Address, 500),
                Line2 = Truncate(EMCo.AddressLine2, 500),
                City = Truncate(EMCo.ZipCodeInfo.City, 31),
                Country = Truncate(EMCo.ZipCodeInfo.Country, 255),
                PostalCode = Truncate(EMCo.ZipCodeInfo.ZipCode, 30),
                CountrySubDivisionCode = Truncate(EMCo.ZipCodeInfo.State, 255)
            };
            // 1099 eligibility is true only when ReportingMethod contains "1099". Setting
            // Vendor1099Specified makes the serializer send the value even when it is false.
            newVendor.Vendor1099 = (!string.IsNullOrEmpty(EMCo.ReportingMethod) && EMCo.ReportingMethod.Contains("1099"));
            newVendor.Vendor1099Specified = true;
            newVendor.TaxIdentifier = Truncate(EMCo.FederalTaxID, 20);
            // sparse marks the entity as a partial object for the API.
            newVendor.sparseSpecified = true;
            newVendor.sparse = true;

            Intuit.Ipp.Data.Vendor qbVendor = await QBOProxy.AddAsync<Intuit.Ipp.Data.Vendor>("Vendor", newVendor);

            string qboId = string.Empty;
            // The id is stored only when the add returns one. It is keyed by
            // QBOProxy.CorporateDivisionID rather than the CorpDivID argument, with flag 1 and
            // online true.
            if (!string.IsNullOrEmpty(qbVendor?.Id))
            {
                using (var context = new EMDataContext())
                {
                    qboId = await new EMCompanyRepository(context).UpsertCompanyQbIdAsync(companyID, QBOProxy.CorporateDivisionID, qbVendor.Id, 1, true);
                }
            }

            return qboId;
        }

        /// <summary>
        /// Desktop create through a single VendorAdd request. The company load, term lookup, name
        /// rules and account-number rules match the online add, but the field limits are the
        /// desktop sizes: 21 for fax, phone and state, 41 for address lines, 31 for city and
        /// country, and 13 for postal code.
        /// </summary>
        private async Task<String> AddVendor_Desktop(int companyID, int CorpDivID)
        {
            EMCompany EMCo = null;
            using (var context = new EMDataContext())
            {
                EMCo = await new EMCompanyRepository(context).GetCompanyForQBMappingAsync(companyID);
            }

            if (EMCo == null)
            {
                throw new Exception($"Vendor - AddVendor_Desktop:\nCould not find a Company with ID {companyID}. " +
                    "This typically indicates an Invalid Zip Code.\n\n" + "Please try correcting the Zip Code and re-submitting.");
            }

            var requestSet = QBResponseRequest.GetRequestObject();
            IVendorRet baseObject = null;
            IVendorAdd vendorAdd = requestSet.AppendVendorAddRq();

            string termsID = await new Term().TermExistsAsync(companyID, CorpDivID);
            if (!string.IsNullOrEmpty(termsID))
                vendorAdd.TermsRef.ListID.SetValue(termsID);

            int maxLocLength = Math.Max(0, 41 - $"-v{companyID}".Length);
            string nameLoc = Truncate($"{EMCo.Name?.Trim()} - {EMCo.Location?.Trim()}", maxLocLength);
            string acctNum = !string.IsNullOrEmpty(EMCo.SICCode?.Trim()) ? EMCo.SICCode.Trim() : EMCo.ID.ToString();

            vendorAdd.AccountNumber.SetValue(acctNum);
            vendorAdd.CompanyName.SetValue(Truncate(EMCo.Name, 41));
            vendorAdd.Fax.SetValue(Truncate(EMCo.FaxNumber?.Trim(), 21));
            vendorAdd.IsActive.SetValue(true);
            vendorAdd.Name.SetValue($"{nameLoc}-v{companyID}");
            vendorAdd.Phone.SetValue(Truncate(EMCo.MainPhoneNumber?.Trim(), 21));
            vendorAdd.IsVendorEligibleFor1099.SetValue(!string.IsNullOrEmpty(EMCo.ReportingMethod) && EMCo.ReportingMethod.Contains("1099"));

            // The tax id is set only when the company has one.
            if (!string.IsNullOrEmpty(EMCo.FederalTaxID))
                vendorAdd.VendorTaxIdent.SetValue(Truncate(EMCo.FederalTaxID, 20));

            // Addr1 carries the company name, so the street lines move down to Addr2 and Addr3.
            vendorAdd.VendorAddress.Addr1.SetValue(Truncate(EMCo.Name, 41));
            vendorAdd.VendorAddress.Addr2.SetValue(Truncate(EMCo.Address, 41));
            vendorAdd.VendorAddress.Addr3.SetValue(Truncate(EMCo.AddressLine2, 41));
            vendorAdd.VendorAddress.City.SetValue(Truncate(EMCo.ZipCodeInfo?.City, 31));
            vendorAdd.VendorAddress.Country.SetValue(Truncate(EMCo.ZipCodeInfo?.Country, 31));
            vendorAdd.VendorAddress.PostalCode.SetValue(Truncate(EMCo.ZipCodeInfo?.ZipCode, 13));
            vendorAdd.VendorAddress.State.SetValue(Truncate(EMCo.ZipCodeInfo?.State, 21));

            Globals.LastQBRequest = requestSet.ToXMLString();
            IMsgSetResponse responseSet = QBResponseRequest.GetResponseObject(requestSet);
            if (responseSet != null)
                Globals.LastQBResponse = responseSet.ToXMLString();

            // The first response's Detail is cast to IVendorRet. If the Detail or its ListID is
            // missing, the method returns an empty string and stores nothing.
            baseObject = (IVendorRet)responseSet?.ResponseList?.GetAt(0)?.Detail;

            string qboId = string.Empty;
            if (!string.IsNullOrEmpty(baseObject?.ListID?.GetValue()))
            {
                using (var context = new EMDataContext())
                {
                    // This desktop upsert passes the vendor flag 1 that the lookups read with,
                    // and it is keyed by qbfunc.CorporateDivisionID.
                    qboId = await new EMCompanyRepository(context).UpsertCompanyQbIdAsync(companyID, qbfunc.CorporateDivisionID, baseObject.ListID.GetValue(), 1, false);
                }
            }

            return qboId;
        }

        /// <summary>
        /// Dispatcher for updates. In online mode the caller must pass a Vendor entity, and in
        /// desktop mode an IVendorRetList, because the argument is cast directly to one or the
        /// other.
        /// </summary>
        public async Task<String> ModVendorAsync(int companyID, int CorpDiv, object baseObject)
        {
            if (QBOProxy.qboActive)
                return await ModVendor_Online(companyID, CorpDiv, (Intuit.Ipp.Data.Vendor)baseObject);
            else
                return await ModVendor_Desktop(companyID, CorpDiv, (IVendorRetList)baseObject);
        }

        /// <summary>
        /// Updates the fetched entity itself and sends it back, so it still carries the Id and
        /// other fields read from the service alongside the fields set here.
        /// </summary>
        private async Task<String> ModVendor_Online(int companyID, int corpDiv, Intuit.Ipp.Data.Vendor baseObject)
        {
            EMCompany EMCo = null;
            // With QBOProxy.NoUpdate set, the fetched id is returned and nothing is loaded or
            // written.
            if (QBOProxy.NoUpdate)
                return baseObject.Id;

            using (var context = new EMDataContext())
            {
                EMCo = await new EMCompanyRepository(context).GetCompanyForQBMappingAsync(companyID);
            }

            if (EMCo == null)
            {
                throw new Exception($"Vendor - AddVendor_Online:\nCould not find a Company with ID {companyID}. " +
                    "This typically indicates an Invalid Zip Code.\n\n" + "Please try correcting the Zip Code and re-submitting.");
            }

            Intuit.Ipp.Data.Vendor newVendor = baseObject;

            string termsID = await new Term().TermExistsAsync(companyID, corpDiv);
            if (!string.IsNullOrEmpty(termsID))
            {
                newVendor.TermRef = new ReferenceType() { Value = termsID };
            }

            string companyName = Truncate(EMCo.Name, 41);
            int maxLocLength = Math.Max(0, 41 - $"-v{companyID}".Length);
            string nameLoc = Truncate($"{EMCo.Name?.Trim()} - {EMCo.Location?.Trim()}", maxLocLength);

            newVendor.AcctNum = (!string.IsNullOrEmpty(EMCo.SICCode?.Trim())) ? EMCo.SICCode.Trim() : EMCo.ID.ToString();
            newVendor.Fax = new TelephoneNumber() { FreeFormNumber = Truncate(EMCo.FaxNumber, 30) };
            // When the company's DontUpdateNameInQB flag is set, the four name fields are set to
            // null rather than filled, so the sparse update carries no new name values.
            if (!EMCo.DontUpdateNameInQB)
            {
                newVendor.DisplayName = $"{nameLoc}-v{companyID}";
                newVendor.CompanyName = companyName;
                newVendor.PrintOnCheckName = companyName;
                newVendor.FullyQualifiedName = companyName;
            }
            else
            {
                newVendor.DisplayName = null;
                newVendor.CompanyName = null;
                newVendor.PrintOnCheckName = null;
                newVendor.FullyQualifiedName = null;
            }

            newVendor.PrimaryPhone = new TelephoneNumber() { FreeFormNumber = Truncate(EMCo.MainPhoneNumber, 30) };
            newVendor.BillAddr = new PhysicalAddress()
            {
                Line1 = Truncate(EMCo.Address, 500),
                Line2 = Truncate(EMCo.AddressLine2, 500),
                City = Truncate(EMCo.ZipCodeInfo.City, 31),
                Country = Truncate(EMCo.ZipCodeInfo.Country, 255),
                PostalCode = Truncate(EMCo.ZipCodeInfo.ZipCode, 30),
                CountrySubDivisionCode = Truncate(EMCo.ZipCodeInfo.State, 255)
            };
            newVendor.Vendor1099 = (!string.IsNullOrEmpty(EMCo.ReportingMethod) && EMCo.ReportingMethod.Contains("1099"));
            newVendor.Vendor1099Specified = true;
            newVendor.TaxIdentifier = Truncate(EMCo.FederalTaxID, 20);
            newVendor.sparseSpecified = true;
            newVendor.sparse = true;

            // The update goes out under the entity's own Id. The returned id is stored again with
            // the online flags and QBOProxy.CorporateDivisionID; if no id comes back, the result
            // is empty.
            Intuit.Ipp.Data.Vendor qbVendor = await QBOProxy.UpdateAsync<Intuit.Ipp.Data.Vendor>("Vendor", newVendor, newVendor.Id, true);

            string qboId = string.Empty;
            if (!string.IsNullOrEmpty(qbVendor?.Id))
            {
                using (var context = new EMDataContext())
                {
                    qboId = await new EMCompanyRepository(context).UpsertCompanyQbIdAsync(companyID, QBOProxy.CorporateDivisionID, qbVendor.Id, 1, true);
                }
            }

            return qboId;
        }

        /// <summary>
        /// Desktop update of the first entry in the list returned by a ListID query.
        /// </summary>
        private async Task<String> ModVendor_Desktop(int companyID, int corpDiv, IVendorRetList baseObject)
        {
            EMCompany EMCo = null;
            // With qbfunc.noUpdate set, the existing ListID is returned unchanged. A first entry
            // with no ListID returns an empty string before any company load.
            if (qbfunc.noUpdate)
                return baseObject?.GetAt(0)?.ListID?.GetValue();
            if (baseObject?.GetAt(0)?.ListID?.GetValue() == null)
                return string.Empty;

            using (var context = new EMDataContext())
            {
                EMCo = await new EMCompanyRepository(context).GetCompanyForQBMappingAsync(companyID);
            }

            if (EMCo == null)
            {
                throw new Exception($"Vendor - AddVendor_Desktop:\nCould not find a Company with ID {companyID}. " +
                    "This typically indicates an Invalid Zip Code.\n\n" + "Please try correcting the Zip Code and re-submitting.");
            }

            var requestSet = QBResponseRequest.GetRequestObject();
            IVendorRet baseObject_1 = null;
            IVendorMod vendorMod = requestSet.AppendVendorModRq();
            vendorMod.ListID.SetValue(baseObject.GetAt(0).ListID.GetValue());
            // The mod carries the ListID and the EditSequence read with the record. The SDK
            // rejects a mod whose edit sequence is not the current one, so the query made just
            // before supplies it.
            vendorMod.EditSequence.SetValue(baseObject.GetAt(0).EditSequence.GetValue());

            string termsID = await new Term().TermExistsAsync(companyID, corpDiv);
            if (!string.IsNullOrEmpty(termsID))
                vendorMod.TermsRef.ListID.SetValue(termsID);

            int maxLocLength = Math.Max(0, 41 - $"-v{companyID}".Length);
            string nameLoc = Truncate($"{EMCo.Name?.Trim()} - {EMCo.Location?.Trim()}", maxLocLength);
            string acctNum = !string.IsNullOrEmpty(EMCo.SICCode?.Trim()) ? EMCo.SICCode.Trim() : EMCo.ID.ToString();

            vendorMod.AccountNumber.SetValue(acctNum);
            vendorMod.CompanyName.SetValue(Truncate(EMCo.Name, 41));
            vendorMod.Fax.SetValue(Truncate(EMCo.FaxNumber?.Trim(), 21));
            // Unlike the online update, this mod always rewrites Name and sets NameOnCheck,
            // without consulting DontUpdateNameInQB. Unlike the add, it leaves IsActive untouched.
            vendorMod.Name.SetValue($"{nameLoc}-v{companyID}");
            vendorMod.NameOnCheck.SetValue(Truncate(EMCo.Name, 41));
            vendorMod.Phone.SetValue(Truncate(EMCo.MainPhoneNumber?.Trim(), 21));
            vendorMod.IsVendorEligibleFor1099.SetValue(!string.IsNullOrEmpty(EMCo.ReportingMethod) && EMCo.ReportingMethod.Contains("1099"));

            if (!string.IsNullOrEmpty(EMCo.FederalTaxID))
                vendorMod.VendorTaxIdent.SetValue(Truncate(EMCo.FederalTaxID, 20));

            vendorMod.VendorAddress.Addr1.SetValue(Truncate(EMCo.Name, 41));
            vendorMod.VendorAddress.Addr2.SetValue(Truncate(EMCo.Address, 41));
            vendorMod.VendorAddress.Addr3.SetValue(Truncate(EMCo.AddressLine2, 41));
            vendorMod.VendorAddress.City.SetValue(Truncate(EMCo.ZipCodeInfo?.City, 31));
            vendorMod.VendorAddress.Country.SetValue(Truncate(EMCo.ZipCodeInfo?.Country, 31));
            vendorMod.VendorAddress.PostalCode.SetValue(Truncate(EMCo.ZipCodeInfo?.ZipCode, 13));
            vendorMod.VendorAddress.State.SetValue(Truncate(EMCo.ZipCodeInfo?.State, 21));

            Globals.LastQBRequest = requestSet.ToXMLString();
            IMsgSetResponse responseSet = QBResponseRequest.GetResponseObject(requestSet);
            if (responseSet != null)
                Globals.LastQBResponse = responseSet.ToXMLString();

            // Reads the modified vendor back from the first response. Its ListID is stored if
            // present; otherwise an empty string is returned.
            baseObject_1 = (IVendorRet)responseSet?.ResponseList?.GetAt(0)?.Detail;

            string qboId = string.Empty;
            if (!string.IsNullOrEmpty(baseObject_1?.ListID?.GetValue()))
            {
                using (var context = new EMDataContext())
                {
                    // Stored with flag 1 and qbfunc.CorporateDivisionID, the same as the desktop
                    // add.
                    qboId = await new EMCompanyRepository(context).UpsertCompanyQbIdAsync(companyID, qbfunc.CorporateDivisionID, baseObject_1.ListID.GetValue(), 1, false);
                }
            }

            return qboId;
        }

        #endregion

        #region "Helpers"

        /// <summary>
        /// Normalises text for QuickBooks fields. Null or whitespace-only input gives null.
        /// Otherwise apostrophes are removed, the text is trimmed, every character other than
        /// letters, digits, whitespace, hyphen, dot and underscore is dropped, runs of whitespace
        /// collapse to one space, and the result is cut to maxLength. "O'Brien &amp; Sons,  Inc."
        /// becomes "OBrien Sons Inc.".
        /// </summary>
        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            value = value.Replace("'", "");
            value = value.Trim();
            // Trimming has already happened, so text ending in a dropped character keeps a
            // trailing space: "Acme &" becomes "Acme ".
            value = System.Text.RegularExpressions.Regex.Replace(value, @"[^a-zA-Z0-9\s\-\._']", "");
            value = System.Text.RegularExpressions.Regex.Replace(value, @"\s+", " ");

            // The cut counts characters after cleaning, so text shortened by cleaning may no
            // longer need cutting.
            if (value.Length > maxLength)
                return value.Substring(0, maxLength);

            return value;
        }

        #endregion
    }
}
