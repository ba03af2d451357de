namespace jalvoTec.BusinessObjects
{
    // For the project screen's origin and destination state editors: a corporate
    // division's sales-tax location, its state ID and the name it is taxed under.
    public class EMInventoryLocation
    {
        public int StateID { get; set; }
        public string CompanyName { get; set; }
        public string Description { get; set; }
        public int CorporateDivisionID { get; set; }
        public string StateIDTrimmed => StateID.TrimTo(10);

        public EMInventoryLocation() { }

        public EMInventoryLocation(int stateId, string companyName, string description)
        {
            StateID = stateId;
            CompanyName = companyName;
            Description = description;
        }
    }
}
