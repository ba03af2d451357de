using System;
using System.Xml.Serialization;

namespace jalvoTec.OFDA.Version04_00_01
{
    // The OFDA XML schema's PhoneTypeType, as OFDAExport's order envelope from a project purchase order fills it.
    public enum PhoneTypeType
    {
        BusinessDirect,
        MobilePhone,
    }
}
