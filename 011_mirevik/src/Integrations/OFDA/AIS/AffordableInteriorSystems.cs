/*
 * Fits the OFDAService base to the vendor named by OFDAType. It keeps the base contract for
 * building quote and order XML, reading and processing acknowledgments, invoices and shipments,
 * sending orders and supplying an order-settings control. The constructor passes the division user
 * settings and vendor straight to the base, and the class adds no fields of its own. Callers reach
 * it through the OFDAService type, so it overrides rather than adds members.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Services;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace mirevik.Integrations.OFDA.AIS
{
    public class AffordableInteriorSystems : OFDAService
    {
        /// <summary>
        /// No setup happens here: corpDivUserSettings and vendor go unchanged to the OFDAService
        /// constructor.
        /// </summary>
        public AffordableInteriorSystems(EMCorporateDivisionUserSettings corpDivUserSettings, Companies vendor) : base(corpDivUserSettings, vendor)
        {
        }

        /// <summary>
        /// Being a const, it can be read without an instance, and it holds the full vendor name
        /// rather than the short DisplayName.
        /// </summary>
        public const string OFDAType = "Affordable Interior Systems";

        /// <summary>
        /// Returns the short "AIS" label, not OFDAType, so the name shown to users and the constant
        /// differ.
        /// </summary>
        public override string DisplayName => "AIS";
        public override string DealerCode => throw new NotImplementedException();
        protected override string UserName => throw new NotImplementedException();
        protected override string Password => throw new NotImplementedException();

        public override Task<XDocument> GenerateQuoteXML(EMWebServiceQuote quote)
        {
            throw new NotImplementedException();
        }

        public override async Task<XDocument> GenerateOrderXML(int poId)
        {
            throw new NotImplementedException();
        }

        public override Task<string> GetAcknowledgments()
        {
            throw new NotImplementedException();
        }
        public override Task<string> GetDGAcknowledgments()
        {
            throw new NotImplementedException();
        }
        public override Task<string> GetInvoices()
        {
            throw new NotImplementedException();
        }
        public override Task<string> GetShipments()
        {
            throw new NotImplementedException();
        }

        public override Task<bool> ProcessAcknowledgments(string poNumber)
        {
            throw new NotImplementedException();
        }
        public override Task<bool> ProcessDGAcknowledgments(string poNumber)
        {
            throw new NotImplementedException();
        }

        public override Task<bool> ProcessInvoices(string poNumber)
        {
            throw new NotImplementedException();
        }

        public override Task<bool> ProcessShipments(string poNumber)
        {
            throw new NotImplementedException();
        }

        public override Task<XDocument> SendOrder(int poId)
        {
            throw new NotImplementedException();
        }

        public override UserControl GetOrderSettings(BindingSource datasource, Action saveCallback)
        {
            throw new NotImplementedException();
        }
    }
}
