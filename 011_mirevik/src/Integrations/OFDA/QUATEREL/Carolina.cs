namespace mirevik.Integrations.OFDA.QUATEREL
{
    public class Carolina : QUATEREL
    {
        /// <summary>
        /// "new" hides the parent constant; code reading QUATEREL.OFDAType still gets "QUATEREL".
        /// </summary>
        public new const string OFDAType = "Carolina (QUATEREL)";
        public Carolina(jalvoTec.BusinessObjects.EMCorporateDivisionUserSettings corpDivUserSettings, jalvoTec.Companies vendor) : base(corpDivUserSettings, vendor)
        {

        }
        public override string DisplayName { get { return OFDAType; } }
        /// <summary>
        /// Prefixes the shared division number, e.g. a number of 1234 is sent as "CAR1234".
        /// </summary>
        public override string DealerCode { get { return "CAR" + base.DealerCode; } }
    }
}
