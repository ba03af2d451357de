/*
 * Reads sales tax items and sales tax groups from QuickBooks Desktop through the SDK and writes
 * them into the QBSalesTaxItems table for the current corporate division. ImportSalesTaxItems
 * upserts every active item and then calls ImportSalesTaxGroups, which upserts every active group
 * into the same table on the same SalesTaxItemQBListID and division key. Items and groups
 * therefore share one set of rows there. Every request's XML, and each response's XML when one
 * arrives, is recorded in Globals. GetQueryObjectAsync runs a name query against sales tax groups
 * and returns the raw response detail.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using QBFC13Lib;

namespace QBPIntegration
{
    /// <summary>
    /// Represents the SalesTaxItem type.
    /// </summary>
    public class SalesTaxItem : IQBObject
    {
        /// <summary>
        /// Runs synchronously. It builds a sales tax group query for names ending with FullName, so
        /// more than one group can come back, and returns the first response's Detail as IQBBase,
        /// or null when no response arrives.
        /// </summary>
        public object GetQueryObjectAsync(string FullName)
        {
            QBResponseRequest RespReqObj = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            IItemSalesTaxGroupQuery itemSalesTaxGroupQuery = ((IItemSalesTaxGroupQuery)requestMsgSet.AppendItemSalesTaxGroupQueryRq());
            itemSalesTaxGroupQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcEndsWith);
            itemSalesTaxGroupQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.Name.SetValue(FullName);
            jalvoTec.BusinessObjects.Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);

            if (responseMsgSet != null)
                jalvoTec.BusinessObjects.Globals.LastQBResponse = responseMsgSet.ToXMLString();

            if (responseMsgSet == null)
            {
                return null;
            }

            return ((IQBBase)responseMsgSet.ResponseList?.GetAt(0)?.Detail);
        }

        public void ImportSalesTaxItems()
        {
            QBResponseRequest RespReqObj = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            IItemSalesTaxQuery itemSalesTaxQuery = ((IItemSalesTaxQuery)requestMsgSet.AppendItemSalesTaxQueryRq());
            // Only active items are requested, so an item made inactive keeps whatever row it
            // already has.
            itemSalesTaxQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
            jalvoTec.BusinessObjects.Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);

            if (responseMsgSet != null)
                jalvoTec.BusinessObjects.Globals.LastQBResponse = responseMsgSet.ToXMLString();
            // A null list when no response arrives makes the loop below write no rows.
            IItemSalesTaxRetList SalesTaxItemsList = responseMsgSet == null ? null : ((IItemSalesTaxRetList)(responseMsgSet.ResponseList?.GetAt(0)?.Detail));

            string taxName, taxDescription;
            int i;

            // This connection stays open through the call to ImportSalesTaxGroups below, so a
            // second connection is opened while this one is still held.
            SqlConnection con = new SqlConnection(qbfunc.ConnStr);
            SqlCommand cmd = new SqlCommand("", con);
            con.Open();
            // The null check sits in the loop condition and is repeated on each pass; it keeps a
            // missing response from failing at Count.
            for (i = 0; SalesTaxItemsList != null && i <= SalesTaxItemsList.Count - 1; i++)
            {
                IItemSalesTaxRet stItem = SalesTaxItemsList.GetAt(i);
                taxName = stItem.Name.GetValue();
                // ItemDesc is optional, so an item without a description stores a null
                // description.
                taxDescription = stItem.ItemDesc?.GetValue();
                string refID = stItem.ListID.GetValue();

                // Parameters are cleared each pass because one command is reused; the same four
                // values serve the count, insert and update statements.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SalesTaxItemName", (object)taxName ?? DBNull.Value);
                // A null name or description is sent as DBNull so the column gets NULL, while a
                // null ListID becomes an empty string instead.
                cmd.Parameters.AddWithValue("@SalesTaxItemDescription", (object)taxDescription ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ListID", refID ?? string.Empty);
                cmd.Parameters.AddWithValue("@CorporateDivisionID", qbfunc.CorporateDivisionID);
                cmd.CommandText = "Select count(QBSalesTaxItemID) from QBSalesTaxItems where SalesTaxItemQBListID = @ListID and CorporateDivisionID = @CorporateDivisionID";
                // Count 0 means this ListID has no row in the division yet, so it is inserted; any
                // other count updates name and description on the matching rows, leaving ListID
                // and division as the key.
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(cmd.ExecuteScalar()) == 0)
                {
                    cmd.CommandText = "Insert QBSalesTaxItems(SalesTaxItemName,SalesTaxItemDescription,SalesTaxItemQBListID,CorporateDivisionID) VALUES(@SalesTaxItemName,@SalesTaxItemDescription,@ListID,@CorporateDivisionID)";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "Update QBSalesTaxItems set SalesTaxItemName = @SalesTaxItemName, SalesTaxItemDescription = @SalesTaxItemDescription where SalesTaxItemQBListID = @ListID and CorporateDivisionID = @CorporateDivisionID";
                    cmd.ExecuteNonQuery();
                }
                taxName = "";
                taxDescription = "";
            }
            // Groups are imported only here, after every item row is written, so calling
            // ImportSalesTaxItems refreshes both kinds.
            ImportSalesTaxGroups();
            con.Close();
        }

        /// <summary>
        /// Does for active sales tax groups what the item import does for items, upserting into
        /// QBSalesTaxItems on the same ListID and division key through its own connection.
        /// </summary>
        public void ImportSalesTaxGroups()
        {
            QBResponseRequest RespReqObj = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            IItemSalesTaxGroupQuery itemSalesTaxGroupQuery = ((IItemSalesTaxGroupQuery)requestMsgSet.AppendItemSalesTaxGroupQueryRq());
            itemSalesTaxGroupQuery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
            jalvoTec.BusinessObjects.Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);

            if (responseMsgSet != null)
                jalvoTec.BusinessObjects.Globals.LastQBResponse = responseMsgSet.ToXMLString();
            // Null when no response arrives, which the loop condition below turns into zero rows
            // written.
            IItemSalesTaxGroupRetList SalesTaxItemsList = responseMsgSet == null ? null : ((IItemSalesTaxGroupRetList)(responseMsgSet.ResponseList?.GetAt(0)?.Detail));

            string taxName, taxDescription;
            int i;

            SqlConnection con = new SqlConnection(qbfunc.ConnStr);
            SqlCommand cmd = new SqlCommand("", con);
            con.Open();
            for (i = 0; SalesTaxItemsList != null && i <= SalesTaxItemsList.Count - 1; i++)
            {
                IItemSalesTaxGroupRet stItem = SalesTaxItemsList.GetAt(i);
                taxName = stItem.Name.GetValue();
                // As with items, a group without ItemDesc stores NULL as its description.
                taxDescription = stItem.ItemDesc?.GetValue();
                string refID = stItem.ListID.GetValue();

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SalesTaxItemName", (object)taxName ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@SalesTaxItemDescription", (object)taxDescription ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ListID", refID ?? string.Empty);
                cmd.Parameters.AddWithValue("@CorporateDivisionID", qbfunc.CorporateDivisionID);
                cmd.CommandText = "Select count(QBSalesTaxItemID) from QBSalesTaxItems where SalesTaxItemQBListID = @ListID and CorporateDivisionID = @CorporateDivisionID";
                // A zero count inserts the group; otherwise its name and description are updated
                // in place.
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cmd.ExecuteScalar()) == 0)
                {
                    cmd.CommandText = "Insert QBSalesTaxItems(SalesTaxItemName,SalesTaxItemDescription,SalesTaxItemQBListID,CorporateDivisionID) VALUES(@SalesTaxItemName,@SalesTaxItemDescription,@ListID,@CorporateDivisionID)";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "Update QBSalesTaxItems set SalesTaxItemName = @SalesTaxItemName, SalesTaxItemDescription = @SalesTaxItemDescription where SalesTaxItemQBListID = @ListID and CorporateDivisionID = @CorporateDivisionID";
                    cmd.ExecuteNonQuery();
                }
                taxName = "";
                taxDescription = "";
            }
            con.Close();
        }
    }
}
