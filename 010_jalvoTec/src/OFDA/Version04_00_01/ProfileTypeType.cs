using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's ProfileTypeType, as OFDAExport's order envelope from a project purchase order fills it.
    public enum ProfileTypeType
    {
        BillTo,
        IndividualSoldTo,
        ShipTo,
        DealerDelivery,
        AccountNumber,
    }
}
