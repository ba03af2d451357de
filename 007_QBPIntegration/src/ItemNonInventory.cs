/*
 * Finds or creates a QuickBooks non-inventory item for an account and records its id on that
 * account. Each public call checks QBOProxy.qboActive and then takes either the QuickBooks Online
 * path through QBOProxy or the Desktop path through QBFC13. GetItemListIDAsync first looks up an
 * item by the account name. It reuses a match or adds a new item, then passes the item id to
 * SaveItemListID. SaveItemListID updates the Online or Desktop item column on the matching
 * Accounts row for the current corporate division. Desktop names are cleaned and cut to 31
 * characters first, and Desktop requests and responses are logged to Globals as XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;

namespace QBPIntegration
{
    public class ItemNonInventory : IQBObject
    {
        public async Task<object> GetQueryObjectAsync(string FullName)
        {
            if (QBOProxy.qboActive)
                return await GetQueryObject_Online(FullName);
            else
                return await GetQueryObject_Desktop(FullName);
        }

        private async Task<object> GetQueryObject_Online(string FullName)
        {
            // Single quotes in the name are escaped with a backslash for the query text, and a
            // null name is searched as an empty string.
            var item = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Item>>(
                "SELECT * FROM Item WHERE Name = '" + (FullName ?? "").Replace("'", "\\'") + "'", "Item", null, null, null);

            // Returns the first matching item, or null when the list is empty.
            return item.FirstOrDefault();
        }

        private async Task<object> GetQueryObject_Desktop(string FullName)
        {
            QBResponseRequest qbRsRq = QBResponseRequest.GetInstance();

            QBFC13Lib.IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();


            QBFC13Lib.IItemNonInventoryQuery itemNIQueryRq = requestMsgSet.AppendItemNonInventoryQueryRq();
            // FullNameList asks for the item whose full name equals FullName exactly, unlike the
            // suffix match used for item groups.
            itemNIQueryRq.ORListQueryWithOwnerIDAndClass.FullNameList.Add(FullName);

            Globals.LastQBRequest = requestMsgSet.ToXMLString();

            QBFC13Lib.IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
            {
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            }

            return responseMsgSet != null ? responseMsgSet.ResponseList?.GetAt(0)?.Detail : null;
        }

        /// <summary>
        /// The explicit interface member returns the Task itself without awaiting it, so callers
        /// going through IQBObject get a Task&lt;object&gt; and must await it to reach the item.
        /// </summary>
        object IQBObject.GetQueryObjectAsync(string FullName)
        {
            return GetQueryObjectAsync(FullName);
        }

        public async Task<string> GetItemListIDAsync(EMAccount acc)
        {
            if (QBOProxy.qboActive)
                return await GetItemListID_Online(acc);
            else
                return await GetItemListID_Desktop(acc);
        }

        private async Task<string> GetItemListID_Online(EMAccount acc)
        {
            // GetQueryObjectAsync checks qboActive again; this method only runs when it is set, so
            // the Online lookup is used and its result is an Item or null.
            var existing = (Intuit.Ipp.Data.Item)await GetQueryObjectAsync(acc.Name);

            if (existing != null)
            {
                string id = existing.Id;
                // An existing item's id is saved against the account's Online id before returning,
                // so a reused item is recorded just like a new one.
                SaveItemListID(id, acc.ExternalAccountIDQBO);
                return id;
            }

            // Create new item
            var newItem = new Intuit.Ipp.Data.Item
            {
                Name = acc.Name,
                Active = true,
                Type = Intuit.Ipp.Data.ItemTypeEnum.NonInventory,
                TypeSpecified = true,
                IncomeAccountRef = new Intuit.Ipp.Data.ReferenceType
                {
                    Value = acc.ExternalAccountIDQBO
                },
            };

            // The new item's income account is the account's Online id, and its name is used
            // untruncated, unlike the Desktop path.
            var created = await QBOProxy.AddAsync<Intuit.Ipp.Data.Item>("Item", newItem, null);
            SaveItemListID(created.Id, acc.ExternalAccountIDQBO);
            return created.Id;
        }

        private async Task<string> GetItemListID_Desktop(EMAccount acc)
        {
            // Example: " Bob's Supplies " becomes "Bobs Supplies"; a 40-character name keeps its
            // first 31 characters; a blank name gives null.
            string accName = Truncate(acc.Name, 31);

            // An account with a Desktop id gets an item lookup, and an item is created only when
            // nothing comes back. An account without one first gets a new QuickBooks account, then
            // the item.
            if (!string.IsNullOrEmpty(acc.ExternalAccountID))
            {
                QBResponseRequest qbRsRq = QBResponseRequest.GetInstance();

                QBFC13Lib.IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

                QBFC13Lib.IItemNonInventoryQuery itemNIQueryRq = requestMsgSet.AppendItemNonInventoryQueryRq();
                itemNIQueryRq.ORListQueryWithOwnerIDAndClass.FullNameList.Add(accName);

                Globals.LastQBRequest = requestMsgSet.ToXMLString();

                QBFC13Lib.IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);

                if (responseMsgSet != null)
                {
                    Globals.LastQBResponse = responseMsgSet.ToXMLString();
                }

                var ret = (QBFC13Lib.IItemNonInventoryRetList)(responseMsgSet?.ResponseList?.GetAt(0)?.Detail);
                if (ret != null)
                {

                    for (int r = 0; r < ret.Count; r++)
                    {
                        // Both sides fall back to "" so that a null accName compares cleanly
                        // against item names.
                        if ((ret.GetAt(r).Name.GetValue()??"") == (accName??""))
                        {
                            string ListID = ret.GetAt(r).ListID.GetValue();
                            SaveItemListID(ListID, acc.ExternalAccountID);
                            return ListID;
                        }
                    }
                }
                else
                {
                    //create it
                    QBFC13Lib.IMsgSetRequest reqAdd = QBResponseRequest.GetRequestObject();

                    QBFC13Lib.IItemNonInventoryAdd itemNIAdd = reqAdd.AppendItemNonInventoryAddRq();

                    itemNIAdd.Name.SetValue(accName);
                    itemNIAdd.IsActive.SetValue(true);
                    // The new item's sale or purchase account is the account's existing Desktop
                    // ListID.
                    itemNIAdd.ORSalesPurchase.SalesOrPurchase.AccountRef.ListID.SetValue(acc.ExternalAccountID);

                    Globals.LastQBRequest = reqAdd.ToXMLString();

                    QBFC13Lib.IMsgSetResponse responseMsgSetADD = QBResponseRequest.GetResponseObject(reqAdd);
                    if (responseMsgSetADD != null)
                    {
                        Globals.LastQBResponse = responseMsgSetADD.ToXMLString();
                    }

                    QBFC13Lib.IItemNonInventoryRet iNonInvntADD = (QBFC13Lib.IItemNonInventoryRet)(responseMsgSetADD != null ? responseMsgSetADD.ResponseList?.GetAt(0)?.Detail : null);
                    if (iNonInvntADD != null)
                    {
                        SaveItemListID(iNonInvntADD.ListID?.GetValue(), acc.ExternalAccountID);
                    }
                    // Returns null, not "", when the add produced no item.
                    return iNonInvntADD?.ListID?.GetValue();
                }
            }
            else
            {
                AccountTypeRef act = new AccountTypeRef();
                // An empty or null id means no account was created, so no item is added and "" is
                // returned.
                string ExtQBOId = await act.CreateNewQBAccount(acc);
                if (string.IsNullOrEmpty(ExtQBOId))
                {
                   return "";
                }
                
                QBFC13Lib.IMsgSetRequest reqAdd = QBResponseRequest.GetRequestObject();
                QBFC13Lib.IItemNonInventoryAdd itemNIAdd = reqAdd.AppendItemNonInventoryAddRq();

                itemNIAdd.Name.SetValue(accName);
                itemNIAdd.IsActive.SetValue(true);
                itemNIAdd.ORSalesPurchase.SalesOrPurchase.AccountRef.ListID.SetValue(ExtQBOId);

                Globals.LastQBRequest = reqAdd.ToXMLString();

                QBFC13Lib.IMsgSetResponse responseMsgSetADD = QBResponseRequest.GetResponseObject(reqAdd);
                if (responseMsgSetADD != null)
                {
                    Globals.LastQBResponse = responseMsgSetADD.ToXMLString();
                }

                // The as-cast yields null when the detail is missing or of another type, which
                // then leads to an empty return.
                var iNonInvntADD = responseMsgSetADD?.ResponseList?.GetAt(0)?.Detail as QBFC13Lib.IItemNonInventoryRet;                
                if (!string.IsNullOrEmpty(iNonInvntADD?.ListID?.GetValue()))
                {
                    // The id is saved against the newly created account id, since the account had
                    // no Desktop id before.
                    SaveItemListID(iNonInvntADD?.ListID?.GetValue(), ExtQBOId);
                }
                return iNonInvntADD?.ListID?.GetValue() ?? "";
            }

            // Reached only when the lookup returned items but none had a name equal to accName; no
            // item is created in that case.
            return "";
        }

        public void SaveItemListID(string listid, string Account)
        {
            if (QBOProxy.qboActive)
                SaveItemListID_Online(listid, Account);
            else
                SaveItemListID_Desktop(listid, Account);
        }

        private void SaveItemListID_Online(string listid, string Account)
        {
            SqlConnection con = new SqlConnection(QBOProxy.ConnStr);
            SqlCommand cmd = new SqlCommand();
            con.Open();
            cmd.Connection = con;
            // Sets the Online item id on the account row whose Online account number matches,
            // limited to QBOProxy.CorporateDivisionID. Null values are written as empty strings,
            // and a zero-row update passes silently.
            cmd.CommandText = "Update Accounts set ItemListIDQBO = @listid where ExternalAccountNumberQBO = @account and corporatedivisionID = " + QBOProxy.CorporateDivisionID.ToString();
            cmd.Parameters.AddWithValue("@listid", listid ?? "");
            cmd.Parameters.AddWithValue("@account", Account ?? "");
            cmd.ExecuteNonQuery();
            con.Close();
        }

        private void SaveItemListID_Desktop(string listid, string Account)
        {
            SqlConnection con = new SqlConnection(qbfunc.ConnStr);
            SqlCommand cmd = new SqlCommand();
            con.Open();
            cmd.Connection = con;
            // Desktop counterpart: writes ItemListID for the matching ExternalAccountNumber within
            // qbfunc.CorporateDivisionID.
            cmd.CommandText = "Update Accounts set ItemListID = @listid where ExternalAccountNumber = @account and corporatedivisionID = " + qbfunc.CorporateDivisionID.ToString();
            cmd.Parameters.AddWithValue("@listid", listid ?? "");
            cmd.Parameters.AddWithValue("@account", Account ?? "");
            cmd.ExecuteNonQuery();
            con.Close();
        }

        static string Truncate(string value, int maxLength)
        {
            // A null result here becomes the Desktop item name, and the lookup and add above use
            // it as given.
            if (string.IsNullOrWhiteSpace(value)) return null;
            
            //remove single quotes
            value = value.Replace("'", "");
            // Quotes are removed before trimming, so spaces left at either end after their removal
            // are trimmed too.
            value = value.Trim();
            
            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }
    }
}
