/*
 * Web service contract that sends quotes and orders and retrieves quotes, each call working
 * against a given EMDataContext. The acknowledgement, invoice, shipment and delivery group
 * retrievals return nothing and also take an IProgress for string updates and a corporate division
 * ID.
 */
using System;
using System.Collections.Generic;
using jalvoTec;

#pragma warning disable 1591

namespace mirevik
{
    public interface IEMWebService
    {
        void SendQuote(object quote, EMDataContext context);

        IEnumerable<object> RetrieveQuotes(EMDataContext context);

        void SendOrder(object order, EMDataContext context);

        void RetrieveAcknowledgements(EMDataContext context, IProgress<string> progress, int corporateDivisionId);

        void RetrieveInvoices(EMDataContext context, IProgress<string> progress, int corporateDivisionId);

        void RetrieveShipments(EMDataContext context, IProgress<string> progress, int corporateDivisionId);

        void RetrieveDeliveryGroupAcknowledgements(EMDataContext context, IProgress<string> progress,
            int corporateDivisionId);
    }
}
