/*
 * Reads currencies from QuickBooks. GetQueryObjectAsync runs a desktop currency query by name and
 * returns the raw response detail. ImportCurrenciesAsync dispatches on QBOProxy.qboActive. The
 * desktop import inserts each active currency whose code is not yet in the QBCurrencies table, so
 * a repeated import adds only new codes. Both import paths open a SQL connection and close it when
 * done.
 */
using System;

namespace QBPIntegration
{
    public class CurrencyTypeRef
    {
        /// <summary>
        /// Runs synchronously and only against desktop QuickBooks; it matches currency names ending
        /// with FullName and returns the first response's Detail, or null when there is no
        /// response.
        /// </summary>
        public object GetQueryObjectAsync(string FullName)
        {
            var sessionManager = QBResponseRequest.GetInstance();
            QBFC13Lib.IMsgSetRequest request = QBResponseRequest.GetRequestObject();
            QBFC13Lib.ICurrencyQuery classQuery = request.AppendCurrencyQueryRq();

            classQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.MatchCriterion.SetValue(QBFC13Lib.ENMatchCriterion.mcEndsWith);
            classQuery.ORListQuery.ListFilter.ORNameFilter.NameFilter.Name.SetValue(FullName);
            jalvoTec.BusinessObjects.Globals.LastQBRequest = request.ToXMLString();
            var response = QBResponseRequest.GetResponseObject(request);
            if (response != null)
            {
                jalvoTec.BusinessObjects.Globals.LastQBResponse = response.ToXMLString();
            }
            if (response == null)
                return null;

            return response.ResponseList?.GetAt(0)?.Detail;

        }
        public async System.Threading.Tasks.Task ImportCurrenciesAsync()
        {
            if (QBOProxy.qboActive)
            {
                await ImportCurrencies_Online();
            }
            else
            {
                await ImportCurrencies_Desktop();
            }
        }

        private async System.Threading.Tasks.Task ImportCurrencies_Online()
        {
            const string query = "SELECT * FROM CompanyCurrency";

            var list = await QBPIntegration.QBOProxy.QueryAsync<System.Collections.Generic.List<Intuit.Ipp.Data.CompanyCurrency>>(query, "CompanyCurrency");

            var cnCurrencies = new System.Data.SqlClient.SqlConnection(QBPIntegration.QBOProxy.ConnStr);
            var cmdCurrencies = new System.Data.SqlClient.SqlCommand("", cnCurrencies);
            cnCurrencies.Open();

            foreach (var item in list)
            {
                var currencyName = item.Name;
                var currencyCode = item.Code;
            }
            cnCurrencies.Close();
        }

        private async System.Threading.Tasks.Task ImportCurrencies_Desktop()
        {
            var sessionManager = QBResponseRequest.GetInstance();
            QBFC13Lib.IMsgSetRequest request = QBResponseRequest.GetRequestObject();
            var Query = request.AppendCurrencyQueryRq();
            // Only active currencies are requested, so inactive ones are never imported.
            Query.ORListQuery.ListFilter.ActiveStatus.SetValue(QBFC13Lib.ENActiveStatus.asActiveOnly);
            jalvoTec.BusinessObjects.Globals.LastQBRequest = request.ToXMLString();
            var response = QBResponseRequest.GetResponseObject(request);
            if (response != null)
            {
                jalvoTec.BusinessObjects.Globals.LastQBResponse = response.ToXMLString();
            }
            // The chained null checks and the as cast give null when the response, list, first
            // entry or detail type is missing, and in that case nothing is imported.
            var responseList = response?.ResponseList?.GetAt(0)?.Detail as QBFC13Lib.ICurrencyRetList;
            if (responseList != null)
            {
                string CurrencyName;
                string CurrencyCode;

                // The desktop import uses qbfunc.ConnStr, whereas the online path uses
                // QBOProxy.ConnStr.
                var conn = new System.Data.SqlClient.SqlConnection(qbfunc.ConnStr);
                var Cmd = new System.Data.SqlClient.SqlCommand("", conn);
                conn.Open();
                for (int i = 0; i <= responseList.Count - 1; i++)
                {
                    QBFC13Lib.ICurrencyRet currencyRet = responseList.GetAt(i);
                    CurrencyName = currencyRet.Name.GetValue();
                    CurrencyCode = currencyRet.CurrencyCode.GetValue();

                    // Existence is checked by currency code alone, so a code already present is
                    // skipped even if its name differs; a null code is compared as an empty
                    // string.
                    Cmd.CommandText = "Select count(QBCurrencyID) from QBCurrencies where CurrencyValue = @CurrencyValue";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@CurrencyValue", CurrencyCode ?? string.Empty);
                    // The count is converted to short before being compared with 0.
                    if (Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(Cmd.ExecuteScalar()) == 0)
                    {
                        Cmd.CommandText = "Insert QBCurrencies(CurrencyName,CurrencyValue) VALUES(@CurrencyName,@CurrencyValue)";
                        Cmd.Parameters.Clear();
                        Cmd.Parameters.AddWithValue("@CurrencyName", CurrencyName);
                        Cmd.Parameters.AddWithValue("@CurrencyValue", CurrencyCode ?? string.Empty);
                        Cmd.ExecuteNonQuery();
                    }
                }
                conn.Close();
            }
        }

    }
}
