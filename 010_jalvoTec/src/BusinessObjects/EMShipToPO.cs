using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // Written from its callers: the values the data layer fills in and reads back.
    // Written from its caller: the ship-to a purchase order takes by default, a company with its
    // address prefix and name.
    public class EMShipToPO
    {
        public int CompanyID { get; set; }
        public string AddressPrefix { get; set; }
        public string Name { get; set; }

        public EMShipToPO(int companyId, string addressPrefix, string name)
        {
            CompanyID = companyId;
            AddressPrefix = addressPrefix;
            Name = name;
        }

        // A purchase order keeps its ship-to as the text shown for it, the company's name.
        public static implicit operator string(EMShipToPO shipTo) => shipTo?.Name;

    }
}
