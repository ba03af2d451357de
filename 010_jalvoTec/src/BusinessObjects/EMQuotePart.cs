namespace jalvoTec.BusinessObjects {
    /// <summary>
    /// One BOM line placed on a quote. It holds both the IDs and the attached parent objects, and
    /// nothing here keeps the two in step.
    /// </summary>
    public class EMQuotePart : EMObject {
        public int QuoteID { get; set; }
        public int OptionID { get; set; }
        public int PhaseID { get; set; }
        public int BOMID { get; set; }
        public int BOMPartID { get; set; }
        public short Sort { get; set; }
        public int LineNumber { get; set; }
        public string PricingType { get; set; }
        public int ProjectID { get; set; }

        public bool IncludeWeightAndCubes { get; set; }

        public EMPart BOMItem { get; set; }
        public EMOption ParentOption { get; set; }
        public EMPhase ParentPhase { get; set; }
        public EMBillOfMaterials ParentBOM { get; set; }
        public EMQuote EMQuote { get; set; }
    }
}
