namespace mirevik
{
    /// <summary>
    /// A manufacturer pricing request as a desktop alert carries it: its status, the manufacturer's
    /// page for it, the project, the manufacturer and the manufacturer's own ID for the request.
    /// </summary>
    public class objAutoMFGPricing
    {
        public string prStatus;
        public string prURL;
        public int prProjID;
        public string prManufacturer;
        public string prUniqueID;

        public objAutoMFGPricing(string status, string url, int projectID, string manufacturer, string uniqueID)
        {
            prStatus = status;
            prURL = url;
            prProjID = projectID;
            prManufacturer = manufacturer;
            prUniqueID = uniqueID;
        }
    }
}
