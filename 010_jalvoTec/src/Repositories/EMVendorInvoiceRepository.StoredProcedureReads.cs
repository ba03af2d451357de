/*
 * Reads vendor invoices and related data for the repository by running stored procedures through
 * DataAccess.Instance and turning each returned EMInvoice row into an EMVendorInvoice through
 * ModelMapper. Lookups by invoice, purchase order and search criteria each follow this
 * call-then-map path. GetByPO instead reads DataAccess.VendorInvoicesByPOId, and the
 * acknowledgement and amount reads return procedure rows without mapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMVendorInvoiceRepository : IEMVendorInvoiceRepository, IEMObjectRepository<EMVendorInvoice>
    {
        #region GENERIC OBJECT REPOSITORY

        /// <summary>
        /// Retrieves data from the underlying data store, using the passed identifier, 
        /// and mapping the data transfer object (DTO) to the associated business object.
        /// </summary>
        /// <param name="id">The object identifier</param>
        public async Task<EMVendorInvoice> Get(int id)
        {
            // Only the single result of the output-capable procedure call is mapped, and no
            // joinable collection is passed for it to modify.
            return ModelMapper.GetObjectFromDTO(
                await DataAccess.Instance.ProcedureWithOutputAsync<EMInvoice>(
                        "[V3EMS].[spGetVendorInvoice]",
                        new { @VendorInvoiceId = id },
                        JoinableCollectionToModify: null)
            );
        }

        public async Task<List<EMVendorInvoice>> GetByPO(int poId)
        {
            // No procedure runs here: the list is built synchronously from the collection indexed
            // by purchase order id, then wrapped in an already-completed task.
            return await Task.FromResult<List<EMVendorInvoice>>(
                (from itm in DataAccess.VendorInvoicesByPOId[poId]
                    select ModelMapper.GetObjectFromDTO(itm)).ToList());
        }

        public async Task<List<EMVendorInvoice>> GetListByPO(int poId)
        {
            // Unlike GetByPO, this runs a stored procedure on each call, so it reflects the
            // current data store rather than the VendorInvoicesByPOId collection.
            return (from itm in await DataAccess.Instance.ProcedureAsync<EMInvoice>(
                        "V3EMS.spGetVendorInvoiceListByPurchaseOrder",
                        new { @PurchaseOrderId = poId })
                    select ModelMapper.GetObjectFromDTO(itm)).ToList();
        }

        /// <summary>
        /// Retrieves a list of items by using the passed search criteria
        /// </summary>
        /// <param name="searchCriteria"></param>
        public async Task<List<EMVendorInvoice>> GetListByCriteria(EMVendorInvoiceSearchCriteria searchCriteria)
        {
            // Each anonymous member takes the name of its criteria property, so renaming a
            // property also renames the parameter sent to the procedure.
            return (from itm in await DataAccess.Instance.ProcedureAsync<EMInvoice>(
                        "V3EMS.spGetVendorInvoiceListByCriteria",
                        new { searchCriteria.VendorAreaId, searchCriteria.VendorId, searchCriteria.ProposalId, searchCriteria.ProjectId, searchCriteria.PurchaseOrderId, searchCriteria.ReceivedStartDate, searchCriteria.ReceivedEndDate, searchCriteria.IsOpenOnly, searchCriteria.PhaseId, searchCriteria.InvoiceNumber, searchCriteria.UserId } )
                    select ModelMapper.GetObjectFromDTO(itm)).ToList();
        }

        public async Task<List<EMVendorAcknowledgement>> GetAcknowledgement(int invoiceId)
        {
            // The identity select copies the rows into a list unchanged, since acknowledgements
            // need no DTO mapping.
            return (from itm in await DataAccess.Instance.ProcedureAsync<EMVendorAcknowledgement>(
                        "V3EMS.spGetVendorAcknowledgement",
                        new { @InvoiceId = invoiceId })
                    select itm).ToList();
        }

               public async Task<EMInvoiceAmount> GetInvoiceAmount(int invoiceId)
        {
            // Only the first row is used; if the procedure returns none, FirstOrDefault yields the
            // type's default value.
            return 
                   (await DataAccess.Instance.ProcedureAsync<EMInvoiceAmount>(
                        "V3EMS.spGetVendorInvoiceTotalAmount",
                        new { @InvoiceId = invoiceId })).FirstOrDefault();
        }
               
        #endregion
    }
}
