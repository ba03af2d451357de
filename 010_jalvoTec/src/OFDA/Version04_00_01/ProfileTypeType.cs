using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // Written from its caller, OFDAExport's order envelope from a project purchase order: the OFDA XML schema's ProfileTypeType, in the style of the types beside it.
    public enum ProfileTypeType
    {
        BillTo,
        IndividualSoldTo,
        ShipTo,
        DealerDelivery,
        AccountNumber,
    }
}
