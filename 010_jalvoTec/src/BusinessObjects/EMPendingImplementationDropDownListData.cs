using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// The filter lists of the install calendar's pending-implementation criteria, as Globals.API hands them to it:
    /// three lists with their settings and the others as item texts (each a drop-down list of the division).
    /// </summary>
    public class EMPendingImplementationDropDownListData
    {
        public EMDropDownListItemData intendedDateItem;
        public EMDropDownListItemData salesTypeItem;
        public EMDropDownListItemData itemItem;
        public List<string> salesmanUpgrade;
        public List<string> upgradeType;
        public List<string> roofType;
        public List<string> agencytItem;
        public List<string> systemType;
        public List<string> salesperson;
        public List<string> designer;
        public List<string> installer;
        public List<string> completingeletrician;
        public List<string> DCWSInstaller;
        public List<string> YouSUNInstaller;
        public List<string> SolarisInstaller;
    }
}
