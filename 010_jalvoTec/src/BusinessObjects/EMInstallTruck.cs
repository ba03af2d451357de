/*
 * Joins an installation schedule to a company asset used as a truck. It keeps both IDs, the loaded
 * objects, and name and truck-number display values.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMInstallTruck : EMObject
    {
        public int InstallationID { get; set; }
        public int TruckID { get; set; }
        public string Name { get; set; }
        public EMProjectInstallationSchedule Install { get; set; }
        public EMCompanyAsset Truck { get; set; }
        // Values the data layer's callers use.
        public string TruckNumber { get; set; }
    }
}
