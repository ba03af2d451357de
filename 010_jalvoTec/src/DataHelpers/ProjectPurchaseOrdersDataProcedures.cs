using System.Data;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.Data.SqlClient;

namespace jalvoTec.DataHelpers
{
    /// <summary>
    /// For the OFDA web-service window: the purchase orders' stored procedures that
    /// report when the OFDA order and showroom import data were last brought up to date. Each returns the
    /// procedure's result set.
    /// </summary>
    public static class ProjectPurchaseOrdersDataProcedures
    {
        /// <summary>Runs dbo.GetLastOfdaOrdersUpdateDate: one row whose UpdateDate is the last update.</summary>
        public static Task<DataTable> GetLastOfdaOrdersUpdateDate() => Run("dbo.GetLastOfdaOrdersUpdateDate");

        /// <summary>Runs dbo.GetLastShowroomImportUpdateBatchDate: one row whose BatchStatus is the last batch's status.</summary>
        public static Task<DataTable> GetLastShowroomImportUpdateBatchDate() => Run("dbo.GetLastShowroomImportUpdateBatchDate");

        private static async Task<DataTable> Run(string procedure)
        {
            using (var conn = new SqlConnection(Globals.ConnectionString))
            using (var cmd = new SqlCommand(procedure, conn) { CommandType = CommandType.StoredProcedure })
            {
                await conn.OpenAsync();
                var table = new DataTable();
                using (var reader = await cmd.ExecuteReaderAsync()) table.Load(reader);
                return table;
            }
        }
    }
}
