using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace mirevik.CDYNEPAV {
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PavRequest", Namespace="pav3.cdyne.com")]
    public class PavRequest : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string CityNameField;
        
        [OptionalFieldAttribute()]
        private string FirmOrRecipientField;
        
        [OptionalFieldAttribute()]
        private string LicenseKeyField;
        
        [OptionalFieldAttribute()]
        private string PrimaryAddressLineField;
        
        [OptionalFieldAttribute()]
        private bool ReturnCaseSensitiveField;
        
        [OptionalFieldAttribute()]
        private bool ReturnCensusInfoField;
        
        [OptionalFieldAttribute()]
        private bool ReturnCityAbbreviationField;
        
        [OptionalFieldAttribute()]
        private bool ReturnGeoLocationField;
        
        [OptionalFieldAttribute()]
        private bool ReturnLegislativeInfoField;
        
        [OptionalFieldAttribute()]
        private bool ReturnMailingIndustryInfoField;
        
        [OptionalFieldAttribute()]
        private bool ReturnResidentialIndicatorField;
        
        [OptionalFieldAttribute()]
        private bool ReturnStreetAbbreviatedField;
        
        [OptionalFieldAttribute()]
        private string SecondaryAddressLineField;
        
        [OptionalFieldAttribute()]
        private string StateField;
        
        [OptionalFieldAttribute()]
        private string UrbanizationField;
        
        [OptionalFieldAttribute()]
        private string ZipCodeField;
        
        [Browsable(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string CityName {
            get {
                return this.CityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CityNameField, value) != true)) {
                    this.CityNameField = value;
                    this.RaisePropertyChanged("CityName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string FirmOrRecipient {
            get {
                return this.FirmOrRecipientField;
            }
            set {
                if ((object.ReferenceEquals(this.FirmOrRecipientField, value) != true)) {
                    this.FirmOrRecipientField = value;
                    this.RaisePropertyChanged("FirmOrRecipient");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string LicenseKey {
            get {
                return this.LicenseKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseKeyField, value) != true)) {
                    this.LicenseKeyField = value;
                    this.RaisePropertyChanged("LicenseKey");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PrimaryAddressLine {
            get {
                return this.PrimaryAddressLineField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryAddressLineField, value) != true)) {
                    this.PrimaryAddressLineField = value;
                    this.RaisePropertyChanged("PrimaryAddressLine");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool ReturnCaseSensitive {
            get {
                return this.ReturnCaseSensitiveField;
            }
            set {
                if ((this.ReturnCaseSensitiveField.Equals(value) != true)) {
                    this.ReturnCaseSensitiveField = value;
                    this.RaisePropertyChanged("ReturnCaseSensitive");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool ReturnCensusInfo {
            get {
                return this.ReturnCensusInfoField;
            }
            set {
                if ((this.ReturnCensusInfoField.Equals(value) != true)) {
                    this.ReturnCensusInfoField = value;
                    this.RaisePropertyChanged("ReturnCensusInfo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool ReturnCityAbbreviation {
            get {
                return this.ReturnCityAbbreviationField;
            }
            set {
                if ((this.ReturnCityAbbreviationField.Equals(value) != true)) {
                    this.ReturnCityAbbreviationField = value;
                    this.RaisePropertyChanged("ReturnCityAbbreviation");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool ReturnGeoLocation {
            get {
                return this.ReturnGeoLocationField;
            }
            set {
                if ((this.ReturnGeoLocationField.Equals(value) != true)) {
                    this.ReturnGeoLocationField = value;
                    this.RaisePropertyChanged("ReturnGeoLocation");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool ReturnLegislativeInfo {
            get {
                return this.ReturnLegislativeInfoField;
            }
            set {
                if ((this.ReturnLegislativeInfoField.Equals(value) != true)) {
                    this.ReturnLegislativeInfoField = value;
                    this.RaisePropertyChanged("ReturnLegislativeInfo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool ReturnMailingIndustryInfo {
            get {
                return this.ReturnMailingIndustryInfoField;
            }
            set {
                if ((this.ReturnMailingIndustryInfoField.Equals(value) != true)) {
                    this.ReturnMailingIndustryInfoField = value;
                    this.RaisePropertyChanged("ReturnMailingIndustryInfo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool ReturnResidentialIndicator {
            get {
                return this.ReturnResidentialIndicatorField;
            }
            set {
                if ((this.ReturnResidentialIndicatorField.Equals(value) != true)) {
                    this.ReturnResidentialIndicatorField = value;
                    this.RaisePropertyChanged("ReturnResidentialIndicator");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool ReturnStreetAbbreviated {
            get {
                return this.ReturnStreetAbbreviatedField;
            }
            set {
                if ((this.ReturnStreetAbbreviatedField.Equals(value) != true)) {
                    this.ReturnStreetAbbreviatedField = value;
                    this.RaisePropertyChanged("ReturnStreetAbbreviated");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SecondaryAddressLine {
            get {
                return this.SecondaryAddressLineField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryAddressLineField, value) != true)) {
                    this.SecondaryAddressLineField = value;
                    this.RaisePropertyChanged("SecondaryAddressLine");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Urbanization {
            get {
                return this.UrbanizationField;
            }
            set {
                if ((object.ReferenceEquals(this.UrbanizationField, value) != true)) {
                    this.UrbanizationField = value;
                    this.RaisePropertyChanged("Urbanization");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipCodeField, value) != true)) {
                    this.ZipCodeField = value;
                    this.RaisePropertyChanged("ZipCode");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PavResponse", Namespace="pav3.cdyne.com")]
    public class PavResponse : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private CensusInfo CensusInfoField;
        
        [OptionalFieldAttribute()]
        private string CityNameField;
        
        [OptionalFieldAttribute()]
        private string CountryField;
        
        [OptionalFieldAttribute()]
        private string CountyField;
        
        [OptionalFieldAttribute()]
        private string CountyNumField;
        
        [OptionalFieldAttribute()]
        private string FinanceNumberField;
        
        [OptionalFieldAttribute()]
        private string FirmOrRecipientField;
        
        [OptionalFieldAttribute()]
        private GeoLocationInfo GeoLocationInfoField;
        
        [OptionalFieldAttribute()]
        private string IntelligentMailBarcodeKeyField;
        
        [OptionalFieldAttribute()]
        private LegislativeInfo LegislativeInfoField;
        
        [OptionalFieldAttribute()]
        private MailingIndustryInfo MailingIndustryInfoField;
        
        [OptionalFieldAttribute()]
        private AddressInfo[] MultipleMatchesField;
        
        [OptionalFieldAttribute()]
        private string PMBDesignatorField;
        
        [OptionalFieldAttribute()]
        private string PMBNumberField;
        
        [OptionalFieldAttribute()]
        private string PostDirectionalField;
        
        [OptionalFieldAttribute()]
        private string PostnetBarcodeField;
        
        [OptionalFieldAttribute()]
        private string PreDirectionalField;
        
        [OptionalFieldAttribute()]
        private string PreferredCityNameField;
        
        [OptionalFieldAttribute()]
        private string PrimaryField;
        
        [OptionalFieldAttribute()]
        private string PrimaryDeliveryLineField;
        
        [OptionalFieldAttribute()]
        private string PrimaryEOField;
        
        [OptionalFieldAttribute()]
        private string PrimaryHighField;
        
        [OptionalFieldAttribute()]
        private string PrimaryLowField;
        
        [OptionalFieldAttribute()]
        private string ResidentialDeliveryIndicatorField;
        
        [OptionalFieldAttribute()]
        private int ReturnCodeField;
        
        [OptionalFieldAttribute()]
        private string SecondaryField;
        
        [OptionalFieldAttribute()]
        private string SecondaryAbbreviationField;
        
        [OptionalFieldAttribute()]
        private string SecondaryDeliveryLineField;
        
        [OptionalFieldAttribute()]
        private string SecondaryEOField;
        
        [OptionalFieldAttribute()]
        private string SecondaryHighField;
        
        [OptionalFieldAttribute()]
        private string SecondaryLowField;
        
        [OptionalFieldAttribute()]
        private string StateAbbreviationField;
        
        [OptionalFieldAttribute()]
        private string StreetNameField;
        
        [OptionalFieldAttribute()]
        private string SuffixField;
        
        [OptionalFieldAttribute()]
        private string UrbanizationField;
        
        [OptionalFieldAttribute()]
        private string ZipCodeField;
        
        [Browsable(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CensusInfo CensusInfo {
            get {
                return this.CensusInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.CensusInfoField, value) != true)) {
                    this.CensusInfoField = value;
                    this.RaisePropertyChanged("CensusInfo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CityName {
            get {
                return this.CityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CityNameField, value) != true)) {
                    this.CityNameField = value;
                    this.RaisePropertyChanged("CityName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Country {
            get {
                return this.CountryField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryField, value) != true)) {
                    this.CountryField = value;
                    this.RaisePropertyChanged("Country");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string County {
            get {
                return this.CountyField;
            }
            set {
                if ((object.ReferenceEquals(this.CountyField, value) != true)) {
                    this.CountyField = value;
                    this.RaisePropertyChanged("County");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CountyNum {
            get {
                return this.CountyNumField;
            }
            set {
                if ((object.ReferenceEquals(this.CountyNumField, value) != true)) {
                    this.CountyNumField = value;
                    this.RaisePropertyChanged("CountyNum");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string FinanceNumber {
            get {
                return this.FinanceNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.FinanceNumberField, value) != true)) {
                    this.FinanceNumberField = value;
                    this.RaisePropertyChanged("FinanceNumber");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string FirmOrRecipient {
            get {
                return this.FirmOrRecipientField;
            }
            set {
                if ((object.ReferenceEquals(this.FirmOrRecipientField, value) != true)) {
                    this.FirmOrRecipientField = value;
                    this.RaisePropertyChanged("FirmOrRecipient");
                }
            }
        }
        
        [DataMemberAttribute()]
        public GeoLocationInfo GeoLocationInfo {
            get {
                return this.GeoLocationInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.GeoLocationInfoField, value) != true)) {
                    this.GeoLocationInfoField = value;
                    this.RaisePropertyChanged("GeoLocationInfo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IntelligentMailBarcodeKey {
            get {
                return this.IntelligentMailBarcodeKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.IntelligentMailBarcodeKeyField, value) != true)) {
                    this.IntelligentMailBarcodeKeyField = value;
                    this.RaisePropertyChanged("IntelligentMailBarcodeKey");
                }
            }
        }
        
        [DataMemberAttribute()]
        public LegislativeInfo LegislativeInfo {
            get {
                return this.LegislativeInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.LegislativeInfoField, value) != true)) {
                    this.LegislativeInfoField = value;
                    this.RaisePropertyChanged("LegislativeInfo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public MailingIndustryInfo MailingIndustryInfo {
            get {
                return this.MailingIndustryInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.MailingIndustryInfoField, value) != true)) {
                    this.MailingIndustryInfoField = value;
                    this.RaisePropertyChanged("MailingIndustryInfo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public AddressInfo[] MultipleMatches {
            get {
                return this.MultipleMatchesField;
            }
            set {
                if ((object.ReferenceEquals(this.MultipleMatchesField, value) != true)) {
                    this.MultipleMatchesField = value;
                    this.RaisePropertyChanged("MultipleMatches");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PMBDesignator {
            get {
                return this.PMBDesignatorField;
            }
            set {
                if ((object.ReferenceEquals(this.PMBDesignatorField, value) != true)) {
                    this.PMBDesignatorField = value;
                    this.RaisePropertyChanged("PMBDesignator");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PMBNumber {
            get {
                return this.PMBNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PMBNumberField, value) != true)) {
                    this.PMBNumberField = value;
                    this.RaisePropertyChanged("PMBNumber");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PostDirectional {
            get {
                return this.PostDirectionalField;
            }
            set {
                if ((object.ReferenceEquals(this.PostDirectionalField, value) != true)) {
                    this.PostDirectionalField = value;
                    this.RaisePropertyChanged("PostDirectional");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PostnetBarcode {
            get {
                return this.PostnetBarcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PostnetBarcodeField, value) != true)) {
                    this.PostnetBarcodeField = value;
                    this.RaisePropertyChanged("PostnetBarcode");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PreDirectional {
            get {
                return this.PreDirectionalField;
            }
            set {
                if ((object.ReferenceEquals(this.PreDirectionalField, value) != true)) {
                    this.PreDirectionalField = value;
                    this.RaisePropertyChanged("PreDirectional");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PreferredCityName {
            get {
                return this.PreferredCityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PreferredCityNameField, value) != true)) {
                    this.PreferredCityNameField = value;
                    this.RaisePropertyChanged("PreferredCityName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Primary {
            get {
                return this.PrimaryField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryField, value) != true)) {
                    this.PrimaryField = value;
                    this.RaisePropertyChanged("Primary");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PrimaryDeliveryLine {
            get {
                return this.PrimaryDeliveryLineField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryDeliveryLineField, value) != true)) {
                    this.PrimaryDeliveryLineField = value;
                    this.RaisePropertyChanged("PrimaryDeliveryLine");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PrimaryEO {
            get {
                return this.PrimaryEOField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryEOField, value) != true)) {
                    this.PrimaryEOField = value;
                    this.RaisePropertyChanged("PrimaryEO");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PrimaryHigh {
            get {
                return this.PrimaryHighField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryHighField, value) != true)) {
                    this.PrimaryHighField = value;
                    this.RaisePropertyChanged("PrimaryHigh");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PrimaryLow {
            get {
                return this.PrimaryLowField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryLowField, value) != true)) {
                    this.PrimaryLowField = value;
                    this.RaisePropertyChanged("PrimaryLow");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ResidentialDeliveryIndicator {
            get {
                return this.ResidentialDeliveryIndicatorField;
            }
            set {
                if ((object.ReferenceEquals(this.ResidentialDeliveryIndicatorField, value) != true)) {
                    this.ResidentialDeliveryIndicatorField = value;
                    this.RaisePropertyChanged("ResidentialDeliveryIndicator");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int ReturnCode {
            get {
                return this.ReturnCodeField;
            }
            set {
                if ((this.ReturnCodeField.Equals(value) != true)) {
                    this.ReturnCodeField = value;
                    this.RaisePropertyChanged("ReturnCode");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Secondary {
            get {
                return this.SecondaryField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryField, value) != true)) {
                    this.SecondaryField = value;
                    this.RaisePropertyChanged("Secondary");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SecondaryAbbreviation {
            get {
                return this.SecondaryAbbreviationField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryAbbreviationField, value) != true)) {
                    this.SecondaryAbbreviationField = value;
                    this.RaisePropertyChanged("SecondaryAbbreviation");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SecondaryDeliveryLine {
            get {
                return this.SecondaryDeliveryLineField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryDeliveryLineField, value) != true)) {
                    this.SecondaryDeliveryLineField = value;
                    this.RaisePropertyChanged("SecondaryDeliveryLine");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SecondaryEO {
            get {
                return this.SecondaryEOField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryEOField, value) != true)) {
                    this.SecondaryEOField = value;
                    this.RaisePropertyChanged("SecondaryEO");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SecondaryHigh {
            get {
                return this.SecondaryHighField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryHighField, value) != true)) {
                    this.SecondaryHighField = value;
                    this.RaisePropertyChanged("SecondaryHigh");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SecondaryLow {
            get {
                return this.SecondaryLowField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryLowField, value) != true)) {
                    this.SecondaryLowField = value;
                    this.RaisePropertyChanged("SecondaryLow");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string StateAbbreviation {
            get {
                return this.StateAbbreviationField;
            }
            set {
                if ((object.ReferenceEquals(this.StateAbbreviationField, value) != true)) {
                    this.StateAbbreviationField = value;
                    this.RaisePropertyChanged("StateAbbreviation");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string StreetName {
            get {
                return this.StreetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StreetNameField, value) != true)) {
                    this.StreetNameField = value;
                    this.RaisePropertyChanged("StreetName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Suffix {
            get {
                return this.SuffixField;
            }
            set {
                if ((object.ReferenceEquals(this.SuffixField, value) != true)) {
                    this.SuffixField = value;
                    this.RaisePropertyChanged("Suffix");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Urbanization {
            get {
                return this.UrbanizationField;
            }
            set {
                if ((object.ReferenceEquals(this.UrbanizationField, value) != true)) {
                    this.UrbanizationField = value;
                    this.RaisePropertyChanged("Urbanization");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ZipCode {
            get {
                return this.ZipCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ZipCodeField, value) != true)) {
                    this.ZipCodeField = value;
                    this.RaisePropertyChanged("ZipCode");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CensusInfo", Namespace="pav3.cdyne.com")]
    public class CensusInfo : object, IExtensibleDataObject, INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private string CMSAField;
        
        [OptionalFieldAttribute()]
        private string CensusBlockNumberField;
        
        [OptionalFieldAttribute()]
        private string CensusTractNumberField;
        
        [OptionalFieldAttribute()]
        private string FIPSField;
        
        [OptionalFieldAttribute()]
        private string MAField;
        
        [OptionalFieldAttribute()]
        private string MSAField;
        
        [OptionalFieldAttribute()]
        private string PMSAField;
        
        [Browsable(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string CMSA {
            get {
                return this.CMSAField;
            }
            set {
                if ((object.ReferenceEquals(this.CMSAField, value) != true)) {
                    this.CMSAField = value;
                    this.RaisePropertyChanged("CMSA");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CensusBlockNumber {
            get {
                return this.CensusBlockNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CensusBlockNumberField, value) != true)) {
                    this.CensusBlockNumberField = value;
                    this.RaisePropertyChanged("CensusBlockNumber");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CensusTractNumber {
            get {
                return this.CensusTractNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CensusTractNumberField, value) != true)) {
                    this.CensusTractNumberField = value;
                    this.RaisePropertyChanged("CensusTractNumber");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string FIPS {
            get {
                return this.FIPSField;
            }
            set {
                if ((object.ReferenceEquals(this.FIPSField, value) != true)) {
                    this.FIPSField = value;
                    this.RaisePropertyChanged("FIPS");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string MA {
            get {
                return this.MAField;
            }
            set {
                if ((object.ReferenceEquals(this.MAField, value) != true)) {
                    this.MAField = value;
                    this.RaisePropertyChanged("MA");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string MSA {
            get {
                return this.MSAField;
            }
            set {
                if ((object.ReferenceEquals(this.MSAField, value) != true)) {
                    this.MSAField = value;
                    this.RaisePropertyChanged("MSA");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PMSA {
            get {
                return this.PMSAField;
            }
            set {
                if ((object.ReferenceEquals(this.PMSAField, value) != true)) {
                    this.PMSAField = value;
                    this.RaisePropertyChanged("PMSA");
                }
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
