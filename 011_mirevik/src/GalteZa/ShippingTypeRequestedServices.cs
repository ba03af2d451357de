namespace mirevik.GalteZa
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "ShippingTypeRequestedServices", Namespace = "http://schemas.datacontract.org/2004/07/ZALVEBEX.QuoteTool.Domain.Standards.OFDA.Order")]
    public enum ShippingTypeRequestedServices
    {

        [EnumMemberAttribute()]
        ResidentialDelivery = 0,

        [EnumMemberAttribute()]
        WeekendDelivery = 1,

        [EnumMemberAttribute()]
        CartonRemoval = 2,

        [EnumMemberAttribute()]
        Setup = 3,

        [EnumMemberAttribute()]
        InsideDelivery = 4,

        [EnumMemberAttribute()]
        DriverAssist = 5,

        [EnumMemberAttribute()]
        ProofOfDelivery = 6,

        [EnumMemberAttribute()]
        ExportPapers = 7,

        [EnumMemberAttribute()]
        RampRequested = 8,
    }
}
