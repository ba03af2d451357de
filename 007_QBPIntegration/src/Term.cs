/*
 * Makes sure a vendor's default payment term exists in QuickBooks and keeps the local record of
 * its QuickBooks ID current, in either Online or Desktop mode. The company-level TermExistsAsync
 * reads the default term name and tries a stored ID first. Failing that, it searches QuickBooks by
 * name, and it creates a term only when neither finds one. The ID-level TermExistsAsync checks
 * that a stored ID still resolves, sending a found term to ModTermAsync and a missing one to
 * AddTermAsync. Each public step switches on QBOProxy.qboActive. Names sent to QuickBooks are cut
 * to 31 characters, while the local ID record is keyed by the full name.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using QBFC13Lib;
using jalvoTec;
using jalvoTec.Repositories;
using Intuit.Ipp.Data;
using jalvoTec.BusinessObjects;
namespace QBPIntegration
{
    /// <summary>
    /// Defines Term related required Quick Books methods
    /// </summary>
    public class Term
    {
        /// <summary>
        /// Longest term name this code sends to QuickBooks; longer names are truncated rather than
        /// rejected.
        /// </summary>
        private static readonly int TERM_NAME_MAX_LENGTH = 31;

        private string TermNameLength(string termName)
        {
            // A longer name is cut to its first 31 characters, so a 40-character name loses its
            // last 9; null and shorter names come back unchanged, since a null length compares as
            // false.
            if (termName?.Length > TERM_NAME_MAX_LENGTH)
            {
                return termName.Substring(0, TERM_NAME_MAX_LENGTH);
            }
            else
            {
                return termName;
            }
        }

        /// <summary>
        /// Check the required term exists or not
        /// </summary>
        /// <param name="CompanyID"></param>
        /// <param name="CorpDiv"></param>
        public async Task<string> TermExistsAsync(int CompanyID, int CorpDiv)
        {
            // Returns the term's QuickBooks ID, or an empty string when the company has no default
            // term or the term could not be added.
            if (QBOProxy.qboActive)
            {
                return await TermExists_Online(CompanyID, CorpDiv);
            }
            else
            {
                return await TermExists_Desktop(CompanyID, CorpDiv);
            }
        }
        public async Task<string> TermExists_Online(int CompanyID, int CorpDiv)
        {
            EMDataContext entityDataContext = new EMDataContext(QBOProxy.ConnStr, QBOProxy.UserID);
            EMCompanyRepository companyRepository = new EMCompanyRepository(entityDataContext);
            // An empty or null default name skips all QuickBooks work and the method returns an
            // empty string.
            string defaultTermsName = companyRepository.GetDefaultTermsForVendor(CompanyID);
            if (!String.IsNullOrEmpty(defaultTermsName))
            {
                EMDropDownValues termRepo = new EMDropDownValues(entityDataContext);
                string QBListIDQBO = termRepo.GetQBTermId_Online(CorpDiv, defaultTermsName);
                if (!String.IsNullOrEmpty(QBListIDQBO))
                {
                    // Whatever the ID-level check returns, the ID read before it is the one
                    // returned.
                    await TermExistsAsync(QBListIDQBO, CorpDiv, defaultTermsName);
                    return QBListIDQBO;
                }
                else
                {
                    // Searches by the truncated name, the same truncation used when terms are
                    // added, with single quotes backslash-escaped inside the query text.
                    var searchResult = (await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Term>>(
                        "SELECT * FROM Term WHERE Name = '" + TermNameLength(defaultTermsName).Replace("'", "\\'") + "'", "Term")).FirstOrDefault();
                    if (searchResult != null)
                    {
                        // A term found by name is recorded under the full default name, so the
                        // next call takes the stored-ID path.
                        termRepo.SaveTermId_Online(CorpDiv, defaultTermsName, searchResult.Id);
                        return searchResult.Id;
                    }
                    //search the terms first on QB
                    // some vendors may not have the terms but mayhave entered frequently used terms 
                    // in customization so just add terms and save in quickbooks
                    bool isAdded = await AddTermAsync(defaultTermsName, CorpDiv);
                    if (isAdded == true)
                    {
                        // After a successful add, the ID is read back from the local record that
                        // the add has just saved.
                        return termRepo.GetQBTermId_Online(CorpDiv, defaultTermsName);
                    }
                }
            }
            // Reached when there is no default name or the add returned false.
            return string.Empty;
        }
        public async Task<string> TermExists_Desktop(int CompanyID, int CorpDiv)
        {
            // Desktop mode takes the connection string and user from qbfunc instead of QBOProxy.
            EMDataContext entityDataContext = new EMDataContext(qbfunc.ConnStr, qbfunc.UserID);
            EMCompanyRepository companyRepository = new EMCompanyRepository(entityDataContext);
            string defaultTermsName = companyRepository.GetDefaultTermsForVendor(CompanyID);
            if (!String.IsNullOrEmpty(defaultTermsName))
            {
                EMDropDownValues termRepo = new EMDropDownValues(entityDataContext);
                string QBListID = termRepo.GetQBTermId_Desktop(CorpDiv, defaultTermsName);
                if (!String.IsNullOrEmpty(QBListID))
                {
                    await TermExistsAsync(QBListID, CorpDiv, defaultTermsName);
                    return QBListID;
                }
                else
                {
                    QBResponseRequest RespReqObj = QBResponseRequest.GetInstance();
                    IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

                    // Both term queries go into one message set, so a single round trip returns
                    // the standard and the date-driven lists.
                    requestMsgSet.AppendStandardTermsQueryRq();
                    requestMsgSet.AppendDateDrivenTermsQueryRq();

                    jalvoTec.BusinessObjects.Globals.LastQBRequest = requestMsgSet.ToXMLString();
                    IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
                    if (responseMsgSet != null)
                    {
                        jalvoTec.BusinessObjects.Globals.LastQBResponse = responseMsgSet.ToXMLString();
                    }

                    IStandardTermsRetList standardTermsList = null;
                    IDateDrivenTermsRetList dateDrivenTermsList = null;

                    var responseList = responseMsgSet?.ResponseList;
                    // Each response's Detail is assigned by its type, not its position, so both
                    // lists are found in either response order; with no response, both stay null.
                    for (int r = 0; r < (responseList?.Count ?? 0); r++)
                    {
                        var detail = responseList.GetAt(r)?.Detail;
                        if (detail is IStandardTermsRetList std)
                        {
                            standardTermsList = std;
                        }
                        else if (detail is IDateDrivenTermsRetList dd)
                        {
                            dateDrivenTermsList = dd;
                        }
                    }

                    // Names are compared trimmed and case-insensitively against the truncated
                    // default name, so a default of "Net 30 " matches a QuickBooks term named "net
                    // 30".
                    string searchTerm = TermNameLength(defaultTermsName)?.Trim();
                    string resolvedListId = null;

                    if (standardTermsList != null)
                    {
                        for (int i = 0; i < standardTermsList.Count; i++)
                        {
                            var term = standardTermsList.GetAt(i);
                            if (string.Equals(term.Name.GetValue()?.Trim(), searchTerm, StringComparison.OrdinalIgnoreCase))
                            {
                                resolvedListId = term.ListID.GetValue();
                                break;
                            }
                        }
                    }

                    // Runs only when no standard term matched, so when both kinds share a name the
                    // standard term's ID is used.
                    if (resolvedListId == null && dateDrivenTermsList != null)
                    {
                        for (int i = 0; i < dateDrivenTermsList.Count; i++)
                        {
                            var term = dateDrivenTermsList.GetAt(i);
                            if (string.Equals(term.Name.GetValue()?.Trim(), searchTerm, StringComparison.OrdinalIgnoreCase))
                            {
                                resolvedListId = term.ListID.GetValue();
                                break;
                            }
                        }
                    }

                    if (resolvedListId != null)
                    {
                        // The match is saved under the full default name, not the truncated one
                        // used for the search.
                        termRepo.SaveTermId_Desktop(CorpDiv, defaultTermsName, resolvedListId);
                        return resolvedListId;
                    }
                    //search the terms first on QB
                    // some vendors may not have the terms but mayhave entered frequently used terms 
                    // in customization so just add terms and save in quickbooks
                    bool isAdded = await AddTermAsync(defaultTermsName, CorpDiv);
                    if (isAdded == true)
                    {
                        return termRepo.GetQBTermId_Desktop(CorpDiv, defaultTermsName);
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Checks term exists or not in QB
        /// and if not exists then creates term by sending the proper 
        /// request to QB.
        /// </summary>
        /// <param name="QBListID"></param>
        /// <param name="CorpDiv"></param>
        /// <param name="termName"></param>
        public async Task<bool> TermExistsAsync(string QBListID, int CorpDiv, string termName)
        {
            // Returns true when the term was recorded, updated or added, and false when it was
            // found but updates are turned off or the follow-up step failed.
            if (QBOProxy.qboActive)
            {
                return await TermExists_Online(QBListID, CorpDiv, termName);
            }
            else
            {
                return await TermExists_Desktop(QBListID, CorpDiv, termName);
            }
        }
        public async Task<bool> TermExists_Online(string QBListIDQBO, int CorpDiv, string termName)
        {
            // Fetches the term by its stored ID; a null result means the ID no longer resolves,
            // and the term is added again by name.
            var baseObject = await QBOProxy.GetAsync<Intuit.Ipp.Data.Term>("Term", QBListIDQBO);
            if (baseObject != null)
            {
                // With QBOProxy.NoUpdate set, a found term is left as it is and the method returns
                // false.
                if (!QBOProxy.NoUpdate)
                {
                    return await ModTermAsync(termName, CorpDiv, baseObject);
                }
            }
            else
            {
                return await AddTermAsync(termName, CorpDiv);
            }
            return false;
        }
        public async Task<bool> TermExists_Desktop(string QBListID, int CorpDiv, string termName)
        {
            QBResponseRequest RespReqObj = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            // Fetches every standard and date-driven term and searches them for the ID locally,
            // rather than filtering the query by ID.
            requestMsgSet.AppendStandardTermsQueryRq();
            requestMsgSet.AppendDateDrivenTermsQueryRq();

            jalvoTec.BusinessObjects.Globals.LastQBRequest = requestMsgSet.ToXMLString(); 
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
            {
                jalvoTec.BusinessObjects.Globals.LastQBResponse = responseMsgSet.ToXMLString();
            }

            // Standard Terms and Date Driven Terms are different types in SDK.
            // We must check both response lists to find a matching ListID.
            IStandardTermsRetList standardTermsList = null;
            IDateDrivenTermsRetList dateDrivenTermsList = null;

            var responseList = responseMsgSet?.ResponseList;
            for (int r = 0; r < (responseList?.Count ?? 0); r++)
            {
                var detail = responseList.GetAt(r)?.Detail;
                if (detail is IStandardTermsRetList std)
                {
                    standardTermsList = std;
                }
                else if (detail is IDateDrivenTermsRetList dd)
                {
                    dateDrivenTermsList = dd;
                }
            }

            // Search standard terms first, then date-driven terms
            IStandardTermsRet matchedStd = null;
            if (standardTermsList != null)
            {
                for (int i = 0; i < standardTermsList.Count; i++)
                {
                    var term = standardTermsList.GetAt(i);
                    // ListIDs are compared case-insensitively.
                    if (string.Equals(term.ListID.GetValue(), QBListID, StringComparison.OrdinalIgnoreCase))
                    {
                        matchedStd = term;
                        break;
                    }
                }
            }

            string matchedDdListId = null;
            if (matchedStd == null && dateDrivenTermsList != null)
            {
                for (int i = 0; i < dateDrivenTermsList.Count; i++)
                {
                    var term = dateDrivenTermsList.GetAt(i);
                    if (string.Equals(term.ListID.GetValue(), QBListID, StringComparison.OrdinalIgnoreCase))
                    {
                        matchedDdListId = term.ListID.GetValue();
                        break;
                    }
                }
            }

            // A standard match goes to ModTermAsync, which on desktop records its ID; with
            // qbfunc.noUpdate set, either kind of match returns false without saving anything.
            if (matchedStd != null)
            {
                if (!qbfunc.noUpdate)
                {
                    return await ModTermAsync(termName, CorpDiv, matchedStd);
                }
            }
            else if (matchedDdListId != null)
            {
                // Date-driven term found — save ID and treat as existing
                if (!qbfunc.noUpdate)
                {
                    // A date-driven term cannot go through ModTermAsync, whose desktop branch
                    // casts to IStandardTermsRet, so its ID is saved here directly.
                    var dropdownValues = new jalvoTec.BusinessObjects.EMDropDownValues(new jalvoTec.EMDataContext(qbfunc.ConnStr, qbfunc.UserID));
                    dropdownValues.SaveTermId_Desktop(CorpDiv, termName, matchedDdListId);
                    return true;
                }
            }
            else
            {
                // No term has this ID, so a new standard term is created from the local term of
                // this name.
                return await AddTermAsync(termName, CorpDiv);
            }
            return false;
        }

        /// <summary>
        /// Updates the term value if any changes on Quick Books
        /// </summary>
        /// <param name="termName"></param>
        /// <param name="corpDiv"></param>
        /// <param name="baseObject"></param>
        public async Task<bool> ModTermAsync(string termName, int corpDiv, object baseObject)
        {
            // The object must be an Intuit Term online and an IStandardTermsRet on desktop; any
            // other non-null object makes the cast throw InvalidCastException.
            if (QBOProxy.qboActive)
            {
                return await ModTerm_Online(termName, corpDiv, (Intuit.Ipp.Data.Term)baseObject);
            }
            else
            {
                return await ModTerm_Desktop(termName, corpDiv, (IStandardTermsRet)baseObject);
            }
        }
        public async Task<bool> ModTerm_Online(string termName, int corpDiv, Intuit.Ipp.Data.Term baseObject)
        {
            EMDataContext entityDataContext = new EMDataContext(QBOProxy.ConnStr, QBOProxy.UserID);
            EMDropDownValues termRepo = new EMDropDownValues(entityDataContext);
            // The local drop-down term supplies the name and due days; without one, nothing is
            // sent and false is returned.
            EMDropDownListItem termItem = termRepo.GetTerm(termName);
            if (termItem != null)
            {
                // The name sent comes from the local item's text, cut to 31 characters, while the
                // ID is saved under the termName argument.
                baseObject.Name = TermNameLength(termItem.DropDownListItemText);
                // Date-driven terms keep their existing due-date settings; only other terms get
                // DueDays replaced, so a local TermsOfSaleDays of 30 sends DueDays 30.
                if (!String.Equals(baseObject.Type, "DATE_DRIVEN", StringComparison.OrdinalIgnoreCase))
                {
                    baseObject.AnyIntuitObjects = new object[] { Convert.ToInt32(termItem.TermsOfSaleDays) };
                    baseObject.ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.DueDays };
                }
                var resultTerm = await QBOProxy.UpdateAsync<Intuit.Ipp.Data.Term>("Term", baseObject, baseObject.Id, true);
                // The Id returned by the update is the one saved, so the local record follows
                // whatever ID QuickBooks returns.
                termRepo.SaveTermId_Online(corpDiv, termName, resultTerm.Id);
                return true;
            }
            return false;
        }
        public async Task<bool> ModTerm_Desktop(string termName, int corpDiv, IStandardTermsRet baseObject)
        {
            // No modify request is sent on desktop: an existing term only has its ListID recorded,
            // and a null term is created instead.
            if (baseObject != null)
            {
                IStandardTermsRet terms = (IStandardTermsRet)baseObject;
                var dropdownValues = new jalvoTec.BusinessObjects.EMDropDownValues(new jalvoTec.EMDataContext(qbfunc.ConnStr, qbfunc.UserID));
                dropdownValues.SaveTermId_Desktop(corpDiv, termName, terms.ListID.GetValue());
                return true;
            }
            else
            {
                return await AddTermAsync(termName, corpDiv);
            }
        }

        /// <summary>
        /// Creates new Term
        /// </summary>
        /// <param name="termName"></param>
        /// <param name="corpDiv"></param>
        public async Task<bool> AddTermAsync(string termName, int corpDiv)
        {
            if (QBOProxy.qboActive)
            {
                return await AddTerm_Online(termName, corpDiv);
            }
            else
            {
                return await AddTerm_Desktop(termName, corpDiv);
            }
        }
        public async Task<bool> AddTerm_Online(string termName, int corpDiv)
        {
            EMDataContext entityDataContext = new EMDataContext(QBOProxy.ConnStr, QBOProxy.UserID);
            EMDropDownValues termRepo = new EMDropDownValues(entityDataContext);
            EMDropDownListItem termItem = termRepo.GetTerm(termName);
            if (termItem != null)
            {
                // New online terms in this code are active standard terms whose due days come from
                // the local TermsOfSaleDays.
                var aTerm = new Intuit.Ipp.Data.Term
                {
                    Name = TermNameLength(termName),
                    Type = "STANDARD",
                    Active = true,
                    ActiveSpecified = true,

                    AnyIntuitObjects = new object[] { Convert.ToInt32(termItem.TermsOfSaleDays) },
                    ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.DueDays },
                };
                var returnedTerm = await QBOProxy.AddAsync<Intuit.Ipp.Data.Term>("Term", aTerm);
                // Saved under the untruncated termName, the key the lookups use.
                termRepo.SaveTermId_Online(corpDiv, termName, returnedTerm.Id);
                return true;
            }
            return false;
        }
        public async Task<bool> AddTerm_Desktop(string termName, int corpDiv)
        {
            var dropdownValues = new jalvoTec.BusinessObjects.EMDropDownValues(new jalvoTec.EMDataContext(qbfunc.ConnStr, qbfunc.UserID));
            EMDropDownListItem termItem = dropdownValues.GetTerm(termName);
            if (termItem != null)
            {
                // Only a standard term is created on desktop, under the truncated name.
                IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();
                IStandardTermsAdd morquery = ((IStandardTermsAdd)requestMsgSet.AppendStandardTermsAddRq());
                morquery.Name.SetValue(TermNameLength(termName));
                // A local term with no terms-of-sale days gets 0 due days.
                morquery.StdDueDays.SetValue(Convert.ToInt32(termItem.TermsOfSaleDays));
                jalvoTec.BusinessObjects.Globals.LastQBRequest = requestMsgSet.ToXMLString();
                IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
                if (responseMsgSet != null)
                {
                    jalvoTec.BusinessObjects.Globals.LastQBResponse = responseMsgSet.ToXMLString();
                }
                // Success is judged by a term record in the first response; with no response or no
                // Detail, nothing is saved and false is returned.
                IStandardTermsRet res = (IStandardTermsRet)(responseMsgSet?.ResponseList?.GetAt(0)?.Detail);
                if (res != null)
                {
                    dropdownValues.SaveTermId_Desktop(corpDiv, termName, res.ListID.GetValue());
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // Also false when no local term has this name, in which case no request is sent.
            return false;
        }
    }
}
