/*
 * Declares an internal contract, since no access modifier is given, for an external service. It
 * sends quotes and orders and retrieves quotes, acknowledgements and invoices; every call takes an
 * EMDataContext.
 */
using System.Collections.Generic;

namespace jalvoTec.WebServiceIntegrations
{
    interface IEMWebService
   {
        /// <summary>
        /// Payloads are typed as object, so each implementation must cast to its own quote and
        /// order types.
        /// </summary>
        void SendQuote(object quote, EMDataContext context);
        IEnumerable<object> RetrieveQuotes(EMDataContext context);

        void SendOrder(object order, EMDataContext context);

        IEnumerable<object> RetrieveAcknowledgements(EMDataContext context);

        IEnumerable<object> RetrieveInvoices(EMDataContext context);



    }
}
