using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;

namespace jalvoTec.Repositories
{
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
    {
        public async Task<bool> SaveInvoices(List<EMVendorInvoiceItem> items)
        {
            bool retVal = false;
            // All item inserts share one transaction so that a failure on any line rolls back the
            // lines already written.
            using (var transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    DbParameter param;
                    DbParameter retParam;
                    for (var i = 0; i < items.Count; i++)
                    {
                        EMVendorInvoiceItem item = items[i];
                        // A new command is built for each item so that parameters from one call do
                        // not carry over to the next.
                        var command = _context.Database.GetDbConnection().CreateCommand();
                        command.CommandText = "dbo.usp_create_job_invoice_rec";
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        IDataParameterCollection parameters = command.Parameters;
            
                        param = command.CreateParameter();
                        param.ParameterName = "@po_id";
                        param.DbType = System.Data.DbType.Int32;
                        param.Value = item.InvoiceNumber;
                        parameters.Add(param);
                        param = command.CreateParameter();
                        param.ParameterName = "@invoice_number";
                        param.DbType = System.Data.DbType.String;
                        param.Value = item.InvoiceNumber;
                        parameters.Add(param);
                        param = command.CreateParameter();
                        param.ParameterName = "@invoice_qty";
                        param.DbType = System.Data.DbType.Decimal;
                        param.Value = item.Quantity;
                        parameters.Add(param);
                        param = command.CreateParameter();
                        param.ParameterName = "@cost_each";
                        param.DbType = System.Data.DbType.Decimal;
                        param.Value = item.Price;
                        parameters.Add(param);
                        param = command.CreateParameter();
                        param.ParameterName = "@invoice_amount";
                        param.DbType = System.Data.DbType.Decimal;
                        // The amount is computed here as price times quantity instead of being
                        // taken from the item.
                        param.Value = item.Price * item.Quantity;
                        parameters.Add(param);
                        param = command.CreateParameter();
                        param.ParameterName = "@recorded_by";
                        param.DbType = System.Data.DbType.Int32;
                        param.Value = item.RecordedBy.ID;
                        parameters.Add(param);
                        param = command.CreateParameter();
                        param.ParameterName = "@item_id";
                        param.DbType = System.Data.DbType.Int32;
                        param.Value = item.POItem.ID;
                        parameters.Add(param);
                        retParam = command.CreateParameter();
                        retParam.ParameterName = "@return";
                        retParam.DbType = System.Data.DbType.Int32;
                        retParam.Direction = System.Data.ParameterDirection.Output;
                        parameters.Add(retParam);
                        await command.ExecuteNonQueryAsync();
                        // retVal is overwritten on each pass, so after the loop it holds only the
                        // result of the last item's procedure call. A null output value leaves the
                        // previous result in place.
                        if (retParam.Value != null)
                            retVal = (int)retParam.Value > 0;

                    }
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    return false;
                }
            }
            return retVal;
        }
    }//class
}//namespace
