namespace mirevik.CDYNEPAV
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PavServiceClient : System.ServiceModel.ClientBase<IPavService>, IPavService
    {
        public PavServiceClient()
        {
        }

        public PavServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public PavServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public PavServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public PavServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public CongressionalDistrictResponse GetCongressionalDistrictByZip(string ZipCode, string LicenseKey)
        {
            return base.Channel.GetCongressionalDistrictByZip(ZipCode, LicenseKey);
        }

        public System.Threading.Tasks.Task<CongressionalDistrictResponse> GetCongressionalDistrictByZipAsync(string ZipCode, string LicenseKey)
        {
            return base.Channel.GetCongressionalDistrictByZipAsync(ZipCode, LicenseKey);
        }

        public CityNamesResponse GetCityNamesForZipCode(string ZipCode, string LicenseKey)
        {
            return base.Channel.GetCityNamesForZipCode(ZipCode, LicenseKey);
        }

        public System.Threading.Tasks.Task<CityNamesResponse> GetCityNamesForZipCodeAsync(string ZipCode, string LicenseKey)
        {
            return base.Channel.GetCityNamesForZipCodeAsync(ZipCode, LicenseKey);
        }

        public ZipCodesResponse GetZipCodesForCityAndState(string City, string State, string LicenseKey)
        {
            return base.Channel.GetZipCodesForCityAndState(City, State, LicenseKey);
        }

        public System.Threading.Tasks.Task<ZipCodesResponse> GetZipCodesForCityAndStateAsync(string City, string State, string LicenseKey)
        {
            return base.Channel.GetZipCodesForCityAndStateAsync(City, State, LicenseKey);
        }

        public UrbanizationResponse GetUrbanizationListForZipCode(string ZipCode, string LicenseKey)
        {
            return base.Channel.GetUrbanizationListForZipCode(ZipCode, LicenseKey);
        }

        public System.Threading.Tasks.Task<UrbanizationResponse> GetUrbanizationListForZipCodeAsync(string ZipCode, string LicenseKey)
        {
            return base.Channel.GetUrbanizationListForZipCodeAsync(ZipCode, LicenseKey);
        }

        public PavResponse VerifyAddressAdvanced(PavRequest Request)
        {
            return base.Channel.VerifyAddressAdvanced(Request);
        }

        public System.Threading.Tasks.Task<PavResponse> VerifyAddressAdvancedAsync(PavRequest Request)
        {
            return base.Channel.VerifyAddressAdvancedAsync(Request);
        }

        public Address VerifyAddress(string FirmOrRecipient, string PrimaryAddressLine, string SecondaryAddressLine, string Urbanization, string CityName, string State, string ZipCode, string LicenseKey)
        {
            return base.Channel.VerifyAddress(FirmOrRecipient, PrimaryAddressLine, SecondaryAddressLine, Urbanization, CityName, State, ZipCode, LicenseKey);
        }

        public System.Threading.Tasks.Task<Address> VerifyAddressAsync(string FirmOrRecipient, string PrimaryAddressLine, string SecondaryAddressLine, string Urbanization, string CityName, string State, string ZipCode, string LicenseKey)
        {
            return base.Channel.VerifyAddressAsync(FirmOrRecipient, PrimaryAddressLine, SecondaryAddressLine, Urbanization, CityName, State, ZipCode, LicenseKey);
        }

        public IntelligentBarcodeResponse GetIntelligentMailBarcode(string BarcodeIdentifier, string ServiceTypeIdentifier, string MailerIdentifier, string SerialNumber, string IntelligentMailBarcodeKey, string LicenseKey)
        {
            return base.Channel.GetIntelligentMailBarcode(BarcodeIdentifier, ServiceTypeIdentifier, MailerIdentifier, SerialNumber, IntelligentMailBarcodeKey, LicenseKey);
        }

        public System.Threading.Tasks.Task<IntelligentBarcodeResponse> GetIntelligentMailBarcodeAsync(string BarcodeIdentifier, string ServiceTypeIdentifier, string MailerIdentifier, string SerialNumber, string IntelligentMailBarcodeKey, string LicenseKey)
        {
            return base.Channel.GetIntelligentMailBarcodeAsync(BarcodeIdentifier, ServiceTypeIdentifier, MailerIdentifier, SerialNumber, IntelligentMailBarcodeKey, LicenseKey);
        }

        public ZipCodesResponse GetZipCodesWithinDistance(string Latitude, string Longitude, string Radius, string LicenseKey)
        {
            return base.Channel.GetZipCodesWithinDistance(Latitude, Longitude, Radius, LicenseKey);
        }

        public System.Threading.Tasks.Task<ZipCodesResponse> GetZipCodesWithinDistanceAsync(string Latitude, string Longitude, string Radius, string LicenseKey)
        {
            return base.Channel.GetZipCodesWithinDistanceAsync(Latitude, Longitude, Radius, LicenseKey);
        }

        public ZipCodesResponse GetZipCodesForFips(string Fips, string LicenseKey)
        {
            return base.Channel.GetZipCodesForFips(Fips, LicenseKey);
        }

        public System.Threading.Tasks.Task<ZipCodesResponse> GetZipCodesForFipsAsync(string Fips, string LicenseKey)
        {
            return base.Channel.GetZipCodesForFipsAsync(Fips, LicenseKey);
        }
    }
}
