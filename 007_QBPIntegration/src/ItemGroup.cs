/*
 * Reads item groups from QuickBooks Desktop through QBFC13 request and response message sets. One
 * method looks groups up by a name suffix and hands back the raw response detail. The other
 * fetches all active groups and flattens each group, and each of its component lines, into two
 * DataTables. It then attaches both tables to the given DataSet, linked on the group ListID. Every
 * request and response is saved as XML in Globals.LastQBRequest and Globals.LastQBResponse for
 * later inspection.
 */
using System;
using System.Data;
using jalvoTec.BusinessObjects;

namespace QBPIntegration
{
    public class ItemGroup : IQBObject
    {
        public object GetQueryObjectAsync(string FullName)
        {
            QBResponseRequest qbRsRq = QBResponseRequest.GetInstance();
            QBFC13Lib.IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();


            QBFC13Lib.IItemGroupQuery vendorQueryRs = requestMsgSet.AppendItemGroupQueryRq();
            // mcEndsWith makes any name ending with FullName match, so "Kit" also matches "Tool
            // Kit"; several groups can therefore come back.
            vendorQueryRs.ORListQuery.ListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcEndsWith);
            vendorQueryRs.ORListQuery.ListFilter.ORNameFilter.NameFilter.Name.SetValue(FullName);
            Globals.LastQBRequest = requestMsgSet.ToXMLString();
            QBFC13Lib.IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);

            if (responseMsgSet != null)
            {
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            }

            if (responseMsgSet == null) return null;
            // Only one request was appended, so response 0 is the one to read; its Detail is the
            // whole ret list, returned untyped.
            return responseMsgSet.ResponseList?.GetAt(0)?.Detail;
        }

        public DataSet ImportItemGroups(DataTable dtG, DataTable dtGI, DataSet dsIG)
        {
            QBResponseRequest qbRsRq = QBResponseRequest.GetInstance();
            QBFC13Lib.IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();


            QBFC13Lib.IItemGroupQuery ItemGroupQueryRq = requestMsgSet.AppendItemGroupQueryRq();
            // No name filter is set, so every active group is returned in one list.
            ItemGroupQueryRq.ORListQuery.ListFilter.ActiveStatus.SetValue(QBFC13Lib.ENActiveStatus.asActiveOnly);

            Globals.LastQBRequest = requestMsgSet.ToXMLString();

            QBFC13Lib.IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);

            if (responseMsgSet != null)
            {
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            }

            // Null if no response came back; the loop below then adds no rows, so an empty or
            // failed query yields empty tables.
            QBFC13Lib.IItemGroupRetList ItemGroupRetList = (QBFC13Lib.IItemGroupRetList)(responseMsgSet?.ResponseList?.GetAt(0)?.Detail);

            for (int i = 0; ItemGroupRetList != null && i <= ItemGroupRetList.Count - 1; i++)
            {
                QBFC13Lib.IItemGroupRet ItemGroupRet = ItemGroupRetList.GetAt(i);

                DataRow row = dtG.NewRow();

                // dtG must have its columns in the order ListID, Name, description.
                row[0] = ItemGroupRet.ListID.GetValue();
                row[1] = ItemGroupRet.Name.GetValue();
                // The cast to object lets ?? mix the string with DBNull, so a group without a
                // description gets DBNull.Value.
                row[2] = (object)ItemGroupRet.ItemDesc?.GetValue() ?? DBNull.Value;
                dtG.Rows.Add(row);

                string GroupListID = ItemGroupRet.ListID.GetValue();

                QBFC13Lib.IItemGroupLineList ItemGroupLineList = ItemGroupRet.ItemGroupLineList;

                // Each group line becomes one dtGI row, keyed by the parent group's ListID, so
                // children can be joined back to dtG.
                for (int j = 0; j <= ItemGroupLineList.Count - 1; j++)
                {
                    DataRow rowGI = dtGI.NewRow();
                    rowGI[0] = GroupListID;
                    rowGI[1] = ItemGroupLineList.GetAt(j).Quantity.GetValue();
                    rowGI[2] = (object)ItemGroupLineList.GetAt(j).UnitOfMeasure?.GetValue() ?? DBNull.Value;
                    rowGI[3] = ItemGroupLineList.GetAt(j).Type.GetValue();
                    rowGI[4] = ItemGroupLineList.GetAt(j).ItemRef.FullName.GetValue();
                    dtGI.Rows.Add(rowGI);
                }              
            }           

            dsIG.Tables.Add(dtG);
            dsIG.Tables.Add(dtGI);
            // By default the relation adds a unique constraint on dtG column 0 and a foreign key
            // on dtGI column 0. Duplicate group ListIDs, or a relation named "ItemGroups" that
            // already exists, make this throw.
            dsIG.Relations.Add("ItemGroups", dtG.Columns[0], dtGI.Columns[0]);

            return dsIG;
        }
    }
}
