/*
 * Provides the QUATEREL OFDA service, taking its dealer code, username and password from the
 * corporate division's QUATEREL fields and building an order-settings panel that fills its
 * container for the vendor's company id.
 */
using System;
using jalvoTec.BusinessObjects;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Xml.XPath;
using System.Runtime.CompilerServices;

namespace mirevik.Integrations.OFDA.QUATEREL
{
    public class QUATEREL : OFDAService
    {
        public const string OFDAType = "QUATEREL";
        public QUATEREL(EMCorporateDivisionUserSettings corpDivUserSettings, jalvoTec.Companies vendor) : base(corpDivUserSettings, vendor) { }
        public override string DisplayName { get { return OFDAType; } }
        /// <summary>
        /// Carolina builds its dealer code by prefixing "CAR" to this value, so changing it also
        /// changes Carolina's dealer code.
        /// </summary>
        public override string DealerCode => CorporateDivision.QUATERELDealerNumber;

        protected override string UserName => CorporateDivision.QUATERELUsername;

        protected override string Password => CorporateDivision.QUATERELPassword;

        public override UserControl GetOrderSettings(BindingSource datasource, Action saveCallback)
        {
            return new QUATERELOrderSettings(datasource, saveCallback, Vendor.CompanyId) { Dock = DockStyle.Fill };
        }
    }
}
