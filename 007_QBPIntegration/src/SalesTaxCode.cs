/*
 * Looks up and imports sales tax codes, choosing on QBOProxy.qboActive between the QuickBooks
 * Online API and the desktop SDK for each public call. The online lookup returns the first tax
 * code whose name matches exactly. The desktop lookup returns the whole result of a name query.
 * The import reads every active tax code and writes it into the QBTaxCodes table for the current
 * corporate division, inserting new rows and updating existing ones. Online rows are matched on
 * TaxCodeQBListIDQBO and desktop rows on TaxCodeQBListID, so the two modes keep separate IDs in
 * the same table.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using QBFC13Lib;
using Intuit.Ipp.Data;

namespace QBPIntegration
{
    /// <summary>
    /// Represents a SalesTaxCode type.
    /// </summary>
    public class SalesTaxCode
    {
        // QBO
        public async Task<object> GetQueryObjectAsync(string FullName)
        {
            // The mode flag is read on every call, so the same instance follows whichever mode is
            // active at that moment.
            if (QBOProxy.qboActive)
            {
                return (await GetQueryObject_Online(FullName));
            }
            else
            {
                return (await GetQueryObject_Desktop(FullName));
            }
        }
        private async Task<object> GetQueryObject_Online(string FullName)
        {
            // Single quotes in the name get a backslash before the name goes into the query text,
            // and Name must match exactly; a null list from the query gives null, otherwise the
            // first match or null.
            return (await QBOProxy.QueryAsync<List<TaxCode>>("SELECT * FROM TaxCode WHERE Name = '" + FullName?.Replace("'", "\\'") + "'", "TaxCode"))?.FirstOrDefault();
        }
        private async Task<object> GetQueryObject_Desktop(string FullName)
        {
            QBResponseRequest RespReqObj = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            ISalesTaxCodeQuery morquery = (ISalesTaxCodeQuery)requestMsgSet.AppendSalesTaxCodeQueryRq();
            // mcEndsWith matches any code whose name ends with FullName, so "Tax" also matches a
            // code named "NonTax", and this path can return several codes where the online path
            // returns one.
            morquery.ORListQuery.ListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(ENMatchCriterion.mcEndsWith);
            morquery.ORListQuery.ListFilter.ORNameFilter.NameFilter.Name.SetValue(FullName);
            // Globals hold the latest request and response XML; the response is recorded only when
            // one arrives, so after a null response LastQBResponse still holds the previous call's
            // XML.
            jalvoTec.BusinessObjects.Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);

            if (responseMsgSet != null)
                jalvoTec.BusinessObjects.Globals.LastQBResponse = responseMsgSet.ToXMLString();
            // Returns the Detail of the first response, which for this query is the list of
            // matching codes (the import below casts the same Detail to ISalesTaxCodeRetList), or
            // null with no response.
            return responseMsgSet == null ? null : responseMsgSet.ResponseList?.GetAt(0)?.Detail;
        }

        // QBO
        public async Task ImportSalesTaxCodesAsync()
        {
            if (QBOProxy.qboActive)
            {
                await ImportSalesTaxCodes_Online();
            }
            else
            {
                await ImportSalesTaxCodes_Desktop();
            }
        }
        private async Task ImportSalesTaxCodes_Online()
        {
            // Only active codes are fetched, so a code made inactive keeps its existing row
            // unchanged; no rows are deleted here.
            List<TaxCode> SalesTaxCodesList = await QBOProxy.QueryAsync<List<TaxCode>>("SELECT * FROM TaxCode WHERE Active = True", "TaxCode");

            string st;
            short bTaxable;
            int i;

            // One connection and one command serve every row; only the command text changes
            // between the count, insert and update steps.
            SqlConnection con = new SqlConnection(QBOProxy.ConnStr);
            SqlCommand cmd = new SqlCommand("", con);
            con.Open();
            for (i = 0; i <= SalesTaxCodesList.Count - 1; i++)
            {
                st = SalesTaxCodesList[i].Name;
                string tcId = SalesTaxCodesList[i].Id;

                // Taxable is stored as a short flag: 1 when taxable, 0 otherwise.
                if (SalesTaxCodesList[i].Taxable == true) bTaxable = 1; else bTaxable = 0;
                // Parameters are cleared because the command is reused across rows; the four
                // values set next serve whichever of the count, insert or update statements runs.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@TaxCodeName", (object)st ?? DBNull.Value);
                // A missing Id is sent as an empty string rather than NULL, so it is matched and
                // stored as "".
                cmd.Parameters.AddWithValue("@ListID", tcId ?? string.Empty);
                cmd.Parameters.AddWithValue("@Taxable", bTaxable);
                cmd.Parameters.AddWithValue("@CorporateDivisionID", QBOProxy.CorporateDivisionID);
                cmd.CommandText = "Select count(SalesTaxCodeID) from QBTaxCodes where TaxCodeQBListIDQBO = @ListID and CorporateDivisionID = @CorporateDivisionID";
                // A count of 0 means this Id has no row in this division, so it is inserted;
                // otherwise the row's name and flag are overwritten. For example, two codes where
                // only the second was imported before give one insert and one update.
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(cmd.ExecuteScalar()) == 0)
                {
                    cmd.CommandText = "Insert QBTaxCodes(TaxCodeName,TaxCodeQBListIDQBO,Taxable,CorporateDivisionID) VALUES(@TaxCodeName,@ListID,@Taxable,@CorporateDivisionID)";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // The Id and division are the match key and stay unchanged.
                    cmd.CommandText = "Update QBTaxCodes set TaxCodeName = @TaxCodeName, Taxable = @Taxable where TaxCodeQBListIDQBO = @ListID and CorporateDivisionID = @CorporateDivisionID";
                    cmd.ExecuteNonQuery();
                }
                st = "";
            }
            con.Close();
        }
        private async Task ImportSalesTaxCodes_Desktop()
        {
            QBResponseRequest RespReqObj = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            ISalesTaxCodeQuery morquery = (ISalesTaxCodeQuery)requestMsgSet.AppendSalesTaxCodeQueryRq();
            // As online, only active codes are requested.
            morquery.ORListQuery.ListFilter.ActiveStatus.SetValue(ENActiveStatus.asActiveOnly);
            jalvoTec.BusinessObjects.Globals.LastQBRequest = requestMsgSet.ToXMLString();
            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);

            if (responseMsgSet != null)
                jalvoTec.BusinessObjects.Globals.LastQBResponse = responseMsgSet.ToXMLString();
            ISalesTaxCodeRetList SalesTaxCodesList = responseMsgSet == null ? null : ((ISalesTaxCodeRetList)(responseMsgSet.ResponseList?.GetAt(0)?.Detail));

            string st;
            short bTaxable;
            int i;

            // Desktop mode takes the connection string and division from qbfunc, not QBOProxy.
            SqlConnection con = new SqlConnection(qbfunc.ConnStr);
            SqlCommand cmd = new SqlCommand("", con);
            con.Open();
            for (i = 0; i <= SalesTaxCodesList.Count - 1; i++)
            {
                ISalesTaxCodeRet st2 = SalesTaxCodesList.GetAt(i);
                st = st2.Name.GetValue();
                string _tmpst = st2.ListID.GetValue();
                if (st2.IsTaxable.GetValue() == true) bTaxable = 1; else bTaxable = 0;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@TaxCodeName", (object)st ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ListID", _tmpst ?? string.Empty);
                cmd.Parameters.AddWithValue("@Taxable", bTaxable);
                cmd.Parameters.AddWithValue("@CorporateDivisionID", qbfunc.CorporateDivisionID);
                // Desktop rows are matched on TaxCodeQBListID, a column the online import never
                // sets, so a code imported in both modes ends up in two rows.
                cmd.CommandText = "Select count(SalesTaxCodeID) from QBTaxCodes where TaxCodeQBListID = @ListID and CorporateDivisionID = @CorporateDivisionID";
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(cmd.ExecuteScalar()) == 0)
                {
                    cmd.CommandText = "Insert QBTaxCodes(TaxCodeName,TaxCodeQBListID,Taxable,CorporateDivisionID) VALUES(@TaxCodeName,@ListID,@Taxable,@CorporateDivisionID)";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "Update QBTaxCodes set TaxCodeName = @TaxCodeName, Taxable = @Taxable where TaxCodeQBListID = @ListID and CorporateDivisionID = @CorporateDivisionID";
                    cmd.ExecuteNonQuery();
                }
                st = "";
            }
            con.Close();
        }
    }
}
