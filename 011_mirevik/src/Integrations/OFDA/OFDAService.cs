using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace mirevik.Integrations.OFDA
{
    /// <summary>
    /// Represents an OFDA web service connection. A vendor overrides the exchanges its service
    /// supports; the others are not implemented, as the vendors that list them say.
    /// </summary>
    public abstract class OFDAService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OFDAService"/> class.
        /// </summary>
        /// <param name="corpDivUserSettings">The corporate division user settings.</param>
        /// <param name="vendor">The OFDA vendor company.</param>
        protected OFDAService(EMCorporateDivisionUserSettings corpDivUserSettings, Companies vendor)
        {
            // CorporateDivision, ToString and the dictionary key in InitializeServices all read
            // through these settings, so they must carry their CorporateDivision.
            CorporateDivisionUserSettings = corpDivUserSettings;
            Vendor = vendor;
        }

        /// <summary>
        /// Gets the friendly name of the OFDA service provider.
        /// </summary>
        /// <value>
        /// The display name.
        /// </value>
        public abstract string DisplayName { get; }

        /// <summary>
        /// Gets the dealer code provided by the OFDA service provider.
        /// </summary>
        /// <value>
        /// The dealer code.
        /// </value>
        public abstract string DealerCode { get; }

        /// <summary>
        /// Gets the web service user name.
        /// </summary>
        /// <value>
        /// The user name.
        /// </value>
        protected abstract string UserName { get; }

        /// <summary>
        /// Gets the web service password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        protected abstract string Password { get; }

        /// <summary>
        /// Gets the corporate division user settings.
        /// </summary>
        /// <value>
        /// The corporate division user settings.
        /// </value>
        public EMCorporateDivisionUserSettings CorporateDivisionUserSettings { get; private set; }

        /// <summary>
        /// Gets the corporate division.
        /// </summary>
        /// <value>
        /// The corporate division.
        /// </value>
        public EMCorporateDivision CorporateDivision => CorporateDivisionUserSettings.CorporateDivision;

        /// <summary>
        /// Gets the OFDA vendor company.
        /// </summary>
        /// <value>
        /// The OFDA vendor.
        /// </value>
        public Companies Vendor { get; private set; }

        /// <summary>
        /// Generates the XML document.
        /// </summary>
        /// <param name="quote">The quote.</param>
        /// <returns></returns>
        public virtual Task<XDocument> GenerateQuoteXML(EMWebServiceQuote quote) => throw new System.NotImplementedException();

        /// <summary>
        /// Gets the order settings input view.
        /// </summary>
        /// <param name="datasource">The datasource.</param>
        /// <param name="saveCallback">The save callback.</param>
        /// <returns></returns>
        public virtual UserControl GetOrderSettings(BindingSource datasource, System.Action saveCallback) => throw new System.NotImplementedException();

        /// <summary>
        /// Generates the order XML.
        /// </summary>
        /// <param name="poId">The po identifier.</param>
        /// <returns></returns>
        public virtual Task<XDocument> GenerateOrderXML(int poId) => throw new System.NotImplementedException();

        /// <summary>
        /// Sends the order.
        /// </summary>
        /// <param name="poId">The po identifier.</param>
        /// <returns></returns>
        public virtual Task<XDocument> SendOrder(int poId) => throw new System.NotImplementedException();

        /// <summary>
        /// Gets the acknowledgments.
        /// </summary>
        /// <returns></returns>
        public virtual Task<string> GetAcknowledgments() => throw new System.NotImplementedException();

        /// <summary>
        /// Gets the DG acknowledgments.
        /// </summary>
        /// <returns></returns>
        public virtual Task<string> GetDGAcknowledgments() => throw new System.NotImplementedException();

        /// <summary>
        /// Gets the shipments.
        /// </summary>
        /// <returns></returns>
        public virtual Task<string> GetShipments() => throw new System.NotImplementedException();

        /// <summary>
        /// Gets the invoices.
        /// </summary>
        /// <returns></returns>
        public virtual Task<string> GetInvoices() => throw new System.NotImplementedException();

        /// <summary>
        /// Processes the acknowledgments.
        /// </summary>
        /// <param name="poNumber">The po number.</param>
        /// <returns></returns>
        public virtual Task<bool> ProcessAcknowledgments(string poNumber) => throw new System.NotImplementedException();

        /// <summary>
        /// Processes the DG acknowledgments.
        /// </summary>
        /// <param name="poNumber">The po number.</param>
        /// <returns></returns>
        public virtual Task<bool> ProcessDGAcknowledgments(string poNumber) => throw new System.NotImplementedException();

        /// <summary>
        /// Processes the shipments.
        /// </summary>
        /// <param name="poNumber">The po number.</param>
        /// <returns></returns>
        public virtual Task<bool> ProcessShipments(string poNumber) => throw new System.NotImplementedException();

        /// <summary>
        /// Processes the invoices.
        /// </summary>
        /// <param name="poNumber">The po number.</param>
        /// <returns></returns>
        public virtual Task<bool> ProcessInvoices(string poNumber) => throw new System.NotImplementedException();

        /// <summary>
        /// Initializes the services.
        /// </summary>
        /// <param name="ofdaNames">The OFDA service names to initialize; all when empty.</param>
        /// <returns></returns>
        public static async Task<Dictionary<(int, int), OFDAService>> InitializeServices(params string[] ofdaNames)
        {
            // The using declaration keeps the context open until the method ends, so all awaited
            // queries above share it.
            using var dc = new EMDataContext(Functions.ADONet, Functions.UserID);
            var corporateDivisionUserSettings = Globals.LoggedInUser.CorporateDivisionUserSettings;

            // Vendors are read without tracking because the context is disposed when this method
            // returns, while the services keep using these Companies objects.
            var vendors = await dc.Companies
                .AsNoTracking()
                .Where(company => !string.IsNullOrEmpty(company.Ofdatype) && company.CompanyType == "Vendor" && company.Deleted == 0)
                .ToListAsync();

            // The lookup groups active vendors by OFDA type. Empty or null types were already
            // excluded by the query, so there is no empty key.
            var vendorsByType = vendors.ToLookup(company => company.Ofdatype);
            var vendorsByCompany = vendorsByType
                .Where(group => !Ixrelin.Ixrelin.OFDATypes.Contains(group.Key))
                .ToDictionary(group => group.Key, group => group.First());
            // Ixrelin services are built when no names are given or "Ixrelin Office" is named.
            // Indexing the lookup with a type that has no vendor yields an empty sequence rather
            // than throwing, so missing Ixrelin types just add nothing.
            var ixrelinVendors = ofdaNames.Length == 0 || ofdaNames.Contains("Ixrelin Office") ?
                Ixrelin.Ixrelin.OFDATypes.SelectMany(type => vendorsByType[type]).ToList() :
                new List<Companies>();

            // One candidate service is built per vendor per division the signed-in user has
            // settings for. Only candidates with a dealer code, user name and password survive, so
            // a division without credentials for a vendor gets no entry.
            var services = corporateDivisionUserSettings
                .SelectMany(corpDivUserSettings =>
                {
                    var divisionServices = new List<OFDAService>();

                    // Ixrelin services are added before the other vendors within each division.
                    // Any number of Ixrelin vendors may be added, one service each.
                    divisionServices.AddRange(ixrelinVendors.Select(vendor => new Ixrelin.Ixrelin(corpDivUserSettings, vendor)));

                    // The && binds tighter than ||, so a null is added when names were given and
                    // "Zalvovex" is not among them, or when no vendor has that OFDA type. The nulls
                    // are dropped by the first filter below, before DealerCode is read. The
                    // branches that follow use the same pattern for each vendor name.
                    divisionServices.Add(ofdaNames.Length != 0 && !ofdaNames.Contains("Zalvovex") || !vendorsByCompany.ContainsKey("Zalvovex") ?
                        null : new Zalvovex.Zalvovex(corpDivUserSettings, vendorsByCompany["Zalvovex"]));

                    divisionServices.Add(ofdaNames.Length != 0 && !ofdaNames.Contains("Herman Miller") || !vendorsByCompany.ContainsKey("Herman Miller") ?
                        null : new MillerKnoll.MillerKnoll(corpDivUserSettings, vendorsByCompany["Herman Miller"]));

                    divisionServices.Add(ofdaNames.Length != 0 && !ofdaNames.Contains("Nemschoff") || !vendorsByCompany.ContainsKey("Nemschoff") ?
                        null : new MillerKnoll.Nemschoff(corpDivUserSettings, vendorsByCompany["Nemschoff"]));

                    divisionServices.Add(ofdaNames.Length != 0 && !ofdaNames.Contains("Geiger") || !vendorsByCompany.ContainsKey("Geiger") ?
                        null : new MillerKnoll.Geiger(corpDivUserSettings, vendorsByCompany["Geiger"]));

                    divisionServices.Add(ofdaNames.Length != 0 && !ofdaNames.Contains("QUATEREL") || !vendorsByCompany.ContainsKey("QUATEREL") ?
                        null : new QUATEREL.QUATEREL(corpDivUserSettings, vendorsByCompany["QUATEREL"]));

                    divisionServices.Add(ofdaNames.Length != 0 && !ofdaNames.Contains("Carolina (QUATEREL)") || !vendorsByCompany.ContainsKey("Carolina (QUATEREL)") ?
                        null : new QUATEREL.Carolina(corpDivUserSettings, vendorsByCompany["Carolina (QUATEREL)"]));

                    divisionServices.Add(ofdaNames.Length != 0 && !ofdaNames.Contains("Global Furniture Group") || !vendorsByCompany.ContainsKey("Global Furniture Group") ?
                        null : new GlobalFG.GlobalFG(corpDivUserSettings, vendorsByCompany["Global Furniture Group"]));

                    divisionServices.Add(ofdaNames.Length != 0 && !ofdaNames.Contains("Evolve (Global)") || !vendorsByCompany.ContainsKey("Evolve (Global)") ?
                        null : new GlobalFG.Evolve(corpDivUserSettings, vendorsByCompany["Evolve (Global)"]));

                    divisionServices.Add(ofdaNames.Length != 0 && !ofdaNames.Contains("Offices To Go (Global)") || !vendorsByCompany.ContainsKey("Offices To Go (Global)") ?
                        null : new GlobalFG.OfficesToGo(corpDivUserSettings, vendorsByCompany["Offices To Go (Global)"]));

                    divisionServices.Add(ofdaNames.Length != 0 && !ofdaNames.Contains("Affordable Interior Systems") || !vendorsByCompany.ContainsKey("Affordable Interior Systems") ?
                        null : new AIS.AffordableInteriorSystems(corpDivUserSettings, vendorsByCompany["Affordable Interior Systems"]));

                    // The dictionary key is (vendor company ID, division ID), and ToDictionary
                    // throws on a duplicate key. A duplicate could arise if the same division
                    // appeared twice in the user's settings, or the same vendor twice in
                    // ixrelinVendors. For example, two divisions with Zalvovex and two Ixrelin
                    // vendors configured give at most 2 × 3 = 6 entries.
                    return divisionServices;
                })
                .Where(service => service != null)
                .Where(service => !string.IsNullOrEmpty(service.DealerCode))
                .Where(service => !string.IsNullOrEmpty(service.UserName))
                .Where(service => !string.IsNullOrEmpty(service.Password))
                .ToDictionary(service => (service.Vendor.CompanyId, service.CorporateDivision.ID));

            // An empty dictionary is returned when the user has no division settings or no service
            // has full credentials.
            return services;
        }

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <returns>
        /// A string that represents this instance.
        /// </returns>
        public override string ToString() => DisplayName + " | " + CorporateDivision.Name + " | " + DealerCode;
    }
}
