namespace mirevik.CDYNEPAV {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://pav3.cdyne.com", ConfigurationName="CDYNEPAV.IPavService")]
    public interface IPavService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetCongressionalDistrictByZip", ReplyAction="http://pav3.cdyne.com/IPavService/GetCongressionalDistrictByZipResponse")]
        CongressionalDistrictResponse GetCongressionalDistrictByZip(string ZipCode, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetCongressionalDistrictByZip", ReplyAction="http://pav3.cdyne.com/IPavService/GetCongressionalDistrictByZipResponse")]
        System.Threading.Tasks.Task<CongressionalDistrictResponse> GetCongressionalDistrictByZipAsync(string ZipCode, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetCityNamesForZipCode", ReplyAction="http://pav3.cdyne.com/IPavService/GetCityNamesForZipCodeResponse")]
        CityNamesResponse GetCityNamesForZipCode(string ZipCode, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetCityNamesForZipCode", ReplyAction="http://pav3.cdyne.com/IPavService/GetCityNamesForZipCodeResponse")]
        System.Threading.Tasks.Task<CityNamesResponse> GetCityNamesForZipCodeAsync(string ZipCode, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetZipCodesForCityAndState", ReplyAction="http://pav3.cdyne.com/IPavService/GetZipCodesForCityAndStateResponse")]
        ZipCodesResponse GetZipCodesForCityAndState(string City, string State, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetZipCodesForCityAndState", ReplyAction="http://pav3.cdyne.com/IPavService/GetZipCodesForCityAndStateResponse")]
        System.Threading.Tasks.Task<ZipCodesResponse> GetZipCodesForCityAndStateAsync(string City, string State, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetUrbanizationListForZipCode", ReplyAction="http://pav3.cdyne.com/IPavService/GetUrbanizationListForZipCodeResponse")]
        UrbanizationResponse GetUrbanizationListForZipCode(string ZipCode, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetUrbanizationListForZipCode", ReplyAction="http://pav3.cdyne.com/IPavService/GetUrbanizationListForZipCodeResponse")]
        System.Threading.Tasks.Task<UrbanizationResponse> GetUrbanizationListForZipCodeAsync(string ZipCode, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/VerifyAddressAdvanced", ReplyAction="http://pav3.cdyne.com/IPavService/VerifyAddressAdvancedResponse")]
        PavResponse VerifyAddressAdvanced(PavRequest Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/VerifyAddressAdvanced", ReplyAction="http://pav3.cdyne.com/IPavService/VerifyAddressAdvancedResponse")]
        System.Threading.Tasks.Task<PavResponse> VerifyAddressAdvancedAsync(PavRequest Request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/VerifyAddress", ReplyAction="http://pav3.cdyne.com/IPavService/VerifyAddressResponse")]
        Address VerifyAddress(string FirmOrRecipient, string PrimaryAddressLine, string SecondaryAddressLine, string Urbanization, string CityName, string State, string ZipCode, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/VerifyAddress", ReplyAction="http://pav3.cdyne.com/IPavService/VerifyAddressResponse")]
        System.Threading.Tasks.Task<Address> VerifyAddressAsync(string FirmOrRecipient, string PrimaryAddressLine, string SecondaryAddressLine, string Urbanization, string CityName, string State, string ZipCode, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetIntelligentMailBarcode", ReplyAction="http://pav3.cdyne.com/IPavService/GetIntelligentMailBarcodeResponse")]
        IntelligentBarcodeResponse GetIntelligentMailBarcode(string BarcodeIdentifier, string ServiceTypeIdentifier, string MailerIdentifier, string SerialNumber, string IntelligentMailBarcodeKey, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetIntelligentMailBarcode", ReplyAction="http://pav3.cdyne.com/IPavService/GetIntelligentMailBarcodeResponse")]
        System.Threading.Tasks.Task<IntelligentBarcodeResponse> GetIntelligentMailBarcodeAsync(string BarcodeIdentifier, string ServiceTypeIdentifier, string MailerIdentifier, string SerialNumber, string IntelligentMailBarcodeKey, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetZipCodesWithinDistance", ReplyAction="http://pav3.cdyne.com/IPavService/GetZipCodesWithinDistanceResponse")]
        ZipCodesResponse GetZipCodesWithinDistance(string Latitude, string Longitude, string Radius, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetZipCodesWithinDistance", ReplyAction="http://pav3.cdyne.com/IPavService/GetZipCodesWithinDistanceResponse")]
        System.Threading.Tasks.Task<ZipCodesResponse> GetZipCodesWithinDistanceAsync(string Latitude, string Longitude, string Radius, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetZipCodesForFips", ReplyAction="http://pav3.cdyne.com/IPavService/GetZipCodesForFipsResponse")]
        ZipCodesResponse GetZipCodesForFips(string Fips, string LicenseKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://pav3.cdyne.com/IPavService/GetZipCodesForFips", ReplyAction="http://pav3.cdyne.com/IPavService/GetZipCodesForFipsResponse")]
        System.Threading.Tasks.Task<ZipCodesResponse> GetZipCodesForFipsAsync(string Fips, string LicenseKey);
    }
}
