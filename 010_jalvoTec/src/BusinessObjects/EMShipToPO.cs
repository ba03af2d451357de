using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    // The values the data layer fills in and reads back.
    // The ship-to a purchase order takes by default, a company with its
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
